/*
 * Runs the daily close (cierre diario) over a date range. It builds one work row per employee per
 * day, then calls sp_Procesar_CierreDiario_empleado for each row in its own transaction on a
 * background task. Employees come either from a typed code range, looked up per date through
 * sp_Seleccionar_Empleados_Cierre_Diario, or, when the caller sets forma_externa, from the first
 * table of Dataset_empleados. Btn_aceptar_Click refreshes the dates from Filtro_Periodo and calls
 * Iniciarlizar_valores, which awaits Ejecutar_Proceso and then picks the final status from the
 * shared fields error, ejecutar_proceso and tiene_dato. The worker sends employee details and
 * progress back through ModificarUI, waits on a pause token before each row and checks the
 * cancellation source after it. Stop, exit and closing pause the worker while they ask for
 * confirmation, then either cancel it or let it resume.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Funciones_Comunes.Clases;
using DevExpress.XtraEditors;
using System.Threading;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using Reloj.Controles;
using System.Threading.Tasks;
using System.Drawing;
using Reloj.Consultas;
using System.Linq;

namespace Reloj.Procesos
{
    public partial class Cierre_Diario : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Helper for connection handling (AbrirConexion, SQLConexion, CerrarConexion), stored
        /// procedure calls and progress bar updates; every database step in the form goes through
        /// this one instance and its connection.
        /// </summary>
        FuncionesComunes funciones = new FuncionesComunes();
        
        /// <summary>
        /// Collects, by Merge, the employees returned by sp_Seleccionar_Empleados_Cierre_Diario for
        /// every date of the range; its rows are cleared at the start of each run.
        /// </summary>
        DataTable tabla_resultado_datos = new DataTable();
        /// <summary>
        /// Final work list with one row per employee and date, sorted by employee code;
        /// Ejecutar_Proceso walks it row by row, and its row count is the 100 % mark of the
        /// progress bar.
        /// </summary>
        DataTable tabla_sin_duplicados = new DataTable();

        /// <summary>
        /// Rebuilt for every date in Obtener_ponches, because each call needs its own fecha_cierre
        /// value.
        /// </summary>
        SqlParameter[] lista_parametros;

        /// <summary>
        /// Created anew by Iniciarlizar_valores for each run, and checked by the worker after each
        /// row. The stop, exit and closing paths only use it while ejecutado is true, after a run
        /// has created it.
        /// </summary>
        CancellationTokenSource FuenteCancelacion;
        /// <summary>
        /// Pause flag shared with the worker's PausarToken. It is set while a confirmation dialog
        /// is open so no new row starts, and it must be cleared again before cancelling or
        /// resuming.
        /// </summary>
        PausarTokenFuente FuentePausa;

        /// <summary>
        /// Code range from the two entry boxes, filled by Validar_datos; the text "null" stands for
        /// a blank box.
        /// </summary>
        string empleado_inicial = string.Empty;
        string empleado_final = string.Empty;

        /// <summary>
        /// Date range as text, set by Filtro_Periodo_actualizar_rango_fechas and parsed with
        /// DateTime.Parse in Obtener_ponches; both ends are included in the loops.
        /// </summary>
        string fecha_inicial = string.Empty;
        string fecha_final = string.Empty;

        /// <summary>
        /// progreso counts processed rows; porciento is progreso divided by the row count, times
        /// 100, rounded by Convert.ToInt32.
        /// </summary>
        int progreso = 0;
        int porciento = 0;

        /// <summary>
        /// Lines for the results window: one per processed row that returned 0 or 1, and one per
        /// error. Mostrar_mensaje_estatus hands the list over and clears it after statuses 3 and 4.
        /// </summary>
        List<string> lista_informe_resultados = new List<string>();

        /// <summary>
        /// tiene_dato tells whether Obtener_ponches produced any work row; ejecutar_proceso is set
        /// false only when the external mode has no employees.
        /// </summary>
        bool tiene_dato = false;
        bool ejecutar_proceso = true;

        /// <summary>
        /// The current row's employee, written by the worker and read both by the UI delegate and
        /// by the result messages in Ejecutar_procedure_insetar_datos.
        /// </summary>
        string codigo_empleado = string.Empty;
        string nombres_empleado = string.Empty;
        string apellidos_empleado = string.Empty;
        string codigo_departamento = string.Empty;

        /// <summary>
        /// Set by the caller before the form is shown. forma_externa switches the employee source
        /// to Dataset_empleados, and there cantidad_empleados must be above zero for Btn_aceptar to
        /// start enabled and for any row to be built.
        /// </summary>
        public bool forma_externa = false;
        public int cantidad_empleados = 0;
        bool desabilitar_empleado = false;

        /// <summary>
        /// In external mode its first table must have the columns codigo_empleado, Nombres,
        /// Apellidos and codigo_departamento.
        /// </summary>
        DataSet dataset_empleados = new DataSet();

        /// <summary>
        /// ejecutado is true from the start of a run until Iniciarlizar_valores finishes it, and
        /// decides whether exit and closing ask about an active close. error is reset for each run
        /// and set by any failed step.
        /// </summary>
        bool ejecutado = false;
        bool error = false;

        /// <summary>
        /// Date of the row being processed, in FormatoFecha(0) form; it is passed to the stored
        /// procedure and shown in the status messages.
        /// </summary>
        string fecha_cierre = string.Empty;

        public Cierre_Diario()
        {
            InitializeComponent();
        }
        private void Cierre_Diario_Load(object sender, EventArgs e)
        {
            // The period filter loads its data first. In external mode the accept button stays
            // disabled when the caller passed no employees.
            Filtro_Periodo.CargarFunciones();
            if(forma_externa)
            {
                if(cantidad_empleados > 0)
                    Btn_aceptar.Enabled = true;
                else
                    Btn_aceptar.Enabled = false;
            }
            else
                Btn_aceptar.Enabled = true;
        }

        /// <summary>
        /// Set by the caller to lock the code range box. Setting it to false does not enable the
        /// box again, and Habilitar_controles also leaves the box disabled in external mode.
        /// </summary>
        public bool Desabilitar_empleado
        {
            get { return desabilitar_empleado; }
            set 
            {
                desabilitar_empleado = value;
                if (desabilitar_empleado)
                    Gb_codigo_empleado.Enabled = false;
            }
        }

        /// <summary>
        /// Employee source for external mode; the setter stores the reference it is given.
        /// </summary>
        public DataSet Dataset_empleados
        {
            get { return dataset_empleados; }
            set { dataset_empleados = value; }
        }
        
        #region codigo empleado
        /// <summary>
        /// Copies the code range into empleado_inicial and empleado_final, with a blank box giving
        /// "null". For example, desde "15" and hasta "" give "15" and "null", which the parameter
        /// build passes through funciones.Convertir_String_a_null.
        /// </summary>
        void Validar_datos()
        {
            empleado_inicial = funciones.IIf(!string.IsNullOrEmpty(Txt_codigo_empleado_desde.Text), () => Txt_codigo_empleado_desde.Text.Trim(), () => "null");
            empleado_final = funciones.IIf(!string.IsNullOrEmpty(Txt_codigo_empleado_hasta.Text), () => Txt_codigo_empleado_hasta.Text.Trim(), () => "null");
        }
        /// <summary>
        /// Called from the Validating handlers. It looks the typed code up in EMPLEADO for the
        /// current company and plant, then either replaces the text with the stored code or warns
        /// the user, clears the box and returns focus to it. Blank input is skipped.
        /// </summary>
        void Validar_codigo_empleado(ButtonEdit txt_empleado)
        {
            if (!string.IsNullOrEmpty(txt_empleado.Text.Trim()))
            {
                string codigo = txt_empleado.Text.Trim();
                string window_title = "CÓDIGO EMPLEADO NO REGISTRADO";
                // The filter compares the concatenated columns codigo_empresa + codigo_planta
                // against the concatenation of Variables.Codigo_empresa and
                // Variables.Codigo_planta.
                string query_empleado = @"select codigo_empleado from EMPLEADO where codigo_empleado = @codigo_empleado 
                                 and codigo_empresa + codigo_planta = @codigo_empresa_planta";

                DataSet dataset_empleado = new DataSet();
                try
                {
                    // The connection is closed in finally even when the query throws; the
                    // exception is not caught here and reaches the Validating handler.
                    funciones.AbrirConexion();
                    using (SqlCommand comando = new SqlCommand(query_empleado, funciones.SQLConexion))
                    {
                        comando.Parameters.AddWithValue("@codigo_empleado", codigo);
                        comando.Parameters.AddWithValue("@codigo_empresa_planta", Variables.Codigo_empresa + Variables.Codigo_planta);
                        using (SqlDataAdapter adaptador = new SqlDataAdapter(comando))
                        {
                            adaptador.Fill(dataset_empleado);
                        }
                    }
                }
                finally
                {
                    funciones.CerrarConexion();
                }

                // No row means the code does not exist for this company and plant.
                if (dataset_empleado.Tables[0].Rows.Count > 0)
                {
                    txt_empleado.Text = dataset_empleado.Tables[0].Rows[0]["codigo_empleado"].ToString().Trim();
                }
                else
                {
                    XtraMessageBox.Show(this, @"El código del empleado: " + txt_empleado.Text + @" no existe, o no está registrado en la empresa actual."
                        + "\n\nDigite otro código o seleccione uno mediante la consulta de empleados para poder continuar...", window_title,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // Clearing the box makes the range check in the Validating handlers skip,
                    // because that check needs both boxes filled.
                    txt_empleado.Text = string.Empty;
                    txt_empleado.Focus();
                }
            }
        }
        /// <summary>
        /// Opens the employee search as a modal dialog, and copies the chosen code into the given
        /// box only when the user made a selection.
        /// </summary>
        void Obtener_empleado(ButtonEdit txt_empleado)
        {
            Consulta_Empleados form_consulta = new Consulta_Empleados();
            form_consulta.ShowDialog();
            if (form_consulta.Seleccionado)
            {
                txt_empleado.Text = form_consulta.Codigo;
            }
        }
        #endregion

        #region procedimientos insertar
        /// <summary>
        /// Closes one employee for one date by calling sp_Procesar_CierreDiario_empleado in its own
        /// transaction. It commits only when the return value is 0; any other value, or an
        /// exception, rolls back. Result and error lines go to lista_informe_resultados, and a
        /// failure also sets error and shows a message.
        /// </summary>
        void Ejecutar_procedure_insetar_datos(string fecha_cierre, decimal codigo_empleado)
        {
            bool estado_metodo_SQL = false;

            string mensaje = "";

            // Stays null until BeginTransaction succeeds; the finally block checks for null before
            // rolling back, which covers a failure in AbrirConexion.
            SqlTransaction transaccion = null;

            int resultado_operacion = 0;

            try
            {
                funciones.AbrirConexion();
                transaccion = funciones.SQLConexion.BeginTransaction();

                string procedimiento_almacenado = @"sp_Procesar_CierreDiario_empleado";

                using (SqlCommand Procedimiento_almacenado = new SqlCommand(procedimiento_almacenado, funciones.SQLConexion, transaccion))
                {
                    Procedimiento_almacenado.CommandType = CommandType.StoredProcedure;

                    Procedimiento_almacenado.Parameters.Clear();
                    Procedimiento_almacenado.Parameters.AddWithValue("@fecha_cierre", fecha_cierre);
                    Procedimiento_almacenado.Parameters.AddWithValue("@codigo_empleado", codigo_empleado);
                    // The procedure's RETURN value is read through this ReturnValue parameter
                    // after ExecuteNonQuery.
                    Procedimiento_almacenado.Parameters.Add("@return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                    
                    Procedimiento_almacenado.ExecuteNonQuery();

                    resultado_operacion = Convert.ToInt32(Procedimiento_almacenado.Parameters["@return"].Value);

                    // Only 0 counts as success, and it is the only value that leads to Commit in
                    // the finally block.
                    if (resultado_operacion == 0)
                        estado_metodo_SQL = true;

                    string fase = string.Empty;
                    // Return values 0 and 1 produce a report line; any other value adds nothing to
                    // the report but is still rolled back.
                    switch (resultado_operacion)
                    {
                        case 0:
                            fase = @"EL CIERRE SE PROCESÓ CORRECTAMENTE: ";

                            mensaje = string.Format(@"{0} Para el empleado: ({1}) {2} {3} en Fecha: {4}.", fase,codigo_empleado,nombres_empleado,apellidos_empleado, fecha_cierre);
                            break;

                        // Return value 1 reports that no close exists for the employee; it is
                        // rolled back like any non-zero value.
                        case 1:
                            fase = string.Format(@"EL CIERRE para el empleado: ({0}) {1} {2} NO EXISTE.",
                                    codigo_empleado, nombres_empleado, apellidos_empleado);

                            mensaje = fase;
                            break;
                    }
                    
                    if (!string.IsNullOrEmpty(mensaje))
                        lista_informe_resultados.Add(mensaje);
                }
            }
            catch (SqlException excepcion_SQL)
            {
                // Capturamos la lista de errores
                foreach (SqlError error_sql in excepcion_SQL.Errors)
                {
                    // The number shown is SqlError.LineNumber, and one report line is added for
                    // each error in the exception's collection.
                    string mensaje_error = string.Format(@"Error Número: ({0}) {1}", error_sql.LineNumber, error_sql.Message);

                    // Efectuamos la acción con el error, en este caso mostrar un mensaje con su número y descripción
                    if (!string.IsNullOrEmpty(mensaje_error))
                        lista_informe_resultados.Add(mensaje_error);
                }
                // Setting error makes Iniciarlizar_valores choose the error status, unless the
                // worker's run still returns true.
                error = true;

                XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.\n\nDetalles del Error:\n\n" + excepcion_SQL.Errors[0].Message,
                    "ERROR PROCESANDO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception excepcion)
            {
                string mensaje_error = "Error : " + excepcion.Message;

                // Efectuamos la acción con el error, en este caso mostrar un mensaje con su número y descripción
                if (!string.IsNullOrEmpty(mensaje_error))
                    lista_informe_resultados.Add(mensaje_error);

                error = true;
                XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.\n\nDetalles del Error:\n\n" + excepcion.Message,
                "ERROR PROCESANDO", MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
            finally
            {
                // Commit and Rollback both run before the connection is closed. A failure in
                // either one leaves this method and is caught in Ejecutar_Proceso.
                if (estado_metodo_SQL)
                {
                    transaccion.Commit();
                    funciones.CerrarConexion();
                }
                else
                {
                    if (transaccion != null)
                        transaccion.Rollback();
                    funciones.CerrarConexion();
                }
            }
        }

        /// <summary>
        /// Builds tabla_sin_duplicados, with one row per employee per day of the range, and sets
        /// tiene_dato. In internal mode the employees are fetched per date, reduced to distinct
        /// rows and then paired with every date, so an employee returned for any date gets a row
        /// for each date. In external mode the caller's employees are paired with every date.
        /// Example: three days and two employees give six rows.
        /// </summary>
        void Obtener_ponches()
        {
            // Both ends are parsed with the current culture. If the start is after the end, the
            // loops run zero times and tiene_dato ends false.
            DateTime startDate = System.DateTime.Parse(fecha_inicial);
            DateTime endDate = System.DateTime.Parse(fecha_final);
            string fecha_corregida = String.Empty;

            tabla_resultado_datos.Clear();
            int total_ponches = 0;
            
            if (!forma_externa)
            {
                // The code range is read here, at the start of each run, and not when the boxes
                // change.
                Validar_datos();
                
                DataTable tabla_codigo_empleados = new DataTable();
                DataTable tabla_nueva = new DataTable();

                tabla_codigo_empleados.Clear();
                tabla_nueva.Clear();
                tabla_sin_duplicados.Clear();

                // One stored procedure call per day, with start and end included; for example the
                // 1st to the 3rd gives three calls, each merged into tabla_resultado_datos.
                for (DateTime date = startDate; date <= endDate; date = date.AddDays(1))
                {
                    fecha_corregida = date.FormatoFecha(0);

                    lista_parametros = new SqlParameter[]
                    {
                        new SqlParameter("@codigo_empresa", Variables.Codigo_empresa),
                        new SqlParameter("@codigo_planta", Variables.Codigo_planta),
                        new SqlParameter("@fecha_cierre", fecha_corregida),
                        new SqlParameter("@empleado_inicial", funciones.Convertir_String_a_null(empleado_inicial)),
                        new SqlParameter("@empleado_final", funciones.Convertir_String_a_null(empleado_final))
                    };

                    funciones.EjecutarSP(@"sp_Seleccionar_Empleados_Cierre_Diario", lista_parametros, ref error, x => tabla_resultado_datos.Merge(x), 0);
                }

                DataView vista_codigos = new DataView(tabla_resultado_datos);
                string[] campo = new string[5] { "codigo_empleado", "Nombres", "Apellidos", "codigo_departamento", "fecha_ultimo_ingreso" };

                // ToTable with true keeps distinct rows over these five columns only and drops any
                // other returned column.
                tabla_codigo_empleados = vista_codigos.ToTable(true, campo);

                // The column types are fixed here. codigo_empleado is int, so the later sort is
                // numeric, and each code string is converted when it is assigned.
                tabla_nueva.Columns.Add("codigo_empleado", typeof(int));
                tabla_nueva.Columns.Add("Nombres", typeof(string));
                tabla_nueva.Columns.Add("Apellidos", typeof(string));
                tabla_nueva.Columns.Add("codigo_departamento", typeof(string));
                tabla_nueva.Columns.Add("fecha_ultimo_ingreso", typeof(string));

                // The outer loop runs over dates and the inner loop over employees, so rows are
                // added in date order and then regrouped by the sort below.
                for (DateTime date = startDate; date <= endDate; date = date.AddDays(1))
                {
                    string fecha_cierre_min = date.FormatoFecha(0);

                    for (int i = 0; i < tabla_codigo_empleados.Rows.Count; i++)
                    {
                        DataRow fila = tabla_nueva.NewRow();
                        fila["codigo_empleado"] = tabla_codigo_empleados.Rows[i]["codigo_empleado"].ToString();
                        fila["Nombres"] = tabla_codigo_empleados.Rows[i]["Nombres"].ToString();
                        fila["Apellidos"] = tabla_codigo_empleados.Rows[i]["Apellidos"].ToString();
                        fila["codigo_departamento"] = tabla_codigo_empleados.Rows[i]["codigo_departamento"].ToString();
                        // The date being closed is stored in fecha_ultimo_ingreso, replacing
                        // whatever the query returned for that column.
                        fila["fecha_ultimo_ingreso"] = fecha_cierre_min;

                        tabla_nueva.Rows.Add(fila);
                    }
                }

                DataView vista_sin_duplicados = tabla_nueva.DefaultView;
                // Sorting by code puts all dates of one employee next to each other, so the worker
                // processes the list employee by employee.
                vista_sin_duplicados.Sort = "codigo_empleado asc";
                tabla_sin_duplicados = vista_sin_duplicados.ToTable();

                total_ponches = Convert.ToInt32(tabla_sin_duplicados.Rows.Count);
            }
            else
            {       
                // With no employees from the caller, no rows are built, error is set and status 5
                // is shown right away.
                if (cantidad_empleados > 0)
                {
                    DataTable tabla_nueva = new DataTable();

                    tabla_nueva.Clear();
                    tabla_sin_duplicados.Clear();

                    // Reset to true here, because an earlier run without employees may have left
                    // it false.
                    ejecutar_proceso = true;
                    
                    string fecha_cierre_min = string.Empty;

                    tabla_nueva.Columns.Add("codigo_empleado", typeof(int));
                    tabla_nueva.Columns.Add("Nombres", typeof(string));
                    tabla_nueva.Columns.Add("Apellidos", typeof(string));
                    tabla_nueva.Columns.Add("codigo_departamento", typeof(string));
                    tabla_nueva.Columns.Add("fecha_ultimo_ingreso", typeof(string));

                    for (DateTime date = startDate; date <= endDate; date = date.AddDays(1))
                    {
                        fecha_cierre_min = date.FormatoFecha(0);

                        // Only the first table of Dataset_empleados is read. cantidad_empleados
                        // gates this branch, but the row count of that table decides how many rows
                        // each date gets.
                        for (int i = 0; i < dataset_empleados.Tables[0].Rows.Count; i++)
                        {
                            DataRow fila = tabla_nueva.NewRow();
                            fila["codigo_empleado"] = dataset_empleados.Tables[0].Rows[i]["codigo_empleado"].ToString();
                            fila["Nombres"] = dataset_empleados.Tables[0].Rows[i]["Nombres"].ToString();
                            fila["Apellidos"] = dataset_empleados.Tables[0].Rows[i]["Apellidos"].ToString();
                            fila["codigo_departamento"] = dataset_empleados.Tables[0].Rows[i]["codigo_departamento"].ToString();
                            fila["fecha_ultimo_ingreso"] = fecha_cierre_min;

                            tabla_nueva.Rows.Add(fila);
                        }

                    }

                    DataView vista_sin_duplicados = tabla_nueva.DefaultView;
                    vista_sin_duplicados.Sort = "codigo_empleado asc";
                    tabla_sin_duplicados = vista_sin_duplicados.ToTable();
                }
                else
                {
                    error = true;
                    Mostrar_mensaje_estatus(5, fecha_cierre);
                    ejecutar_proceso = false;
                }
                
                total_ponches = Convert.ToInt32(tabla_sin_duplicados.Rows.Count);
            }

            if (total_ponches > 0)
                tiene_dato = true;
            else
                tiene_dato = false;
        }
        #endregion

        #region Procesos informacion
        //Modificar las propiedades de la ventana desde el proceso asincronico
        public void ModificarUI(Action accion)
        {
            // Invoke blocks the worker until the UI thread has run the action, so the screen shows
            // the values of the row being processed.
            if (InvokeRequired)
            {
                Invoke(accion);
            }
            else
            {
                accion();
            }
        }
        /// <summary>
        /// Used by statuses 2, 3 and 4.
        /// </summary>
        void Limpiar_campos_empleado()
        {
            txt_codigo_empleado.Text = string.Empty;
            txt_nombres_empleado.Text = string.Empty;
            txt_apellidos_empleado.Text = string.Empty;
            txt_departamento.Text = string.Empty;
        }
        /// <summary>
        /// Habilitar_boton and Deshabilitar_boton toggle the pair, so only one of accept and stop
        /// is enabled at a time.
        /// </summary>
        void Habilitar_boton()
        {
            Btn_detener.Enabled = false;
            Btn_aceptar.Enabled = true;
        }
        void Deshabilitar_boton()
        {
            Btn_detener.Enabled = true;
            Btn_aceptar.Enabled = false;
        }
        void Deshabilitar_controles()
        {
            Gb_codigo_empleado.Enabled = false;
            Filtro_Periodo.Enabled = false;
        }
        /// <summary>
        /// In external mode the code range box stays disabled, because the employees come from the
        /// caller.
        /// </summary>
        void Habilitar_controles()
        {
            if(!forma_externa)
                Gb_codigo_empleado.Enabled = true;

            Filtro_Periodo.Enabled = true;
        }
        /// <summary>
        /// Status codes are 0 running, 1 paused, 2 cancelled, 3 completed, 4 error, 5 no employees
        /// and 6 nothing found; any other number does nothing. Codes 3 and 4 also open the results
        /// window with the collected lines, while the others only change the label, its color, the
        /// bar or show a warning.
        /// </summary>
        void Mostrar_mensaje_estatus(int mensaje, string fecha_procesada)
        {
            if (mensaje == 0)
            {
                label_mensaje.Text = @"Ejecutando cierre (" + fecha_procesada + @")...";
                label_mensaje.ForeColor = System.Drawing.Color.RoyalBlue;
            }
            else if (mensaje == 1)
            {
                label_mensaje.Text = @"Pausado, esperando respuesta del usuario (" + fecha_procesada + @").";
                label_mensaje.ForeColor = System.Drawing.Color.DarkOrange;
            }
            else if (mensaje == 2)
            {
                label_mensaje.Text = @"El proceso fue cancelado por el usuario (" + fecha_procesada + @").";
                label_mensaje.ForeColor = System.Drawing.Color.Red;
                barra_progreso.EditValue = 0;
                Limpiar_campos_empleado();
            }
            else if (mensaje == 3)
            {
                label_mensaje.Text = "La transferencia se ha completado.";
                label_mensaje.ForeColor = System.Drawing.Color.SeaGreen;
                Limpiar_campos_empleado();

                XtraMessageBox.Show("La transferencia de cierres se ha completado.", "AVISO" , MessageBoxButtons.OK, MessageBoxIcon.Information);
                barra_progreso.EditValue = 0;

                Resultados_Transferencias form_resultados = new Resultados_Transferencias
                {
                    Text = "Resultados del Cierre Diario",
                    rango_fecha = "Desde: " + fecha_inicial + "        Hasta: " + fecha_final
                };

                // The window's own list is emptied and then replaced by this form's list object,
                // so clearing lista_informe_resultados after ShowDialog returns also empties the
                // list the window held.
                form_resultados.lista_informe.Clear();
                form_resultados.lista_informe = lista_informe_resultados;
                form_resultados.ShowDialog();
                form_resultados.Dispose();

                lista_informe_resultados.Clear();
            }
            else if(mensaje == 4)
            {
                // ejecutado is set false here as well as at the end of Iniciarlizar_valores.
                ejecutado = false;
                label_mensaje.Text = "Se encontró un error.";
                label_mensaje.ForeColor = System.Drawing.Color.Red;
                Limpiar_campos_empleado();

                XtraMessageBox.Show("Se encontró un error.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                barra_progreso.EditValue = 0;

                Resultados_Transferencias form_resultados = new Resultados_Transferencias
                {
                    Text = "Resultados del Cierre Diario (Errores)",
                    rango_fecha = "Desde: " + fecha_inicial + "        Hasta: " + fecha_final
                };

                form_resultados.lista_informe.Clear();
                form_resultados.lista_informe = lista_informe_resultados;
                form_resultados.ShowDialog();
                form_resultados.Dispose();

                lista_informe_resultados.Clear();
            }
            else if(mensaje == 5)
            {
                ejecutado = false;
                label_mensaje.Text = "No se han seleccionado empleados para el cierre...";
                label_mensaje.ForeColor = System.Drawing.Color.DarkOrange;

                XtraMessageBox.Show(this,"No se han seleccionado empleados para realizar el cierre...", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            else if (mensaje == 6)
            {
                label_mensaje.Text = "En el rango de fecha no se han encontrado ponches para el cierre.";
                label_mensaje.ForeColor = System.Drawing.Color.DarkOrange;

                XtraMessageBox.Show(this, "En el rango de fecha establecido no se han encontrado ponches para efectuar el cierre.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Sets the pause flag so the worker waits before its next row, then asks for confirmation.
        /// Yes clears the flag before Cancel, so a worker waiting at the pause point can move on
        /// and reach the cancel check; No clears it and restores the running status.
        /// </summary>
        void Detener_proceso()
        {
            FuentePausa.EstaPausado = true;
            Mostrar_mensaje_estatus(1, fecha_cierre);

            DialogResult Result = XtraMessageBox.Show(@"¿Esta seguro que desea detener el Proceso de cierre?", "DETENER", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (Result == DialogResult.Yes)
            {
                FuentePausa.EstaPausado = false;
                FuenteCancelacion.Cancel();
            }
            else
            {
                FuentePausa.EstaPausado = false;
                Mostrar_mensaje_estatus(0, fecha_cierre);
            }
        }
        /// <summary>
        /// Starts a run from Btn_aceptar_Click. It creates fresh cancel and pause sources, locks
        /// the controls, awaits Ejecutar_Proceso on a pool thread and, back on the UI thread, turns
        /// the outcome into one status. As an async void method, any exception that leaves it is
        /// not observed by Btn_aceptar_Click.
        /// </summary>
        async void Iniciarlizar_valores()
        {
            FuenteCancelacion = new CancellationTokenSource();
            CancellationToken token = FuenteCancelacion.Token;

            FuentePausa = new PausarTokenFuente();
            PausarToken tokenpausa = FuentePausa.Token;

            error = false;
            ejecutado = true;

            Deshabilitar_controles();
            Deshabilitar_boton();

            // The token given to Task.Run only stops the task from starting; stopping during a run
            // depends on the IsCancellationRequested check inside Ejecutar_Proceso.
            bool tarea = await Task.Run(() => Ejecutar_Proceso(tokenpausa), token);
            
            // The checks run in order. A true result shows 3 even if some rows set error;
            // otherwise error gives 4, no employees gives 5, no rows gives 6, and anything else is
            // treated as a cancel (2). Example: external mode with no employees shows 5 inside
            // Obtener_ponches, and then error leads here to 4.
            if (tarea)
            {
                Mostrar_mensaje_estatus(3, fecha_cierre);
            }
            else
            {
                if (error)
                {
                    Mostrar_mensaje_estatus(4, fecha_cierre);
                }
                else
                {
                    if (!ejecutar_proceso)
                    {
                        Mostrar_mensaje_estatus(5, fecha_cierre);
                    }
                    else
                    {
                        if (!tiene_dato)
                        {
                            Mostrar_mensaje_estatus(6, fecha_cierre);
                        }
                        else
                        {
                            Mostrar_mensaje_estatus(2, fecha_cierre);
                        }
                    }
                }
            }
            // Reset in every outcome, so exit and closing stop asking about an active close and
            // the controls become usable again.
            ejecutado = false;
            Habilitar_boton();
            Habilitar_controles();
        }        
        #endregion
        
        #region procesos de ejecucion
        /// <summary>
        /// Worker body: builds the work list, then for each row waits while paused, sends the
        /// employee and progress to the UI, runs the close procedure and checks for cancellation.
        /// It returns true only when every row was visited, and false for no employees, no rows or
        /// a cancel. A failure in one row is reported and the loop goes on.
        /// </summary>
        async Task<bool> Ejecutar_Proceso(PausarToken EstaPausado)
        {
            int total_ponches = 0;
            fecha_cierre = string.Empty;
            progreso = 0;
            porciento = 0;

            Obtener_ponches();

            if (ejecutar_proceso)
            {
                if (tiene_dato)
                {
                    foreach (DataRow fila in tabla_sin_duplicados.Rows)
                    {
                        try
                        {
                            await EstaPausado.EsperarMientrasPausadaAsync(); //Verifique si está pausada y si lo está entonces espere haciendo que  el hilo se bloquee sin consumir CPU

                            codigo_empleado = fila["codigo_empleado"].ToString();
                            nombres_empleado = fila["Nombres"].ToString();
                            apellidos_empleado = fila["Apellidos"].ToString();
                            codigo_departamento = fila["codigo_departamento"].ToString();

                            // The stored date text goes through the string FormatoFecha(0)
                            // extension, then Convert.ToDateTime with the current culture, then
                            // FormatoFecha(0) again; the result is the fecha_cierre sent to the
                            // procedure.
                            DateTime fecha_obtenida = Convert.ToDateTime(fila["fecha_ultimo_ingreso"].ToString().FormatoFecha(0));
                            
                            fecha_cierre = fecha_obtenida.FormatoFecha(0);

                            progreso = progreso + 1;
                            total_ponches = Convert.ToInt32(tabla_sin_duplicados.Rows.Count);
                            // The cast to double avoids integer division. With six rows, row 1
                            // gives 16.67, stored as 17, and row 3 gives 50.
                            porciento = Convert.ToInt32((progreso / (double)total_ponches) * 100);

                            // The captured fields are read when the delegate runs; because Invoke
                            // waits for it, they still hold this row's values.
                            ModificarUI(() =>
                            {
                                txt_codigo_empleado.Text = codigo_empleado;
                                txt_nombres_empleado.Text = nombres_empleado;
                                txt_apellidos_empleado.Text = apellidos_empleado;
                                txt_departamento.Text = codigo_departamento;

                                Mostrar_mensaje_estatus(0, fecha_cierre);
                                funciones.CargarBarraProgreso(barra_progreso, porciento);
                            });
                            
                            try
                            {
                                // The procedure call catches its own database errors, so these
                                // handlers mostly see failures from Convert.ToDecimal on the code
                                // or from Commit or Rollback.
                                Ejecutar_procedure_insetar_datos(fecha_cierre, Convert.ToDecimal(codigo_empleado));
                            }
                            catch (SqlException excepcion)
                            {
                                // Capturamos la lista de errores
                                foreach (SqlError error_sql in excepcion.Errors)
                                {
                                    string mensaje_error = string.Format(@"Error Número: ({0}) {1}", error_sql.LineNumber, error_sql.Message);

                                    // Efectuamos la acción con el error, en este caso mostrar un mensaje con su número y descripción
                                    if (!string.IsNullOrEmpty(mensaje_error))
                                        lista_informe_resultados.Add(mensaje_error);
                                }
                                error = true;
                                XtraMessageBox.Show(this, "Ha ocurrido un error en el proceso.\n\nDetalles del error:\n\n" + excepcion.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            catch (Exception excepcion)
                            {
                                string mensaje_error = "Error : " + excepcion.Message;

                                // Efectuamos la acción con el error, en este caso mostrar un mensaje con su número y descripción
                                if (!string.IsNullOrEmpty(mensaje_error))
                                    lista_informe_resultados.Add(mensaje_error);

                                error = true;
                                XtraMessageBox.Show(this, "Ha ocurrido un error en el proceso.\n\nDetalles del error:\n\n" + excepcion.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                        catch (SqlException excepcion)
                        {
                            // The outer handlers catch failures outside the inner try, such as
                            // reading the row or converting its date; they add no report line.
                            error = true;
                            XtraMessageBox.Show(this, "Ha ocurrido un error en el proceso.\n\nDetalles del error:\n\n" + excepcion.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (Exception excepcion)
                        {
                            error = true;
                            XtraMessageBox.Show(this, "Ha ocurrido un error en el proceso.\n\nDetalles del error:\n\n" + excepcion.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }

                        // Checked after the row, so a cancel lets the current row finish its
                        // transaction first, and the pause wait at the top of the next row is not
                        // reached.
                        if (FuenteCancelacion.IsCancellationRequested)//Verificar si se quiere cancelar la operación
                        {
                            return false; // Termina el método
                        }
                    }
                }
                else
                {
                    // No work rows: tiene_dato is false, which leads Iniciarlizar_valores to
                    // status 6 unless error is set.
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }
        #endregion

        #region procesos de eventos
        /// <summary>
        /// Callback of Filtro_Periodo.ActualizarRangoFechas. It stores the range and enables input
        /// and the accept button only when the filter reports that the period exists in the
        /// calendar; otherwise all of them are disabled and the filter is flagged through
        /// ValidadorCampos. Stop is enabled only while a run is active.
        /// </summary>
        private void Filtro_Periodo_actualizar_rango_fechas(string fecha_inicial, string fecha_final)
        {
            this.fecha_inicial = fecha_inicial;
            this.fecha_final = fecha_final;

            if (Filtro_Periodo.ExisteEnCalendario)
            {
                Gb_codigo_empleado.Enabled = true;
                Gb_superior.Enabled = true;
                Btn_aceptar.Enabled = true;
                Btn_detener.Enabled = ejecutado;
            }
            else
            {
                Gb_codigo_empleado.Enabled = false;
                Gb_superior.Enabled = false;
                Btn_aceptar.Enabled = false;
                Btn_detener.Enabled = false;
                ValidadorCampos.ValidarCampo(Filtro_Periodo, "", "");
            }
        }

        private void Txt_codigo_empleado_desde_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The lookup runs only when the editor reports a modification, so leaving an untouched
            // box does not query the database again.
            if (Txt_codigo_empleado_desde.IsModified)
            {
                Validar_codigo_empleado(Txt_codigo_empleado_desde);
                if (!string.IsNullOrEmpty(Txt_codigo_empleado_desde.Text.Trim()) && !string.IsNullOrEmpty(Txt_codigo_empleado_hasta.Text.Trim()))
                {
                    // Keeps the range ordered by raising hasta: desde 120 with hasta 45 sets hasta
                    // to 120. The mask allows only up to six digits, so the values fit
                    // Convert.ToInt32.
                    if (Convert.ToInt32(Txt_codigo_empleado_desde.EditValue) > Convert.ToInt32(Txt_codigo_empleado_hasta.EditValue))
                    {
                        Txt_codigo_empleado_hasta.EditValue = Txt_codigo_empleado_desde.EditValue;
                    }
                }
            }
        }
        private void Txt_codigo_empleado_hasta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Txt_codigo_empleado_hasta.IsModified)
            {
                Validar_codigo_empleado(Txt_codigo_empleado_hasta);
                if (!string.IsNullOrEmpty(Txt_codigo_empleado_desde.Text.Trim()) && !string.IsNullOrEmpty(Txt_codigo_empleado_hasta.Text.Trim()))
                {
                    // The mirror rule: hasta 30 with desde 80 lowers desde to 30.
                    if (Convert.ToInt32(Txt_codigo_empleado_hasta.EditValue) < Convert.ToInt32(Txt_codigo_empleado_desde.EditValue))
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
        
        #endregion

        #region procesos de botones accion
        private void Cierre_Diario_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The prompt appears only while a run is active. The worker is paused during the
            // question; Yes cancels it and lets the form close, while No keeps the form open and
            // resumes the worker.
            if (ejecutado)
            {
                FuentePausa.EstaPausado = true;
                Mostrar_mensaje_estatus(1, fecha_cierre);
                DialogResult Result = XtraMessageBox.Show(@"Se está Procesando el Cierre." + "\n\n" + @"¿Esta seguro que desea Salir?", "AVISO", MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                
                if (Result == DialogResult.Yes)
                {
                    FuenteCancelacion.Cancel();
                }
                else
                {
                    e.Cancel = true;
                    FuentePausa.EstaPausado = false;
                    Mostrar_mensaje_estatus(0, fecha_cierre);
                }
            }
        }
        /// <summary>
        /// Starts a run once the period and the code range are valid. Dates are required, and the
        /// two code boxes must be both filled or both blank, where both blank passes "null" for
        /// each end.
        /// </summary>
        private void Btn_aceptar_Click(object sender, EventArgs e)
        {
            // Subscribes the date handler and asks the filter to raise it, so fecha_inicial and
            // fecha_final reflect the current selection before they are checked.
            Filtro_Periodo.ActualizarRangoFechas += Filtro_Periodo_actualizar_rango_fechas;
            Filtro_Periodo.EjecutarEvento();
            if (!string.IsNullOrEmpty(fecha_inicial) && !string.IsNullOrEmpty(fecha_final))
            {
                if ((string.IsNullOrEmpty(Txt_codigo_empleado_desde.Text)
                    && !string.IsNullOrEmpty(Txt_codigo_empleado_hasta.Text))
                    ||
                    (!string.IsNullOrEmpty(Txt_codigo_empleado_desde.Text)
                    && string.IsNullOrEmpty(Txt_codigo_empleado_hasta.Text)))
                {
                    XtraMessageBox.Show(this, "Solo ha digitado un rango empleado.\n\nDebe selecionar ambos rangos de empleado para continuar...", "SELECCIONAR EMPLEADOS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Not awaited, so the click handler returns while the run continues.
                Iniciarlizar_valores();
            }
            else
            {
                ValidadorCampos.ValidarCampo(Gb_Periodo, @"No hay fechas seleccionadas." + "\n\n" + "Debe selecionar un rango de fecha para continuar...", "SELECCIONAR FECHAS");
                return;
            }
        }
        private void Btn_detener_Click(object sender, EventArgs e)
        {
            Detener_proceso();
        }
        /// <summary>
        /// With a run active, the worker is paused during the question. Yes sets ejecutado to false
        /// before Close, so FormClosing does not ask a second time, and cancels the worker.
        /// </summary>
        private void Btn_salir_Click(object sender, EventArgs e)
        {
            if (ejecutado)
            {
                FuentePausa.EstaPausado = true;
                Mostrar_mensaje_estatus(1, fecha_cierre);
                DialogResult Result = XtraMessageBox.Show(this, @"Se está Procesando el Cierre." + "\n\n" + @"¿Esta seguro que desea Salir?", "AVISO", MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                
                if (Result == DialogResult.Yes)
                {
                    ejecutado = false;
                    FuenteCancelacion.Cancel();
                    this.Close();
                }
                else
                {
                    FuentePausa.EstaPausado = false;
                    Mostrar_mensaje_estatus(0, fecha_cierre);
                }
            }
            else
            {
                // Idle path: after Close, FormClosing does nothing more, because ejecutado is
                // false.
                DialogResult Result = XtraMessageBox.Show(this, @"¿Esta seguro que desea Salir?", "CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (Result == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Only the glyph button opens the employee search.
        /// </summary>
        private void Txt_codigo_empleado_desde_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Glyph)
                Obtener_empleado(Txt_codigo_empleado_desde);
        }

        private void Txt_codigo_empleado_hasta_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Glyph)
                Obtener_empleado(Txt_codigo_empleado_hasta);
        }
        #endregion
    }
}
