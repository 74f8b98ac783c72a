// Stand-in de DevExpress.XtraTab (XtraTabControl, XtraTabPage) sobre System.Windows.Forms.TabControl.
// PageEnabled = false impide elegir la pestaña; apariencia y transiciones no tienen efecto.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
    }

    public class TabPageImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class XtraTabPageCollection : IEnumerable
    {
        readonly XtraTabControl control;

        internal XtraTabPageCollection(XtraTabControl control)
        {
            this.control = control;
        }

        public XtraTabPage this[int index] => (XtraTabPage)control.PaginasBase[index];

        public int Count => control.PaginasBase.Count;

        public IEnumerator GetEnumerator() => control.PaginasBase.GetEnumerator();

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var pagina in pages)
                if (!control.PaginasBase.Contains(pagina))
                    control.PaginasBase.Add(pagina);
            control.AplicarPendiente();
        }
    }

    public class XtraTabControlTransition
    {
        public DefaultBoolean AllowTransition { get; set; }
        public Utils.Animation.BaseTransition TransitionType { get; set; }
        public Data.Utils.EasingMode EasingMode { get; set; }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage pendiente;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        internal TabPageCollection PaginasBase => base.TabPages;

        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        /// <summary>
        /// In this stub HeaderAutoFill, MultiLine, ShowHeaderFocus and TabPageWidth are only stored
        /// and never read. In DevExpress they change how the tab headers are laid out and drawn;
        /// for example, MultiLine wraps the headers onto several rows.
        /// </summary>
        public DefaultBoolean HeaderAutoFill { get; set; }
        public DefaultBoolean MultiLine { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public int TabPageWidth { get; set; }
        public new XtraTabPageCollection TabPages { get; }
        public XtraTabControlTransition Transition { get; } = new XtraTabControlTransition();

        /// <summary>El diseñador la fija antes de agregar las páginas: se aplica cuando existan.</summary>
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set
            {
                pendiente = value;
                AplicarPendiente();
            }
        }

        public int SelectedTabPageIndex
        {
            get => SelectedIndex;
            set
            {
                if (value >= 0 && value < PaginasBase.Count)
                    SelectedIndex = value;
            }
        }

        internal void AplicarPendiente()
        {
            if (pendiente != null && PaginasBase.Contains(pendiente))
            {
                SelectedTab = pendiente;
                pendiente = null;
            }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            if (e.TabPage is XtraTabPage pagina && !pagina.PageEnabled)
                e.Cancel = true;
            base.OnSelecting(e);
        }

        public void BeginInit() { }
        public void EndInit() => AplicarPendiente();
    }

    public class XtraTabPage : TabPage
    {
        bool habilitada = true;

        public PageAppearance Appearance { get; } = new PageAppearance();
        public TabPageImageOptions ImageOptions { get; } = new TabPageImageOptions();

        public bool PageEnabled
        {
            get => habilitada;
            set
            {
                habilitada = value;
                Enabled = value;
            }
        }
    }
}
