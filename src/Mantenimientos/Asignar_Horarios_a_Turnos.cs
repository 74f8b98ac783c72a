/*
 * Lets the user assign a schedule code to each day of a one-month calendar for a chosen program
 * and payment type, showing work periods and holidays in the same cells, and saves the result.
 * Load fills the program and payment-type lookups and then the year and month. Their change
 * handlers position Calendario and call Cargar_datos, which fills three date-keyed dictionaries
 * (Turnos, Periodos, Feriados) from the database. The custom-draw handler paints those
 * dictionaries into the cells. Mouse and menu handlers change Turnos through the
 * Seleccion_de_Horarios dialog and set hay_cambios, which gates every change of selection and
 * closing. Btn_salvar writes each day through sp_MantenimientoSetupPrograma, covering either the
 * visible month or the whole year depending on salvar_mes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using Funciones_Comunes.Clases;
using Funciones_Comunes.Formularios;

namespace Reloj.Mantenimientos
{
    public partial class Asignar_Horarios_a_Turnos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Subscribes FormClosing in code rather than in the designer. It then calls
        /// FiltrarDatosHabilitado with false for each of the three lookups, before Load binds any
        /// data to them.
        /// </summary>
        public Asignar_Horarios_a_Turnos()
        {
            InitializeComponent();
            //   Eventos
            this.FormClosing += Formulario_FormClosing;
            //    Configuracion
            Funciones_Comunes.Clases.FiltrarDatosLookUpEdit.FiltrarDatosHabilitado(Combo_turno, false);
            Funciones_Comunes.Clases.FiltrarDatosLookUpEdit.FiltrarDatosHabilitado(Combo_tipo_pago, false);
            Funciones_Comunes.Clases.FiltrarDatosLookUpEdit.FiltrarDatosHabilitado(Combo_mes, false);
        }
        #region Variables
        /// <summary>
        /// funciones supplies the month list for Combo_mes and runs the stored procedure used when
        /// saving.
        /// </summary>
        FuncionesComunes funciones = new FuncionesComunes();
        /// <summary>
        /// formulas and parametros are rebuilt on every print. formulas holds triplets of name,
        /// value and "S"; parametros holds name/value pairs for the report.
        /// </summary>
        Object[] formulas;
        Object[] parametros;
        /// <summary>
        /// Turnos maps each day to the schedule code drawn in its cell. Cargar_datos fills it from
        /// SETUPPROGRAMA, the menu handlers edit it, and Btn_salvar writes it. Keys are nullable so
        /// FechaClickeada can be used directly; plain DateTime lookups convert implicitly. All keys
        /// are midnight dates.
        /// </summary>
        private Dictionary<Nullable<DateTime>, string> Turnos = new Dictionary<Nullable<DateTime>, string>();
        /// <summary>
        /// Periodos maps each day to its period number from CALENDARIOPERIODOTRABAJO. A day is only
        /// saved when it has an entry both here and in Turnos.
        /// </summary>
        private Dictionary<Nullable<DateTime>, int> Periodos = new Dictionary<Nullable<DateTime>, int>();
        /// <summary>
        /// Feriados maps each holiday to its description. It decides the holiday colour in the
        /// custom draw and whether the cell's context button is shown.
        /// </summary>
        private Dictionary<Nullable<DateTime>, string> Feriados = new Dictionary<Nullable<DateTime>, string>();
        /// <summary>
        /// FechaClickeada is the day picked by a right click or a double click, and
        /// Menu_asignar_horarios_ItemClick reads it. It is reset to null on every mouse press and
        /// after each single-day assignment.
        /// </summary>
        private Nullable<DateTime> FechaClickeada = null;
        /// <summary>
        /// hay_cambios is true once any day has been edited. The Changing handlers and the closing
        /// prompts check it, and Btn_salvar.Enabled follows it. Cargar_datos and a completed save
        /// clear it.
        /// </summary>
        bool hay_cambios = false;
        /// <summary>
        /// salvar_mes picks the save scope. True writes only the visible days; false writes every
        /// day of the year in Txt_ano. Only the year-wide assignment sets it to false.
        /// </summary>
        bool salvar_mes = true;
        /// <summary>
        /// comando, mensaje and titulo are shared scratch strings that each loader overwrites.
        /// mensaje and titulo are set before the query runs, so the catch blocks show the text for
        /// the query that failed.
        /// </summary>
        string comando = "";
        string mensaje = "";
        string titulo = "";
        string ListaMeses = "";
        /// <summary>
        /// lista_parametros is rebuilt for each day written in Btn_salvar_Click. error is passed by
        /// ref to EjecutarSPDS.
        /// </summary>
        private SqlParameter[] lista_parametros;
        bool error = false;
        /// <summary>
        /// Espera holds the overlay handle between MostrarEspera and CerrarEspera in the print
        /// handlers.
        /// </summary>
        private DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle Espera = null;
        #endregion
        #region Load

        /// <summary>
        /// The legend labels take the same colours the custom draw uses, so the legend works as a
        /// key: the Question fill colour for schedule codes, DarkViolet for periods, and the skin's
        /// holiday cell colour for holidays.
        /// </summary>
        private void Asignar_Horarios_a_Turnos_Load(object sender, EventArgs e)
        {
            //   Configuracion
            LblDiaCalendario.Appearance.ForeColor = GbLeyenda.AppearanceCaption.ForeColor;
            LblFeriado.Appearance.ForeColor = DevExpress.Skins.EditorsSkins.GetSkin(DevExpress.XtraEditors.WindowsFormsSettings.DefaultLookAndFeel).Colors[DevExpress.Skins.EditorsSkins.SkinCalendarHolidayCellColor];
            LblHorario.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            LblPeriodo.Appearance.ForeColor = Color.DarkViolet;

            // Both lookups are filled before the year and month are set. The year and month
            // handlers call Cargar_datos, which reads Combo_tipo_pago.EditValue and
            // Combo_turno.EditValue.
            Llenar_combo_turno();
            Llenar_combo_tipo_pago();
            Configuracion_ano_mes();
        }

        /// <summary>
        /// Bounds Txt_ano to 20 years either side of the current year; for 2024 that is 2004 to
        /// 2044. Combo_mes.EditValue is assigned last. Every change handler waits for
        /// Combo_mes.ItemIndex &gt;= 0, so giving the month lookup a selected item is what triggers
        /// the first calendar load.
        /// </summary>
        private void Configuracion_ano_mes()
        {
            Combo_mes.Properties.DisplayMember = "Item2";
            Combo_mes.Properties.ValueMember = "Item1";
            // Each item exposes Item1 as the value and Item2 as the shown text, matching the
            // designer's columns. Item1 is the month number, since Now.Month is assigned to
            // EditValue and later converted to the month of a DateTime.
            Combo_mes.Properties.DataSource = funciones.Obtener_meses_ano();
            int anos_atras = System.DateTime.Now.Year - 20;
            int anos_adelante = System.DateTime.Now.Year + 20;
            Txt_ano.Properties.MinValue = anos_atras;
            Txt_ano.Properties.MaxValue = anos_adelante;

            Txt_ano.Value = Convert.ToInt32(System.DateTime.Now.Year);
            Combo_mes.EditValue = System.DateTime.Now.Month;
        }

        /// <summary>
        /// Lists only payment types that appear in SETUP and whose tipo_nomina is 'N' or null. They
        /// are ordered by prioridad, with a null priority sorting as 2. An empty result leaves the
        /// lookup unbound, showing its "Seleccionar" text.
        /// </summary>
        private void Llenar_combo_tipo_pago()
        {
            DataTable tabla_temporal = new DataTable();
            try
            {
                mensaje = "Ha ocurrido un error cargando los Tipos de Pagos.\n\nDetalles del Error:\n\n";
                titulo = "ERROR CARGANDO TIPOS DE PAGOS";
                comando = "select t.* from TIPOPAGO t inner join SETUP s on t.tipo_pago = s.tipo_pago " +
                          " where isnull(t.tipo_nomina, 'N') = 'N' order by isnull(t.prioridad, 2) asc";
                tabla_temporal = comando.EjecutarSQL();
				if (tabla_temporal.Rows.Count > 0)
                {
                    Combo_tipo_pago.Properties.DisplayMember = "Descripcion";
                    Combo_tipo_pago.Properties.ValueMember = "tipo_pago";
					Combo_tipo_pago.Properties.DataSource = tabla_temporal;
					// Selecting the first row raises Combo_tipo_pago_EditValueChanged. During Load
					// that handler loads nothing, because no month is selected yet.
					Combo_tipo_pago.ItemIndex = 0;
                }
            }
            catch (SqlException ex)
            {
                // SQL errors and any other exception show the same message built from mensaje and
                // titulo. The form stays open with the lookup unfilled.
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Llenar_combo_turno()
        {
            DataTable tabla_temporal = new DataTable();
            try
            {
                mensaje = "Ha ocurrido un error cargando los Turnos.\n\nDetalles del Error:\n\n";
                titulo = "ERROR CARGANDO TURNOS";
                comando = "select codigo_programa,descripcion from PROGRAMA where isnull(inactivar, 'N') = 'N'";
                tabla_temporal = comando.EjecutarSQL();
                if (tabla_temporal.Rows.Count > 0)
                {
                    Combo_turno.Properties.DataSource = tabla_temporal;
                    Combo_turno.Properties.DisplayMember = "descripcion";
                    Combo_turno.Properties.ValueMember = "codigo_programa";
                    // As with the payment type, selecting the first row raises the change handler,
                    // which loads nothing while no month is selected.
                    Combo_turno.ItemIndex = 0;
                }
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Cargar Datos

        /// <summary>
        /// Agrega a Periodos cada día de las filas de CALENDARIOPERIODOTRABAJO recibidas.
        /// </summary>
        private void Cargar_periodos(DataTable tabla_calendarioperiodotrabajo)
        {
            // Each row's range is expanded inclusively into one entry per day. For example,
            // fecha_inicial 2024/03/01, fecha_final 2024/03/15 and periodo 5 give 15 entries
            // valued 5. Where ranges overlap, the row read first keeps the day. Existing entries
            // are never replaced, so a second call, as the year-wide save makes, only adds days
            // not already present.
            for (int i = 0; i < tabla_calendarioperiodotrabajo.Rows.Count; i++)
            {
                // fecha advances one day at a time. A row whose fecha_final is before its
                // fecha_inicial adds nothing.
                for (DateTime fecha = Convert.ToDateTime(tabla_calendarioperiodotrabajo.Rows[i]["fecha_inicial"].ToString().FormatoFecha(0)); fecha <= Convert.ToDateTime(tabla_calendarioperiodotrabajo.Rows[i]["fecha_final"].ToString().FormatoFecha(0)); fecha = fecha.AddDays(1))
                {
                    if (!Periodos.ContainsKey(fecha.Date))
                    {
                        Periodos.Add(fecha.Date, Convert.ToInt32(tabla_calendarioperiodotrabajo.Rows[i]["periodo"]));
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the three dictionaries for the range Calendario shows, discarding any unsaved
        /// edits in Turnos. Every change of program, payment type, year or month reloads through
        /// here. Callers must position the calendar first, because all three queries take their
        /// bounds from GetStartDate and GetEndDate.
        /// </summary>
        private void Cargar_datos()
        {
            //    Primero limpio los datos
            Calendario.SelectedRanges.Clear();
            Turnos.Clear();
            Periodos.Clear();
            Feriados.Clear();
            String comando2 = "";
            DataTable tabla_temporal = new DataTable(), tabla_calendarioperiodotrabajo = new DataTable(), tabla_temporal2 = new DataTable();

            // Dates are compared as SQL Server style 111 strings (yyyy/mm/dd). The window is
            // widened by one month on each side, and only periods lying wholly inside it are
            // returned, so a period that crosses the edge of the visible month is still loaded.
            // Example: a visible range of March 1–31 gives a window of Feb 1 – Apr 30, and a
            // period from Feb 20 to Mar 5 qualifies.
            comando = string.Format(@"select * from CALENDARIOPERIODOTRABAJO where tipo_pago = {0} and ano = {1}
                                  and convert(varchar(10),fecha_inicial, 111) >= {2} 
								  and convert(varchar(10),fecha_final, 111) <= {3}", Combo_tipo_pago.EditValue.ToString().Comillas(), Txt_ano.EditValue, Calendario.GetStartDate().AddMonths(-1).FormatoFecha(0).Comillas(), Calendario.GetEndDate().AddMonths(1).FormatoFecha(0).Comillas());
            tabla_calendarioperiodotrabajo = comando.EjecutarSQL();

            // Reads the saved schedule rows for the chosen program, limited to the visible range
            // and the selected year.
            comando = string.Format(@"select * from SETUPPROGRAMA where codigo_programa = {0}
                                    and convert(varchar(10),fecha, 111) between {1}
                                    and {2}
                                    and ano = {3}", Combo_turno.EditValue.ToString().Comillas(), Calendario.GetStartDate().FormatoFecha(0).Comillas(), Calendario.GetEndDate().FormatoFecha(0).Comillas(), Txt_ano.EditValue);
            tabla_temporal = comando.EjecutarSQL();

            // The holiday date comes back already converted to a style 111 string, so the match
            // further down compares strings rather than DateTime values.
            comando2 = @"select convert(varchar(10),fecha,111) as fecha, descripcion from FERIADO
                                        where convert(varchar(10),fecha, 111) between " + Calendario.GetStartDate().FormatoFecha(0).Comillas() + @"
                                                        and " + Calendario.GetEndDate().FormatoFecha(0).Comillas();
            tabla_temporal2 = comando2.EjecutarSQL();

            //   Cargo los periodos
            Cargar_periodos(tabla_calendarioperiodotrabajo);
            //   Si hay datos
            if (tabla_temporal.Rows.Count > 0 || tabla_temporal2.Rows.Count > 0)
            {
                // Walks each visible day once and takes the first matching row from each table. A
                // day with no matching row gets no dictionary entry, so its cell shows no code.
                for (DateTime fecha = Calendario.GetStartDate(); fecha <= Calendario.GetEndDate(); fecha = fecha.AddDays(1))
                {
                    if (tabla_temporal.Rows.Count > 0)
                    {
                        // Matching on the formatted date ignores any time part stored in fecha.
                        DataRow foundRow = tabla_temporal.AsEnumerable().Where(p => p.Field<DateTime>("fecha").FormatoFecha(0) == fecha.FormatoFecha(0)).FirstOrDefault();
                        if (foundRow != null)
                        {
                            if (!Turnos.ContainsKey(fecha.Date))
                            {
                                Turnos.Add(fecha.Date, foundRow.Field<string>("codigo_turno").ToString());
                            }
                        }
                    }
                    //   Para los feriados
                    if (tabla_temporal2.Rows.Count > 0)
                    {
                        DataRow foundRow = tabla_temporal2.AsEnumerable().Where(p => p.Field<string>("fecha") == fecha.FormatoFecha(0)).FirstOrDefault();
                        if (foundRow != null)
                        {
                            Feriados.Add(fecha.Date, foundRow.Field<string>("descripcion"));
                        }
                    }
                }
            }
            // After a reload nothing is pending, so Save stays disabled until the next edit, or
            // until Combo_tipo_pago_EditValueChanged enables it again.
            hay_cambios = false;
            Btn_salvar.Enabled = hay_cambios;
            // Refresh repaints every day cell through Calendario_CustomDrawDayNumberCell using the
            // new dictionaries.
            Calendario.Refresh();
        }

        #endregion

        #region Cambios en el ano o mes

        /// <summary>
        /// Returns the full lowercase Spanish day name from the es-ES culture; for example, (2024,
        /// 1, 1) gives "lunes". It is the label passed to the schedule dialog. An invalid date
        /// makes the DateTime constructor throw.
        /// </summary>
        private string Nombre_dia_semana(int ano, int mes, int dia)
        {
            DateTime fecha_temporal = new DateTime(ano, mes, dia);
            return fecha_temporal.ToString("dddd", new System.Globalization.CultureInfo("es-ES"));
        }

        private int DiaSemana(DateTime Fecha)
        {
            int DiaSemanaNumero = 0;
            switch (Convert.ToInt16(Fecha.DayOfWeek))
            {
                case 1:
                    DiaSemanaNumero = 2;
                    break;
                case 2:
                    DiaSemanaNumero = 3;
                    break;
                case 3:
                    DiaSemanaNumero = 4;
                    break;
                case 4:
                    DiaSemanaNumero = 5;
                    break;
                case 5:
                    DiaSemanaNumero = 6;
                    break;
                case 6:
                    DiaSemanaNumero = 7;
                    break;
                case 0:
                    DiaSemanaNumero = 1;
                    break;
            }
            return DiaSemanaNumero;
        }

        /// <summary>
        /// Returns true when at least one period row exists for the selected payment type and year.
        /// When none exists, it passes Txt_ano and a warning text to ValidadorCampos.ValidarCampo
        /// before returning false. Callers then lock the calendar or revert the year.
        /// </summary>
        private bool ExisteEnCalendario()
        {
            bool existe = false;
            DataTable tabla_temporal = new DataTable();
            comando = string.Format(@"select top 1 * from CALENDARIOPERIODOTRABAJO 
                         where tipo_pago = {0} and ano = {1}", Combo_tipo_pago.EditValue.ToString().Comillas(), Txt_ano.EditValue);
            tabla_temporal = comando.EjecutarSQL();
            if (tabla_temporal.Rows.Count == 0)
            {
                existe = false;
                ValidadorCampos.ValidarCampo(Txt_ano, "Atención!!!, para el Tipo de Pago seleccionado,\nel Año indicado no está configurado en el Calendario de Trabajo.\n\nPor favor V E R I F I Q U E...", "AVISO - CALENDARIO DE TRABAJO");
            }
            else
                existe = true;
            return existe;
        }
        #endregion

        #region Combo_turno
        /// <summary>
        /// Runs before the value changes. With unsaved edits it asks for confirmation, defaulting
        /// to No. Cancelling keeps the old program and the edits. Accepting lets the change
        /// through, and the reload in the Changed handler then drops the edits.
        /// </summary>
        private void Combo_turno_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            //   Si hay cambios, entonces pregunto que si esta deacuerdo en seguir
            if (hay_cambios)
            {
                DialogResult dr = XtraMessageBox.Show("Hay cambios en proceso sin guardar.\nSi continua los datos en proceso se perderán.\n\n¿Esta seguro que desea Continuar?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No)
                    e.Cancel = true;
            }

        }

        /// <summary>
        /// Reloads only once a month is selected. During Load the program lookup is filled before
        /// the month list exists.
        /// </summary>
        private void Combo_turno_EditValueChanged(object sender, EventArgs e)
        {
            if (Combo_mes.ItemIndex >= 0)
            {
                Cargar_datos();
            }
        }
        #endregion

        #region Combo_tipo_pago
        /// <summary>
        /// Same confirmation as for the program: No cancels the change and keeps the edits.
        /// </summary>
        private void Combo_tipo_pago_EditValueChanging(object sender, ChangingEventArgs e)
        {
            //   Si hay cambios, entonces pregunto que si esta deacuerdo en seguir
            if (hay_cambios)
            {
                DialogResult dr = XtraMessageBox.Show("Hay cambios en proceso sin guardar.\nSi continua los datos en proceso se perderán.\n\n¿Esta seguro que desea Continuar?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No)
                    e.Cancel = true;
            }

        }

        /// <summary>
        /// Besides reloading, it locks the calendar and Save when the chosen payment type has no
        /// calendar for the year. When the calendar exists, Save is enabled here even though the
        /// reload just cleared hay_cambios.
        /// </summary>
        private void Combo_tipo_pago_EditValueChanged(object sender, EventArgs e)
        {
            if (Combo_mes.ItemIndex >= 0)
            {
                Cargar_datos();
                if (!ExisteEnCalendario())
                {
                    Calendario.Enabled = false;
                    Btn_salvar.Enabled = false;
                }
                else
                {
                    Calendario.Enabled = true;
                    Btn_salvar.Enabled = true;
                }
            }
        }
        #endregion

        #region Txt_ano
        /// <summary>
        /// Same confirmation pattern, applied to the year spinner.
        /// </summary>
        private void Txt_ano_EditValueChanging(object sender, ChangingEventArgs e)
        {
            //   Si hay cambios, entonces pregunto que si esta deacuerdo en seguir
            if (hay_cambios)
            {
                DialogResult dr = XtraMessageBox.Show("Hay cambios en proceso sin guardar.\nSi continua los datos en proceso se perderán.\n\n¿Esta seguro que desea Continuar?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No)
                    e.Cancel = true;
            }

        }

        private void Txt_ano_EditValueChanged(object sender, EventArgs e)
        {
            if (Combo_mes.ItemIndex >= 0)
            {
                // The limits are first widened to 20 years around the new year, so assigning the
                // first day of the new month is not rejected by the narrow limits left from the
                // month shown before. Example: moving from March 2024 to 2025 sets the limits to
                // 2005/01/01–2045/12/31 and EditValue to 2025/03/01, and only then narrows them.
                Calendario.MinValue = new DateTime(Convert.ToInt32(Txt_ano.Value - 20), 1, 1);
                Calendario.MaxValue = new DateTime(Convert.ToInt32(Txt_ano.Value + 20), 12, 31);
                Calendario.EditValue = new DateTime(Convert.ToInt32(Txt_ano.Value), Convert.ToInt32(Combo_mes.EditValue), 1);
                // Narrowing MinValue and MaxValue to the shown range stops the calendar from
                // moving to another month without the lookups changing with it.
                Calendario.MinValue = Calendario.GetStartDate();
                Calendario.MaxValue = Calendario.GetEndDate();
                Cargar_datos();
                // Only a year the user typed is checked. When that year has no calendar, restoring
                // OldEditValue raises this handler again and reloads the previous year.
                // Cargar_datos has just cleared hay_cambios, so the Changing prompt does not
                // appear for that revert.
                if (Txt_ano.IsModified)
                {
                    if (!ExisteEnCalendario())
                        Txt_ano.EditValue = Txt_ano.OldEditValue;
                }
            }
        }
        #endregion

        #region Combo_mes
        private void Combo_mes_EditValueChanging(object sender, ChangingEventArgs e)
        {
            //   Si hay cambios, entonces pregunto que si esta deacuerdo en seguir
            if (hay_cambios)
            {
                DialogResult dr = XtraMessageBox.Show("Hay cambios en proceso sin guardar.\nSi continua los datos en proceso se perderán.\n\n¿Esta seguro que desea Continuar?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Positions the calendar exactly as a year change does, but without the calendar-existence
        /// check.
        /// </summary>
        private void Combo_mes_EditValueChanged(object sender, EventArgs e)
        {
            if (Combo_mes.ItemIndex >= 0)
            {
                Calendario.MinValue = new DateTime(Convert.ToInt32(Txt_ano.Value - 20), 1, 1);
                Calendario.MaxValue = new DateTime(Convert.ToInt32(Txt_ano.Value + 20), 12, 31);
                Calendario.EditValue = new DateTime(Convert.ToInt32(Txt_ano.Value), Convert.ToInt32(Combo_mes.EditValue), 1);
                Calendario.MinValue = Calendario.GetStartDate();
                Calendario.MaxValue = Calendario.GetEndDate();
                Cargar_datos();
            }
        }
        #endregion

        #region Calendario

        /// <summary>
        /// A single painter is reused for the default drawing of every cell.
        /// </summary>
        DevExpress.XtraEditors.Calendar.CalendarCellPainter pintador = new CalendarCellPainter();

        /// <summary>
        /// Draws the cell as the control would, using the first calendar in the view info. This
        /// makes the text drawn afterwards sit on top of the normal background, border and day
        /// number.
        /// </summary>
        private void DibujoDefault(CustomDrawDayNumberCellEventArgs e)
        {
            CalendarViewInfoBase info = (e.ViewInfo.Calendar.GetViewInfo() as CalendarViewInfoBase);
            var cal = info.Calendars[0];
            var cargs = new DevExpress.XtraEditors.Drawing.CalendarControlInfoArgs(e.ViewInfo.Calendar.GetViewInfo(), e.Cache, e.Bounds);
            var calendarobjectinfoargs = new CalendarControlObjectInfoArgs(cargs, cal, e.Cache);
            //   Quito el Handled, para que cuando ejecute el Default pueda ejecutar lo que esta en el evento
            Calendario.CustomDrawDayNumberCell -= Calendario_CustomDrawDayNumberCell;
            // While the handler is detached, the painter's drawing cannot call back into
            // Calendario_CustomDrawDayNumberCell. It must be reattached afterwards, or no later
            // cell would get the custom drawing.
            var cellobjetinfoargs = new CalendarCellObjectInfoArgs(e.Cache, calendarobjectinfoargs, e.ViewInfo);
            pintador.DrawObject(cellobjetinfoargs);
            Calendario.CustomDrawDayNumberCell += Calendario_CustomDrawDayNumberCell;
        }

        #region Eventos Personalizados del Calendario
        /// <summary>
        /// Capitalises the Spanish day names the control supplies, for example "miércoles" becomes
        /// "Miércoles". Any other text in e.Day leaves e.Value as the control set it.
        /// </summary>
        private void Calendario_CustomWeekDayAbbreviation(object sender, CustomWeekDayAbbreviationEventArgs e)
        {
            switch (e.Day)
            {
                case "domingo":
                    e.Value = "Domingo";
                    break;
                case "lunes":
                    e.Value = "Lunes";
                    break;
                case "martes":
                    e.Value = "Martes";
                    break;
                case "miércoles":
                    e.Value = "Miércoles";
                    break;
                case "jueves":
                    e.Value = "Jueves";
                    break;
                case "viernes":
                    e.Value = "Viernes";
                    break;
                case "sábado":
                    e.Value = "Sábado";
                    break;
            }
        }

        /// <summary>
        /// Each cell gets the default drawing, then up to three overlays: the holiday colour, the
        /// schedule code, and the period number.
        /// </summary>
        private void Calendario_CustomDrawDayNumberCell(object sender, CustomDrawDayNumberCellEventArgs e)
        {
            DibujoDefault(e);
            //   Si es feriado
            if (Feriados.ContainsKey(e.Date))
            {
                var skin = DevExpress.Skins.EditorsSkins.GetSkin(DevExpress.XtraEditors.WindowsFormsSettings.DefaultLookAndFeel);
                Color sundayColors = skin.Colors[DevExpress.Skins.EditorsSkins.SkinCalendarHolidayCellColor];
                // For holidays, the day number is drawn again over the default one in the skin's
                // holiday colour, the same colour as LblFeriado.
                e.Style.DrawString(e.Cache, e.Date.Day.ToString(), e.ContentBounds, new System.Drawing.SolidBrush(sundayColors));
            }

            // The code is drawn in a 15×15 box placed 5 px from the left and 30 px above the
            // bottom. The period goes under it, 15 px above the bottom. With the designer's 70×53
            // cells and top-aligned day numbers, both sit in the lower-left corner below the
            // number.
            if (Turnos.ContainsKey(e.Date))
                e.Style.DrawString(e.Cache, Turnos[e.Date].ToString(), new Rectangle(new Point(e.Bounds.X + 5, e.Bounds.Bottom - 30), new Size(15, 15)), new Font("Segoe UI", 8, FontStyle.Bold), DevExpress.LookAndFeel.DXSkinColors.FillColors.Question, new DevExpress.Utils.StringFormatInfo(new System.Drawing.StringFormat()));
            if (Periodos.ContainsKey(e.Date))
                e.Style.DrawString(e.Cache, Periodos[e.Date].ToString(), new Rectangle(new Point(e.Bounds.X + 5, e.Bounds.Bottom - 15), new Size(15, 15)), new Font("Segoe UI", 8, FontStyle.Bold), Brushes.DarkViolet, new DevExpress.Utils.StringFormatInfo(new System.Drawing.StringFormat()));
            // Handled stops the control from drawing the cell again over what DibujoDefault and
            // the overlays drew.
            e.Handled = true;
        }
        #endregion

        /// <summary>
        /// Every press clears FechaClickeada, so a left click, or a click outside a cell, leaves no
        /// day picked. A right click on a cell picks and selects that day and opens the context
        /// menu.
        /// </summary>
        private void Calendario_MouseDown(object sender, MouseEventArgs e)
        {
            FechaClickeada = null;
            CalendarHitInfo hitInfo = Calendario.GetHitInfo(e.Location);
            if (e.Button == MouseButtons.Right && hitInfo.IsInCell)
            {
                FechaClickeada = hitInfo.HitDate;
                this.Calendario.SetSelection(hitInfo.HitDate);
                // The menu is anchored at the cell's bottom-left corner, converted to screen
                // coordinates.
                this.Menu_Contextual.ShowPopup(Calendario.PointToScreen(new Point(hitInfo.Bounds.X, hitInfo.Cell.Bounds.Bottom)));
            }
        }

        #region Eventos Personalizados - Boton Contextual
        /// <summary>
        /// The designer adds one context button, hidden by default. It is shown only on holiday
        /// cells, carrying the description in Tag for the click handler and as its tooltip.
        /// </summary>
        private void Calendario_ContextButtonCustomize(object sender, CalendarContextButtonCustomizeEventArgs e)
        {
            if (Feriados.ContainsKey(e.Cell.Date))
            {
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Visible;
                e.Item.Tag = Feriados[e.Cell.Date].ToString();
                e.Item.ToolTip = Feriados[e.Cell.Date].ToString();
            }
        }

        /// <summary>
        /// Copies the description from Tag into the read-only memo and opens the flyout's beak
        /// form. The beak is centred horizontally on the button, 2 px above its top. A missing hit
        /// result ends the handler.
        /// </summary>
        private void Calendario_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {
            CalendarHitInfo hitInfo = Calendario.GetHitInfo(e.ScreenBounds.Location);
            if (hitInfo == null)
                return;
            Txt_descripcion_feriado.Text = e.Item.Tag.ToString();
            this.Panel_feriado.ShowBeakForm(new Point(e.ScreenBounds.X + e.ScreenBounds.Width / 2, e.ScreenBounds.Top - 2));
        }
        #endregion

        /// <summary>
        /// Shortcut for "Asignar Horarios": picks the day as a right click does and opens the
        /// assignment directly. It passes null event args because that handler does not read them.
        /// </summary>
        private void Calendario_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FechaClickeada = null;
            CalendarHitInfo hitInfo = Calendario.GetHitInfo(e.Location);
            if (hitInfo.IsInCell)
            {
                FechaClickeada = hitInfo.HitDate;
                this.Calendario.SetSelection(hitInfo.HitDate);
                this.Menu_asignar_horarios_ItemClick(sender, null);
            }
        }

        private void Calendario_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region Menu_Contextual
        /// <summary>
        /// Edits a single day, so FechaClickeada must already be set by a right click or a double
        /// click. The day's current code, or an empty string, is passed so the dialog can start
        /// from it.
        /// </summary>
        private void Menu_asignar_horarios_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string nombre_dia = "";
            string cod_horario = "";
            nombre_dia = Nombre_dia_semana(FechaClickeada.Value.Year, FechaClickeada.Value.Month, FechaClickeada.Value.Day);
            cod_horario = Turnos.ContainsKey(FechaClickeada) ? Turnos[FechaClickeada].ToString() : "";

            Seleccion_de_Horarios Fseleccion_de_horarios = new Seleccion_de_Horarios() { nombre_dia_semana = nombre_dia.Trim(), un_dia = true, codigo_horario = cod_horario };
            Fseleccion_de_horarios.ShowDialog();
            // On acceptance, the day's entry is replaced or added. salvar_mes becomes true, so the
            // next save covers only the visible days. Cancelling only clears the selection.
            if (Fseleccion_de_horarios.aceptado)
            {
                //    Primero guardo los valores en el Dictionary
                if (!Turnos.ContainsKey(FechaClickeada))
                {
                    Turnos.Add(FechaClickeada, Fseleccion_de_horarios.codigo_horario.Trim());
                    FechaClickeada = null;
                }
                else
                {
                    Turnos.Remove(FechaClickeada);
                    Turnos.Add(FechaClickeada, Fseleccion_de_horarios.codigo_horario.Trim());
                    FechaClickeada = null;
                }

                // Invalidate repaints the cells so the new code appears.
                Calendario.Invalidate();
                salvar_mes = true;
                hay_cambios = true;
                Btn_salvar.Enabled = hay_cambios;
                Calendario.SelectedRanges.Clear();
            }
            else
            {
                Calendario.SelectedRanges.Clear();
            }
            Fseleccion_de_horarios.Dispose();
        }

        /// <summary>
        /// Selects January 1 to December 31 and applies one code to every day from SelectionStart
        /// to SelectionEnd inclusive. salvar_mes is set to false so the save walks the whole year:
        /// days outside the visible range are in Turnos only through this loop.
        /// </summary>
        private void Menu_seleccionar_ano_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //   Abro el Formulario para seleccionar los horarios
            Calendario.SetSelection(new DateTime(Convert.ToInt32(Txt_ano.Value), 1, 1), new DateTime(Convert.ToInt32(Txt_ano.Value), 12, 31));
            Seleccion_de_Horarios Fseleccion_de_horarios = new Seleccion_de_Horarios() { todo_el_mes = true, un_dia = false };
            Fseleccion_de_horarios.ShowDialog();
            if (Fseleccion_de_horarios.aceptado)
            {
                string codigo_horario = Fseleccion_de_horarios.codigo_horario.Trim();
                for (DateTime i = Calendario.SelectionStart; i <= Calendario.SelectionEnd; i = i.AddDays(1))
                {
                    if (!Turnos.ContainsKey(i))
                    {
                        Turnos.Add(i, codigo_horario);
                    }
                    else
                    {
                        Turnos.Remove(i);
                        Turnos.Add(i, codigo_horario);
                    }
                }
                Calendario.Invalidate();
                salvar_mes = false;
                hay_cambios = true;
                Btn_salvar.Enabled = hay_cambios;
                Calendario.SelectedRanges.Clear();
            }
            else
            {
                Calendario.SelectedRanges.Clear();
            }
            Fseleccion_de_horarios.Dispose();
        }

        /// <summary>
        /// The selection ends one day past GetEndDate() and the loop stops before SelectionEnd, so
        /// GetEndDate() is the last day written. Example: a visible April 1–30 selects April 1 –
        /// May 1, and the loop covers April 1–30.
        /// </summary>
        private void Menu_seleccionar_mes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //   Abro el Formulario para seleccionar los horarios
            Calendario.SetSelection(Calendario.GetStartDate(), Calendario.GetEndDate().AddDays(1));
            Seleccion_de_Horarios Fseleccion_de_horarios = new Seleccion_de_Horarios() { todo_el_mes = true, un_dia = false };
            Fseleccion_de_horarios.ShowDialog();
            if (Fseleccion_de_horarios.aceptado)
            {
                string codigo_horario = Fseleccion_de_horarios.codigo_horario.Trim();
                for (DateTime i = Calendario.SelectionStart; i < Calendario.SelectionEnd; i = i.AddDays(1))
                {
                    if (!Turnos.ContainsKey(i))
                    {
                        Turnos.Add(i, codigo_horario);
                    }
                    else
                    {
                        Turnos.Remove(i);
                        Turnos.Add(i, codigo_horario);
                    }
                }
                Calendario.Invalidate();
                // Resets the scope to the visible days, even after an earlier year-wide
                // assignment. A save after this writes only the visible days.
                salvar_mes = true;
                hay_cambios = true;
                Btn_salvar.Enabled = hay_cambios;
                Calendario.SelectedRanges.Clear();
            }
            else
            {
                Calendario.SelectedRanges.Clear();
            }
            Fseleccion_de_horarios.Dispose();
        }
        #endregion

        #region Botones
        /// <summary>
        /// The report receives the program, month and year from the controls, and formulas carries
        /// the company and plant names. Reporte_General is shown modeless, and the wait overlay
        /// closes once it is on screen.
        /// </summary>
        private void MenuImprimir_MesActual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Espera = WaitForm.MostrarEspera(this);
            formulas = new object[] { "nombre_empresa", Variables.Nombre_empresa, "S", "nombre_planta", Variables.Nombre_planta, "S" };
            parametros = new object[] { "Programa", Combo_turno.EditValue, "meses", Combo_mes.EditValue, "Ano", Txt_ano.EditValue };
            Reporte_General F = new Reporte_General(Variables.Ruta_reportes, "reporteturnos.rpt", "", formulas, parametros);
            F.Text = "Informe de turnos - Entradas y Salida";
            F.Show();
            WaitForm.CerrarEspera(Espera);
        }

        /// <summary>
        /// The wait overlay is shown before the month dialog opens. The dialog's ListaMeses string
        /// replaces the single month in the "meses" parameter.
        /// </summary>
        private void MenuImprimir_Seleccionar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Espera = WaitForm.MostrarEspera(this);
            SeleccionMesesImprimir SMI = new SeleccionMesesImprimir();
            SMI.ShowDialog();
            if(SMI.Seleccionado)
            {
                ListaMeses = SMI.ListaMeses;
                formulas = new object[] { "nombre_empresa", Variables.Nombre_empresa, "S", "nombre_planta", Variables.Nombre_planta, "S" };
                parametros = new object[] { "Programa", Combo_turno.EditValue, "meses", ListaMeses, "Ano", Txt_ano.EditValue };
                Reporte_General F = new Reporte_General(Variables.Ruta_reportes, "reporteturnos.rpt", "", formulas, parametros);
                F.Text = "Informe de turnos - Entradas y Salida";
                F.Show();
                WaitForm.CerrarEspera(Espera);
            }
            // On cancel, this is the call that closes the wait overlay.
            WaitForm.CerrarEspera(Espera);
            SMI.Dispose();
        }
        #endregion

        #region Eventos del Formulario
        /// <summary>
        /// Covers the title-bar close and every Close() call. With unsaved edits, answering No
        /// cancels the close.
        /// </summary>
        private void Formulario_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (hay_cambios)
            {
                DialogResult dr = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No)
                    e.Cancel = true;
            }
        }
        #endregion

        #region Botones del Formulario
        /// <summary>
        /// Writes each day that has both a code and a period. Days missing either are skipped and
        /// removed from Turnos. Preguntar makes the incomplete-day warning appear at most once per
        /// save.
        /// </summary>
        private void Btn_salvar_Click(object sender, EventArgs e)
        {
            try
            {
                //    Primero guardo los datos del Mes que este seleccionado
                bool Preguntar = true;
                // Month scope: only the days between GetStartDate and GetEndDate are written.
                if (salvar_mes)
                {
                    for (DateTime I = Calendario.GetStartDate(); I <= Calendario.GetEndDate(); I = I.AddDays(1))
                    {
                        string codigo_turno = "", periodo = "";
                        codigo_turno = Turnos.ContainsKey(I) ? Turnos[I].ToString() : "";
                        periodo = Periodos.ContainsKey(I) ? Periodos[I].ToString() : "";
                        if (Preguntar)
                        {
                            // The first day lacking a code or a period triggers the prompt. No
                            // returns at once: days already written stay written and hay_cambios
                            // stays true. Yes silences further prompts.
                            if (String.IsNullOrEmpty(codigo_turno) || String.IsNullOrEmpty(periodo))
                            {
                                DialogResult dr = XtraMessageBox.Show(this, "Existen dias que no tienen asignados períodos ni horarios.\nLos días que no tengan períodos asignados no se salvarán.\n\n¿Desea continuar de todos modos?", "AVISO - PERÍODOS Y HORARIOS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                if (dr == DialogResult.Yes)
                                    Preguntar = false;
                                else
                                    return;
                            }
                        }
                        // Removing skipped days from Turnos drops codes placed on days without a
                        // period.
                        if (!String.IsNullOrEmpty(codigo_turno) && !String.IsNullOrEmpty(periodo))
                        {
                            //    Realizo el cambio
                            lista_parametros = new SqlParameter[] { new SqlParameter("@Modo", ""), new SqlParameter("@Codigo_Programa", System.Convert.ToString(Combo_turno.EditValue)), new SqlParameter("@Fecha_string", I.FormatoFecha(0)), new SqlParameter("@Codigo_Turno", codigo_turno), new SqlParameter("@Estatus", "A"), new SqlParameter("@Periodo", Convert.ToDecimal(periodo)), new SqlParameter("@Dia", Convert.ToDecimal(DiaSemana(I))), new SqlParameter("@Ano", Convert.ToDecimal(Txt_ano.Value)) };
                            funciones.EjecutarSPDS("sp_MantenimientoSetupPrograma", lista_parametros, ref error);
                        }
                        else
                            Turnos.Remove(I);
                    }

                    hay_cambios = false;
                    Btn_salvar.Enabled = hay_cambios;
                }
                else
                {
                    //    Realizo el cambio
                    DateTime fecha_inicial = new DateTime(Convert.ToInt32(Txt_ano.Value), 1, 1);
                    DateTime fecha_final = new DateTime(Convert.ToInt32(Txt_ano.Value), 12, 31);
                    // Periods for the whole year are loaded here, since Periodos only covers the
                    // days around the visible month.
                    string comando_periodos = string.Format(@"select * from CALENDARIOPERIODOTRABAJO where tipo_pago = {0} and ano = {1}", Combo_tipo_pago.EditValue.ToString().Comillas(), Txt_ano.EditValue);
                    // The year's periods are merged into Periodos without replacing the entries
                    // already loaded for the month window.
                    Cargar_periodos(comando_periodos.EjecutarSQL());
                    for (DateTime I = fecha_inicial; I <= fecha_final; I = I.AddDays(1))
                    {
                        string codigo_turno = "", periodo = "";
                        codigo_turno = Turnos.ContainsKey(I) ? Turnos[I].ToString() : "";
                        periodo = Periodos.ContainsKey(I) ? Periodos[I].ToString() : "";
                        if (Preguntar)
                        {
                            if (String.IsNullOrEmpty(codigo_turno) || String.IsNullOrEmpty(periodo))
                            {
                                DialogResult dr = XtraMessageBox.Show(this, "Existen dias que no tienen asignados períodos ni horarios.\nLos días que no tengan períodos asignados no se salvarán.\n\n¿Desea continuar de todos modos?", "AVISO - PERÍODOS Y HORARIOS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                if (dr == DialogResult.Yes)
                                    Preguntar = false;
                                else
                                    return;
                            }
                        }
                        if (!String.IsNullOrEmpty(codigo_turno) && !String.IsNullOrEmpty(periodo))
                        {
                            //    Realizo el cambio
                            lista_parametros = new SqlParameter[] { new SqlParameter("@Modo", ""), new SqlParameter("@Codigo_Programa", System.Convert.ToString(Combo_turno.EditValue)), new SqlParameter("@Fecha_string", I.FormatoFecha(0)), new SqlParameter("@Codigo_Turno", codigo_turno), new SqlParameter("@Estatus", "A"), new SqlParameter("@Periodo", Convert.ToDecimal(periodo)), new SqlParameter("@Dia", Convert.ToDecimal(DiaSemana(I))), new SqlParameter("@Ano", Convert.ToDecimal(Txt_ano.Value)) };
                            funciones.EjecutarSPDS("sp_MantenimientoSetupPrograma", lista_parametros, ref error);
                        }
                        else
                            Turnos.Remove(I);
                    }

                    hay_cambios = false;
                    Btn_salvar.Enabled = hay_cambios;
                }
            }
            catch (SqlException ex)
            {
                // On failure, the lines that clear hay_cambios are skipped. Save stays enabled, so
                // the same changes can be saved again.
                XtraMessageBox.Show(this, "Ha ocurrido un error al Salvar los Cambios en la Base de Datos.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR SAlVANDO CAMBIOS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error al Salvar los Cambios en la Base de Datos.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR SAlVANDO CAMBIOS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The main part of the drop-down button prints the current month; its arrow opens
        /// MenuImprimir. The report setup is the same as "Imprimir mes actual".
        /// </summary>
        private void Btn_imprimir_Click(object sender, EventArgs e)
        {
            Espera = WaitForm.MostrarEspera(this);
            formulas = new object[] { "nombre_empresa", Variables.Nombre_empresa, "S", "nombre_planta", Variables.Nombre_planta, "S" };
            parametros = new object[] { "Programa", Combo_turno.EditValue, "meses", Combo_mes.EditValue, "Ano", Txt_ano.EditValue };
            Reporte_General F = new Reporte_General(Variables.Ruta_reportes, "reporteturnos.rpt", "", formulas, parametros);
            F.Text = "Informe de turnos - Entradas y Salida";
            F.Show();
            WaitForm.CerrarEspera(Espera);
        }

        /// <summary>
        /// With unsaved edits, hay_cambios is cleared before Close so Formulario_FormClosing does
        /// not ask a second time. Without edits, a plain confirmation is asked instead. Answering
        /// No leaves the form open in both cases.
        /// </summary>
        private void Btn_salir_Click(object sender, EventArgs e)
        {
            //   Si hay cambios, entonces pregunto que si esta deacuerdo en seguir
            if (hay_cambios)
            {
                DialogResult dr = XtraMessageBox.Show("Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    hay_cambios = false;
                    this.Close();
                    this.Dispose();
                }
            }
            else
            {
                DialogResult dr = XtraMessageBox.Show("¿Esta seguro que desea Salir?", "CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    this.Close();
                    this.Dispose();
                }
            }
        }
        #endregion
    }
}
