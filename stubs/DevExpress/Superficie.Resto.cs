// Superficie pendiente (copia del inventario, sin comportamiento): se reemplaza por archivos reales.
using DevExpress.Utils.Svg;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public enum FormatType
    {
        None,
        Numeric,
        DateTime
    }

    public enum GroupStyle
    {
        Light,
        Title,
        Card
    }

    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public enum VertAlignment
    {
        Top
    }

    public enum WordWrap
    {
        Wrap,
        NoWrap
    }

    public enum ToolTipAnchor
    {
        Default
    }

    public enum ContextAnimationType
    {
        OutAnimation,
        SequenceAnimation
    }

    public enum ContextItemPanel
    {
        Right
    }

    public enum ContextItemPosition
    {
        Near
    }

    public enum ContextItemVisibility
    {
        Visible,
        Hidden
    }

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

    public class GraphicsCache : IDisposable
    {
        public void Dispose() { }
    }

    public class AppearanceObject : IDisposable
    {
        public void Dispose() { }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }
        public FontStyle FontStyleDelta { get; set; }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Brush foreBrush)
        {
        }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Font font, Color foreColor, StringFormatInfo format)
        {
        }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Font font, Brush foreBrush, StringFormatInfo format)
        {
        }
    }

    public class AppearanceObjectEx : AppearanceObject
    {
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut() { }
        public static readonly KeyShortcut Empty = new KeyShortcut();
        public KeyShortcut(Keys key)
        {
        }
    }

    public class ToolTipItemImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class BaseToolTipItem
    {
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
        public ToolTipItemImageOptions ImageOptions { get; }
        public Image Image { get; set; }
        public Icon Icon { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class ToolTipSeparatorItem : BaseToolTipItem
    {
    }

    public class ToolTipItemCollection : System.Collections.CollectionBase
    {
        public int Add(BaseToolTipItem item) => 0;
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; }

        public void Setup(SuperToolTipSetupArgs args)
        {
        }
    }

    public class SuperToolTipSetupArgs
    {
        public ToolTipItem Title { get; }
        public ToolTipItem Contents { get; }
    }

    public class ImageCollectionStreamer
    {
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container)
        {
        }

        public ImageCollectionStreamer ImageStream { get; set; }
        public Images Images { get; }

        public void InsertGalleryImage(string name, string galleryName, Image image, int index)
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class Images : System.Collections.CollectionBase
    {
        public Image this[int i] => null;
        public void SetKeyName(int index, string name)
        {
        }
    }

    public class SvgImageCollection : Component, ISupportInitialize
    {
        public SvgImageCollection(IContainer container)
        {
        }

        public void Add(string key, string uri)
        {
        }

        public DevExpress.Utils.Svg.SvgImage this[int index] => null;
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class StringFormatInfo
    {
        public StringFormatInfo(StringFormat format)
        {
        }
    }

    public class FlyoutPanel : DevExpress.XtraEditors.XtraUserControl
    {
        public void ShowBeakForm(Point p)
        {
        }
    }

    public class ContextItemAlignmentOptions
    {
        public ContextItemPanel Panel { get; set; }
        public ContextItemPosition Position { get; set; }
    }

    public class ContextItemImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class ContextItemImageOptionsCollection
    {
        public ContextItemImageOptions ItemNormal { get; }
        public ContextItemImageOptions ItemHovered { get; }
        public ContextItemImageOptions ItemPressed { get; }
    }

    public class ContextItem
    {
        public string Name { get; set; }
        public Guid Id { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public ContextItemVisibility Visibility { get; set; }
        public ContextItemAlignmentOptions AlignmentOptions { get; }
        public ContextItemImageOptionsCollection ImageOptionsCollection { get; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public ContextAnimationType AnimationType { get; set; }
    }

    public class ContextButton : ContextItem
    {
    }

    public class ContextItemCollection : System.Collections.CollectionBase
    {
        public int Add(ContextItem item) => 0;
    }

    public class ContextItemCollectionOptions
    {
        public bool AllowGlyphSkinning { get; set; }
        public ContextAnimationType AnimationType { get; set; }
    }

    public class ContextItemClickEventArgs : EventArgs
    {
        public ContextItem Item { get; }
        public Rectangle ScreenBounds { get; }
    }

    public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
    }
}

namespace DevExpress.Utils.Animation
{
    public enum Transitions
    {
        Fade,
        Push,
        Dissolve
    }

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
        public PushParameters Parameters { get; }
    }
}

namespace DevExpress.Data.Utils
{
    public enum EasingMode
    {
        EaseInOut
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None
    }

    public enum UnboundColumnType
    {
        Object
    }
}

namespace DevExpress.Data.Mask
{
    public class RegExpMaskManager
    {
    }
}

namespace DevExpress.Data.Filtering
{
}

namespace DevExpress.Images
{
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; }

        public Image GetImage(string uri) => null;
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
            public static Color Question { get; }
        }

        public static class ForeColors
        {
            public static Color Question { get; }
            public static Color Critical { get; }
        }
    }
}

namespace DevExpress.Skins
{
    public class SkinColors
    {
        public Color this[string name] => Color.Empty;
    }

    public class Skin
    {
        public SkinColors Colors { get; }
    }

    public class EditorsSkins
    {
        public const string SkinCalendarHolidayCellColor = "CalendarHolidayCellColor";
        public static Skin GetSkin(DevExpress.LookAndFeel.UserLookAndFeel provider) => null;
    }
}

namespace DevExpress.XtraSplashScreen
{
    public interface IOverlaySplashScreenHandle : IDisposable
    {
    }
}

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        public Icon Icon { get; set; }
        public SvgImage SvgImage { get; set; }
    }

    public class XtraForm : Form
    {
        public FormIconOptions IconOptions { get; }
    }

    public class XtraUserControl : UserControl
    {
    }

    public class BaseControl : Control
    {
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public new BorderStyles BorderStyle { get; set; }
    }

    public class BaseStyleControl : BaseControl
    {
        public AppearanceObject Appearance { get; }
    }

    public class LabelControlImageOptions
    {
        public ContentAlignment Alignment { get; set; }
        public Image Image { get; set; }
    }

    public class LabelControl : BaseStyleControl
    {
        public bool AllowHtmlString { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public LabelControlImageOptions ImageOptions { get; }
        public LineLocation LineLocation { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
    }

    public class PanelControl : Panel
    {
        public AppearanceObject Appearance { get; }
        public new BorderStyles BorderStyle { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }
    }

    public class GroupCaptionImageOptions
    {
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class GroupControl : PanelControl
    {
        public AppearanceObject AppearanceCaption { get; }
        public GroupCaptionImageOptions CaptionImageOptions { get; }
        public GroupStyle GroupStyle { get; set; }
        public bool ShowCaption { get; set; }
    }

    public class SeparatorControl : BaseControl
    {
        public Color LineColor { get; set; }
        public int LineThickness { get; set; }
    }

    public class SimpleButtonImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
    }

    public class BaseButton : BaseStyleControl
    {
    }

    public class SimpleButton : BaseButton
    {
        public SimpleButtonImageOptions ImageOptions { get; }
    }

    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public object MenuManager { get; set; }
    }

    public class BaseEdit : BaseControl
    {
        public virtual object EditValue { get; set; }
        public object OldEditValue { get; }
        public bool IsModified { get; set; }
        public bool EnterMoveNextControl { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Modified;
    }

    public class TextBoxMaskBox : TextBox
    {
    }

    public class TextEdit : BaseEdit
    {
        public new RepositoryItemTextEdit Properties { get; }
    }

    public class MemoEdit : TextEdit
    {
        public new RepositoryItemMemoEdit Properties { get; }
    }

    public class ButtonEdit : TextEdit
    {
        public new RepositoryItemButtonEdit Properties { get; }

        public event ButtonPressedEventHandler ButtonClick;
    }

    public class PopupBaseEdit : ButtonEdit
    {
    }

    public class LookUpEditBase : PopupBaseEdit
    {
    }

    public class LookUpEdit : LookUpEditBase
    {
        public new RepositoryItemLookUpEdit Properties { get; }
        public int ItemIndex { get; set; }
    }

    public class DateEdit : PopupBaseEdit
    {
        public new RepositoryItemDateEdit Properties { get; }
        public DateTime DateTime { get; set; }
    }

    public class BaseSpinEdit : PopupBaseEdit
    {
    }

    public class SpinEdit : BaseSpinEdit
    {
        public new RepositoryItemSpinEdit Properties { get; }
        public decimal Value { get; set; }

        public event EventHandler ValueChanged;
    }

    public class TimeEdit : BaseSpinEdit
    {
        public new RepositoryItemTimeEdit Properties { get; }
        public DateTime Time { get; set; }

        public void ClosePopup()
        {
        }

        public DevExpress.XtraEditors.Popup.TouchPopupTimeEditForm GetPopupEditForm() => null;
    }

    public class CheckEdit : BaseEdit
    {
        public new RepositoryItemCheckEdit Properties { get; }
        public bool Checked { get; set; }

        public event EventHandler CheckedChanged;
    }

    public class RadioGroup : BaseEdit
    {
        public new RepositoryItemRadioGroup Properties { get; }
        public int SelectedIndex { get; set; }

        public event EventHandler SelectedIndexChanged;
    }

    public class ProgressBarControl : BaseEdit
    {
        public new RepositoryItemProgressBar Properties { get; }
        public bool ShowProgressInTaskBar { get; set; }
    }

    public class TokenEditToken
    {
        public object Value { get; set; }
    }

    public class TokenEdit : BaseEdit
    {
        public new RepositoryItemTokenEdit Properties { get; }
        public TextBoxMaskBox MaskBox { get; }
    }

    public class TokenEditTokenRemovingEventArgs : CancelEventArgs
    {
        public TokenEditToken Token { get; }
    }

    public delegate void TokenEditTokenRemovingEventHandler(object sender, TokenEditTokenRemovingEventArgs e);
    public class SplitGroupPanel : PanelControl
    {
        public int MinSize { get; set; }
    }

    public class SplitContainerControl : Control, ISupportInitialize
    {
        public bool Horizontal { get; set; }
        public bool IsSplitterFixed { get; set; }
        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        public SplitPanelVisibility PanelVisibility { get; set; }
        public int SplitterPosition { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public interface IRangeControlClient
    {
    }

    public class RangeControl : Control, ISupportInitialize
    {
        public IRangeControlClient Client { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class DateTimeRangeClientRuler
    {
    }

    public class DateTimeRangeControlClient : Component, IRangeControlClient
    {
        public object LabelFormatString { get; set; }
        public object Minimum { get; set; }
        public RangeControl RangeControl { get; set; }
        public System.Collections.Generic.List<DateTimeRangeClientRuler> Rulers { get; }
    }

    public class DateTimeChartRangeControlClient : Component, IRangeControlClient
    {
    }

    public class NumericChartRangeControlClient : Component, IRangeControlClient
    {
    }

    public class TimeSpanChartRangeControlClient : Component, IRangeControlClient
    {
    }

    public class StepProgressBarItemContentBlock
    {
        public string Caption { get; set; }
    }

    public class StepProgressBarItem : Component
    {
        public StepProgressBarItem()
        {
        }

        public string Name { get; set; }
        public StepProgressBarItemContentBlock ContentBlock2 { get; }
        public StepProgressBarItemState State { get; set; }
    }

    public enum StepProgressBarItemState
    {
        Inactive
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => default;
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => default;
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => default;
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => default;
    }

    public static class WindowsFormsSettings
    {
        public static DevExpress.LookAndFeel.UserLookAndFeel DefaultLookAndFeel { get; }
    }

    public enum PopupFilterMode
    {
        StartsWith,
        Contains
    }

    public enum PopupWidthMode
    {
        ContentWidth,
        UseEditorWidth
    }

    public enum ImageAlignToText
    {
        LeftCenter,
        RightCenter,
        TopCenter
    }

    public enum ImageLocation
    {
        TopCenter,
        MiddleCenter,
        ImageAboveText
    }

    public enum LabelLineOrientation
    {
        Horizontal,
        Vertical
    }

    public enum LineLocation
    {
        Center,
        Top,
        Bottom,
        Right
    }

    public enum SplitPanelVisibility
    {
        Both,
        Panel2
    }

    public enum Alignment
    {
        Near
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component
    {
        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceDisabled { get; }
        public AppearanceObject AppearanceFocused { get; }
        public AppearanceObject AppearanceReadOnly { get; }
        public bool AutoHeight { get; set; }
        public bool ReadOnly { get; set; }
        public string Name { get; set; }
        public bool AllowFocused { get; set; }
        public FormatInfo DisplayFormat { get; }
        public FormatInfo EditFormat { get; }
        public BorderStyles BorderStyle { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }

        public event KeyEventHandler KeyDown;
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; }
        public DevExpress.XtraEditors.Mask.MaskSettings MaskSettings { get; }
        public int MaxLength { get; set; }
        public string NullText { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public bool BeepOnError { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; }

        public event ButtonPressedEventHandler ButtonClick;
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public PopupWidthMode PopupWidthMode { get; set; }
        public int PopupWidth { get; set; }
        public bool PopupSizeable { get; set; }

        public event EventHandler Popup;
    }

    public class RepositoryItemPopupBaseAutoSearchEdit : RepositoryItemPopupBase
    {
        public PopupFilterMode PopupFilterMode { get; set; }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBaseAutoSearchEdit
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; }
        public bool ShowFooter { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public int DropDownRows { get; set; }

        public void ForceInitialize()
        {
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; }
        public bool ShowWeekNumbers { get; set; }
        public DefaultBoolean ShowOk { get; set; }
    }

    public class RepositoryItemBaseSpinEdit : RepositoryItemPopupBase
    {
    }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public bool IsFloatValue { get; set; }
    }

    public enum TimeEditStyle
    {
        TouchUI
    }

    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit, ISupportInitialize
    {
        public TimeEditStyle TimeEditStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public CheckBoxOptions CheckBoxOptions { get; }
        public object ValueChecked { get; set; }
        public object ValueUnchecked { get; set; }
        public object ValueGrayed { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public string Caption { get; set; }
        public bool AutoWidth { get; set; }

        public event EventHandler CheckedChanged;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; }
        public int Columns { get; set; }
        public int ColumnIndent { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Maximum { get; set; }
        public bool ShowTitle { get; set; }
    }

    public class RepositoryItemTokenEdit : RepositoryItem
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public int DropDownRowCount { get; set; }
        public int MaxExpandLines { get; set; }
        public bool PopupSizeable { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowDropDownOnClick { get; set; }
        public System.Collections.Generic.List<string> Separators { get; }
        public bool ShowDropDown { get; set; }

        public event TokenEditTokenRemovingEventHandler TokenRemoving;
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public DefaultBoolean AllowAnimationOnValueChanged { get; set; }
        public ContextItemCollectionOptions ContextButtonOptions { get; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public bool ShowMenu { get; set; }
        public PictureSizeMode SizeMode { get; set; }
    }

    public class RepositoryItemCollection : System.Collections.CollectionBase
    {
        public void AddRange(RepositoryItem[] items)
        {
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BestFitMode
    {
        BestFit,
        BestFitResizePopup
    }

    public enum BorderStyles
    {
        NoBorder
    }

    public enum ButtonPredefines
    {
        Glyph,
        Close,
        Combo,
        Delete,
        Left
    }

    public enum CheckBoxStyle
    {
        Office2003,
        SvgCheckBox1,
        SvgCheckBox4,
        SvgFlag1,
        SvgStar,
        SvgToggle1,
        SvgToggle2,
        SvgToggle5,
        SvgToggleSwitch,
        SvgLock
    }

    public enum StyleIndeterminate
    {
        Unchecked,
        Inactive,
        Grayed
    }

    public enum SearchMode
    {
        AutoComplete,
        AutoFilter,
        OnlyInPopup
    }

    public enum TextCaseMode
    {
        UpperCase
    }

    public enum ExceptionMode
    {
        Ignore
    }

    public enum PictureSizeMode
    {
        Zoom
    }

    public enum PictureStoreMode
    {
        ByteArray
    }

    public enum CalendarInactiveDaysVisibility
    {
        Hidden
    }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
        {
        }

        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : System.Collections.CollectionBase
    {
        public void AddRange(EditorButton[] b)
        {
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
        {
        }
    }

    public class LookUpColumnInfoCollection : System.Collections.CollectionBase
    {
        public void AddRange(LookUpColumnInfo[] c)
        {
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
        }
    }

    public class RadioGroupItemCollection : System.Collections.CollectionBase
    {
        public void AddRange(RadioGroupItem[] items)
        {
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public class ChangingEventArgs : CancelEventArgs
    {
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public bool Valid { get; set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public ExceptionMode ExceptionMode { get; set; }
    }

    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
    public class CalendarAppearance
    {
        public AppearanceObject CalendarHeader { get; }
        public AppearanceObject DayCell { get; }
        public AppearanceObject DayCellHighlighted { get; }
        public AppearanceObject DayCellHoliday { get; }
        public AppearanceObject DayCellPressed { get; }
        public AppearanceObject DayCellSelected { get; }
        public AppearanceObject DayCellToday { get; }
        public AppearanceObject WeekDay { get; }
        public AppearanceObject WeekNumber { get; }
    }

    public class DateRange { }
    public class DateRangeCollection : System.Collections.Generic.List<DateRange>
    {
    }

    public class CalendarControl : BaseControl, ISupportInitialize
    {
        public bool AllowClickInactiveDays { get; set; }
        public CalendarAppearance CalendarAppearance { get; }
        public DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit CalendarTimeProperties { get; }
        public TextCaseMode CaseWeekDayAbbreviations { get; set; }
        public Size CellSize { get; set; }
        public ContextItemCollectionOptions ContextButtonOptions { get; }
        public ContextItemCollection ContextButtons { get; }
        public DateTime DateTime { get; set; }
        public bool DrawCellLines { get; set; }
        public object EditValue { get; set; }
        public DefaultBoolean HighlightTodayCell { get; set; }
        public bool HighlightTodayCellWhenSelected { get; set; }
        public CalendarInactiveDaysVisibility InactiveDaysVisibility { get; set; }
        public DateTime MaxValue { get; set; }
        public DateTime MinValue { get; set; }
        public Padding MonthHeaderPadding { get; set; }
        public DateRangeCollection SelectedRanges { get; }
        public DateTime SelectionStart { get; set; }
        public DateTime SelectionEnd { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowTodayButton { get; set; }
        public int WeekDayAbbreviationLength { get; set; }

        public DateTime GetStartDate() => default;
        public DateTime GetEndDate() => default;
        public DevExpress.XtraEditors.Calendar.CalendarHitInfo GetHitInfo(Point p) => null;
        public void SetSelection(DateTime d)
        {
        }

        public void SetSelection(DateTime start, DateTime end)
        {
        }

        public event ContextItemClickEventHandler ContextButtonClick;
        public event CalendarContextButtonCustomizeEventHandler ContextButtonCustomize;
        public event CustomWeekDayAbbreviationEventHandler CustomWeekDayAbbreviation;
        public event DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler CustomDrawDayNumberCell;
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class CalendarContextButtonCustomizeEventArgs : EventArgs
    {
        public DevExpress.XtraEditors.Calendar.CalendarCellViewInfo Cell { get; }
        public ContextItem Item { get; }
    }

    public delegate void CalendarContextButtonCustomizeEventHandler(object sender, CalendarContextButtonCustomizeEventArgs e);
    public class CustomWeekDayAbbreviationEventArgs : EventArgs
    {
        public string Day { get; }
        public string Value { get; set; }
    }

    public delegate void CustomWeekDayAbbreviationEventHandler(object sender, CustomWeekDayAbbreviationEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        Numeric,
        RegEx
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
    }

    public class MaskSettings
    {
        public void Set(string key, object value)
        {
        }
    }
}

namespace DevExpress.XtraEditors.Calendar
{
    public class CalendarCellViewInfo
    {
        public DateTime Date { get; }
        public Rectangle Bounds { get; }
        public CalendarObjectViewInfo Calendar { get; }
    }

    public class CalendarObjectViewInfo
    {
        public object GetViewInfo() => null;
    }

    public class CalendarCellPainter
    {
        public void DrawObject(DevExpress.Utils.Drawing.ObjectInfoArgs e)
        {
        }
    }

    public class CalendarHitInfo
    {
        public DateTime HitDate { get; }
        public bool IsInCell { get; }
        public Rectangle Bounds { get; }
        public CalendarCellViewInfo Cell { get; }
    }

    public class CalendarViewInfoBase
    {
        public System.Collections.Generic.List<object> Calendars { get; }
    }

    public class CalendarCellObjectInfoArgs : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
        public CalendarCellObjectInfoArgs(DevExpress.Utils.GraphicsCache cache, CalendarControlObjectInfoArgs calendarInfo, CalendarCellViewInfo cell)
        {
        }
    }

    public class CalendarControlObjectInfoArgs : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
        public CalendarControlObjectInfoArgs(DevExpress.XtraEditors.Drawing.CalendarControlInfoArgs info, object calendar, DevExpress.Utils.GraphicsCache cache)
        {
        }
    }

    public class CustomDrawDayNumberCellEventArgs : EventArgs
    {
        public Rectangle Bounds { get; }
        public Rectangle ContentBounds { get; }
        public DevExpress.Utils.GraphicsCache Cache { get; }
        public DateTime Date { get; }
        public bool Handled { get; set; }
        public DevExpress.Utils.AppearanceObject Style { get; }
        public CalendarCellViewInfo ViewInfo { get; }
    }

    public delegate void CustomDrawDayNumberCellEventHandler(object sender, CustomDrawDayNumberCellEventArgs e);
}

namespace DevExpress.Utils.Drawing
{
    public class ObjectInfoArgs
    {
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class CalendarControlInfoArgs
    {
        public CalendarControlInfoArgs(object viewInfo, DevExpress.Utils.GraphicsCache cache, Rectangle bounds)
        {
        }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    public class TimeEditTouchCalendar : Control
    {
    }

    public class TouchPopupTimeEditForm : Form
    {
        public bool IsCancel { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
}

namespace DevExpress.Utils
{
}

namespace DevExpress.Data
{
}

namespace DevExpress.Data.Filtering
{
}

namespace DevExpress.Utils.Menu
{
}

namespace DevExpress.XtraBars
{
    public class BarDockControlsCollection : System.Collections.CollectionBase
    {
        public int Add(BarDockControl c) => 0;
    }

    public class BarItems : System.Collections.CollectionBase
    {
        public void AddRange(BarItem[] items)
        {
        }
    }

    public interface IDXMenuManager
    {
    }

    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        public BarManager(IContainer container)
        {
        }

        public BarDockControlsCollection DockControls { get; }
        public Control Form { get; set; }
        public BarItems Items { get; }
        public int MaxItemId { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class Bar
    {
        public Bar()
        {
        }

        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public string Text { get; set; }
    }

    public class BarItemImageOptions
    {
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class BarItem : Component
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public BarItemImageOptions ImageOptions { get; }
        public string Name { get; set; }

        public event ItemClickEventHandler ItemClick;
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public enum BarDockStyle
    {
        Top
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
        }
    }

    public class LinksInfo : System.Collections.CollectionBase
    {
        public void AddRange(LinkPersistInfo[] links)
        {
        }
    }

    public class PopupMenuBase : Component, ISupportInitialize
    {
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public LinksInfo LinksPersistInfo { get; }

        public void ShowPopup(Point p)
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class PopupMenu : PopupMenuBase
    {
        public PopupMenu(IContainer container)
        {
        }
    }

    public class ItemClickEventArgs : EventArgs
    {
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}

namespace DevExpress.XtraBars.Helpers
{
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RadialMenuItemAutoSize
    {
        None
    }

    public class RadialMenu : DevExpress.XtraBars.PopupMenuBase
    {
        public RadialMenu(IContainer container)
        {
        }

        public bool AutoExpand { get; set; }
        public Image Glyph { get; set; }
        public int InnerRadius { get; set; }
        public RadialMenuItemAutoSize ItemAutoSize { get; set; }
        public int MenuRadius { get; set; }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum ItemShowMode
    {
        ImageAndText
    }

    public enum NavButtonAlignment
    {
        Left,
        Right
    }

    public class NavElementImageOptions
    {
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class NavElement : Component
    {
        public string Caption { get; set; }
        public bool Enabled { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public NavElementImageOptions ImageOptions { get; }
        public SuperToolTip SuperTip { get; set; }
        public NavButtonAlignment Alignment { get; set; }
    }

    public class NavButton : NavElement
    {
        public NavButton()
        {
        }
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
        public TileNavDropDownOptions DropDownOptions { get; }
    }

    public class TileNavCategory : TileNavElement
    {
        public TileNavTile Tile { get; }
    }

    public class NavElementCollection : System.Collections.CollectionBase
    {
        public int Add(NavElement e) => 0;
    }

    public class NavElementEventArgs : EventArgs
    {
        public NavElement Element { get; }
    }

    public delegate void NavElementClickEventHandler(object sender, NavElementEventArgs e);
    public class PageProperties
    {
        public ItemShowMode ShowMode { get; set; }
        public AppearanceObject AppearanceCaption { get; }
    }

    public class NavigationPageImageOptions
    {
        public Image Image { get; set; }
    }

    public class NavigationPageBase : Panel
    {
        public string Caption { get; set; }
        public NavigationPageImageOptions ImageOptions { get; }
    }

    public class NavigationPage : NavigationPageBase
    {
    }

    public class TabNavigationPage : NavigationPageBase
    {
    }

    public class NavigationPageCollection : System.Collections.CollectionBase
    {
        public void AddRange(NavigationPageBase[] pages)
        {
        }
    }

    public class TransitionAnimationProperties
    {
        public int FrameCount { get; set; }
        public int FrameInterval { get; set; }
    }

    public class NavigationFrame : Control, ISupportInitialize
    {
        public DefaultBoolean AllowTransitionAnimation { get; set; }
        public NavigationPageCollection Pages { get; }
        public NavigationPageBase SelectedPage { get; set; }
        public int SelectedPageIndex { get; set; }
        public TransitionAnimationProperties TransitionAnimationProperties { get; }
        public DevExpress.Utils.Animation.Transitions TransitionType { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TabPane : NavigationFrame
    {
        public AppearanceObject Appearance { get; }
        public PageProperties PageProperties { get; }
        public Size RegularSize { get; set; }
        public DevExpress.XtraEditors.Alignment TabAlignment { get; set; }
    }

    public class TileNavPane : Control, ISupportInitialize
    {
        public NavElementCollection Buttons { get; }
        public TileNavCategory DefaultCategory { get; }

        public event NavElementClickEventHandler ElementClick;
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public AppearanceObject Header { get; }
        public AppearanceObject HeaderActive { get; }
    }

    public class TabPageImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class XtraTabPageCollection : System.Collections.CollectionBase
    {
        public void AddRange(XtraTabPage[] pages)
        {
        }
    }

    public class XtraTabControlTransition
    {
        public DefaultBoolean AllowTransition { get; set; }
        public DevExpress.Utils.Animation.BaseTransition TransitionType { get; set; }
        public DevExpress.Data.Utils.EasingMode EasingMode { get; set; }
    }

    public class XtraTabControl : Control, ISupportInitialize
    {
        public AppearanceObject Appearance { get; }
        public PageAppearance AppearancePage { get; }
        public DefaultBoolean HeaderAutoFill { get; set; }
        public DefaultBoolean MultiLine { get; set; }
        public XtraTabPage SelectedTabPage { get; set; }
        public int SelectedTabPageIndex { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public int TabPageWidth { get; set; }
        public XtraTabPageCollection TabPages { get; }
        public XtraTabControlTransition Transition { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class XtraTabPage : Panel
    {
        public PageAppearance Appearance { get; }
        public TabPageImageOptions ImageOptions { get; }
        public bool PageEnabled { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
}
