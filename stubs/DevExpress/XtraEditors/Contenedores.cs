// Stand-in de DevExpress.XtraEditors (LabelControl, PanelControl, GroupControl, SeparatorControl,
// SplitContainerControl, SimpleButton, DropDownButton) sobre System.Windows.Forms.
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    #region Enumeraciones
    public enum ImageAlignToText { LeftCenter, RightCenter, TopCenter }
    public enum ImageLocation { TopCenter, MiddleCenter, ImageAboveText }
    public enum LabelLineOrientation { Horizontal, Vertical }
    public enum LineLocation { Center, Top, Bottom, Right }
    public enum SplitPanelVisibility { Both, Panel2 }
    public enum Alignment { Near }
    public enum PopupFilterMode { StartsWith, Contains }
    public enum PopupWidthMode { ContentWidth, UseEditorWidth }
    #endregion

    #region Base
    public class BaseControl : Control
    {
        /// <summary>
        /// SuperTip and ToolTip are only stored, so no tooltip appears on hover, unlike DevExpress,
        /// which shows them.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public BorderStyles BorderStyle { get; set; }
    }
    #endregion

    #region LabelControl
    public class LabelControlImageOptions
    {
        public ContentAlignment Alignment { get; set; }
        public Image Image { get; set; }
    }

    /// <summary>Etiqueta; con AllowHtmlString quita las marcas (&lt;b&gt;, &lt;Color=...&gt;) del texto.</summary>
    public class LabelControl : Label
    {
        string texto_original = "";
        bool permitir_html;

        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageAlignToText ImageAlignToText { get; set; }
        public LabelControlImageOptions ImageOptions { get; } = new LabelControlImageOptions();
        public LineLocation LineLocation { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }

        public bool AllowHtmlString
        {
            get => permitir_html;
            set
            {
                permitir_html = value;
                Text = texto_original;
            }
        }

        /// <summary>El color y la fuente de Appearance, cuando se fijan, son los de la etiqueta.</summary>
        public override Color ForeColor
        {
            get => Appearance.ForeColor.IsEmpty ? base.ForeColor : Appearance.ForeColor;
            set => base.ForeColor = value;
        }

        public override Font Font
        {
            get => Appearance.Font ?? base.Font;
            set => base.Font = value;
        }

        public override string Text
        {
            get => base.Text;
            set
            {
                texto_original = value ?? "";
                // With AllowHtmlString the tags are simply stripped and the text is drawn plain.
                // DevExpress instead renders them as bold, colour and other formatting.
                base.Text = permitir_html ? Regex.Replace(texto_original, "<[^>]*>", "") : texto_original;
            }
        }
    }
    #endregion

    #region Paneles
    public class PanelControl : Panel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// This BorderStyle is stored but never painted by PanelControl, so a plain panel shows no
        /// border, unlike the DevExpress default border. GroupControl paints its own border.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; } = BorderStyles.Default;
        public ContentAlignment ContentImageAlignment { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupCaptionImageOptions
    {
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    /// <summary>Panel con título: pinta el Text en una franja superior cuando ShowCaption.</summary>
    public class GroupControl : PanelControl
    {
        const int AltoTitulo = 20;
        bool mostrar_titulo = true;

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public GroupCaptionImageOptions CaptionImageOptions { get; } = new GroupCaptionImageOptions();
        public GroupStyle GroupStyle { get; set; }

        public bool ShowCaption
        {
            get => mostrar_titulo;
            set
            {
                mostrar_titulo = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        public override string Text
        {
            get => base.Text;
            set
            {
                base.Text = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var borde = new Rectangle(0, 0, Width - 1, Height - 1);
            if (BorderStyle != BorderStyles.NoBorder)
                e.Graphics.DrawRectangle(SystemPens.ControlDark, borde);
            if (!mostrar_titulo)
                return;
            var franja = new Rectangle(1, 1, Width - 2, AltoTitulo);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, franja);
            TextRenderer.DrawText(e.Graphics, Text, new Font(Font, FontStyle.Bold), new Rectangle(6, 1, Width - 8, AltoTitulo), Enabled ? SystemColors.ControlText : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    public class SeparatorControl : BaseControl, ISupportInitialize
    {
        public SeparatorControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        public Color LineColor { get; set; } = SystemColors.ControlDark;
        public int LineThickness { get; set; } = 1;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var lapiz = new Pen(LineColor, LineThickness))
            {
                int y = Height / 2;
                e.Graphics.DrawLine(lapiz, Padding.Left, y, Width - Padding.Right, y);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitGroupPanel : PanelControl
    {
        /// <summary>
        /// MinSize is stored but never applied to the splitter, so a panel can be dragged smaller
        /// than it. DevExpress enforces this minimum.
        /// </summary>
        public int MinSize { get; set; }
    }

    /// <summary>Dos paneles con divisor; PanelVisibility = Panel2 oculta el primero.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        readonly Splitter divisor = new Splitter();
        bool horizontal = true;
        SplitPanelVisibility visibilidad = SplitPanelVisibility.Both;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel();
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Controls.Add(Panel2);
            Controls.Add(divisor);
            Controls.Add(Panel1);
            Acomodar();
        }

        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }

        public bool Horizontal
        {
            get => horizontal;
            set
            {
                horizontal = value;
                Acomodar();
            }
        }

        public bool IsSplitterFixed
        {
            get => !divisor.Enabled;
            set => divisor.Enabled = !value;
        }

        public SplitPanelVisibility PanelVisibility
        {
            get => visibilidad;
            set
            {
                visibilidad = value;
                Panel1.Visible = divisor.Visible = value == SplitPanelVisibility.Both;
            }
        }

        public int SplitterPosition
        {
            get => horizontal ? Panel1.Width : Panel1.Height;
            set
            {
                if (horizontal)
                    Panel1.Width = value;
                else
                    Panel1.Height = value;
            }
        }

        void Acomodar()
        {
            Panel1.Dock = divisor.Dock = horizontal ? DockStyle.Left : DockStyle.Top;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
    #endregion

    #region Botones
    public class SimpleButtonImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
    }

    public class SimpleButton : Button
    {
        /// <summary>
        /// Neither Image nor SvgImage in ImageOptions is ever painted. DevExpress draws them beside
        /// the caption.
        /// </summary>
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
    }

    /// <summary>Botón con flecha: la franja derecha abre el menú (DropDownControl); el resto hace Click.</summary>
    public class DropDownButton : SimpleButton
    {
        const int AnchoFlecha = 16;
        bool en_flecha;

        public object DropDownControl { get; set; }
        public object MenuManager { get; set; }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            en_flecha = mevent.X >= Width - AnchoFlecha;
            base.OnMouseDown(mevent);
        }

        protected override void OnClick(System.EventArgs e)
        {
            if (en_flecha && DropDownControl is XtraBars.PopupMenuBase menu)
            {
                en_flecha = false;
                menu.ShowPopup(PointToScreen(new Point(0, Height)));
                return;
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            int x = Width - AnchoFlecha;
            pevent.Graphics.DrawLine(SystemPens.ControlDark, x, 4, x, Height - 5);
            var centro = new Point(x + AnchoFlecha / 2, Height / 2);
            pevent.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(centro.X - 4, centro.Y - 2), new Point(centro.X + 4, centro.Y - 2), new Point(centro.X, centro.Y + 2) });
        }
    }
    #endregion
}
