// Stand-in de DevExpress.Data, .Data.Mask, .Data.Filtering, .Data.Utils, .Utils.Animation, .LookAndFeel,
// .Skins, .XtraLayout y .XtraBars.Helpers sobre System.Windows.Forms.
// Animaciones, máscaras y pieles son valores sin efecto; los colores de piel son colores fijos.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None }
    public enum UnboundColumnType { Object }
}

namespace DevExpress.Data.Mask
{
    public class RegExpMaskManager
    {
    }
}

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
    }
}

namespace DevExpress.Data.Utils
{
    public enum EasingMode { EaseInOut }
}

namespace DevExpress.Utils.Animation
{
    public enum Transitions { Fade, Push, Dissolve }

    public class PushParameters
    {
        public int FrameCount { get; set; }
        public int FrameInterval { get; set; }
    }

    public class BaseTransition
    {
    }

    public class PushTransition : BaseTransition
    {
        public PushParameters Parameters { get; } = new PushParameters();
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
    }

    public static class DXSkinColors
    {
        public static class FillColors
        {
            public static Color Question { get; } = Color.RoyalBlue;
        }

        public static class ForeColors
        {
            public static Color Question { get; } = Color.RoyalBlue;
            public static Color Critical { get; } = Color.Firebrick;
        }
    }
}

namespace DevExpress.Skins
{
    public class SkinColors
    {
        /// <summary>
        /// Every name but the holiday cell color gives SystemColors.ControlText here. DevExpress
        /// reads each named color from the active skin, so its result depends on the skin.
        /// </summary>
        public Color this[string name] => name == EditorsSkins.SkinCalendarHolidayCellColor ? Color.Red : SystemColors.ControlText;
    }

    public class Skin
    {
        public SkinColors Colors { get; } = new SkinColors();
    }

    public class EditorsSkins
    {
        public const string SkinCalendarHolidayCellColor = "CalendarHolidayCellColor";

        static readonly Skin piel = new Skin();

        /// <summary>
        /// The look-and-feel argument is ignored and every call returns the same skin, while
        /// DevExpress returns the skin of the given provider.
        /// </summary>
        public static Skin GetSkin(LookAndFeel.UserLookAndFeel provider) => piel;
    }
}

namespace DevExpress.XtraLayout
{
    /// <summary>Contenedor de diseño: aquí un panel sin reglas de distribución.</summary>
    public class LayoutControl : Panel
    {
    }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
    }
}
