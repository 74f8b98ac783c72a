// Stand-in de DevExpress.XtraEditors.Controls (botones de editor, columnas de LookUp, elementos de
// RadioGroup, argumentos de eventos, enumeraciones) sobre System.Windows.Forms.
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    #region Enumeraciones
    public enum BestFitMode { BestFit, BestFitResizePopup }
    public enum BorderStyles { NoBorder, Default }
    public enum ButtonPredefines { Glyph, Close, Combo, Delete, Left }
    public enum CheckBoxStyle { Office2003, SvgCheckBox1, SvgCheckBox4, SvgFlag1, SvgStar, SvgToggle1, SvgToggle2, SvgToggle5, SvgToggleSwitch, SvgLock }
    public enum StyleIndeterminate { Unchecked, Inactive, Grayed }
    public enum SearchMode { AutoComplete, AutoFilter, OnlyInPopup }
    public enum TextCaseMode { UpperCase }
    public enum ExceptionMode { Ignore }
    public enum PictureSizeMode { Zoom }
    public enum PictureStoreMode { ByteArray }
    public enum CalendarInactiveDaysVisibility { Hidden }
    #endregion

    #region Colección con aviso de cambios
    /// <summary>Colección que avisa a su editor cuando cambia (el diseñador la llena después de crearlo).</summary>
    public class ColeccionConAviso : CollectionBase
    {
        internal event EventHandler Cambio;

        protected override void OnInsertComplete(int index, object value) => Cambio?.Invoke(this, EventArgs.Empty);
        protected override void OnRemoveComplete(int index, object value) => Cambio?.Invoke(this, EventArgs.Empty);
        protected override void OnClearComplete() => Cambio?.Invoke(this, EventArgs.Empty);
    }
    #endregion

    #region Botones de editor
    public class EditorButtonImageOptions
    {
        public System.Drawing.Image Image { get; set; }
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public System.Drawing.Size SvgImageSize { get; set; }
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        /// <summary>
        /// Only kind, caption, width, enabled, visible, tag and tool tip are kept. The stub ignores
        /// isLeft, imageOptions, shortcut, the four appearance objects, superTip and toolTipAnchor,
        /// unlike DevExpress, where the same constructor also sets the matching button properties.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind)
        {
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            Tag = tag;
            ToolTip = toolTip;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public string ToolTip { get; set; }
    }

    public class EditorButtonCollection : ColeccionConAviso
    {
        public EditorButton this[int index] => (EditorButton)List[index];

        public int Add(EditorButton button) => List.Add(button);

        public void AddRange(EditorButton[] b)
        {
            foreach (var boton in b)
                List.Add(boton);
        }
    }
    #endregion

    #region Columnas de LookUpEdit
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        /// <summary>
        /// Only field name, caption, width and visibility are kept. The stub drops formatType,
        /// formatString, alignment, sortOrder and allowSort, unlike DevExpress, which stores them
        /// in the column's own properties.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption)
        {
            Width = width;
            Visible = visible;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int index] => (LookUpColumnInfo)List[index];

        public void AddRange(LookUpColumnInfo[] c)
        {
            foreach (var columna in c)
                List.Add(columna);
        }
    }
    #endregion

    #region Elementos de RadioGroup
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : ColeccionConAviso
    {
        public RadioGroupItem this[int index] => (RadioGroupItem)List[index];

        public int Add(RadioGroupItem item) => List.Add(item);

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (var item in items)
                List.Add(item);
        }
    }
    #endregion

    #region Argumentos de eventos
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs() { }

        public BaseContainerValidateEditorEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs() { }

        public InvalidValueExceptionEventArgs(string errorText, object value)
        {
            ErrorText = errorText;
            Value = value;
        }

        public ExceptionMode ExceptionMode { get; set; }
        public string ErrorText { get; set; }
        public object Value { get; set; }
    }

    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
    #endregion
}
