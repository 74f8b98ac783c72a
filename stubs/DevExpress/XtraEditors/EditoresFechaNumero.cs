// Stand-in de DevExpress.XtraEditors (DateEdit, TimeEdit, SpinEdit) y DevExpress.XtraEditors.Popup sobre
// System.Windows.Forms: DateTimePicker para fechas y horas, NumericUpDown para números.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    #region DateEdit
    /// <summary>Fecha con EditValue DateTime o null; sin valor el selector queda en blanco y Text es "".</summary>
    public class DateEdit : PopupBaseEdit
    {
        public DateEdit()
        {
            Selector.Format = DateTimePickerFormat.Custom;
            Selector.ValueChanged += (s, e) => CambioDelUsuario(Selector.Value.Date);
            // Sin valor, elegir en el calendario la fecha que ya mostraba también cuenta.
            Selector.CloseUp += (s, e) =>
            {
                if (!Fechas.Leer(EditValue).HasValue)
                    CambioDelUsuario(Selector.Value.Date);
            };
        }

        internal DateTimePicker Selector => (DateTimePicker)Interno;

        internal override Control CrearInterno() => new DateTimePicker();

        internal override RepositoryItem CrearPropiedades() => new RepositoryItemDateEdit();

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)PropiedadesBase;

        /// <summary>La fecha del valor; DateTime.MinValue cuando no hay valor.</summary>
        public DateTime DateTime
        {
            get => Fechas.Leer(EditValue) ?? DateTime.MinValue;
            set => EditValue = value;
        }

        string Formato()
        {
            string formato = Properties.DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(formato))
                formato = Properties.MascaraEfectiva;
            // A format without a 'y' is replaced by "dd/MM/yyyy" here, unlike DevExpress, which
            // shows the date with whatever format string is given. For example, a DisplayFormat of
            // "dd/MM" still shows 05/03/2024 rather than 05/03.
            return string.IsNullOrEmpty(formato) || formato.IndexOf('y') < 0 ? "dd/MM/yyyy" : formato;
        }

        internal override void Mostrar()
        {
            var fecha = Fechas.Leer(EditValue);
            Selector.CustomFormat = fecha.HasValue ? Formato() : " ";
            if (fecha.HasValue)
                Selector.Value = Fechas.Acotar(fecha.Value, Selector);
            Selector.Invalidate();
        }

        internal override string TextoMostrado()
        {
            var fecha = Fechas.Leer(EditValue);
            return fecha.HasValue ? fecha.Value.ToString(Formato()) : "";
        }

        internal override void AsignarTexto(string texto)
        {
            EditValue = string.IsNullOrWhiteSpace(texto) ? null : (object)Fechas.Leer(texto);
        }

        internal override void AplicarPropiedades()
        {
            Selector.Enabled = !Properties.ReadOnly;
            base.AplicarPropiedades();
        }
    }

    /// <summary>Lectura de fechas y horas que llegan como DateTime, TimeSpan o texto.</summary>
    internal static class Fechas
    {
        public static DateTime? Leer(object valor)
        {
            switch (valor)
            {
                case DateTime fecha:
                    return fecha;
                case TimeSpan lapso:
                    return DateTime.MinValue.Add(lapso);
                case string texto when !string.IsNullOrWhiteSpace(texto):
                    if (DateTime.TryParseExact(texto.Trim(), new[] { "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss", "yyyy/MM/dd", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "HH:mm", "HH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var exacta))
                        return exacta;
                    if (DateTime.TryParse(texto, out var libre))
                        return libre;
                    return null;
                default:
                    return null;
            }
        }

        public static DateTime Acotar(DateTime fecha, DateTimePicker selector)
        {
            if (fecha < selector.MinDate)
                return selector.MinDate;
            return fecha > selector.MaxDate ? selector.MaxDate : fecha;
        }
    }
    #endregion

    #region SpinEdit
    public class BaseSpinEdit : PopupBaseEdit
    {
    }

    /// <summary>Número (decimal) con flechas; MinValue = MaxValue = 0 significa sin límites.</summary>
    public class SpinEdit : BaseSpinEdit
    {
        public SpinEdit()
        {
            Numero.ValueChanged += (s, e) => CambioDelUsuario(Numero.Value);
            Reaplicar();
        }

        NumericUpDown Numero => (NumericUpDown)Interno;

        internal override Control CrearInterno() => new NumericUpDown();

        internal override RepositoryItem CrearPropiedades() => new RepositoryItemSpinEdit();

        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)PropiedadesBase;

        public decimal Value
        {
            get
            {
                try
                {
                    return EditValue == null || EditValue == DBNull.Value ? 0m : Convert.ToDecimal(EditValue);
                }
                catch (FormatException)
                {
                    return 0m;
                }
            }
            set => EditValue = value;
        }

        public event EventHandler ValueChanged;

        internal override void AlCambiarValor(object previo) => ValueChanged?.Invoke(this, EventArgs.Empty);

        internal override void AplicarPropiedades()
        {
            // In DevExpress, MinValue = MaxValue = 0 leaves the value unbounded. This stub instead
            // limits the arrows to ±999,999,999. An EditValue of 2,000,000,000 stays unchanged in
            // EditValue, but Mostrar displays it as 999,999,999.
            bool sin_limites = Properties.MinValue == 0m && Properties.MaxValue == 0m;
            Numero.Minimum = sin_limites ? -999999999m : Properties.MinValue;
            Numero.Maximum = sin_limites ? 999999999m : Math.Max(Properties.MinValue, Properties.MaxValue);
            Numero.DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
            Numero.ReadOnly = Properties.ReadOnly;
            base.AplicarPropiedades();
        }

        internal override void Mostrar()
        {
            decimal numero = Math.Min(Numero.Maximum, Math.Max(Numero.Minimum, Value));
            if (Numero.Value != numero)
                Numero.Value = numero;
        }

        internal override string TextoMostrado() => Valores.Texto(EditValue);
    }
    #endregion

    #region TimeEdit
    /// <summary>Hora con EditValue DateTime (o TimeSpan desde la base) o null.</summary>
    public class TimeEdit : BaseSpinEdit
    {
        Popup.TouchPopupTimeEditForm ventana_tactil;

        public TimeEdit()
        {
            Selector.Format = DateTimePickerFormat.Custom;
            Selector.ShowUpDown = true;
            Selector.ValueChanged += (s, e) =>
            {
                var base_fecha = Fechas.Leer(EditValue)?.Date ?? DateTime.Today;
                CambioDelUsuario(base_fecha.Add(Selector.Value.TimeOfDay));
            };
        }

        DateTimePicker Selector => (DateTimePicker)Interno;

        internal override Control CrearInterno() => new DateTimePicker();

        internal override RepositoryItem CrearPropiedades() => new RepositoryItemTimeEdit();

        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)PropiedadesBase;

        /// <summary>
        /// La hora sin fracciones de segundo: en Windows dos DateTime.Now seguidos dan la misma hora
        /// (resolución de ~15 ms) y Mantenimiento_Horarios cuenta con eso al restar dos TimeEdit.
        /// </summary>
        public DateTime Time
        {
            get
            {
                DateTime hora = Fechas.Leer(EditValue) ?? DateTime.MinValue;
                return hora.AddTicks(-(hora.Ticks % TimeSpan.TicksPerSecond));
            }
            set => EditValue = value;
        }

        string Formato()
        {
            string formato = Properties.DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(formato))
                formato = Properties.MascaraEfectiva;
            return string.IsNullOrEmpty(formato) ? "HH:mm" : formato;
        }

        internal override void Mostrar()
        {
            var hora = Fechas.Leer(EditValue);
            Selector.CustomFormat = hora.HasValue ? Formato() : " ";
            if (hora.HasValue)
                Selector.Value = DateTime.Today.Add(hora.Value.TimeOfDay);
            // Mono no repinta el DateTimePicker al cambiar CustomFormat (quedaría la hora anterior al vaciarlo).
            Selector.Invalidate();
        }

        internal override string TextoMostrado()
        {
            var hora = Fechas.Leer(EditValue);
            return hora.HasValue ? hora.Value.ToString(Formato()) : "";
        }

        internal override void AsignarTexto(string texto)
        {
            EditValue = string.IsNullOrWhiteSpace(texto) ? null : (object)Fechas.Leer(texto);
        }

        internal override void AplicarPropiedades()
        {
            Selector.Enabled = !Properties.ReadOnly;
            base.AplicarPropiedades();
        }

        /// <summary>No hay ventana emergente táctil: cerrar no hace nada.</summary>
        public void ClosePopup()
        {
        }

        public Popup.TouchPopupTimeEditForm GetPopupEditForm()
        {
            if (ventana_tactil == null)
            {
                ventana_tactil = new Popup.TouchPopupTimeEditForm();
                ventana_tactil.Controls.Add(new Popup.TimeEditTouchCalendar());
            }
            return ventana_tactil;
        }
    }
    #endregion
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
