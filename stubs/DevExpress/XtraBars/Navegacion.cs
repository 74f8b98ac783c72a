// Stand-in de DevExpress.XtraBars.Navigation (NavigationFrame, TabPane, TileNavPane y sus páginas y
// botones) sobre System.Windows.Forms: las páginas son paneles y solo la elegida queda visible.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars.Navigation
{
    public enum ItemShowMode { ImageAndText }
    public enum NavButtonAlignment { Left, Right }

    #region Páginas
    public class PageProperties
    {
        public ItemShowMode ShowMode { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
    }

    public class NavigationPageImageOptions
    {
        public Image Image { get; set; }
    }

    public class NavigationPageBase : Panel
    {
        string titulo;

        public NavigationPageImageOptions ImageOptions { get; } = new NavigationPageImageOptions();

        public string Caption
        {
            get => titulo;
            set
            {
                titulo = value;
                (Parent as NavigationFrame)?.Actualizar();
            }
        }
    }

    public class NavigationPage : NavigationPageBase
    {
    }

    public class TabNavigationPage : NavigationPageBase
    {
    }

    public class NavigationPageCollection : ColeccionConAviso
    {
        public NavigationPageBase this[int index] => (NavigationPageBase)List[index];

        public int IndexOf(NavigationPageBase page) => List.IndexOf(page);

        public void AddRange(NavigationPageBase[] pages)
        {
            foreach (var pagina in pages)
                List.Add(pagina);
        }
    }

    public class TransitionAnimationProperties
    {
        public int FrameCount { get; set; }
        public int FrameInterval { get; set; }
    }
    #endregion

    #region NavigationFrame y TabPane
    /// <summary>Muestra una sola de sus páginas: SelectedPage / SelectedPageIndex.</summary>
    public class NavigationFrame : Control, ISupportInitialize
    {
        NavigationPageBase seleccionada;

        public NavigationFrame()
        {
            Pages.Cambio += (s, e) => Actualizar();
        }

        /// <summary>
        /// Transition settings are only stored. A page change here swaps visibility at once, while
        /// DevExpress can animate it with the chosen transition.
        /// </summary>
        public DefaultBoolean AllowTransitionAnimation { get; set; }
        public NavigationPageCollection Pages { get; } = new NavigationPageCollection();
        public TransitionAnimationProperties TransitionAnimationProperties { get; } = new TransitionAnimationProperties();
        public Utils.Animation.Transitions TransitionType { get; set; }

        public NavigationPageBase SelectedPage
        {
            get => seleccionada;
            set
            {
                seleccionada = value;
                Actualizar();
            }
        }

        public int SelectedPageIndex
        {
            get => seleccionada == null ? -1 : Pages.IndexOf(seleccionada);
            set
            {
                if (value >= 0 && value < Pages.Count)
                    SelectedPage = Pages[value];
            }
        }

        /// <summary>Coloca las páginas en el marco y deja visible solo la elegida.</summary>
        internal virtual void Actualizar()
        {
            if (seleccionada == null && Pages.Count > 0)
                seleccionada = Pages[0];
            foreach (NavigationPageBase pagina in Pages)
            {
                if (pagina.Parent != this)
                    Controls.Add(pagina);
                pagina.Dock = DockStyle.Fill;
                pagina.Visible = pagina == seleccionada;
            }
        }

        public void BeginInit() { }
        public void EndInit() => Actualizar();
    }

    /// <summary>Páginas con una fila de encabezados que el usuario pulsa para cambiar de página.</summary>
    public class TabPane : NavigationFrame
    {
        readonly FlowLayoutPanel encabezados = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28, WrapContents = false };

        public TabPane()
        {
            Controls.Add(encabezados);
        }

        /// <summary>
        /// These settings have no effect here: the headers are always a row of toggle buttons
        /// showing caption text. DevExpress applies them to its tab headers and also shows page
        /// images there.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageProperties PageProperties { get; } = new PageProperties();
        public Size RegularSize { get; set; }
        public XtraEditors.Alignment TabAlignment { get; set; }

        internal override void Actualizar()
        {
            base.Actualizar();
            if (encabezados == null)
                return;
            encabezados.Controls.Clear();
            foreach (NavigationPageBase pagina in Pages)
            {
                var encabezado = new RadioButton
                {
                    Appearance = System.Windows.Forms.Appearance.Button,
                    AutoSize = true,
                    Text = pagina.Caption ?? pagina.Text,
                    Checked = pagina == SelectedPage,
                    Tag = pagina
                };
                encabezado.Click += (s, e) => SelectedPage = (NavigationPageBase)((Control)s).Tag;
                encabezados.Controls.Add(encabezado);
            }
            encabezados.SendToBack();
        }
    }
    #endregion

    #region TileNavPane
    public class NavElementImageOptions
    {
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class NavElement : Component
    {
        string titulo;
        bool habilitado = true;

        internal event EventHandler Cambio;

        public string Name { get; set; }
        public object Tag { get; set; }
        public NavElementImageOptions ImageOptions { get; } = new NavElementImageOptions();
        public SuperToolTip SuperTip { get; set; }
        public NavButtonAlignment Alignment { get; set; }

        public string Caption
        {
            get => titulo;
            set
            {
                titulo = value;
                Cambio?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool Enabled
        {
            get => habilitado;
            set
            {
                habilitado = value;
                Cambio?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class NavButton : NavElement
    {
    }

    public class TileNavElement : NavElement
    {
    }

    public class TileNavDropDownOptions
    {
        public Color BeakColor { get; set; }
    }

    public class TileNavTile
    {
        public TileNavDropDownOptions DropDownOptions { get; } = new TileNavDropDownOptions();
    }

    public class TileNavCategory : TileNavElement
    {
        public TileNavTile Tile { get; } = new TileNavTile();
    }

    public class NavElementCollection : ColeccionConAviso
    {
        public NavElement this[int index] => (NavElement)List[index];

        public int Add(NavElement e) => List.Add(e);
    }

    public class NavElementEventArgs : EventArgs
    {
        internal NavElementEventArgs(NavElement element)
        {
            Element = element;
        }

        public NavElement Element { get; }
    }

    public delegate void NavElementClickEventHandler(object sender, NavElementEventArgs e);

    /// <summary>Barra de botones; pulsar uno dispara ElementClick con ese elemento.</summary>
    public class TileNavPane : Control, ISupportInitialize
    {
        public TileNavPane()
        {
            Buttons.Cambio += (s, e) => Construir();
        }

        public NavElementCollection Buttons { get; } = new NavElementCollection();
        public TileNavCategory DefaultCategory { get; } = new TileNavCategory();

        public event NavElementClickEventHandler ElementClick;

        void Construir()
        {
            Controls.Clear();
            foreach (NavElement elemento in Buttons)
            {
                var boton = new Button { Dock = elemento.Alignment == NavButtonAlignment.Right ? DockStyle.Right : DockStyle.Left, AutoSize = true, FlatStyle = FlatStyle.Flat, Tag = elemento };
                boton.FlatAppearance.BorderSize = 0;
                Pintar(boton, elemento);
                elemento.Cambio -= Elemento_Cambio;
                elemento.Cambio += Elemento_Cambio;
                boton.Click += (s, e) => ElementClick?.Invoke(this, new NavElementEventArgs((NavElement)((Control)s).Tag));
                Controls.Add(boton);
                boton.SendToBack();
            }
        }

        void Elemento_Cambio(object sender, EventArgs e)
        {
            foreach (Control boton in Controls)
                if (boton.Tag == sender)
                    Pintar(boton, (NavElement)sender);
        }

        /// <summary>Sin título (botón de solo icono) muestra el del tooltip o el nombre.</summary>
        static void Pintar(Control boton, NavElement elemento)
        {
            // With no caption the button takes its text from its SuperTip or its Name here, since
            // SVG images are not drawn. DevExpress shows such a button by its image alone.
            string texto = elemento.Caption;
            if (string.IsNullOrEmpty(texto) && elemento.SuperTip != null)
                foreach (var item in elemento.SuperTip.Items)
                    if (item is ToolTipItem con_texto && !string.IsNullOrEmpty(con_texto.Text))
                    {
                        texto = con_texto.Text;
                        break;
                    }
            boton.Text = string.IsNullOrEmpty(texto) ? elemento.Name : texto;
            boton.Enabled = elemento.Enabled;
        }

        public void BeginInit() { }
        public void EndInit() => Construir();
    }
    #endregion
}
