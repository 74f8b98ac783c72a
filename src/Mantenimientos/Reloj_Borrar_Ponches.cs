/*
 * Deletes time-clock punches for a set of employees over a chosen date range by calling one stored
 * procedure per employee, each call inside its own transaction. Callers set Dataset_empleados,
 * cantidad_empleados and TipoPago, and cantidad_empleados must already be set when the form loads.
 * Aceptar checks the dates, then Iniciarlizar_valores runs Ejecutar_Proceso on a thread-pool task
 * that walks the employee rows and calls Ejecutar_procedure for each. The worker and the UI share
 * the current-employee fields, the report list and the ejecutado and error flags, and worker UI
 * updates go through ModificarUI. Pause and cancel sources, created anew per run, let Detener,
 * Salir and closing the form suspend the loop, then stop it or let it continue.
 */
using DevExpress.XtraEditors;
using Funciones_Comunes.Clases;
using Reloj.Procesos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Reloj.Mantenimientos {
    public partial class Reloj_Borrar_Ponches : DevExpress.XtraEditors.XtraForm {

        #region VARIABLES

        /// <summary>
        /// FUNCIONES COMUNES.
        /// </summary>
        private FuncionesComunes funciones = new FuncionesComunes();

        /// <summary>
        /// Created fresh by Iniciarlizar_valores for every run and null before the first one;
        /// Detener, Salir and FormClosing touch it only while ejecutado is true, which is only the
        /// case during a run.
        /// </summary>
        private CancellationTokenSource FuenteCancelacion;
        /// <summary>
        /// The worker awaits EsperarMientrasPausadaAsync only at the top of each iteration, so
        /// setting EstaPausado can take effect no earlier than the next employee; the one being
        /// processed still finishes.
        /// </summary>
        private PausarTokenFuente FuentePausa;

        /// <summary>
        /// INFORME DE RESULTADOS
        /// </summary>
        List<string> lista_informe_resultados = new List<string>();

        /// <summary>
        /// VARIABLE PROPIEDAD DE LOS EMPLEADOS.
        /// </summary>
        private string codigo_empleado = string.Empty;
        /// <summary>
        /// The current-employee fields are overwritten by the worker for every row, then read by
        /// the UI update lambda and by the success message in Ejecutar_procedure; ModificarUI uses
        /// the synchronous Invoke, so the text boxes are filled before the worker moves on.
        /// </summary>
        private string nombres_empleado = string.Empty;
        private string apellidos_empleado = string.Empty;
        private string codigo_departamento = string.Empty;
        /// <summary>
        /// progreso counts rows started in the current run and porciento is its share of the row
        /// total as a whole number; both are reset to 0 at the start of Ejecutar_Proceso.
        /// </summary>
        private int progreso = 0;
        private int porciento = 0;
        /// <summary>
        /// VARIABLE QUE CUENTA LOS EMPLEADOS QUE NO TIENEN INFORMACIÓN POR PROCESAR, 
        /// SI TODOS NO CUMPLEN NO SE EJECUTA EL PROCEDIMIENTO.
        /// </summary>
        private int contador_existencia_datos = 0;
        /// <summary>
        /// This form never assigns it; it only gates whether a run loops at all, whether Aceptar is
        /// enabled and which status ends an unfinished run, while the loop itself iterates over
        /// Rows.Count of the first table.
        /// </summary>
        public int cantidad_empleados = 0;

        /// <summary>
        /// VARIABLES PARA RECIBIR LA LISTA DE LOS EMPLEADOS SELECCIONADOS.
        /// </summary>
        private DataSet dataset_empleados = new DataSet();

        /// <summary>
        /// VARIABLES PARA LOS PROCESOS.
        /// </summary>
        bool ejecutado = false;
        /// <summary>
        /// error is reset at the start of each run and set by any exception caught while processing
        /// an employee; ejecutado is true from run start until the run ends, and makes closing or
        /// Salir pause and ask for confirmation.
        /// </summary>
        bool error = false;

        #endregion

        public Reloj_Borrar_Ponches() {
            InitializeComponent();
        }

        #region METODOS LOAD

        /// <summary>
        /// CARGAR INICIAL.
        /// </summary>
        private void Reloj_Borrar_Ponches_Load(object sender, EventArgs e) {
            Fecha_inicial.EditValue = DateTime.Now;
            Fecha_final.EditValue = DateTime.Now;
            // Aceptar starts enabled only when the caller set cantidad_empleados above zero before
            // the form was shown.
            if (cantidad_empleados > 0) Btn_aceptar.Enabled = true; else Btn_aceptar.Enabled = false;
        }

        #endregion

        #region PROPIEDADES

        /// <summary>
        /// SELECTOR DE TIPO DE PAGO QUE SE PONCHO.
        /// </summary>
        public string TipoPago {
            // The getter is private, so the payment type can be set from outside but is read only
            // here, for the ExisteEnCalendario checks on the date range.
            private get;
            set;
        }

        /// <summary>
        /// PROPIEDAD DE LOS EMPLEADOS SELECCIONADOS
        /// </summary>
        public DataSet Dataset_empleados {
            // Expected to hold a first table with the columns codigo_empleado, nombres, apellidos
            // and codigo_departamento, read by name in Ejecutar_Proceso; codigo_empleado must
            // convert to a decimal or that employee ends in an error entry.
            get {
                return dataset_empleados;
            }
            set {
                dataset_empleados = value;
            }
        }

        #endregion

        #region METODOS

        /// <summary>
        /// METODO QUE EJECUTA EL PROCEDURE.
        /// </summary>
        private void Ejecutar_procedure(string fecha_inicial, string fecha_final, Decimal codigo_empleado) {
            // validad decides in finally whether the transaction commits; it becomes true only
            // when the procedure returns 0, so any other return value, or any exception before
            // that point, rolls back.
            bool validad = false;
            string mensaje1 = string.Empty;
            SqlTransaction miTransaccionSQL = null;
            int valor = 0;

            try {
                // Each call opens the shared connection and starts its own transaction, so one
                // employee's deletion is committed or rolled back independently of the others.
                funciones.AbrirConexion();
                miTransaccionSQL = funciones.SQLConexion.BeginTransaction();
                using(SqlCommand sql = new SqlCommand("sp_Procesar_Borrar_Ponches_empleado", funciones.SQLConexion, miTransaccionSQL)) {
                    sql.CommandType = CommandType.StoredProcedure;
                    sql.Parameters.Clear();
                    sql.Parameters.AddWithValue("@fecha_inicial", fecha_inicial);
                    sql.Parameters.AddWithValue("@Fecha_final", fecha_final);
                    sql.Parameters.AddWithValue("@codigo_empleado", codigo_empleado);
                    // Receives the procedure's RETURN value; for example a return of 1 leaves
                    // validad false, so the work is rolled back, contador_existencia_datos stays
                    // unchanged and no report line is written.
                    sql.Parameters.Add("@return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                    sql.ExecuteNonQuery();

                    valor = Convert.ToInt32(sql.Parameters["@return"].Value);

                    if (valor == 0) {
                        validad = true;
                        // Counts employees whose deletion returned 0 in this run;
                        // Btn_aceptar_Click compares it with cantidad_empleados and, when every
                        // employee succeeded and no date has changed since, warns that nothing is
                        // left to delete instead of starting another run.
                        contador_existencia_datos++;
                        #region MENSAJE INFORME
                        string informe = string.Empty;
                        informe = "EL PONCHE SE BORRÓ CORRECTAMENTE: ";
                        // The message uses the numeric code passed in but the names from the
                        // fields that Ejecutar_Proceso set for the same row; the verbatim string
                        // keeps its line break and indentation in the report.
                        mensaje1 = string.Format(@"{0} Para el empleado: ({1}) {2} 
                                        {3} en Fecha Desde: {4}  Hasta: {5}.",
                                                informe, codigo_empleado, nombres_empleado, apellidos_empleado, fecha_inicial, fecha_final);

                        if (!string.IsNullOrEmpty(mensaje1)) lista_informe_resultados.Add(mensaje1);
                        #endregion
                    }
                }
            } catch(SqlException ex) {
                // Adds one report line per SqlError with its LineNumber and Message, then sets
                // error, which Iniciarlizar_valores consults only when the loop did not reach its
                // end.
                foreach(SqlError sqlerror in ex.Errors) {
                    string informe = string.Format("Error Número: ({0}) {1}",
                                        sqlerror.LineNumber, sqlerror.Message);
                    if (!string.IsNullOrEmpty(informe)) lista_informe_resultados.Add(informe);
                }
                error = true;
                // This method runs on the worker thread, so the message box is marshalled to the
                // UI thread through ModificarUI; Invoke holds the loop until the user dismisses
                // it.
                ModificarUI(() => XtraMessageBox.Show(this, "Ha ocurrido un error  en la operación." + "\n\nDetalles del Error:\n\n" + ex.Errors[0].Message, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error));
            } catch(Exception ex) {
                string informe = "Error : " + ex.Message;
                if (!string.IsNullOrEmpty(informe)) lista_informe_resultados.Add(informe);
                error = true;
                ModificarUI(() => XtraMessageBox.Show(this, "Ha ocurrido un error en la operación. " + "\n\nDetalles del Error:\n\n" + ex.Message, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error));
            } finally {
                // Commit or rollback sits in finally so it runs after success and after caught
                // exceptions alike; the connection is closed on both paths.
                if (validad) {
                    miTransaccionSQL.Commit();
                    funciones.CerrarConexion();
                } else {
                    miTransaccionSQL.Rollback();
                    funciones.CerrarConexion();
                }
            }
        }

        /// <summary>
        /// MODIFICAR ESTADO INTERFAZ DE USUARIO.
        /// </summary>
        public void ModificarUI(Action accion) {
            // From the worker, Invoke runs the action synchronously on the UI thread; on the UI
            // thread the action runs directly; either way the caller continues only after the UI
            // change is done.
            if (InvokeRequired) Invoke(accion);
            else accion();
        }

        /// <summary>
        /// GENERAR: VALIDAR SI EXISTEN  DATOS.
        /// </summary>
        private bool Validar_existencia_datos() {
            // Probes PONCHE, DETALLEHORA and HORAPONCHADA with top 1 each, so cantidad_registro
            // ends between 0 and 3; it only tells whether any of the three tables has a row,
            // regardless of employee or date range.
            string strSQL = string.Empty;
            DataSet ds = new DataSet();
            int cantidad_registro = 0;

            #region TABLA DE PONCHE
            strSQL = "select top 1 * from PONCHE";
            ds = strSQL.EjecutarSQLDS();
            if (ds.Tables[0].Rows.Count > 0) cantidad_registro = ds.Tables[0].Rows.Count;
            #endregion
            #region TABLA DE DETALLE HORA
            strSQL = "select top 1 * from DETALLEHORA";
            ds = strSQL.EjecutarSQLDS();
            if (ds.Tables[0].Rows.Count > 0) cantidad_registro += ds.Tables[0].Rows.Count;
            #endregion
            #region TABLA DE HORAPONCHADA
            strSQL = "select top 1 * from HORAPONCHADA";
            ds = strSQL.EjecutarSQLDS();
            if (ds.Tables[0].Rows.Count > 0) cantidad_registro += ds.Tables[0].Rows.Count;
            #endregion

            // With no row in all three tables the user is warned and false is returned; one row in
            // any table is enough for true.
            if (cantidad_registro == 0) {
                XtraMessageBox.Show(this, "No se han encontrado ponches para borrar.", "AVISO - SIN PONCHES", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            } else return true;
        }

        /// <summary>
        /// LIMPIAR CAMPO DE EMPLEADOS.
        /// </summary>
        private void Limpiar_campos_empleado() {
            txt_codigo_empleado.Text = string.Empty;
            txt_nombres_empleado.Text = string.Empty;
            txt_apellidos_empleado.Text = string.Empty;
            txt_departamento.Text = string.Empty;
        }

        #region DESHABILITAR BOTONES.
        /// <summary>
        /// Habilitar_boton and Deshabilitar_boton set Aceptar and Detener to opposite states, so
        /// only one of the two is usable at a time; Habilitar_boton enables Aceptar without looking
        /// at cantidad_empleados.
        /// </summary>
        private void Habilitar_boton() {
            Btn_detener.Enabled = false;
            Btn_aceptar.Enabled = true;
        }

        private void Deshabilitar_boton() {
            Btn_detener.Enabled = true;
            Btn_aceptar.Enabled = false;
        }
        #endregion
        #region DESHABILITAR EDIT CONTROLES
        /// <summary>
        /// The dates stay locked during a run because Ejecutar_Proceso reads them once at its start
        /// and the results dialog reads them again at the end, so both use the same range.
        /// </summary>
        private void Deshabilitar_controles() {
            Fecha_inicial.Enabled = false;
            Fecha_final.Enabled = false;
        }

        private void Habilitar_controles() {
            Fecha_inicial.Enabled = true;
            Fecha_final.Enabled = true;
        }
        #endregion

        #region MENSAJES ESTATUS
        /// <summary>
        /// ESTATUS ESTATUS DE LOS MENSAJES.
        /// 0. INFORMACIÓN.
        /// 1. DETENIDO.
        /// 2. CANCELADO.
        /// 3. COMPLETADO.
        /// 4. ERROR.
        /// 5. SELECCIONAR_EMPLEADOS PARA TRANSFERIR.
        /// 6. LIMPIAR EMPLEADOS.
        /// </summary>
        private void Mostrar_mensaje_estatus(int mensaje) {
            // Codes 0 and 1 do the same work, marking a run as active and showing the employee
            // panel; code 2 resets the bar and hides the panel without any report.
            switch(mensaje) {
                case 0:
                    ejecutado = true;
                    gb_empleados.Visible = true;
                    break;
                case 1:
                    ejecutado = true;
                    gb_empleados.Visible = true;
                    break;
                case 2:
                    ejecutado = false;
                    barra_progreso.EditValue = 0;
                    gb_empleados.Visible = false;
                    break;
                case 3:
                    ejecutado = false;
                    Limpiar_campos_empleado();
                    Habilitar_controles();
                    XtraMessageBox.Show(this, "El Borrado de Ponches se ha completado.", "AVISO - COMPLETADO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gb_empleados.Visible = false;
                    barra_progreso.EditValue = 0;
                    Resultados_Transferencias resultados = new Resultados_Transferencias {
                        Text = "Resultados - Reloj [Borrar Ponches]",
                        rango_fecha = "Desde: " + Fecha_inicial.DateTime.Date.ToString("dd/MM/yyyy") + "        " +
                                        "Hasta: " + Fecha_final.DateTime.Date.ToString("dd/MM/yyyy")
                    };
                    resultados.lista_informe.Clear();
                    // The dialog's own list is cleared and replaced by this same list instance,
                    // not a copy, so lista_informe_resultados is cleared only after the modal
                    // dialog closes; clearing it earlier would empty the report on screen.
                    resultados.lista_informe = lista_informe_resultados;
                    resultados.ShowDialog();
                    resultados.Dispose();
                    lista_informe_resultados.Clear();
                    break;
                case 4:
                    ejecutado = false;
                    gb_empleados.Visible = false;
                    Limpiar_campos_empleado();
                    Habilitar_controles();
                    XtraMessageBox.Show(this, "Se encontró un error.", "AVISO - ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    barra_progreso.EditValue = 0;
                    // Same report dialog as code 3 under an error title; Iniciarlizar_valores
                    // reaches it only when the loop was cancelled after at least one error in the
                    // run.
                    Resultados_Transferencias resultados1 = new Resultados_Transferencias {
                        Text = "Resultados - Reloj [Borrar Ponches] (ERRORES)",
                        rango_fecha = "Desde: " + Fecha_inicial.DateTime.Date.ToString("dd/MM/yyyy") + "        " +
                                            "Hasta: " + Fecha_final.DateTime.Date.ToString("dd/MM/yyyy")
                    };
                    resultados1.lista_informe.Clear();
                    resultados1.lista_informe = lista_informe_resultados;
                    resultados1.ShowDialog();
                    resultados1.Dispose();
                    lista_informe_resultados.Clear();
                    break;
                case 5:
                    ejecutado = false;
                    gb_empleados.Visible = false;
                    // Used when a run starts with no employees: buttons and dates are re-enabled
                    // and the user is told to select employees.
                    Habilitar_boton();
                    Habilitar_controles();
                    XtraMessageBox.Show(this, "No se han seleccionado empleados para borrar los ponches...", "AVISO - SELECCIONAR EMPLEADOS.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    barra_progreso.EditValue = 0;
                    break;
                // Returns the form to idle without any message.
                case 6:
                    ejecutado = false;
                    gb_empleados.Visible = false;
                    Habilitar_boton();
                    Habilitar_controles();
                    Limpiar_campos_empleado();
                    break;
            }
        }
        #endregion

        /// <summary>
        /// DETENER PROCESO.
        /// </summary>
        private void Detener_proceso() {
            // The loop is paused before asking, so no new employee starts while the question is
            // open; on Yes the pause is lifted before cancelling so a worker waiting at the top of
            // an iteration can resume, and it reaches the cancellation check only after processing
            // that employee.
            FuentePausa.EstaPausado = true;
            Mostrar_mensaje_estatus(1);

            DialogResult resultado;
            resultado = XtraMessageBox.Show("¿Esta seguro que desea detener el Borrado de Ponches?", "DETENER", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (resultado == DialogResult.Yes) {
                FuentePausa.EstaPausado = false;
                FuenteCancelacion.Cancel();
            } else {
                FuentePausa.EstaPausado = false;
                // On No the pause is lifted and the panel shown again, and the loop continues with
                // the next employee.
                Mostrar_mensaje_estatus(0);
            }
        }

        /// <summary>
        /// INICIALIZAR VALORES DEL PROGRESO.
        /// </summary>
        private async void Iniciarlizar_valores() {
            //INICIALIZAR LOS VALORES.
            FuenteCancelacion = new CancellationTokenSource();
            // New sources per run keep a cancel from an earlier run from carrying over; the token
            // given to Task.Run only stops the task from starting, so stopping a running loop
            // relies on the IsCancellationRequested check inside it.
            CancellationToken token = FuenteCancelacion.Token;
            FuentePausa = new PausarTokenFuente();
            PausarToken tokenpausa = FuentePausa.Token;
            error = false;
            ejecutado = true;
            //FUNCIONES.
            Deshabilitar_controles();
            Deshabilitar_boton();
            // True means every row was visited and gives status 3 even when some employees failed;
            // false with error set gives 4, false with no employees gives 5, any other false is a
            // user stop and gives 2. For example, with three employees where the first and third
            // return 0 and the second raises a SqlException, the loop still reaches the end and
            // the completed report lists two successes and the error lines.
            bool tarea = await Task.Run(() => Ejecutar_Proceso(tokenpausa), token);
            //ENTRA CUANDO EL PROCESO SE COMPLETA.
            if (tarea) { Mostrar_mensaje_estatus(3); } else {
                if (error) { Mostrar_mensaje_estatus(4); } else {
                    if (cantidad_empleados == 0) { Mostrar_mensaje_estatus(5); } else {
                        Mostrar_mensaje_estatus(2);//ENTRA CUANDO SE DETIENE POR EL USUARIO.
                    }
                }
            }
            // Whatever the outcome, buttons and dates are re-enabled here after the status
            // handling.
            ejecutado = false;
            Habilitar_boton();
            Habilitar_controles();
        }

        /// <summary>
        /// EJECUTA EL PROCESO.
        /// </summary>
        private async Task<bool> Ejecutar_Proceso(PausarToken EstaPausado) {
            // Runs on the thread-pool thread started by Iniciarlizar_valores; returns false at
            // once when cantidad_empleados is 0 or when cancellation is seen, and true after the
            // last row.
            int total_empleados = 0;
            contador_existencia_datos = 0;
            // The dates are captured once as strings via FormatoFecha(0) and sent unchanged for
            // every employee in the run.
            string fecha_inicio = Fecha_inicial.DateTime.Date.FormatoFecha(0);
            string fecha_fin = Fecha_final.DateTime.Date.FormatoFecha(0);
            string fecha_cierre = string.Empty;

            progreso = 0;
            porciento = 0;
            if (cantidad_empleados > 0) {
                //EMPLEADO
                for (int i = 0; i < dataset_empleados.Tables[0].Rows.Count; i++) {
                    try {
                        await EstaPausado.EsperarMientrasPausadaAsync();
                        //DATOS PARA ENVIAR PARSAR PROCESS
                        codigo_empleado = dataset_empleados.Tables[0].Rows[i]["codigo_empleado"].ToString();
                        nombres_empleado = dataset_empleados.Tables[0].Rows[i]["nombres"].ToString();
                        apellidos_empleado = dataset_empleados.Tables[0].Rows[i]["apellidos"].ToString();
                        codigo_departamento = dataset_empleados.Tables[0].Rows[i]["codigo_departamento"].ToString();
                        progreso++;
                        total_empleados = Convert.ToInt32(dataset_empleados.Tables[0].Rows.Count);
                        // Convert.ToInt32 rounds the share: with 3 rows it goes 33.33 to 33, 66.67
                        // to 67, then 100.
                        porciento = Convert.ToInt32(((double)progreso / total_empleados) * 100);
                        ModificarUI(() => {
                            txt_codigo_empleado.Text = codigo_empleado;
                            txt_nombres_empleado.Text = nombres_empleado;
                            txt_apellidos_empleado.Text = apellidos_empleado;
                            txt_departamento.Text = codigo_departamento;
                            Mostrar_mensaje_estatus(0); //MOSTRAR DATOS EMPLEADOS.
                            funciones.CargarBarraProgreso(barra_progreso, porciento);
                        });
                        // Adds half a second per employee, so 100 employees take at least 50
                        // seconds.
                        await Task.Delay(500);
                        //AL LLAMAR EL PROCESO PASAR EL PARAMETRO DEL CODIGO DE EMPLEADOS.
                        try {
                            // A non-numeric code makes Convert.ToDecimal throw FormatException,
                            // which the catch below records as a report line before the loop moves
                            // on; Ejecutar_procedure catches its own errors, so these catches only
                            // see what escapes it, such as a failure in its finally.
                            Ejecutar_procedure(fecha_inicio, fecha_fin, Convert.ToDecimal(codigo_empleado));
                        } catch(SqlException ex) {
                            foreach(SqlError sqlerror in ex.Errors) {
                                string informe = string.Format("Error Número: ({0}) {1}",
                                                    sqlerror.LineNumber, sqlerror.Message);
                                if (!string.IsNullOrEmpty(informe)) lista_informe_resultados.Add(informe);
                            }
                            error = true;
                            XtraMessageBox.Show(this, "Ha ocurrido un error en el proceso." + "\n\nDetalles del error:\n\n" + ex.Message, "AVISO - ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        } catch(Exception ex) {
                            string informe = "Error : " + ex.Message;
                            if (!string.IsNullOrEmpty(informe)) lista_informe_resultados.Add(informe);
                            error = true;
                            XtraMessageBox.Show(this, "Ha ocurrido un error en el proceso." + "\n\nDetalles del error:\n\n" + ex.Message, "AVISO - ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        // Cancellation is checked only here, after the employee's procedure has
                        // run, so a stop requested mid-iteration still lets the current employee
                        // be processed.
                        if (FuenteCancelacion.IsCancellationRequested) return false;
                    } catch(SqlException ex) {
                        error = true;
                        XtraMessageBox.Show(this, "Ha ocurrido un error en el proceso." + "\n\nDetalles del error:\n\n" + ex.Message, "AVISO - ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } catch(Exception ex) {
                        error = true;
                        XtraMessageBox.Show(this, "Ha ocurrido un error en el proceso." + "\n\nDetalles del error:\n\n" + ex.Message, "AVISO - ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }//FIN FOR.
            } else {
                return false;
            }
            return true;
        } 

        #endregion

        #region EVENTOS DE CONTROLES

        /// <summary>
        /// Any date change resets contador_existencia_datos so Aceptar can run again for the new
        /// range; if the start date moves past the end date, say day 15 against day 10, the end
        /// date is moved to 15. The Text check skips this while the end editor shows its prompt
        /// text.
        /// </summary>
        private void Fecha_inicial_EditValueChanged(object sender, EventArgs e) {
            contador_existencia_datos = 0;
            if (!string.IsNullOrEmpty(Fecha_final.Text) && !Fecha_final.Text.Equals("Indicar Fecha"))
                if (Fecha_inicial.DateTime.Date.CompareTo(Fecha_final.DateTime.Date) == 1)
                    Fecha_final.EditValue = Fecha_inicial.EditValue;
            // The calendar check runs only when IsModified is set; on failure Aceptar is disabled
            // and focus returns to this date, on success Aceptar is enabled only if there are
            // employees.
            if (Fecha_inicial.IsModified) {
                if (!funciones.ExisteEnCalendario(TipoPago, Fecha_inicial.DateTime.Date, Fecha_final.DateTime.Date, 0, 0, true, true, true)) {
                    Btn_aceptar.Enabled = false;
                    Fecha_inicial.Focus();
                } else Btn_aceptar.Enabled = cantidad_empleados > 0;
            }
        }

        /// <summary>
        /// Mirrors the start-date handler: an end date earlier than the start date moves the start
        /// date back to it, then the same calendar check applies with focus on the end editor.
        /// </summary>
        private void Fecha_final_EditValueChanged(object sender, EventArgs e) {
            contador_existencia_datos = 0;
            if (!string.IsNullOrEmpty(Fecha_inicial.Text) && !Fecha_inicial.Text.Equals("Indicar Fecha"))
                if (Fecha_final.DateTime.Date.CompareTo(Fecha_inicial.DateTime.Date) < 0)
                    Fecha_inicial.EditValue = Fecha_final.EditValue;
            if (Fecha_final.IsModified) {
                if (!funciones.ExisteEnCalendario(TipoPago, Fecha_inicial.DateTime.Date, Fecha_final.DateTime.Date, 0, 0, true, true, true)) {
                    Btn_aceptar.Enabled = false;
                    Fecha_final.Focus();
                } else Btn_aceptar.Enabled = cantidad_empleados > 0;
            }
        }

        #endregion

        #region EVENTOS 

        /// <summary>
        /// EVENTO QUE VALIDA CUANDO EL USUARIO CIERRA LA VENTANA.
        /// </summary>
        private void Reloj_Borrar_Ponches_FormClosing(object sender, FormClosingEventArgs e) {
            //CUANDO ESTA PROCESADO ENTRA ACÁ
            if (ejecutado) {
                // Closing during a run pauses the loop and asks; Yes cancels and lets the close
                // proceed, No sets e.Cancel to keep the form open and resumes the loop.
                FuentePausa.EstaPausado = true;
                Mostrar_mensaje_estatus(1); // 0. INFORMACIÓN. 1. DETENIDO.

                DialogResult resultado;
                resultado = XtraMessageBox.Show(@"Se están Borrando los Ponches." + "\n\n" +
                                                "¿Esta seguro que desea Salir?", "DETENER Y SALIR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (resultado == DialogResult.Yes) {
                    FuenteCancelacion.Cancel();
                } else {
                    e.Cancel = true;
                    FuentePausa.EstaPausado = false;
                    Mostrar_mensaje_estatus(0); // 0. INFORMACIÓN. 1. DETENIDO.
                }
            }
        }

        /// <summary>
        /// EVENTO CLICK BOTON ACEPTAR.
        /// </summary>
        private void Btn_aceptar_Click(object sender, EventArgs e) {
            // A true result from ValidarCampo ends the click without starting a run.
            if (ValidadorCampos.ValidarCampo(Fecha_inicial, "Debe indicar la fecha inicial para continuar...", "Aviso - Campo Requerido", false)) return;
            if (ValidadorCampos.ValidarCampo(Fecha_final, "Debe indicar la fecha final para continuar...", "Aviso - Campo Requerido", false)) return;
            // The calendar check is repeated on submit; on failure Aceptar stays disabled until a
            // date change passes the check again.
            if (!funciones.ExisteEnCalendario(TipoPago, Fecha_inicial.DateTime.Date, Fecha_final.DateTime.Date, 0, 0, true, true, true)) {
                Btn_aceptar.Enabled = false;
                Fecha_inicial.Focus();
            } else {
                if (cantidad_empleados > 0) {
                    if (contador_existencia_datos == cantidad_empleados) {
                        XtraMessageBox.Show(this, "En el rango de fecha establecido no se han encontrado ponches para borrar...", "AVISO - SIN PONCHES", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // Iniciarlizar_valores is async void, so the click handler returns at once while
                // the run continues on the worker.
                Iniciarlizar_valores();
            }
        }

        /// <summary>
        /// EVENTO CLICK PARA DETENER EL PROCESO.
        /// </summary>
        private void Btn_detener_Click(object sender, EventArgs e) {
            Detener_proceso();
        }

        /// <summary>
        /// EVENTO SALIR.
        /// </summary>
        private void Btn_salir_Click(object sender, EventArgs e) {
            //CUANDO ESTA PROCESADO ENTRA ACÁ
            if (ejecutado) {
                // Salir during a run pauses and asks like closing does; on Yes ejecutado is
                // cleared before Close so FormClosing does not pause and ask a second time.
                FuentePausa.EstaPausado = true;
                Mostrar_mensaje_estatus(1);// 0. INFORMACIÓN. 1. DETENIDO.

                DialogResult resultado;
                resultado = XtraMessageBox.Show(this, @"Se están Borrando los Ponches." + "\n\n" +
                                                "¿Esta seguro que desea Salir?", "DETENER Y SALIR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (resultado == DialogResult.Yes) {
                    ejecutado = false;
                    FuenteCancelacion.Cancel();
                    this.Close();
                } else {
                    FuentePausa.EstaPausado = false;
                    Mostrar_mensaje_estatus(0);// 0. INFORMACIÓN. 1. DETENIDO.
                }
            } // : If(ejecutado) 
            else {
                // When idle, Salir closes only after a Yes, and FormClosing then does nothing
                // because ejecutado is false.
                DialogResult resultado;
                resultado = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (resultado == DialogResult.Yes) { this.Close(); }
            }
        }

        #endregion
        
    }
}
