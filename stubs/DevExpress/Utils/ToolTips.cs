// Stand-in de DevExpress.Utils (SuperToolTip y sus elementos) sobre System.Windows.Forms.
// Los tooltips enriquecidos se guardan como propiedades; no se muestran.
using System.Collections;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ToolTipItemImageOptions
    {
        public Image Image { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class BaseToolTipItem
    {
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
        public Image Image { get; set; }
        public Icon Icon { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class ToolTipSeparatorItem : BaseToolTipItem
    {
    }

    public class ToolTipItemCollection : CollectionBase
    {
        public int Add(BaseToolTipItem item) => List.Add(item);
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        /// <summary>
        /// Adds title and contents only, since these args have no footer, unlike DevExpress.
        /// </summary>
        public void Setup(SuperToolTipSetupArgs args)
        {
            Items.Clear();
            Items.Add(args.Title);
            Items.Add(args.Contents);
        }
    }

    public class SuperToolTipSetupArgs
    {
        public ToolTipItem Title { get; } = new ToolTipTitleItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
    }
}
