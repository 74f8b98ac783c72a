/*
 * Processes received clock punches for a pay period. The user picks a date range through the
 * period filter and, optionally, an employee code range; alternatively a calling form supplies a
 * set of employees. Btn_aceptar_Click checks the inputs and calls Iniciarlizar_valores, which runs
 * Ejecutar_Proceso on a worker thread. That method fills tabla_resultado_datos through
 * Obtener_ponches and then calls Ejecutar_procedure_insetar_datos for each row. Instance fields
 * carry the current employee, the progress, the outcome flags and the report lines between the
 * worker and the UI thread. Stop, exit and close pause the loop and can cancel it, and
 * Mostrar_mensaje_estatus reports how a run ended.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Reloj.Consultas;
using Reloj.Controles;
using Funciones_Comunes.Clases;
using DevExpress.XtraEditors;

namespace Reloj.Procesos
{
    public partial class Procesar_Ponches : DevExpress.XtraEditors.XtraForm
    {
        FuncionesComunes funciones = new FuncionesComunes();
        /// <summary>
        /// Rebuilt before each call to sp_Seleccionar_Ponches_Procesar in Obtener_ponches; in
        /// external mode it is recreated once per selected employee.
        /// </summary>
        System.Data.SqlClient.SqlParameter[] lista_parametros;
        /// <summary>
        /// Rows still to process. In normal mode it is replaced by the stored procedure's result.
        /// In external mode each employee's result is merged into it. Ejecutar_Proceso iterates it
        /// and uses its row count as the progress total.
        /// </summary>
        System.Data.DataTable tabla_resultado_datos = new System.Data.DataTable();
        System.Data.DataTable tabla_sin_duplicados = new System.Data.DataTable();
        /// <summary>
        /// Both sources are created fresh in Iniciarlizar_valores for every run, so they are null
        /// until the first run starts; the stop, exit and close paths touch them only while
        /// ejecutado or the stop button says a run is active.
        /// </summary>
        CancellationTokenSource FuenteCancelacion;
        PausarTokenFuente FuentePausa;
        string empleado_inicial = string.Empty;
        string empleado_final = string.Empty;
        string fecha_inicial = string.Empty;
        string fecha_final = string.Empty;
        /// <summary>
        /// Rows handled so far and the rounded percentage shown in the progress bar; both are reset
        /// at the start of Ejecutar_Proceso.
        /// </summary>
        int progreso = 0;
        int porciento = 0;
        /// <summary>
        /// Report lines collected during a run: one per processed or missing punch, plus any error
        /// text. Mostrar_mensaje_estatus hands the list to the report dialog and then empties it.
        /// </summary>
        List<string> lista_informe_resultados = new List<string>();
        /// <summary>
        /// Set by Obtener_ponches: tiene_dato says whether any rows were found, and
        /// ejecutar_proceso is false only when external mode has no employees. Iniciarlizar_valores
        /// reads both to choose the final status message.
        /// </summary>
        bool tiene_dato = false;
        bool ejecutar_proceso = true;
        /// <summary>
        /// Details of the row being processed. Ejecutar_Proceso writes them on the worker thread;
        /// the UI update and the result messages in Ejecutar_procedure_insetar_datos read them
        /// afterwards.
        /// </summary>
        string codigo_empleado = string.Empty;
        string nombres_empleado = string.Empty;
        string apellidos_empleado = string.Empty;
        string hora_ponchada_empleado = string.Empty;
        /// <summary>
        /// Set by a calling form before the form is shown. When true, Obtener_ponches ignores the
        /// code boxes and processes the employees in dataset_empleados, and cantidad_empleados
        /// decides in Load whether Aceptar starts enabled.
        /// </summary>
        public bool forma_externa = false;
        public int cantidad_empleados = 0;
        bool desabilitar_empleado = false;
        System.Data.DataSet dataset_empleados = new System.Data.DataSet();
        /// <summary>
        /// True from the start of a run until Iniciarlizar_valores finishes. While it is true, exit
        /// and close ask for confirmation, and the period filter callback keeps the stop button
        /// enabled.
        /// </summary>
        bool ejecutado = false;
        /// <summary>
        /// Set when any query or procedure call fails during a run. Iniciarlizar_valores clears it
        /// at the start, and a false result from the worker is then reported as an error (status
        /// 4).
        /// </summary>
        bool error = false;

        public Procesar_Ponches()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Aceptar starts enabled in normal mode. In external mode it is enabled only when the
        /// caller reported at least one selected employee, so cantidad_empleados = 0 leaves it
        /// disabled.
        /// </summary>
        private void Procesar_Ponches_Load(object sender, EventArgs e)
        {
            Filtro_Periodo.CargarFunciones();

            if (forma_externa) // Si viene desde otra forma a procesar los ponches se habilita el botón aceptar dependiendo de la cantidad de empleados seleccionados.
            {
                // Si la cantidad de empleados es mayor a cero, se habilita.
                if (cantidad_empleados > 0)
                    Btn_aceptar.Enabled = true;
                else
                    Btn_aceptar.Enabled = false;
            }
            else
                Btn_aceptar.Enabled = true;
        }


        #region "PROPIEDADES"

        /// <summary>
        /// Setting true disables the employee code group. Setting false only stores the value and
        /// does not re-enable the group.
        /// </summary>
        public bool Desabilitar_empleado
        {
            get { return desabilitar_empleado; }

            set
            {
                desabilitar_empleado = value;

                if
                    (desabilitar_empleado) Gb_codigo_empleado.Enabled = false;
            }
        }


        /// <summary>
        /// Expected to hold, in Tables[0], one row per employee with codigo_empleado,
        /// codigo_empresa and codigo_planta columns; Obtener_ponches reads those three columns in
        /// external mode.
        /// </summary>
        public System.Data.DataSet Dataset_empleados
        {
            get { return dataset_empleados; }
            set { dataset_empleados = value; }
        }

        #endregion

        #region "FUNCIONES & PROCEDIMIENTOS"

        /// <summary>
        /// Turns the code boxes into the range bounds. An empty box becomes the text "null", which
        /// is then passed through Convertir_String_a_null when the parameters are built.
        /// </summary>
        private void Validar_datos()
        {
            empleado_inicial = !string.IsNullOrEmpty(Txt_codigo_empleado_desde.Text) ? Txt_codigo_empleado_desde.Text.Trim() : "null";
            empleado_final = !string.IsNullOrEmpty(Txt_codigo_empleado_hasta.Text) ? Txt_codigo_empleado_hasta.Text.Trim() : "null";
        }


        /// <summary>
        /// Looks up the typed code in EMPLEADO for the current company and plant. The company and
        /// plant codes are compared as one concatenated string. On a match the box is set to the
        /// stored code, trimmed. On no match the user is warned, the box is cleared and it keeps
        /// focus. An empty box is left alone.
        /// </summary>
        private void Validar_codigo_empleado(ButtonEdit txt_empleado)
        {
            if (!string.IsNullOrEmpty(txt_empleado.Text.Trim()))
            {
                string sQuery = string.Empty;
                string codigo_empleado = txt_empleado.Text.Trim();
                sQuery = "select codigo_empleado from EMPLEADO where codigo_empleado = @codigo_empleado" +
                         " and codigo_empresa + codigo_planta = @empresa_planta";

                System.Data.DataSet consulta = new System.Data.DataSet();

                // The connection is closed in finally, even if Fill throws; the exception then
                // propagates to the Validating handler.
                try
                {
                    funciones.AbrirConexion();

                    using (SqlCommand comando = new SqlCommand(sQuery, funciones.SQLConexion))
                    {
                        comando.Parameters.AddWithValue("@codigo_empleado", codigo_empleado);
                        comando.Parameters.AddWithValue("@empresa_planta", Variables.Codigo_empresa + Variables.Codigo_planta);

                        using (SqlDataAdapter adaptador = new SqlDataAdapter(comando))
                            adaptador.Fill(consulta);
                    }
                }
                finally
                {
                    funciones.CerrarConexion();
                }

                if (consulta.Tables[0].Rows.Count > 0)
                {
                    txt_empleado.Text = consulta.Tables[0].Rows[0]["codigo_empleado"].ToString().Trim();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "El código del empleado: " + txt_empleado.Text + " no existe, o no está registrado en la empresa actual." +
                              "\n\nDigite otro código o seleccione uno mediante la consulta de empleados para poder continuar...",
                              "CÓDIGO EMPLEADO NO REGISTRADO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_empleado.Text = "";
                    txt_empleado.Focus();
                }
            }
        }


        /// <summary>
        /// Opens the employee lookup as a modal dialog and copies the chosen code into the given
        /// box only if the user made a selection; cancelling leaves the box unchanged.
        /// </summary>
        private void Obtener_empleado(ButtonEdit txt_empleado)
        {
            Consulta_Empleados buscar_empleado = new Consulta_Empleados();
            buscar_empleado.ShowDialog();

            if (buscar_empleado.Seleccionado)
            {
                txt_empleado.Text = buscar_empleado.Codigo;
            }
        }


        /// <summary>
        /// Runs sp_Procesar_Ponches_Cliente for one punch inside its own transaction and reads the
        /// procedure's return value. Only code 0 commits; any other code, or any exception, rolls
        /// back. Code 0 adds a success line and code 1 adds a "does not exist" line, both built
        /// from the current employee fields that Ejecutar_Proceso set just before the call. Other
        /// return codes roll back without adding a line.
        /// </summary>
        private void Ejecutar_procedure_insetar_datos(decimal codigo_registro, string tipo_tiempo)
        {
            bool ejecutado_correctamente = false;
            SqlTransaction sql_transaccion = null;
            int return_code = 0;

            try
            {
                funciones.AbrirConexion();
                sql_transaccion = funciones.SQLConexion.BeginTransaction();

                SqlCommand comando = new SqlCommand("sp_Procesar_Ponches_Cliente", funciones.SQLConexion, sql_transaccion);
                comando.CommandType = CommandType.StoredProcedure;
                comando.Parameters.Clear();

                comando.Parameters.AddWithValue("@codigo_registro", codigo_registro);
                comando.Parameters.AddWithValue("@tipo_tiempo", tipo_tiempo);

                // Return-value parameter that receives the procedure's RETURN status after
                // ExecuteNonQuery.
                comando.Parameters.Add("@return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                comando.ExecuteNonQuery();

                return_code = Convert.ToInt32(comando.Parameters["@return"].Value);

                if (return_code == 0)
                    ejecutado_correctamente = true;

                string mensaje = string.Empty;
                string mensaje_tabla = string.Empty;

                switch (return_code)
                {
                    case 0:
                        mensaje = "EL PONCHE SE PROCESÓ CORRECTAMENTE: ";
                        mensaje_tabla = mensaje + " Para el empleado: (" + codigo_empleado + ") " + nombres_empleado + " " +
                            apellidos_empleado + " en hora: " + hora_ponchada_empleado + ".";
                        break;

                    case 1:
                        mensaje = "EL PONCHE (" + codigo_empleado + ") " + nombres_empleado + " " + apellidos_empleado + " NO EXISTE.";
                        mensaje_tabla = mensaje;
                        break;
                }

                if (!string.IsNullOrEmpty(mensaje_tabla))
                    lista_informe_resultados.Add(mensaje_tabla);
            }
            catch (SqlException ex)
            {
                // Each SqlError becomes its own report line before the message box shows only the
                // first one.
                foreach (SqlError error_sql in ex.Errors)
                {
                    string mensaje = string.Format("Error Número: ({0}) {1}", error_sql.LineNumber, error_sql.Message);
                    if (!string.IsNullOrEmpty(mensaje))
                        lista_informe_resultados.Add(mensaje);

                }

                error = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en la operación." +
                        "\n\nDetalles del Error:\n\n" + ex.Errors[0].Message, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                string mensaje = "Error : " + ex.Message;
                if (!string.IsNullOrEmpty(mensaje))
                    lista_informe_resultados.Add(mensaje);

                error = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en la operación." +
                   "\n\nDetalles del Error:\n\n" + ex.Message, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (ejecutado_correctamente)
                {
                    sql_transaccion.Commit();
                    funciones.CerrarConexion();
                }
                else
                {
                    if (sql_transaccion != null)
                        sql_transaccion.Rollback();
                    funciones.CerrarConexion();
                }
            }
        }


        /// <summary>
        /// Runs on the worker thread. It loads the punches for the selected range into
        /// tabla_resultado_datos and sets tiene_dato and ejecutar_proceso for Ejecutar_Proceso and
        /// Iniciarlizar_valores.
        /// </summary>
        private void Obtener_ponches()
        {
            // DateTime.Parse throws FormatException on a malformed date string, so a bad range
            // fails here before any query is sent.
            DateTime fecha_inicial_datetime = DateTime.Parse(fecha_inicial);
            DateTime fecha_final_datetime = DateTime.Parse(fecha_final);
            tabla_resultado_datos.Clear();

            int datos = 0;

            // Normal mode makes a single call that covers the typed code range within the current
            // company and plant.
            if (!forma_externa)
            {
                Validar_datos();

                lista_parametros = new[]{new SqlParameter("@codigo_empresa", Variables.Codigo_empresa),
                                          new SqlParameter("@codigo_planta", Variables.Codigo_planta), 
                                          new SqlParameter("@fecha_inicial", fecha_inicial),
                                          new SqlParameter("@fecha_final", fecha_final),
                                          new SqlParameter("@empleado_inicial", funciones.Convertir_String_a_null(empleado_inicial)), 
                                          new SqlParameter("@empleado_final", funciones.Convertir_String_a_null(empleado_final)),
                                          new SqlParameter("@modo", "H")};

                // The callback replaces the table with the procedure's result instead of merging
                // into it.
                funciones.EjecutarSP("sp_Seleccionar_Ponches_Procesar", lista_parametros, ref error, x => tabla_resultado_datos = x);

                datos = Convert.ToInt32(tabla_resultado_datos.Rows.Count);

                ejecutar_proceso = true;
            }
            else
            {
                // External mode issues one query per selected employee. Both range bounds are that
                // employee's code, and each employee uses its own company and plant. Each result
                // is merged into the table, so all employees end up in one list.
                if (cantidad_empleados > 0)
                {
                    for (int i = 0; i < dataset_empleados.Tables[0].Rows.Count; i++)
                    {
                        empleado_inicial = dataset_empleados.Tables[0].Rows[i]["codigo_empleado"].ToString();
                        empleado_final = dataset_empleados.Tables[0].Rows[i]["codigo_empleado"].ToString();
                        string codigo_empresa_emp_sel = dataset_empleados.Tables[0].Rows[i]["codigo_empresa"].ToString();
                        string codigo_planta_emp_sel = dataset_empleados.Tables[0].Rows[i]["codigo_planta"].ToString();

                        lista_parametros = new[]{new SqlParameter("@codigo_empresa", codigo_empresa_emp_sel),
                                      new SqlParameter("@codigo_planta", codigo_planta_emp_sel), 
                                      new SqlParameter("@fecha_inicial", fecha_inicial),
                                      new SqlParameter("@fecha_final", fecha_final),
                                      new SqlParameter("@empleado_inicial", funciones.Convertir_String_a_null(empleado_inicial)), 
                                      new SqlParameter("@empleado_final", funciones.Convertir_String_a_null(empleado_final)),
                                      new SqlParameter("@modo", "H")};

                        funciones.EjecutarSP("sp_Seleccionar_Ponches_Procesar", lista_parametros, ref error, x => tabla_resultado_datos.Merge(x)); ;
                    }

                    ejecutar_proceso = true;
                }
                else
                {
                    // With no employees selected, the run is marked as not executable and as an
                    // error before any query is made.
                    error = true;
                    Mostrar_mensaje_estatus(5);
                    ejecutar_proceso = false;
                }

                datos = Convert.ToInt32(tabla_resultado_datos.Rows.Count);
            }

            if (datos > 0)
                tiene_dato = true;
            else
                tiene_dato = false;

        }


        /// <summary>
        /// Runs the action on the UI thread when called from elsewhere. Invoke is synchronous, so
        /// the worker waits until the controls are updated before it goes on.
        /// </summary>
        public void ModificarUI(Action accion)
        {
            if (this.InvokeRequired)
                this.Invoke(accion);
            else
                accion();
        }


        private void Limpiar_campos_empleado()
        {
            txt_codigo_empleado.Text = string.Empty;
            txt_nombres_empleado.Text = string.Empty;
            txt_apellidos_empleado.Text = string.Empty;
            txt_hora_ponchada_empleado.Text = string.Empty;
        }


        /// <summary>
        /// Idle state: only Aceptar can be pressed. Deshabilitar_boton below is the inverse, used
        /// while a run is active.
        /// </summary>
        private void Habilitar_boton()
        {
            Btn_detener.Enabled = false;
            Btn_aceptar.Enabled = true;
        }


        private void Deshabilitar_boton()
        {
            Btn_detener.Enabled = true;
            Btn_aceptar.Enabled = false;
        }


        private void Deshabilitar_controles()
        {
            Gb_codigo_empleado.Enabled = false;

            Filtro_Periodo.Enabled = false;
        }


        /// <summary>
        /// In external mode the employee group stays disabled, because the employee set comes from
        /// the calling form.
        /// </summary>
        private void Habilitar_controles()
        {
            if (!forma_externa)
                Gb_codigo_empleado.Enabled = true;

            Filtro_Periodo.Enabled = true;
        }



        /// <summary>
        /// Maps a status code to the label text and colour. 0 processing, 1 paused, 2 cancelled, 3
        /// completed, 4 error, 5 no employees, 6 no punches in range. Codes 3 and 4 also open the
        /// result report. Code 2 resets the progress bar.
        /// </summary>
        private void Mostrar_mensaje_estatus(int mensaje)
        {
            if (mensaje == 0)
            {
                label_mensaje.Text = "Procesando ponches...";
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
                Limpiar_campos_empleado();
            }
            else if (mensaje == 3)
            {
                label_mensaje.Text = "La transferencia se ha completado.";
                label_mensaje.ForeColor = Color.SeaGreen;
                Limpiar_campos_empleado();
                XtraMessageBox.Show("La transferencia de ponches se ha completado", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                barra_progreso.EditValue = 0;

                Resultados_Transferencias informe = new Resultados_Transferencias();
                informe.Text = "Resultados del Procesamiento de Ponches";
                informe.rango_fecha = "Desde: " + fecha_inicial + "        Hasta: " + fecha_final;
                informe.lista_informe.Clear();
                // The report receives the same list instance, so it is cleared only after the
                // modal report has been closed and disposed.
                informe.lista_informe = lista_informe_resultados;
                informe.ShowDialog();
                informe.Dispose();
                lista_informe_resultados.Clear();
            }
            else if (mensaje == 4)
            {
                ejecutado = false;
                label_mensaje.Text = "Se encontró un error.";
                label_mensaje.ForeColor = Color.Red;
                Limpiar_campos_empleado();
                XtraMessageBox.Show("Se encontró un error.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Error);

                Resultados_Transferencias informe = new Resultados_Transferencias();
                informe.Text = "Resultados del Procesamiento de Ponches (Errores)";
                informe.rango_fecha = "Desde: " + fecha_inicial + "        Hasta: " + fecha_final;
                informe.lista_informe.Clear();
                informe.lista_informe = lista_informe_resultados;
                informe.ShowDialog();
                informe.Dispose();
                lista_informe_resultados.Clear();
            }
            else if (mensaje == 5)
            {
                ejecutado = false;
                label_mensaje.Text = "No se han seleccionado empleados para procesar los ponches...";
                label_mensaje.ForeColor = Color.DarkOrange;
                XtraMessageBox.Show(this, "No se han seleccionado empleados para procesar los ponches...", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (mensaje == 6)
            {
                label_mensaje.Text = "En el rango de fecha no se han encontrado ponches.";
                label_mensaje.ForeColor = Color.DarkOrange;
                XtraMessageBox.Show(this, "En el rango de fecha establecido no se han encontrado ponches para procesar.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Pauses the loop while the confirmation is open. Yes clears the pause and then cancels,
        /// so the loop can get past its pause wait to the cancellation check that follows each row.
        /// No resumes the run and restores the "processing" status.
        /// </summary>
        private void Detener_proceso()
        {
            FuentePausa.EstaPausado = true;
            Mostrar_mensaje_estatus(1);

            DialogResult respuesta = XtraMessageBox.Show(this, "¿Esta seguro que desea detener el Procesamiento de los Ponches?", "DETENER", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (respuesta == DialogResult.Yes)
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


        /// <summary>
        /// Starts a run. It resets both token sources and the flags, locks the inputs, and awaits
        /// Ejecutar_Proceso on the thread pool. When the worker returns, it picks the status
        /// message and unlocks the form.
        /// </summary>
        private async void Iniciarlizar_valores()
        {
            FuenteCancelacion = new CancellationTokenSource();
            CancellationToken token = FuenteCancelacion.Token;
            FuentePausa = new PausarTokenFuente();
            PausarToken tokenpausa = FuentePausa.Token;
            error = false;
            ejecutado = true;

            Deshabilitar_controles();
            Deshabilitar_boton();
            // The cancellation token passed to Task.Run only prevents a task that has not yet
            // started; once the work is running, cancellation is seen by the
            // IsCancellationRequested check inside the loop.
            bool tarea = await Task.Run(() => Ejecutar_Proceso(tokenpausa), token);

            if (tarea) // Si el proceso es true.
            {
                Mostrar_mensaje_estatus(3);
            }
            else             // Si el proceso es false.
            {
                if (error)
                {
                    Mostrar_mensaje_estatus(4);
                }
                else
                {
                    if (!ejecutar_proceso)
                    {
                        Mostrar_mensaje_estatus(5);
                    }
                    else
                    {
                        if (!tiene_dato)
                        {
                            Mostrar_mensaje_estatus(6);
                        }
                        else
                        {
                            Mostrar_mensaje_estatus(2);
                        }
                    }
                }
            }

            ejecutado = false;
            Habilitar_boton();
            Habilitar_controles();
        }


        /// <summary>
        /// Returns true only when every row was visited without a cancel request. It returns false
        /// when there is nothing to run, no rows were found, or the user cancelled. A failure on
        /// one row sets error but does not stop the loop.
        /// </summary>
        private async Task<bool> Ejecutar_Proceso(PausarToken EstaPausado)
        {
            int total_ponches = 0;
            string codigo_registro = string.Empty;
            progreso = 0;
            porciento = 0;

            Obtener_ponches();

            if (ejecutar_proceso)
            {
                if (tiene_dato)
                {
                    // After each row, FuenteCancelacion is checked and the method returns false as
                    // soon as a cancel is requested, so a stop takes effect between rows and not
                    // in the middle of a procedure call.
                    foreach (DataRow fila in tabla_resultado_datos.Rows)
                    {
                        try
                        {
                            // Blocks here while FuentePausa.EstaPausado is true, which is how the
                            // stop and close dialogs freeze the loop until the user answers.
                            await EstaPausado.EsperarMientrasPausadaAsync();

                            // Se instancian las variables con los datos del empleado.
                            codigo_empleado = fila["codigo_empleado"].ToString();
                            nombres_empleado = fila["Nombres"].ToString();
                            apellidos_empleado = fila["Apellidos"].ToString();
                            hora_ponchada_empleado = fila["hora"].ToString();
                            codigo_registro = fila["codigo_registro"].ToString();

                            progreso++;
                            total_ponches = Convert.ToInt32(tabla_resultado_datos.Rows.Count);
                            // Percentage of rows reached, including the current one.
                            // Convert.ToInt32 rounds half to even: row 1 of 8 gives 12.5, which
                            // becomes 12; row 3 of 8 gives 37.5, which becomes 38.
                            porciento = Convert.ToInt32(((double)progreso / (double)total_ponches) * 100);

                            // Se actualiza la interfaz de usuario.
                            ModificarUI(() =>
                            {
                                txt_codigo_empleado.Text = codigo_empleado;
                                txt_nombres_empleado.Text = nombres_empleado;
                                txt_apellidos_empleado.Text = apellidos_empleado;
                                txt_hora_ponchada_empleado.Text = hora_ponchada_empleado;

                                Mostrar_mensaje_estatus(0);
                                funciones.CargarBarraProgreso(barra_progreso, porciento);
                            });

                            try
                            {
                                Ejecutar_procedure_insetar_datos(Convert.ToDecimal(codigo_registro), "H");
                            }
                            catch (SqlException ex)
                            {
                                SqlException excepcion = ex;

                                foreach (SqlError error_sql in ex.Errors)
                                {
                                    string mensaje = string.Format("Error Número: ({0}) {1}", error_sql.LineNumber, error_sql.Message);
                                    if (!string.IsNullOrEmpty(mensaje))
                                        lista_informe_resultados.Add(mensaje);

                                }

                                error = true;
                                ModificarUI(() => DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en el proceso." +
                                     "\n\nDetalles del error:\n\n" + excepcion.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Error));
                            }
                            catch (Exception ex)
                            {
                                Exception excepcion = ex;
                                string mensaje = "Error : " + excepcion.Message;
                                if (!string.IsNullOrEmpty(mensaje))
                                    lista_informe_resultados.Add(mensaje);

                                error = true;
                                ModificarUI(() => DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en el proceso." +
                                  "\n\nDetalles del error:\n\n" + excepcion.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Error));
                            }
                        }
                        catch (SqlException ex)
                        {
                            SqlException excepcion = ex;
                            error = true;
                            ModificarUI(() => DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en el proceso." +
                                     "\n\nDetalles del error:\n\n" + excepcion.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Error));
                        }
                        catch (Exception ex)
                        {
                            Exception excepcion = ex;
                            error = true;
                            ModificarUI(() => DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en el proceso." +
                              "\n\nDetalles del error:\n\n" + excepcion.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Error));
                        }

                        //no comentar esto.........................................
                        if (FuenteCancelacion.IsCancellationRequested)
                            return false;
                    }
                }
                else
                    return false;
            }
            else
                return false;

            return true;
        }

        #endregion

        #region "EVENTOS"

        /// <summary>
        /// Callback from the period filter. It stores the chosen dates and enables the form only
        /// when the period exists in the calendar; otherwise it disables the inputs and both
        /// buttons. While a run is active, ejecutado keeps the stop button enabled.
        /// </summary>
        private void Filtro_Periodo_actualizar_rango_fechas(string fecha_inicial, string fecha_final)
        {
            this.fecha_inicial = fecha_inicial;
            this.fecha_final = fecha_final;

            if (Filtro_Periodo.ExisteEnCalendario)
            {
                Gb_codigo_empleado.Enabled = true;
                Gb_inferior.Enabled = true;
                Btn_aceptar.Enabled = true;
                Btn_detener.Enabled = ejecutado;
            }
            else
            {
                Gb_codigo_empleado.Enabled = false;
                Gb_inferior.Enabled = false;
                Btn_aceptar.Enabled = false;
                Btn_detener.Enabled = false;
                ValidadorCampos.ValidarCampo(Filtro_Periodo, "", "");
            }
        }


        private void Txt_codigo_empleado_desde_Validating(object sender, CancelEventArgs e)
        {
            // IsModified limits the database lookup to edits the user actually made. If both boxes
            // hold codes and "desde" exceeds "hasta", "hasta" is raised to match: desde 120 with
            // hasta 45 makes hasta 120. The \d+ mask with MaxLength 6 keeps the values within int
            // range.
            if (Txt_codigo_empleado_desde.IsModified)
            {
                Validar_codigo_empleado(Txt_codigo_empleado_desde);

                if (!string.IsNullOrEmpty(Txt_codigo_empleado_desde.Text.Trim())
                      && !string.IsNullOrEmpty(Txt_codigo_empleado_hasta.Text.Trim()))
                {
                    int desde = Convert.ToInt32(Txt_codigo_empleado_desde.EditValue);
                    int hasta = Convert.ToInt32(Txt_codigo_empleado_hasta.EditValue);

                    if (desde > hasta)
                    {
                        Txt_codigo_empleado_hasta.EditValue = Txt_codigo_empleado_desde.EditValue;
                    }
                }
            }
        }


        private void Txt_codigo_empleado_hasta_Validating(object sender, CancelEventArgs e)
        {
            // Mirror of the "desde" check: a "hasta" below "desde" lowers "desde" to match, so
            // hasta 30 with desde 80 makes desde 30.
            if (Txt_codigo_empleado_hasta.IsModified)
            {
                Validar_codigo_empleado(Txt_codigo_empleado_hasta);

                if (!string.IsNullOrEmpty(Txt_codigo_empleado_desde.Text.Trim())
                     && !string.IsNullOrEmpty(Txt_codigo_empleado_hasta.Text.Trim()))
                {
                    int desde = Convert.ToInt32(Txt_codigo_empleado_desde.EditValue);
                    int hasta = Convert.ToInt32(Txt_codigo_empleado_hasta.EditValue);

                    if (hasta < desde)
                    {
                        Txt_codigo_empleado_desde.EditValue = Txt_codigo_empleado_hasta.EditValue;
                    }
                }
            }
        }

        private void Txt_codigo_empleado_desde_TextChanged(object sender, EventArgs e)
        {
        }

        private void Txt_codigo_empleado_hasta_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closing during a run pauses the loop and asks for confirmation. Yes cancels the run and
        /// lets the form close. No cancels the close and resumes the loop.
        /// </summary>
        private void Procesar_Ponches_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ejecutado)
            {
                FuentePausa.EstaPausado = true;
                Mostrar_mensaje_estatus(1);
                DialogResult respuesta = XtraMessageBox.Show(this, "Se estan Procesando los Ponches.\n\n¿Esta seguro que desea Salir?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (respuesta == DialogResult.Yes)
                {
                    FuenteCancelacion.Cancel();
                }
                else
                {
                    e.Cancel = true; //Para que no cierre el formulario
                    FuentePausa.EstaPausado = false;
                    Mostrar_mensaje_estatus(0);
                }
            }
        }


        /// <summary>
        /// Re-subscribes and raises the period filter's event so that fecha_inicial and
        /// fecha_final, set only by Filtro_Periodo_actualizar_rango_fechas, reflect the filter
        /// before they are checked.
        /// </summary>
        private void Btn_aceptar_Click(object sender, EventArgs e)
        {
            Filtro_Periodo.ActualizarRangoFechas += new Reloj.Controles.Filtro_Periodo.ObtenerRangoFechas(Filtro_Periodo_actualizar_rango_fechas);
            Filtro_Periodo.EjecutarEvento();

            // The employee condition is true when exactly one code box is filled. Desde "5" with
            // hasta empty, or desde empty with hasta "9", shows the warning. Both filled or both
            // empty starts the run, and both empty means no employee limit.
            if (!string.IsNullOrEmpty(fecha_inicial) && !string.IsNullOrEmpty(fecha_final))
            {
                // Si solo hay valor escrito en uno de los campos codigo_empleado_desde o codigo_empleado_hasta.
                if (!(string.IsNullOrEmpty(Txt_codigo_empleado_desde.Text) || !string.IsNullOrEmpty(Txt_codigo_empleado_hasta.Text)) ||
                (string.IsNullOrEmpty(Txt_codigo_empleado_desde.Text) && !string.IsNullOrEmpty(Txt_codigo_empleado_hasta.Text)))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "Solo ha digitado un rango empleado.\n\nDebe selecionar ambos rangos de empleado para continuar...", "SELECCIONAR EMPLEADOS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    Iniciarlizar_valores();
                }
            }
            else
            {
                ValidadorCampos.ValidarCampo(Gb_Periodo, "No hay fechas seleccionadas.\n\nDebe selecionar un rango de fecha para continuar...", "SELECCIONAR FECHAS");
            }
        }


        private void Btn_detener_Click(object sender, EventArgs e)
        {
            Detener_proceso();
        }


        /// <summary>
        /// Clearing ejecutado before Close keeps FormClosing from asking the same question a second
        /// time.
        /// </summary>
        private void Btn_salir_Click(object sender, EventArgs e)
        {
            if (ejecutado)
            {
                FuentePausa.EstaPausado = true;
                Mostrar_mensaje_estatus(1);

                DialogResult respuesta = XtraMessageBox.Show(this, "Se estan Procesando los Ponches.\n\n¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (respuesta == DialogResult.Yes)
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
                DialogResult respuesta = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (respuesta == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Only the glyph button opens the employee lookup; the chosen code is written into the box
        /// next to that button.
        /// </summary>
        private void Txt_codigo_empleado_desde_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
                Obtener_empleado(Txt_codigo_empleado_desde);
        }


        private void Txt_codigo_empleado_hasta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
                Obtener_empleado(Txt_codigo_empleado_hasta);
        }

        #endregion
    }
}
