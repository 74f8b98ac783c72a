/*
 * A period filter control in which the host calls CargarFunciones to set the year range and load
 * payment types. Selecting a type fills the period list from that type's period count and current
 * period, and selecting a period looks up start and end dates for the chosen year, type and
 * period. Hand-edited dates are checked through FuncionesComunes.ExisteEnCalendario, and the code
 * it writes into valorModificado, together with PermiteValorAnterior, decides whether a previous
 * date, year or period is restored. The editors' Tag properties carry those previous values
 * between handlers. The resulting range reaches the host through ActualizarRangoFechas, raised
 * only by EjecutarEvento.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Funciones_Comunes.Clases;

namespace Reloj.Controles
{
    public partial class Filtro_Periodo : DevExpress.XtraEditors.XtraUserControl
    {
        public Filtro_Periodo()
        {
            InitializeComponent();
        }

        #region Eventos
        /// <summary>
        /// Receives the start and end dates as the strings FormatoFecha produces in EjecutarEvento.
        /// </summary>
        public delegate void ObtenerRangoFechas(string fecha_inicial, string fecha_final);
        public event ObtenerRangoFechas ActualizarRangoFechas;
        #endregion

        #region Propiedades
        public string TipoPago
        {
            get
            {
                // A Text equal to the "Seleccionar" NullText set in the designer means nothing is
                // chosen, so an empty string is returned rather than reading EditValue.
                if (!string.IsNullOrEmpty(Combo_tipo_pago.Text.Trim()) && !Combo_tipo_pago.Text.Equals("Seleccionar"))
                {
                    tipo_pago = Combo_tipo_pago.EditValue.ToString();
                }
                else
                    tipo_pago = "";

                return tipo_pago;
            }
            set
            {
                tipo_pago = value;

                // The cast to object makes this a reference comparison, so an equal string held in
                // another instance is still assigned to EditValue.
                if (!(this.Combo_tipo_pago.EditValue == (object)tipo_pago))
                    Combo_tipo_pago.EditValue = tipo_pago;
            }
        }

        public string Ano
        {
            get
            {
                // Value is a decimal, so a year of 2024 comes back as "2024".
                ano = !string.IsNullOrEmpty(Txt_ano.Value.ToString()) ? Txt_ano.Value.ToString() : "";

                return ano;
            }
            set
            {
                ano = value;

                // Convert.ToDecimal throws on non-numeric text, so the setter needs a numeric year
                // string.
                if (Txt_ano.Value != Convert.ToDecimal(value))
                    Txt_ano.Value = Convert.ToDecimal(ano);
            }
        }

        /// <summary>
        /// The period number returned is ItemIndex + 1, and the setter takes the same period
        /// number, selecting ItemIndex value - 1.
        /// </summary>
        public string PeriodoPago
        {
            get
            {
                // Returns the one-based position rather than the item text, because the items are
                // labels built from periodo_abrev.
                if (!string.IsNullOrEmpty(Combo_periodo_pago.Text.Trim()) && !Combo_periodo_pago.Text.Equals("Seleccionar"))
                {
                    periodo = Convert.ToString(Combo_periodo_pago.ItemIndex + 1);
                }
                else
                    periodo = "";

                return periodo;
            }
            set
            {
                periodo = value;

                // Binds the lookup to its DataSource first, so the index below can be applied even
                // before the list has been shown.
                Combo_periodo_pago.Properties.ForceInitialize();

                if (!string.IsNullOrEmpty(value))
                {
                    // For example, "3" selects ItemIndex 2. That changes EditValue and so runs
                    // Combo_periodo_pago_EditValueChanged, which reloads the dates. A non-numeric
                    // value throws.
                    Combo_periodo_pago.ItemIndex = Convert.ToInt32(value) - 1;
                }
            }
        }

        public string PeriodoPagoTexto
        {
            get
            {
                // The label of the selected period, or the "Seleccionar" NullText when none is
                // selected.
                return Combo_periodo_pago.Text.Trim();
            }
        }

        public int PeriodoIndice
        {
            get
            {
                // Zero-based, so it is one less than PeriodoPago and is -1 with no selection.
                return Combo_periodo_pago.ItemIndex;
            }
        }

        public bool HabilitarFechas
        {
            // The date handlers read this to decide whether to raise ActualizarRangoFechas, so the
            // range is only published while the date editors are enabled.
            private get
            {
                return Fecha_del.Enabled;
            }
            set
            {
                Fecha_del.Enabled = value;
                Fecha_al.Enabled = value;
            }
        }

        public bool TipoPago_Enabled
        {
            private get
            {
                return Combo_tipo_pago.Enabled;
            }
            set
            {
                Combo_tipo_pago.Enabled = value;
            }
        }

        //Propiedad dependiendo si se valida el calendario (default True)
        public bool ValidarCalendario
        {
            private get; set;
        } = true;

        /// <summary>
        /// Written by the date handlers from the calendar check and reset to false when no calendar
        /// row matches. The period and year handlers read it to decide on a rollback.
        /// </summary>
        public bool ExisteEnCalendario
        {
            get; set;
        } = false;

        public DataTable Tabla_TipoPago
        {
            // Replaced with a new table on each load, so earlier references keep the old rows.
            get; private set;
        } = new DataTable();

        public DataTable Tabla_CorteFechas
        {
            // Set to null before each calendar check and filled only through the callback passed
            // to ExisteEnCalendario.
            get; private set;
        } = new DataTable();

        public int ValorModificado
        {
            get => valorModificado;
            private set => valorModificado = value;
        }

        public bool PermiteValorAnterior
        {
            // When true, rejected edits are rolled back to the Tag values, and
            // Obtener_FechasPeriodos raises the event whether or not a calendar row is found. When
            // false, it raises the event only when no row is found.
            private get; set;
        } = true;

        public bool HojaHora
        {
            // Only passed through to ExisteEnCalendario.
            private get; set;
        } = false;
        #endregion

        #region Atributos
        FuncionesComunes funciones = new FuncionesComunes();
        string fecha_inicial = "";
        string fecha_final = "";
        string comando = "";
        /// <summary>
        /// Shared by both queries. When Llenar_Combo_PeriodoPago sets ItemIndex,
        /// Obtener_FechasPeriodos overwrites this table, so nothing may read it after a step that
        /// can trigger another query.
        /// </summary>
        DataTable tabla = new DataTable();
        string tipo_pago = "";
        string ano = "";
        string periodo = "";
        /// <summary>
        /// Starts at -1, is reset to -1 when no calendar row exists, and is otherwise written by
        /// reference by ExisteEnCalendario. The handlers act on 1 for the start date, 2 for the end
        /// date, and 0 or 3 for year and period.
        /// </summary>
        int valorModificado = -1;
        #endregion

        #region Funciones
        /// <summary>
        /// The year range is set first, so it already exists when loading the types sets the first
        /// type and, through the chain of change handlers, writes the year from SETUP.
        /// </summary>
        public void CargarFunciones()
        {
            Configuracion_AnoMes();
            Llenar_Combo_TipoPago();
        }

        public void EjecutarEvento()
        {
            fecha_inicial = Fecha_del.DateTime.Date.FormatoFecha();
            fecha_final = Fecha_al.DateTime.Date.FormatoFecha();

            // With no subscribers nothing is called. Subscribers run synchronously before this
            // method returns.
            ActualizarRangoFechas?.Invoke(fecha_inicial, fecha_final);
        }

        void Llenar_Combo_TipoPago()
        {
            Tabla_TipoPago = new DataTable();

            try
            {
                // Keeps only types with a SETUP row and a tipo_nomina of 'N' or null. A null
                // prioridad sorts as 2, so a type with prioridad 1 comes before one without a
                // value.
                comando = "select t.* from TIPOPAGO t inner join SETUP s on t.tipo_pago = s.tipo_pago  where isnull(t.tipo_nomina, 'N') = 'N' order by isnull(t.prioridad, 2) asc";

                Tabla_TipoPago = comando.EjecutarSQL();

                // With zero rows, the combo keeps whatever DataSource and selection it already
                // had.
                if (Tabla_TipoPago.Rows.Count > 0)
                {
                    Combo_tipo_pago.Properties.DataSource = Tabla_TipoPago;

                    Combo_tipo_pago.Properties.DisplayMember = "Descripcion";
                    Combo_tipo_pago.Properties.ValueMember = "tipo_pago";

                    Combo_tipo_pago.Properties.ForceInitialize();

                    // When this changes EditValue, Combo_tipo_pago_EditValueChanged loads the
                    // periods, whose index change loads the dates, so the whole chain runs from
                    // here.
                    Combo_tipo_pago.ItemIndex = 0;
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Errors are shown and swallowed, so CargarFunciones continues. If the query
                // itself fails, Tabla_TipoPago stays the empty table created above.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos del tipo de pago.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR CARGANDO TIPO PAGO", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos del tipo de pago.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR CARGANDO TIPO PAGO", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        void Llenar_Combo_PeriodoPago()
        {
            string periodo_abrev = "";

            try
            {
                // SETUP is a left join, so periodo_actual and ano can be null for a type that has
                // no SETUP row.
                comando = @"select t.cantidad_nominas,t.periodo_abrev, s.periodo_actual, s.ano
                             from TIPOPAGO t inner join GRUPOTIPOPAGO g on t.tipo_pago = g.codigo_tipo_pago
                             left join SETUP s on t.tipo_pago = s.tipo_pago
                             where g.codigo_tipo_pago = " + Combo_tipo_pago.EditValue.ToString().Comillas();

                tabla = comando.EjecutarSQL();

                if (tabla.Rows.Count > 0)
                {
                    // Only the first row is read. A null cantidad_nominas makes Convert.ToInt32
                    // throw, and the catch below shows the error.
                    int cantidad_nominas = Convert.ToInt32(tabla.Rows[0]["cantidad_nominas"]);
                    periodo_abrev = tabla.Rows[0]["periodo_abrev"].ToString().Trim();
                    string periodo_actual_bd = tabla.Rows[0]["periodo_actual"].ToString().Trim();

                    #region Obtener el Año Actual
                    // DBNull converts to an empty string, so without a SETUP year the editor keeps
                    // its current year.
                    if (!string.IsNullOrEmpty(tabla.Rows[0]["ano"].ToString()))
                    {
                        Txt_ano.Value = Convert.ToInt32(tabla.Rows[0]["ano"].ToString());
                    }
                    #endregion
                    List<string> lista = new List<string>();

                    // For example, periodo_abrev "Q" with cantidad_nominas 24 gives "Q 1" through
                    // "Q 24", and zero gives an empty list.
                    for (int i = 1; i <= cantidad_nominas; i++)
                    {
                        lista.Add(periodo_abrev + " " + i);
                    }

                    Combo_periodo_pago.Properties.DataSource = lista;

                    Combo_periodo_pago.Properties.ForceInitialize();
                    // For example, periodo_actual 5 selects index 4, which is "Q 5"; an empty
                    // value selects the first period.
                    Combo_periodo_pago.ItemIndex = string.IsNullOrEmpty(periodo_actual_bd) ? 0 : Convert.ToInt32(periodo_actual_bd) - 1; // El período comienza desde uno (1)
                }
                else
                {
                    // Only the list is cleared; the year and dates keep their values.
                    Combo_periodo_pago.Properties.DataSource = null;
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos del período.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR CARGANDO PERÍODOS", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos del período.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR CARGANDO PERÍODOS", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        void Obtener_FechasPeriodos()
        {
            if (!string.IsNullOrEmpty(Txt_ano.Value.ToString()))
            {
                // Filters on year, type and one-based period. With no period selected, ItemIndex
                // -1 queries period 0.
                comando = @"select fecha_inicial, fecha_final from CALENDARIOPERIODOTRABAJO 
                                    where ano = " + Txt_ano.Value.ToString().Comillas() + @"
                                    and tipo_pago = " + Combo_tipo_pago.EditValue.ToString().Comillas() + @"
                                    and periodo = " + Convert.ToString(Combo_periodo_pago.ItemIndex + 1).Comillas();

                tabla = comando.EjecutarSQL();

                if (tabla.Rows.Count > 0)
                {
                    // Fecha_del is marked unmodified and Fecha_al modified before the values are
                    // set, so of the two handlers only Fecha_al's IsModified check can lead to the
                    // calendar validation for this pair.
                    Fecha_del.IsModified = false;
                    Fecha_del.EditValue = tabla.Rows[0]["fecha_inicial"];
                    Fecha_al.IsModified = true;
                    Fecha_al.EditValue = tabla.Rows[0]["fecha_final"];
                }
                else
                {
                    Fecha_del.IsModified = false;
                    // Without a calendar row, both dates fall back to today. Fecha_al is
                    // reassigned only when its date differs from today.
                    Fecha_del.EditValue = DateTime.Now;

                    if (!Fecha_al.DateTime.Date.Equals(DateTime.Now.Date))
                        Fecha_al.EditValue = DateTime.Now;

                    ExisteEnCalendario = false;
                    // Clears the code from any earlier check, so the period and date handlers do
                    // not act on a stale result.
                    ValorModificado = -1;

                    if (!PermiteValorAnterior)
                        EjecutarEvento();
                }

                // Covers both branches, so with PermiteValorAnterior true every lookup publishes
                // the range.
                if (PermiteValorAnterior)
                    EjecutarEvento();
            }
        }
        #endregion

        private void Filtro_Periodo_Load(object sender, EventArgs e)
        {
            Funciones_Comunes.Clases.FiltrarDatosLookUpEdit.FiltrarDatosHabilitado(Combo_tipo_pago, false);
            Funciones_Comunes.Clases.FiltrarDatosLookUpEdit.FiltrarDatosHabilitado(Combo_periodo_pago, false);
        }

        #region Configuración
        void Configuracion_AnoMes()
        {
            // A window of 41 years centred on the current year: for year Y, the editor accepts
            // Y-20 through Y+20.
            int mi_year = DateTime.Now.Year - 20;
            int ma_year = DateTime.Now.Year + 20;

            Txt_ano.Properties.MinValue = mi_year;
            Txt_ano.Properties.MaxValue = ma_year;

            Txt_ano.Value = Convert.ToInt32(DateTime.Now.Year);

            // Both dates start at today until a period lookup replaces them.
            Fecha_del.EditValue = DateTime.Now;
            Fecha_al.EditValue = DateTime.Now;
        }
        #endregion

        #region Eventos del Objeto
        private void Combo_tipo_pago_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared or blank selection is ignored, so the period list keeps its last contents.
            if (Combo_tipo_pago.EditValue != null && Combo_tipo_pago.EditValue.ToString().Trim() != "")
            {
                tipo_pago = Combo_tipo_pago.EditValue.ToString();

                Llenar_Combo_PeriodoPago();
            }
        }
        private void Combo_periodo_pago_EditValueChanged(object sender, EventArgs e)
        {
            // Saves the current year and the previous period before the lookup, so a rollback here
            // or in a date handler can restore them.
            Txt_ano.Tag = Txt_ano.EditValue;
            Combo_periodo_pago.Tag = Combo_periodo_pago.OldEditValue;

            Obtener_FechasPeriodos();

            if (!string.IsNullOrEmpty(Combo_periodo_pago.Text) && !Combo_periodo_pago.Text.Equals("Seleccionar"))
            {
                // Reverts the period only if the check left ExisteEnCalendario false, the period
                // actually changed, and the code is 0 or 3. Setting EditValue re-enters this
                // handler with the old period.
                if (!ExisteEnCalendario && Combo_periodo_pago.Tag != null && !Combo_periodo_pago.Tag.Equals(Combo_periodo_pago.EditValue) && (valorModificado == 0 || valorModificado == 3))
                {
                    if (PermiteValorAnterior)
                        Combo_periodo_pago.EditValue = Combo_periodo_pago.Tag;
                }

                periodo = Convert.ToString(Combo_periodo_pago.ItemIndex + 1);
            }
        }
        private void Txt_ano_ValueChanged(object sender, EventArgs e)
        {
            // Unlike the period handler, Tag keeps the previous year but the current period.
            Txt_ano.Tag = Txt_ano.OldEditValue;
            Combo_periodo_pago.Tag = Combo_periodo_pago.EditValue;

            // Only a change the editor marks as modified runs the lookup and rollback.
            if (Txt_ano.IsModified)
            {
                Obtener_FechasPeriodos();

                // Restoring Tag raises ValueChanged again with the old year. Unlike the period
                // rollback, this check ignores valorModificado.
                if (!ExisteEnCalendario && Txt_ano.Tag != null && !Txt_ano.Tag.Equals(Txt_ano.EditValue))
                {
                    if (PermiteValorAnterior)
                        Txt_ano.EditValue = Txt_ano.Tag;
                }

                if (!string.IsNullOrEmpty(Txt_ano.Value.ToString()))
                {
                    ano = Txt_ano.Value.ToString();
                }

            }
        }
        private void Fecha_del_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Fecha_al.Text) && !Fecha_al.Text.Equals("Indicar Fecha"))
            {
                // DateTime.CompareTo returns 1 when the start date is later, so a start date of
                // the 20th with an end date of the 10th moves the end date to the 20th.
                if (Fecha_del.DateTime.Date.CompareTo(Fecha_al.DateTime.Date) == 1)
                {
                    Fecha_al.EditValue = Fecha_del.EditValue;
                }
            }

            if (Fecha_del.IsModified)
            {
                Fecha_del.Tag = Fecha_del.OldEditValue;
                // Cleared before the check, so the change made by the rollback below does not pass
                // this gate again.
                Fecha_del.IsModified = false;

                // Cleared so that a failed check leaves no cut-off table from an earlier range.
                Tabla_CorteFechas = null;

                // Sends the type, both dates, the year and the one-based period, and receives the
                // result plus the code written to valorModificado, which selects the branch below.
                ExisteEnCalendario = funciones.ExisteEnCalendario(tipo_pago, Fecha_del.DateTime.Date, Fecha_al.DateTime.Date, System.Convert.ToInt16(Txt_ano.EditValue), System.Convert.ToInt16(Combo_periodo_pago.ItemIndex + 1), ref valorModificado, true, true, true, HojaHora
                    , x => Tabla_CorteFechas = x);

                // Code 1 with a start date that really changed rolls the start date back.
                if (!ExisteEnCalendario && Fecha_del.Tag != null && !Fecha_del.Tag.Equals(Fecha_del.EditValue) && this.valorModificado == 1)
                {
                    if (PermiteValorAnterior)
                    {
                        Fecha_del.IsModified = false;
                        Fecha_del.EditValueChanged -= Fecha_del_EditValueChanged;
                        // The handler is detached during the restore so the check is not repeated.
                        // If the previous value formats the same as today, the end date is used
                        // instead of Tag. ExisteEnCalendario is then forced true.
                        Fecha_del.EditValue = ((string.Empty + Fecha_del.Tag).FormatoFecha()).Equals(DateTime.Now.FormatoFecha()) ?
                        Fecha_al.EditValue : Fecha_del.Tag;
                        Fecha_del.EditValueChanged += Fecha_del_EditValueChanged;
                        Fecha_del.IsModified = false;
                        ExisteEnCalendario = true;
                    }
                }
                else if (!ExisteEnCalendario && Txt_ano.Tag != null && !Txt_ano.Tag.Equals(Txt_ano.EditValue) && (valorModificado == 0 || valorModificado == 3))
                {
                    if (PermiteValorAnterior)
                    {
                        // Codes 0 or 3 with a changed year restore both the year and the period
                        // from the Tags saved by their handlers. Each assignment fires that
                        // editor's own handler.
                        if (!Txt_ano.EditValue.Equals(Txt_ano.Tag))
                            Txt_ano.EditValue = Txt_ano.Tag;

                        if (!Combo_periodo_pago.EditValue.Equals(Combo_periodo_pago.Tag))
                            Combo_periodo_pago.EditValue = Combo_periodo_pago.Tag;
                    }

                }
                if (HabilitarFechas)
                {
                    EjecutarEvento();
                }
            }
        }
        private void Fecha_al_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Fecha_del.Text) && !Fecha_del.Text.Equals("Indicar Fecha"))
            {
                // The mirror of the start-date rule: an end date before the start date pulls the
                // start date back to it.
                if (Fecha_al.DateTime.Date.CompareTo(Fecha_del.DateTime.Date) < 0)
                {
                    Fecha_del.EditValue = Fecha_al.EditValue;
                }
            }

            if (Fecha_al.IsModified)
            {
                Fecha_al.Tag = Fecha_al.OldEditValue;
                Fecha_al.IsModified = false;

                Tabla_CorteFechas = null;

                ExisteEnCalendario = funciones.ExisteEnCalendario(tipo_pago, Fecha_del.DateTime.Date, Fecha_al.DateTime.Date, System.Convert.ToInt16(Txt_ano.EditValue), System.Convert.ToInt16(Combo_periodo_pago.ItemIndex + 1), ref valorModificado, true, true, true, HojaHora
                    , x => Tabla_CorteFechas = x);

                // Code 2 rolls the end date back, and a previous value of today falls back to the
                // start date.
                if (!ExisteEnCalendario && Fecha_al.Tag != null && !Fecha_al.Tag.Equals(Fecha_al.EditValue) && valorModificado == 2)
                {
                    if (PermiteValorAnterior)
                    {
                        Fecha_al.IsModified = false;
                        Fecha_al.EditValueChanged -= Fecha_al_EditValueChanged;
                        Fecha_al.EditValue = ((string.Empty + Fecha_al.Tag).FormatoFecha()).Equals(DateTime.Now.FormatoFecha()) ?
                        Fecha_del.EditValue : Fecha_al.Tag;
                        Fecha_al.EditValueChanged += Fecha_al_EditValueChanged;
                        Fecha_al.IsModified = false;
                        ExisteEnCalendario = true;
                    }
                }
                else if (!ExisteEnCalendario && Txt_ano.Tag != null && !Txt_ano.Tag.Equals(Txt_ano.EditValue) && (valorModificado == 0 || valorModificado == 3))
                {
                    if (PermiteValorAnterior)
                    {
                        // The same year and period restore as in the start-date handler, driven by
                        // the Tags saved there.
                        if (!Txt_ano.EditValue.Equals(Txt_ano.Tag))
                            Txt_ano.EditValue = Txt_ano.Tag;

                        if (!Combo_periodo_pago.EditValue.Equals(Combo_periodo_pago.Tag))
                            Combo_periodo_pago.EditValue = Combo_periodo_pago.Tag;
                    }
                }
                // The range is published only while the date editors are enabled, whether or not a
                // rollback happened above.
                if (HabilitarFechas)
                {
                    EjecutarEvento();
                }
            }
        }
        #endregion

    }
}
