// Stand-in de DevExpress.Utils (botones contextuales y FlyoutPanel) sobre System.Windows.Forms.
// El calendario muestra los botones contextuales visibles; FlyoutPanel se abre en una ventana flotante.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    #region Enumeraciones
    public enum ContextAnimationType { OutAnimation, SequenceAnimation }
    public enum ContextItemPanel { Right }
    public enum ContextItemPosition { Near }
    public enum ContextItemVisibility { Visible, Hidden }
    #endregion

    #region Botones contextuales
    public class ContextItemAlignmentOptions
    {
        public ContextItemPanel Panel { get; set; }
        public ContextItemPosition Position { get; set; }
    }

    public class ContextItemImageOptions
    {
        public Image Image { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class ContextItemImageOptionsCollection
    {
        public ContextItemImageOptions ItemNormal { get; } = new ContextItemImageOptions();
        public ContextItemImageOptions ItemHovered { get; } = new ContextItemImageOptions();
        public ContextItemImageOptions ItemPressed { get; } = new ContextItemImageOptions();
    }

    public class ContextItem
    {
        public string Name { get; set; }
        public Guid Id { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public ContextItemVisibility Visibility { get; set; }
        public ContextItemAlignmentOptions AlignmentOptions { get; } = new ContextItemAlignmentOptions();
        public ContextItemImageOptionsCollection ImageOptionsCollection { get; } = new ContextItemImageOptionsCollection();
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public ContextAnimationType AnimationType { get; set; }

        /// <summary>Copia para una celda: cada celda personaliza su propio botón.</summary>
        internal ContextItem CopiarPara()
        {
            var copia = (ContextItem)MemberwiseClone();
            return copia;
        }
    }

    public class ContextButton : ContextItem
    {
    }

    public class ContextItemCollection : CollectionBase
    {
        public int Add(ContextItem item) => List.Add(item);

        public ContextItem this[int index] => (ContextItem)List[index];
    }

    public class ContextItemCollectionOptions
    {
        public bool AllowGlyphSkinning { get; set; }
        public ContextAnimationType AnimationType { get; set; }
    }

    public class ContextItemClickEventArgs : EventArgs
    {
        public ContextItemClickEventArgs(ContextItem item, Rectangle screenBounds)
        {
            Item = item;
            ScreenBounds = screenBounds;
        }

        public ContextItem Item { get; }
        public Rectangle ScreenBounds { get; }
    }

    public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);
    #endregion

    #region FlyoutPanel
    /// <summary>
    /// Panel oculto que ShowBeakForm muestra en una ventana flotante junto al punto indicado;
    /// se cierra al perder el foco y vuelve a su contenedor original.
    /// </summary>
    public class FlyoutPanel : XtraEditors.XtraUserControl, ISupportInitialize
    {
        Form flotante;
        Control contenedor_original;
        Point ubicacion_original;

        public FlyoutPanel()
        {
            Visible = false;
        }

        public void ShowBeakForm(Point p)
        {
            if (flotante != null)
                return;
            contenedor_original = Parent;
            ubicacion_original = Location;
            flotante = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
                ClientSize = Size,
                Text = ""
            };
            // Here the panel opens in a plain tool window. Its corner is placed half the panel's
            // width left of p and the panel's height plus 24 above it, so a 200x100 panel shown at
            // (500,400) gets its window at (400,276). DevExpress instead draws a beak pointing at
            // p.
            flotante.Location = new Point(p.X - Width / 2, p.Y - Height - 24);
            contenedor_original?.Controls.Remove(this);
            Dock = DockStyle.Fill;
            flotante.Controls.Add(this);
            Visible = true;
            flotante.Deactivate += (s, e) => flotante?.Close();
            flotante.FormClosed += (s, e) => Devolver();
            flotante.Show(contenedor_original?.FindForm());
        }

        void Devolver()
        {
            var ventana = flotante;
            flotante = null;
            ventana.Controls.Remove(this);
            Visible = false;
            Dock = DockStyle.None;
            Location = ubicacion_original;
            contenedor_original?.Controls.Add(this);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
    #endregion
}
