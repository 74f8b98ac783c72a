/*
 * Registers one hour-type exception for every employee in an externally supplied DataSet, for each
 * day of a chosen date range. TipoPago, cantidad_empleados and the employee DataSet come from
 * outside the form; nothing here assigns them. Load fills the hour-type lookup from TIPOHORA. Save
 * checks the period calendar, the hour type and the dates, then Iniciarlizar_valores runs
 * Ejecutar_Proceso on a thread-pool task. For each day, that task looks up the work period and
 * calls sp_GrabarDetalleHora once per employee, adding a line per outcome to
 * lista_informe_resultados. A pause token and a cancellation source are shared between the running
 * task and the exit and close handlers, which pause the loop while asking the user and cancel it
 * on confirmation; Mostrar_mensaje_estatus then shows the final state and a results dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors;
using Funciones_Comunes.Clases;
using Reloj.Tablas_Generales;
using Reloj.Procesos;


namespace Reloj.Mantenimientos
{
    public partial class Registro_Excepciones : DevExpress.XtraEditors.XtraForm
    {
        #region VARIABLES DE CLASES
        
        /// <summary>
        /// Shared helper used for the progress bar, the period-calendar checks and the
        /// stored-procedure call.
        /// </summary>
        FuncionesComunes funciones = new FuncionesComunes();
        
        #endregion

        #region VARIABLES PARAMETROS DE ENTRADA

        public string TipoPago { private get; set; }    

        #endregion

        #region OTRAS VARIABLES

        /// <summary>
        /// Rebuilt for every employee-day before the stored procedure runs.
        /// </summary>
        private SqlParameter[] lista_parametros;
        /// <summary>
        /// Filled by the background loop with one line per result or error, handed to the results
        /// dialog at status 3 or 4, and cleared after that dialog closes so the next run starts
        /// empty.
        /// </summary>
        private List<string> lista_informe_resultados = new List<string>();
        private string codigo_empleado = string.Empty;
        private string nombres_empleado = string.Empty;
        /// <summary>
        /// Read from the lookup on the UI thread before the task starts; the loop converts it to
        /// decimal for every employee-day.
        /// </summary>
        private string codigo_tipo_hora = string.Empty;

        /// <summary>
        /// Both counters are reset at the start of each run; porciento is progreso over the total
        /// employee-days, times 100 and rounded.
        /// </summary>
        int progreso = 0;
        int porciento = 0;
        /// <summary>
        /// True only when a period row was found for the day being processed; it decides between
        /// calling the procedure and logging a "period not created" line.
        /// </summary>
        bool continuar_proceso = false;
        string mensaje = "";
        /// <summary>
        /// The procedure's result; only 0 adds a success line to the report.
        /// </summary>
        int valor_retornado = 0;

        /// <summary>
        /// Gates the Save button and the whole run, and sets the progress total. The inner loop
        /// runs over the DataSet's row count instead, so the percentage only reaches 100 when the
        /// two agree.
        /// </summary>
        public int cantidad_empleados = 0;
        /// <summary>
        /// Tables[0] must have the columns codigo_empleado, codigo_empresa, codigo_planta,
        /// codigo_departamento, codigo_programa and clasificacion; each row is one employee to
        /// register.
        /// </summary>
        private DataSet dataset_empleados = new DataSet();
        public DataSet Dataset_empleados
        {
            get { return dataset_empleados; }
            set { dataset_empleados = value; }    
        }

        /// <summary>
        /// True while a run is in progress; the close and exit handlers read it to decide whether
        /// to pause and confirm.
        /// </summary>
        private bool ejecutado = false;
        /// <summary>
        /// Set by any caught exception, by the procedure call through its ref argument, or when
        /// there are no employees. When the run returns false, it chooses between the error status
        /// (4) and the cancelled status (2).
        /// </summary>
        private bool error = false;

        /// <summary>
        /// Both sources are created fresh at the start of every run; the handlers touch them only
        /// while ejecutado is true, which is set after they exist.
        /// </summary>
        CancellationTokenSource FuenteCancelacion;
        PausarTokenFuente FuentePausa;

        #endregion


        public Registro_Excepciones()
        {
            InitializeComponent();
            FiltrarDatosLookUpEdit.FiltrarDatosHabilitado(Combo_tipo_hora, false);
        }

        #region FUNCIONES Y PROCEDIMIENTOS BASICOS

        private void Registro_Excepciones_Load(object sender, EventArgs e)
        {
            // Save stays disabled when no employees were supplied; both dates default to today.
            Btn_salvar.Enabled = cantidad_empleados > 0;
            Fecha_desde.EditValue = DateTime.Now;
            Fecha_hasta.EditValue = DateTime.Now;
            Llenar_combo_tipo_hora();
        }

        /// <summary>
        /// Binds the lookup only when TIPOHORA returns rows, showing the description and keeping
        /// codigo_tipo_hora as the value. On an empty result or a failure, the lookup stays
        /// unbound; a failure also shows an error box.
        /// </summary>
        private void Llenar_combo_tipo_hora()
        {
            string query = "";
            string mensaje_error = "";
            string encabezado_error = "";
            DataSet dataset = new DataSet();

            try
            {
                mensaje_error = "Ha ocurrido un error cargando los Tipos de Horas.\n\nDetalles del Error:\n\n";
                encabezado_error = "ERROR CARGANDO TIPOS DE HORAS";

                query = @"select codigo_tipo_hora, descripcion, tipo_hora from TIPOHORA";
                dataset = query.EjecutarSQLDS();
                if (dataset.Tables[0].Rows.Count > 0)
                {
                    Combo_tipo_hora.Properties.DataSource = dataset.Tables[0];
                    Combo_tipo_hora.Properties.DisplayMember = "descripcion";
                    Combo_tipo_hora.Properties.ValueMember = "codigo_tipo_hora";
                }
            }
            catch (SqlException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje_error + ex.Message, encabezado_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje_error + ex.Message, encabezado_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Runs the action on the UI thread. Invoke blocks, so the background loop waits until the
        /// update, including any message box, has finished.
        /// </summary>
        public void ModificarUI(Action accion)
        {
            if (InvokeRequired)
                Invoke(accion);
            else
                accion();
        }

        /// <summary>
        /// Status codes: 0 registering, 1 paused, 2 cancelled, 3 completed, 4 error, 5 no
        /// employees. Codes 3 and 4 show the modal results dialog with the date range and the
        /// collected report.
        /// </summary>
        private void Mostrar_mensaje_estatus(int mensaje)
        {
            if (mensaje == 0)
            {
                label_mensaje.Text = "Registrando...";
                label_mensaje.ForeColor = Color.RoyalBlue;
            }
            else if (mensaje == 1)
            {
                label_mensaje.Text = "Pausado, esperando respuesta del usuario.";
                label_mensaje.ForeColor = Color.DarkOrange;
            }
            else if (mensaje == 2)
            {
                label_mensaje.Text = "El proceso fue cancelado por el usuario.";
                label_mensaje.ForeColor = Color.Red;
                barra_progreso.EditValue = 0;
            }
            else if (mensaje == 3)
            {
                label_mensaje.Text = "El Registro se ha completado.";
                label_mensaje.ForeColor = Color.SeaGreen;
                DevExpress.XtraEditors.XtraMessageBox.Show("El Registro se ha completado.", "REGISTRO COMPLETO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                barra_progreso.EditValue = 0;
                Reloj.Procesos.Resultados_Transferencias resultados = new Reloj.Procesos.Resultados_Transferencias();

                resultados.Text = "Resultados del Registro de Excepciones";
                resultados.rango_fecha = "Desde: " + Fecha_desde.DateTime.ToString("dd/MM/yyyy") + "              Hasta: " + Fecha_hasta.DateTime.ToString("dd/MM/yyyy");
                resultados.lista_informe.Clear();
                resultados.lista_informe = lista_informe_resultados;
                resultados.ShowDialog();
                resultados.Dispose();
                // Emptying the list here keeps messages from one run out of the next run's report.
                lista_informe_resultados.Clear();
            }
            else if (mensaje == 4)
            {
                ejecutado = false;
                label_mensaje.Text = "Se encontró un error.";
                label_mensaje.ForeColor = Color.Red;
                DevExpress.XtraEditors.XtraMessageBox.Show("Se encontró un error.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Reloj.Procesos.Resultados_Transferencias resultados = new Reloj.Procesos.Resultados_Transferencias();

                resultados.Text = "Resultados del Registro de Excepciones (ERRORES)";
                resultados.rango_fecha = "Desde: " + Fecha_desde.DateTime.ToString("dd/MM/yyyy") + "              Hasta: " + Fecha_hasta.DateTime.ToString("dd/MM/yyyy");
                resultados.lista_informe.Clear();
                resultados.lista_informe = lista_informe_resultados;
                resultados.ShowDialog();
                resultados.Dispose();
                lista_informe_resultados.Clear();
            }
            else if (mensaje == 5)
            {
                ejecutado = false;
                label_mensaje.Text = "No se han seleccionado empleados para registrar...";
                label_mensaje.ForeColor = Color.DarkOrange;
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "No se han seleccionado empleados para registrar...", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Re-enables input so the user can correct the selection and try again.
                Btn_salvar.Enabled = true;
                gb_cabecera.Enabled = true;
            }
        }

        private void Deshabilitar_controles()
        {
            // Disabling the header group locks the hour type, the dates and the hours while the
            // task reads them.
            gb_cabecera.Enabled = false;
            Btn_salvar.Enabled = false;
        }

        private void Habilitar_controles()
        {
            gb_cabecera.Enabled = true;
            // Called at the end of every run, so Save comes back enabled whatever the outcome.
            Btn_salvar.Enabled = true;
        }

        #endregion
        

        #region PROCESO


        /// <summary>
        /// Started by the Save click and not awaited there. After the await, the code resumes on
        /// the UI thread, so the status and results dialogs are shown directly. A true result gives
        /// status 3; false gives 4 if error was set, or 2 (cancelled) otherwise.
        /// </summary>
        private async void Iniciarlizar_valores()
        {
            FuenteCancelacion = new CancellationTokenSource();
            var token = FuenteCancelacion.Token;
            FuentePausa = new PausarTokenFuente();
            var tokenpausa = FuentePausa.Token;

            // Captured on the UI thread before the task starts.
            codigo_tipo_hora = Combo_tipo_hora.EditValue.ToString();

            error = false;
            ejecutado = true;
            Deshabilitar_controles();
            // The token only affects whether the task starts; stopping a running loop relies on
            // the explicit IsCancellationRequested checks inside Ejecutar_Proceso.
            bool tarea = await Task.Run(() => Ejecutar_Proceso(tokenpausa), token);
            if (tarea)
            {
                Mostrar_mensaje_estatus(3);
            }
            else
            {
                if (error)
                {
                    Mostrar_mensaje_estatus(4);
                }
                else
                {
                    Mostrar_mensaje_estatus(2);
                }
            }
            ejecutado = false;
            Habilitar_controles();
        }

        /// <summary>
        /// Walks every day of the range (outer loop) and every employee row (inner loop). Before
        /// each employee it waits while paused, updates the progress, looks up the period and calls
        /// the procedure. Caught errors set the error flag and the loop moves on to the next
        /// employee.
        /// </summary>
        private async Task<bool> Ejecutar_Proceso(PausarToken EstaPausado)
        {
            DateTime rango_fecha_desde = Fecha_desde.DateTime;
            DateTime rango_fecha_hasta = Fecha_hasta.DateTime;

            string str_fecha_inicio = string.Empty;
            double cantidad_total_a_procesar = 0;
            string ano = string.Empty;
            string periodo = string.Empty;
            string codigo_empresa = string.Empty;
            string codigo_planta = string.Empty;
            string codigo_departamento = string.Empty;
            string codigo_turno = string.Empty;
            string clasificacion = string.Empty;
            DataSet dataset_periodo = new DataSet();

            continuar_proceso = false;
            progreso = 0;
            porciento = 0;

            if (cantidad_empleados > 0)
            {
                // Inclusive day count: a range from the 1st to the 3rd gives 2 days plus 1, so 3
                // days.
                int dias_transcurridos = (rango_fecha_hasta - rango_fecha_desde).Days + 1;

                // Example: 4 employees over 3 days gives 12 steps, so each step adds about 8.33
                // percent.
                cantidad_total_a_procesar = cantidad_empleados * dias_transcurridos;

                for (DateTime a = rango_fecha_desde; a <= rango_fecha_hasta; a = a.AddDays(1))
                {
                    str_fecha_inicio = a.FormatoFecha();
                    string horas = string.Empty;
                    // A blank hours box is sent as 0; otherwise the masked text is converted to
                    // decimal for both hour parameters.
                    if (!string.IsNullOrEmpty(Txt_total_horas.Text.Trim()))
                        horas = Txt_total_horas.Text.Trim();
                    else
                        horas = "0";


                    for (int i = 0; i < dataset_empleados.Tables[0].Rows.Count; i++)
                    {
                        try
                        {
                            // Blocks here while a close or exit prompt has paused the run, so no
                            // further records are written until the user answers.
                            await EstaPausado.EsperarMientrasPausadaAsync();

                            progreso = progreso + 1;
                            // The total is a double, so the division is not integer division: with
                            // 12 steps, step 6 gives 6/12*100 = 50.
                            porciento = Convert.ToInt32((progreso / cantidad_total_a_procesar) * 100);

                            ModificarUI(() =>
                            {
                                Mostrar_mensaje_estatus(0);
                                funciones.CargarBarraProgreso(barra_progreso, porciento);
                            });

                            try
                            {
                                // Looks up the period for each employee, not once per day. It
                                // compares the formatted day as text against the period bounds
                                // converted with SQL Server style 111.
                                string query_periodo = @"select top 1 periodo, ano from CALENDARIOPERIODOTRABAJO where 
                                                    tipo_pago = " + TipoPago.Comillas() + @"
                                                     and " + str_fecha_inicio.Comillas() + " between convert(varchar(10),fecha_inicial,111) and convert(varchar(10),fecha_final,111)";
                                dataset_periodo = query_periodo.EjecutarSQLDS();
                                if (dataset_periodo.Tables[0].Rows.Count > 0)
                                    continuar_proceso = true;
                                else
                                    continuar_proceso = false;
                                query_periodo = null;
                            }
                            catch (SqlException ex)
                            {
                                error = true;
                                ModificarUI(() => DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en el proceso.\n\nDetalles del error:\n\n" + ex.Message, "AVISO - ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error));
                            }
                            catch (Exception ex)
                            {
                                error = true;
                                ModificarUI(() => DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en el proceso.\n\nDetalles del error:\n\n" + ex.Message, "AVISO - ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error));
                            }

                            // Adds at least 90 ms per employee-day; for example, 50 employees over
                            // 10 days add about 45 seconds to a run.
                            await Task.Delay(90);

                            codigo_empleado = dataset_empleados.Tables[0].Rows[i]["codigo_empleado"].ToString();

                            if (continuar_proceso)
                            {
                                // Year and period are refreshed only when a period row exists for
                                // this day.
                                ano = dataset_periodo.Tables[0].Rows[0]["ano"].ToString();
                                periodo = dataset_periodo.Tables[0].Rows[0]["periodo"].ToString();
                            }

                            codigo_empresa = dataset_empleados.Tables[0].Rows[i]["codigo_empresa"].ToString();
                            codigo_planta = dataset_empleados.Tables[0].Rows[i]["codigo_planta"].ToString();
                            codigo_departamento = dataset_empleados.Tables[0].Rows[i]["codigo_departamento"].ToString();
                            codigo_turno = dataset_empleados.Tables[0].Rows[i]["codigo_programa"].ToString();
                            clasificacion = dataset_empleados.Tables[0].Rows[i]["clasificacion"].ToString();

                            try
                            {
                                if (continuar_proceso)
                                {
                                    mensaje = "";
                                    valor_retornado = 0;

                                    // The record code is null and the id and discount are 0. The
                                    // entered hours are sent as both the total and the authorized
                                    // total. A non-numeric code makes Convert.ToDecimal throw,
                                    // which the generic catch reports as an error for this
                                    // employee.
                                    lista_parametros = new SqlParameter[]
                                    {
                                        //sp_GrabarDetalleHora
                                        new SqlParameter("@codigo_registro", DBNull.Value),
                                        new SqlParameter("@codigo_empleado", Convert.ToDecimal(codigo_empleado)),
                                        new SqlParameter("@codigo_tipo_hora", Convert.ToDecimal(codigo_tipo_hora)),
                                        new SqlParameter("@fecha", str_fecha_inicio),
                                        new SqlParameter("@ano", Convert.ToDecimal(ano)),
                                        new SqlParameter("@periodo", Convert.ToDecimal(periodo)),
                                        new SqlParameter("@tipo_pago", TipoPago),
                                        new SqlParameter("@total_hora", Convert.ToDecimal(horas)),
                                        new SqlParameter("@total_autorizado", Convert.ToDecimal(horas)),
                                        new SqlParameter("@id_registro", Convert.ToDecimal(0)),
                                        new SqlParameter("@codigo_empresa", codigo_empresa),
                                        new SqlParameter("@codigo_planta", codigo_planta),
                                        new SqlParameter("@codigo_departamento", codigo_departamento),
                                        new SqlParameter("@codigo_turno", codigo_turno),
                                        new SqlParameter("@descuento", Convert.ToDecimal(0)),
                                        new SqlParameter("@clasificacion", clasificacion)
                                    };

                                    // FORMA SINCRONA                            
                                    valor_retornado = funciones.EjecutarSPDS("sp_GrabarDetalleHora", lista_parametros, ref error);

                                    // Any nonzero return adds nothing to the report; the ref
                                    // argument above may also have set the error flag.
                                    if (valor_retornado == 0)
                                    {
                                        mensaje = "EXCEPCIÓN REGISTRADA CORRECTAMENTE: Para el empleado: (" + codigo_empleado + "), en Fecha: " + str_fecha_inicio;
                                        lista_informe_resultados.Add(mensaje);
                                    }
                                }
                                else
                                {
                                    // The employee is skipped for this day, and the report says
                                    // the period must be created first.
                                    mensaje = "EXCEPCIÓN NO REGISTRADA: Para el empleado (" + codigo_empleado + "), debido a que el Período para la fecha: " + str_fecha_inicio + "  no esta creado. Debe crear el período para registrar esta excepción.";
                                    if (!string.IsNullOrEmpty(mensaje))
                                        lista_informe_resultados.Add(mensaje);
                                }
                            }
                            catch (SqlException ex)
                            {
                                // Adds one report line per SQL error, using its line number and
                                // message.
                                foreach (SqlError error_ in ex.Errors)
                                {
                                    mensaje = "Error Número: (" + error_.LineNumber + ") " + error_.Message;
                                    if (!string.IsNullOrEmpty(mensaje))
                                        lista_informe_resultados.Add(mensaje);
                                }

                                error = true;
                                ModificarUI(() => DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en el proceso.\n\nDetalles del error:\n\n" + ex.Message, "AVISO - ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error));
                            }
                            catch (Exception ex)
                            {
                                mensaje = "Error :" + ex.Message;
                                if (!string.IsNullOrEmpty(mensaje))
                                    lista_informe_resultados.Add(mensaje);
                                error = true;
                                ModificarUI(() => DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en el proceso.\n\nDetalles del error:\n\n" + ex.Message, "AVISO - ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error));
                            }

                            // Checked after each employee, so a confirmed cancel takes effect once
                            // the current procedure call has returned.
                            if (FuenteCancelacion.IsCancellationRequested)
                            {
                                return false;
                            }
                        }
                        catch (SqlException ex)
                        {
                            error = true;
                            ModificarUI(() => DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en el proceso.\n\nDetalles del error:\n\n" + ex.Message, "AVISO - ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error));
                        }
                        catch (Exception ex)
                        {
                            error = true;
                            ModificarUI(() => DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en el proceso.\n\nDetalles del error:\n\n" + ex.Message, "AVISO - ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error));
                        }
                    }
                    // Second cancellation check at the end of each day, before moving on to the
                    // next date.
                    if (FuenteCancelacion.IsCancellationRequested)
                    {
                        return false;
                    }
                }

                // Reached after every day and employee has been visited. It returns true even when
                // errors were recorded along the way, and those errors reach the user only through
                // the message boxes and the report.
                return true;
            }
            else
            {
                // With no employees nothing runs, and the error flag sends the caller to status 4.
                error = true;
                return false;
            }
        }

        /// <summary>
        /// Pauses the loop while asking. Yes releases the pause so the loop can reach its
        /// cancellation check; No resumes and restores the running status.
        /// </summary>
        private void Cancelar_proceso()
        {
            FuentePausa.EstaPausado = true;
            Mostrar_mensaje_estatus(1);
            DialogResult Resultado = DevExpress.XtraEditors.XtraMessageBox.Show("El Proceso de Registro se está ejecutando.\n\n¿Esta seguro que desea Salir?", "DETENER Y SALIR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (Resultado == DialogResult.Yes)
            {
                FuentePausa.EstaPausado = false;
                FuenteCancelacion.Cancel();
            }
            else
            {
                FuentePausa.EstaPausado = false;
                Mostrar_mensaje_estatus(0);
            }
        }

        #endregion


        #region EVENTO EDITVALUECHANGED

        private void Fecha_desde_EditValueChanged(object sender, EventArgs e)
        {
            // "Indicar Fecha" is the editor's null text, so the check applies only when the other
            // date holds a real value. Moving Fecha_hasta forward fires its own handler, which
            // finds no earlier start date and leaves Fecha_desde alone.
            if (!string.IsNullOrEmpty(Fecha_hasta.Text) && !Fecha_hasta.Text.Equals("Indicar Fecha"))
            {
                if (Fecha_desde.DateTime.Date.CompareTo(Fecha_hasta.DateTime.Date) == 1)
                {
                    Fecha_hasta.EditValue = Fecha_desde.EditValue;
                }
            }

            // The calendar check runs only for user edits. If the range is not found, Save is
            // disabled and the focus returns to this editor.
            if (Fecha_desde.IsModified)
            {
                //SE USA PARA VALIDAR LOS PERIODOS
                if (!funciones.ExisteEnCalendario(TipoPago, Fecha_desde.DateTime.Date, Fecha_hasta.DateTime.Date, 0, 0, true,true,true))
                {
                    Btn_salvar.Enabled = false;
                    Fecha_desde.Focus();
                }
                else
                    Btn_salvar.Enabled = cantidad_empleados > 0;
            }
        }

        private void Fecha_hasta_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Fecha_desde.Text) && !Fecha_desde.Text.Equals("Indicar Fecha"))
            {
                // Mirror of the start-date rule: an end date earlier than the start pulls the
                // start date back to match it.
                if (Fecha_hasta.DateTime.Date.CompareTo(Fecha_desde.DateTime.Date) < 0)
                {
                    Fecha_desde.EditValue = Fecha_hasta.EditValue;
                }
            }

            // Same calendar check as for the start date, with the focus returned to the end-date
            // editor on failure.
            if (Fecha_hasta.IsModified)
            {
                //SE USA PARA VALIDAR LOS PERIODOS
                if (!funciones.ExisteEnCalendario(TipoPago, Fecha_desde.DateTime.Date, Fecha_hasta.DateTime.Date, 0, 0, true, true, true))
                {
                    Btn_salvar.Enabled = false;
                    Fecha_hasta.Focus();
                }
                else
                    Btn_salvar.Enabled = cantidad_empleados > 0;
            }
        }


        #endregion

        #region EVENTOS DE CONTROLES

        /// <summary>
        /// While a run is active, pauses it and asks. Yes requests cancellation and lets the form
        /// close; No cancels the close, lifts the pause and restores the running status.
        /// </summary>
        private void Registro_Excepciones_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ejecutado)
            {
                FuentePausa.EstaPausado = true;
                Mostrar_mensaje_estatus(1);
                System.Windows.Forms.DialogResult Resultado = DevExpress.XtraEditors.XtraMessageBox.Show("Se están Registrando las Excepciones.\n\n¿Esta seguro que desea Salir?", "AVISO SALIR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (Resultado == DialogResult.Yes)
                {
                    FuenteCancelacion.Cancel();
                }
                else
                {
                    e.Cancel = true;
                    FuentePausa.EstaPausado = false;
                    Mostrar_mensaje_estatus(0);
                }
            }
        }      

        /// <summary>
        /// Checks run in order: period calendar, hour type, then both dates. A ValidarCampo that
        /// returns true stops the save before anything starts.
        /// </summary>
        private void Btn_salvar_Click(object sender, EventArgs e)
        {
            if (!funciones.ExisteEnCalendario(TipoPago, Fecha_desde.DateTime.Date, Fecha_hasta.DateTime.Date, 0, 0, true, true, false))
            {
                Btn_salvar.Enabled = false;
                Fecha_desde.Focus();
                return;
            }

            if (ValidadorCampos.ValidarCampo(Combo_tipo_hora, "Debe selecionar el Tipo de Hora para continuar...", "SELECCIONAR TIPO HORA"))
            {
                return;
            }

            if (ValidadorCampos.ValidarCampo(Fecha_desde, "No hay fechas seleccionadas.\n\nDebe selecionar un rango de fecha para continuar...", "SELECCIONAR FECHAS") ||
                ValidadorCampos.ValidarCampo(Fecha_hasta, "No hay fechas seleccionadas.\n\nDebe selecionar un rango de fecha para continuar...", "SELECCIONAR FECHAS"))
            {
                return;
            }

            Iniciarlizar_valores();
        }

        /// <summary>
        /// While a run is active, pauses it and asks before stopping. Clearing ejecutado before
        /// Close stops FormClosing from asking the user a second time. When idle, only a plain exit
        /// confirmation is shown.
        /// </summary>
        private void Btn_salir_Click(object sender, EventArgs e)
        {
            if (ejecutado)
            {
                FuentePausa.EstaPausado = true;
                Mostrar_mensaje_estatus(1);
                System.Windows.Forms.DialogResult Resultado = DevExpress.XtraEditors.XtraMessageBox.Show(this, "Se están Registrando las Excepciones.\n\n¿Esta seguro que desea Salir?", "DETENER Y SALIR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (Resultado == DialogResult.Yes)
                {
                    ejecutado = false;
                    FuenteCancelacion.Cancel();
                    this.Close();
                }
                else
                {
                    FuentePausa.EstaPausado = false;
                    Mostrar_mensaje_estatus(0);
                }
            }
            else
            {
                System.Windows.Forms.DialogResult Resultado = DevExpress.XtraEditors.XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (Resultado == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }


        #endregion


    }
}
