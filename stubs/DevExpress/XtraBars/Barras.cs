// Stand-in de DevExpress.XtraBars y DevExpress.XtraBars.Ribbon (BarManager, BarButtonItem, PopupMenu,
// RadialMenu) sobre System.Windows.Forms: los menús emergentes son un ContextMenuStrip y el clic de
// cada opción dispara su ItemClick.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { Top }

    public interface IDXMenuManager
    {
    }

    #region Elementos
    public class BarItemImageOptions
    {
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        internal ItemClickEventArgs() { }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public string Name { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>
        /// The args carry no clicked item here, unlike DevExpress, where e.Item names the clicked
        /// item.
        /// </summary>
        internal void Pulsar() => ItemClick?.Invoke(this, new ItemClickEventArgs());
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarItems : CollectionBase
    {
        public void AddRange(BarItem[] items)
        {
            foreach (var item in items)
                List.Add(item);
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        internal BarItem Item { get; }
    }

    public class LinksInfo : CollectionBase
    {
        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (var enlace in links)
                List.Add(enlace);
        }
    }
    #endregion

    #region Administrador y barras
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class BarDockControlsCollection : CollectionBase
    {
        public int Add(BarDockControl c) => List.Add(c);
    }

    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        public BarManager(IContainer container)
        {
            container?.Add(this);
        }

        public BarDockControlsCollection DockControls { get; } = new BarDockControlsCollection();
        /// <summary>
        /// Form is only stored here and no bars or dock controls are attached to it, unlike
        /// DevExpress, where the manager places its bars on that form.
        /// </summary>
        public Control Form { get; set; }
        public BarItems Items { get; } = new BarItems();
        public int MaxItemId { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public string Text { get; set; }
    }
    #endregion

    #region Menús emergentes
    public class PopupMenuBase : Component, ISupportInitialize
    {
        ContextMenuStrip menu;

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        /// <summary>Muestra las opciones en el punto de pantalla indicado.</summary>
        public void ShowPopup(Point p)
        {
            menu?.Dispose();
            menu = new ContextMenuStrip();
            foreach (LinkPersistInfo enlace in LinksPersistInfo)
            {
                var item = enlace.Item;
                // Only the caption is shown and item images are dropped, while DevExpress draws
                // them in the menu.
                var opcion = new ToolStripMenuItem(item.Caption);
                opcion.Click += (s, e) => item.Pulsar();
                menu.Items.Add(opcion);
            }
            menu.Show(p);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PopupMenu : PopupMenuBase
    {
        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }
    }
    #endregion
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RadialMenuItemAutoSize { None }

    /// <summary>Menú radial: se configura pero el programa nunca lo muestra.</summary>
    public class RadialMenu : PopupMenuBase
    {
        public RadialMenu(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>
        /// The inherited ShowPopup gives a plain list, so these radial settings have no effect,
        /// unlike the round menu DevExpress shows.
        /// </summary>
        public bool AutoExpand { get; set; }
        public Image Glyph { get; set; }
        public int InnerRadius { get; set; }
        public RadialMenuItemAutoSize ItemAutoSize { get; set; }
        public int MenuRadius { get; set; }
    }
}
