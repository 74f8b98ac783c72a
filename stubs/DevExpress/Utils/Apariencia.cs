// Stand-in de DevExpress.Utils (apariencia, formatos, atajos, dibujo) sobre System.Windows.Forms.
// La apariencia son propiedades sin efecto; solo DrawString dibuja de verdad (lo usa el calendario).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    #region Enumeraciones
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime }
    public enum GroupStyle { Light, Title, Card }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Top }
    public enum WordWrap { Wrap, NoWrap }
    public enum ToolTipAnchor { Default }
    #endregion

    #region Apariencia
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>
    /// Envuelve el Graphics donde pinta un control dibujado por el usuario.
    /// </summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; }

        public void Dispose() { }
    }

    public class StringFormatInfo
    {
        public StringFormatInfo(StringFormat format)
        {
            Format = format;
        }

        internal StringFormat Format { get; }
    }

    public class AppearanceObject : IDisposable
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public FontStyle FontStyleDelta { get; set; }

        public void Dispose() { }

        Font FuenteEfectiva => Font ?? Control.DefaultFont;

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Brush foreBrush)
        {
            cache.Graphics.DrawString(text, FuenteEfectiva, foreBrush, bounds, FormatoSegunOpciones());
        }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Font font, Color foreColor, StringFormatInfo format)
        {
            using (var brocha = new SolidBrush(foreColor))
                DrawString(cache, text, bounds, font, brocha, format);
        }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Font font, Brush foreBrush, StringFormatInfo format)
        {
            cache.Graphics.DrawString(text, font ?? FuenteEfectiva, foreBrush, bounds, format?.Format ?? FormatoSegunOpciones());
        }

        /// <summary>
        /// Only TextOptions.HAlignment reaches this format, even when Options.UseTextOptions is
        /// false. VAlignment and WordWrap are dropped, and FuenteEfectiva ignores FontStyleDelta.
        /// DevExpress applies these settings when it draws.
        /// </summary>
        StringFormat FormatoSegunOpciones()
        {
            var formato = new StringFormat();
            if (TextOptions.HAlignment == HorzAlignment.Center)
                formato.Alignment = StringAlignment.Center;
            else if (TextOptions.HAlignment == HorzAlignment.Far)
                formato.Alignment = StringAlignment.Far;
            return formato;
        }
    }

    public class AppearanceObjectEx : AppearanceObject
    {
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }
    #endregion

    #region Formatos y atajos
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut();

        public KeyShortcut() { }

        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }
    #endregion
}

namespace DevExpress.Utils.Drawing
{
    public class ObjectInfoArgs
    {
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>Imagen vectorial: aquí solo viaja como valor, nunca se dibuja.</summary>
    public class SvgImage
    {
    }
}
