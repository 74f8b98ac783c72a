// Stand-in de DevExpress.XtraEditors.Repository y DevExpress.XtraEditors.Mask (ajustes de los editores,
// el objeto "Properties") sobre System.Windows.Forms.
// Cada ajuste que cambia la conducta avisa al editor dueño; la apariencia queda como propiedad sin efecto.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { Numeric, RegEx }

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
        readonly Dictionary<string, object> valores = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public void Set(string key, object value)
        {
            valores[key] = value;
        }

        internal object Get(string key) => valores.TryGetValue(key, out var valor) ? valor : null;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    #region Base
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool solo_lectura;

        /// <summary>Lo escucha el editor dueño para volver a aplicar los ajustes.</summary>
        internal event EventHandler Cambio;

        internal void AvisarCambio() => Cambio?.Invoke(this, EventArgs.Empty);

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; } = true;
        public string Name { get; set; }
        public bool AllowFocused { get; set; } = true;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public BorderStyles BorderStyle { get; set; } = BorderStyles.Default;
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;

        public bool ReadOnly
        {
            get => solo_lectura;
            set
            {
                solo_lectura = value;
                AvisarCambio();
            }
        }

        public event KeyEventHandler KeyDown;

        internal void AvisarTecla(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);

        /// <summary>
        /// BeginInit holds nothing back here, so each setter called before EndInit already raises
        /// Cambio and EndInit raises it once more, whereas DevExpress defers updates until EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() => AvisarCambio();
    }
    #endregion

    #region Texto
    public class RepositoryItemTextEdit : RepositoryItem
    {
        int largo_maximo;

        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        public Mask.MaskSettings MaskSettings { get; } = new Mask.MaskSettings();
        public string NullText { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public bool BeepOnError { get; set; }

        public int MaxLength
        {
            get => largo_maximo;
            set
            {
                largo_maximo = value;
                AvisarCambio();
            }
        }

        /// <summary>Máscara efectiva: la de MaskSettings ("mask") o la de Mask.EditMask.</summary>
        internal string MascaraEfectiva => MaskSettings.Get("mask") as string ?? Mask.EditMask;

        internal bool MascaraNumerica => Mask.MaskType == XtraEditors.Mask.MaskType.Numeric && !string.IsNullOrEmpty(Mask.EditMask);

        /// <summary>Decide si una tecla escrita cabe en la máscara (solo dígitos o número).</summary>
        internal bool AceptaCaracter(char c)
        {
            if (char.IsControl(c))
                return true;
            // Of the RegEx masks only the exact pattern \d+ is checked, key by key, so any other
            // RegEx mask lets every key through here, unlike DevExpress, which enforces the whole
            // expression.
            if (MascaraEfectiva == "\\d+")
                return char.IsDigit(c);
            // A numeric mask takes digits, '.', ',' and '-' at any position and in any number
            // here, and the mask's own format string is never applied to the keys.
            if (MascaraNumerica)
                return char.IsDigit(c) || c == '.' || c == ',' || c == '-';
            return true;
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons.Cambio += (s, e) => AvisarCambio();
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public event ButtonPressedEventHandler ButtonClick;

        internal void AvisarBoton(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
    }
    #endregion

    #region Desplegables
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public PopupWidthMode PopupWidthMode { get; set; }
        public int PopupWidth { get; set; }
        public bool PopupSizeable { get; set; }

        public event EventHandler Popup;

        internal void AvisarPopup(object sender) => Popup?.Invoke(sender, EventArgs.Empty);
    }

    public class RepositoryItemPopupBaseAutoSearchEdit : RepositoryItemPopupBase
    {
        public PopupFilterMode PopupFilterMode { get; set; }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBaseAutoSearchEdit
    {
        object origen;
        string miembro_mostrar;
        string miembro_valor;

        public object DataSource
        {
            get => origen;
            set
            {
                origen = value;
                AvisarCambio();
            }
        }

        public string DisplayMember
        {
            get => miembro_mostrar;
            set
            {
                miembro_mostrar = value;
                AvisarCambio();
            }
        }

        public string ValueMember
        {
            get => miembro_valor;
            set
            {
                miembro_valor = value;
                AvisarCambio();
            }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowFooter { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public int DropDownRows { get; set; } = 7;

        /// <summary>Carga ya el origen de datos, para que ItemIndex valga enseguida.</summary>
        public void ForceInitialize() => AvisarCambio();
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public bool ShowWeekNumbers { get; set; }
        public DefaultBoolean ShowOk { get; set; }
    }
    #endregion

    #region Números y horas
    public class RepositoryItemBaseSpinEdit : RepositoryItemPopupBase
    {
    }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        decimal minimo;
        decimal maximo;
        bool decimales = true;

        public decimal MinValue
        {
            get => minimo;
            set
            {
                minimo = value;
                AvisarCambio();
            }
        }

        public decimal MaxValue
        {
            get => maximo;
            set
            {
                maximo = value;
                AvisarCambio();
            }
        }

        public bool IsFloatValue
        {
            get => decimales;
            set
            {
                decimales = value;
                AvisarCambio();
            }
        }
    }

    public enum TimeEditStyle { TouchUI }

    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public TimeEditStyle TimeEditStyle { get; set; }
    }
    #endregion

    #region Casillas, opciones, progreso, fichas, imágenes
    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
    }

    /// <summary>Ajustes de CheckEdit: EditValue se traduce con ValueChecked/ValueUnchecked (p. ej. "S"/"N").</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        object valor_marcado = true;
        object valor_desmarcado = false;
        string titulo;

        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public object ValueGrayed { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public bool AutoWidth { get; set; }

        public object ValueChecked
        {
            get => valor_marcado;
            set
            {
                valor_marcado = value;
                AvisarCambio();
            }
        }

        public object ValueUnchecked
        {
            get => valor_desmarcado;
            set
            {
                valor_desmarcado = value;
                AvisarCambio();
            }
        }

        public string Caption
        {
            get => titulo;
            set
            {
                titulo = value;
                AvisarCambio();
            }
        }

        public event EventHandler CheckedChanged;

        internal void AvisarMarca(object sender) => CheckedChanged?.Invoke(sender, EventArgs.Empty);

        /// <summary>Indica si un valor de datos corresponde a la casilla marcada.</summary>
        internal bool EsMarcado(object valor) => Valores.Iguales(valor, ValueChecked);

        /// <summary>Valor de datos para una marca.</summary>
        internal object ValorPara(bool marcado) => marcado ? ValueChecked : ValueUnchecked;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columnas;

        public RepositoryItemRadioGroup()
        {
            Items.Cambio += (s, e) => AvisarCambio();
        }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int ColumnIndent { get; set; }

        public int Columns
        {
            get => columnas;
            set
            {
                columnas = value;
                AvisarCambio();
            }
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int maximo = 100;
        int minimo;

        public bool ShowTitle { get; set; }

        public int Maximum
        {
            get => maximo;
            set
            {
                maximo = value;
                AvisarCambio();
            }
        }

        public int Minimum
        {
            get => minimo;
            set
            {
                minimo = value;
                AvisarCambio();
            }
        }
    }

    public class RepositoryItemTokenEdit : RepositoryItem
    {
        object origen;

        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public int DropDownRowCount { get; set; }
        public int MaxExpandLines { get; set; }
        public bool PopupSizeable { get; set; }
        public DefaultBoolean ShowDropDownOnClick { get; set; }
        public List<string> Separators { get; } = new List<string>();
        public bool ShowDropDown { get; set; }

        public object DataSource
        {
            get => origen;
            set
            {
                origen = value;
                AvisarCambio();
            }
        }

        public event TokenEditTokenRemovingEventHandler TokenRemoving;

        internal void AvisarQuitarFicha(object sender, TokenEditTokenRemovingEventArgs e) => TokenRemoving?.Invoke(sender, e);
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public DefaultBoolean AllowAnimationOnValueChanged { get; set; }
        public ContextItemCollectionOptions ContextButtonOptions { get; } = new ContextItemCollectionOptions();
        public PictureStoreMode PictureStoreMode { get; set; }
        public bool ShowMenu { get; set; }
        public PictureSizeMode SizeMode { get; set; }
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] => (RepositoryItem)List[index];

        public int Add(RepositoryItem item) => List.Add(item);

        public void AddRange(RepositoryItem[] items)
        {
            foreach (var item in items)
                List.Add(item);
        }
    }
    #endregion
}
