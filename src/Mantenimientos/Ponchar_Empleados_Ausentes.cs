/*
 * Lists employee-days with no recorded punch over a chosen date range and, for the rows the user
 * checks, writes entry and exit punches through a stored procedure. Btn_consulta_Click checks the
 * range against the pay calendar, then Llenar_grid_empleados queries the database once per
 * employee per day and binds the result to the grid. Btn_ponchar_Click starts
 * Iniciarlizar_valores, which runs Ejecutar_Proceso on a worker thread; the worker reads grid
 * state only through ModificarUI and calls Procedure_hora_ponchada once per selected row. The
 * shared flags ejecutado and error, plus the pause and cancel sources, tie that run to the exit
 * button and to FormClosing.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Funciones_Comunes.Clases;
using Reloj.Procesos;
using System.Threading;
using System.Threading.Tasks;

namespace Reloj.Mantenimientos
{
    public partial class Ponchar_Empleados_Ausentes : XtraForm
    {
        /// <summary>
        /// Created fresh at the start of each run; cancelling it only makes Ejecutar_Proceso return
        /// false after its current stored procedure call finishes.
        /// </summary>
        private CancellationTokenSource FuenteCancelacion;
        /// <summary>
        /// Created with FuenteCancelacion at the start of each run; setting EstaPausado holds the
        /// worker at the top of its next row. It is only touched when ejecutado is true, which is
        /// only after it has been created.
        /// </summary>
        private PausarTokenFuente FuentePausa;


        private FuncionesComunes funciones = new FuncionesComunes();
        /// <summary>
        /// Holds the sorted rows that the grid is bound to; Ejecutar_Proceso reads Tables[0] to
        /// check that there is anything to punch.
        /// </summary>
        private DataSet dataset_sin_ponches = new DataSet();
        /// <summary>
        /// Working table with the employee columns plus the extra punch columns. Its schema is
        /// built once and then reused, and its rows are cleared on every query.
        /// </summary>
        private DataTable tabla_temporal = new DataTable();
        /// <summary>
        /// Guards the one-time schema build of tabla_temporal, so later queries do not add the same
        /// columns twice.
        /// </summary>
        private bool primera_vez = true;
        /// <summary>
        /// Set by the worker when the start and end hours match; read after the run to pick the
        /// warning message.
        /// </summary>
        private bool horas_iguales = false;
        /// <summary>
        /// Collects stored procedure error messages during a run; if it is non-empty when the run
        /// ends, it is shown in the results form and then cleared.
        /// </summary>
        private List<string> lista_informe_resultados = new List<string>();
        /// <summary>
        /// Recounted by Validar_empleado_seleccionado before each run; it is the denominator of the
        /// progress percentage.
        /// </summary>
        private int cantidad_empleados_seleccionados = 0;
        private int progreso = 0;
        private int porciento = 0;
        /// <summary>
        /// Set by the caller to the number of employees passed in; Btn_consulta_Click refuses to
        /// query while it is zero.
        /// </summary>
        public int cantidad_empleados = 0;

        private DataSet dataset_empleados = new DataSet();
        public string TipoPago { private get; set; }
        /// <summary>
        /// Employees to examine. The first table must contain every column copied in
        /// Llenar_grid_empleados, including seleccion, because new rows are made from a clone of
        /// its schema.
        /// </summary>
        public DataSet Dataset_empleados
        {
            get { return dataset_empleados; }
            set { dataset_empleados = value; }
        }

        public Ponchar_Empleados_Ausentes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defaults both dates to today and the hours to 08:00:00 and 17:00:00 on today's date;
        /// only the time part of the hours is used later.
        /// </summary>
        private void Ponchar_Empleados_Ausentes_Load(object sender, EventArgs e)
        {
            Fecha_inicial.EditValue = DateTime.Now;
            Fecha_final.EditValue = DateTime.Now;
            hora_inicial.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 8, 0, 0);
            hora_final.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 17, 0, 0);
        }

        /// <summary>
        /// Builds one grid row per employee per day that has no HORAPONCHADA record. Each
        /// employee-day costs one query, plus two more when no punch is found. For example, a 3-day
        /// range with 5 employees runs 15 punch lookups and can produce up to 15 rows.
        /// </summary>
        private void Llenar_grid_empleados()
        {
            // Unchecking fires Chk_seleccionar_todos_CheckedChanged over the grid's current rows
            // before they are reloaded.
            chk_seleccionar_todos.Checked = false;
            string codigo_empleado,
            codigo_programa, hora_entrada, hora_salida, estatus, consulta, fecha_ponche;
            DataSet ds_estatusempleado, ds_registro_ponchado;

            DataSet ds_temporal = new DataSet();
            // Only the date part is kept, so the day loop below steps whole days from midnight to
            // midnight.
            DateTime fecha_inicio = Fecha_inicial.DateTime.Date;
            DateTime fecha_fin = Fecha_final.DateTime.Date;

            try
            {
                // The clone copies columns but no rows. The added columns hold the status, the
                // day, the shift hours, and fields that stay DBNull here and later reach the
                // stored procedure as empty strings.
                if (primera_vez)
                {
                    tabla_temporal = dataset_empleados.Tables[0].Clone();
                    tabla_temporal.Columns.Add("estatus", typeof(System.String));
                    tabla_temporal.Columns.Add("fecha_ponche", typeof(System.DateTime));
                    tabla_temporal.Columns.Add("hora_entrada", typeof(System.String));
                    tabla_temporal.Columns.Add("hora_salida", typeof(System.String));
                    tabla_temporal.Columns.Add("codigo_registro", typeof(System.Decimal));
                    tabla_temporal.Columns.Add("nombre_reloj", typeof(System.String));
                    tabla_temporal.Columns.Add("supervisor", typeof(System.String));
                    tabla_temporal.Columns.Add("comentario", typeof(System.String));
                    primera_vez = false;
                }

                // Clearing the DataSet empties the rows of the table the grid may still be bound
                // to, so a query with no results leaves an empty grid.
                dataset_sin_ponches.Clear();
                tabla_temporal.Clear();
                // The range includes both end dates; a single day runs the loop once.
                for (var date = fecha_inicio; date <= fecha_fin; date = date.AddDays(1))
                {
                    fecha_ponche = date.FormatoFecha(0);
                    for (int i = 0; i < dataset_empleados.Tables[0].Rows.Count; i++)
                    {
                        codigo_empleado = dataset_empleados.Tables[0].Rows[i]["codigo_empleado"].ToString();
                        // Finds any punch for this employee on this day by comparing the day as
                        // text from SQL Server style 111; the comparison value comes from
                        // FormatoFecha(0).
                        consulta = @"select * from HORAPONCHADA where 
                                            codigo_empleado = " + codigo_empleado.Comillas() + @"
                                            and convert(varchar(10),fecha_ponche,111) = " + fecha_ponche.Comillas();
                        ds_registro_ponchado = consulta.EjecutarSQLDS();

                        // Only employee-days with no punch become rows; days that already have a
                        // punch are skipped entirely.
                        if (ds_registro_ponchado.Tables[0].Rows.Count < 1)
                        {
                            // Looks up a status whose start date is this exact day, joined to its
                            // description.
                            consulta = @"select ep.estatus as codigo_estatus,  e.descripcion as estatus from ESTATUSEMPLEADO ep 
					                                inner join ESTATUS e on ep.estatus = e.codigo_estatus
				                                    where ep.codigo_empleado = " + codigo_empleado.Comillas() + @"
                                                and convert(varchar(10),ep.fecha_inicial,111) = " + fecha_ponche.Comillas();
                            ds_estatusempleado = consulta.EjecutarSQLDS();
                            // Without a status record for the day, the row is shown as ACTIVO.
                            if (ds_estatusempleado.Tables[0].Rows.Count > 0)
                                estatus = ds_estatusempleado.Tables[0].Rows[0]["estatus"].ToString();
                            else
                                estatus = ("ACTIVO");
                            codigo_programa = dataset_empleados.Tables[0].Rows[i]["codigo_programa"].ToString();

                            // Fetches the shift hours for the employee's program.
                            // HORAXDIATURNO.dia must equal SQL Server's weekday number for the
                            // day, which depends on the server's DATEFIRST setting, and the
                            // program must have a SETUPPROGRAMA entry on that date. Style 113 plus
                            // right(...,9) keeps the time-of-day part.
                            consulta = @"select ht.codigo_turno,
                                                --convert(varchar(28), cast(ht.entrada as time), 100) AS hora_entrada,
		                                        --convert(varchar(28), cast(ht.salida as time), 100) AS hora_salida
		                                        right(convert(varchar(20),ht.entrada,113),9) as hora_entrada,
		                                        right(convert(varchar(20),ht.salida,113),9) as hora_salida
		                                        from HORAXDIATURNO ht inner join SETUPPROGRAMA st on 
                                                ht.codigo_turno = st.codigo_turno
		                                        where ht.codigo_turno = " + codigo_programa.Comillas() + @" 
		                                        and ht.dia = datepart(weekday, " + fecha_ponche.Comillas() + @") 
		                                        and convert(varchar(10), st.fecha,111) = " + fecha_ponche.Comillas();

                            ds_temporal = consulta.EjecutarSQLDS();
                            if (ds_temporal.Tables[0].Rows.Count > 0)
                            {
                                // The day and time strings are joined and parsed with the current
                                // culture, then reformatted as 12-hour time with an AM/PM
                                // designator for display.
                                DateTime Entrada = Convert.ToDateTime(fecha_ponche + " " + ds_temporal.Tables[0].Rows[0]["hora_entrada"].ToString());
                                DateTime Salida = Convert.ToDateTime(fecha_ponche + " " + ds_temporal.Tables[0].Rows[0]["hora_salida"].ToString());
                                hora_entrada = Entrada.ToString("hh:mm:ss tt");
                                hora_salida = Salida.ToString("hh:mm:ss tt");

                            }
                            else
                            {
                                // With no shift row for the day, both columns show this text
                                // instead of a time.
                                hora_entrada = "NO ASIGNADA";
                                hora_salida = "NO ASIGNADA";
                            }

                            DataRow dr = tabla_temporal.NewRow();
                            // Rows whose status reads AUSENTE, in any letter case, start checked;
                            // every other status starts unchecked.
                            if (estatus.ToUpper().Equals("AUSENTE"))
                                dr["seleccion"] = 1;
                            else
                                dr["seleccion"] = 0;
                            // Copies employee fields by column name, so a missing column in the
                            // source table throws and lands in the catch block below.
                            dr["codigo_empleado"] = dataset_empleados.Tables[0].Rows[i]["codigo_empleado"];
                            dr["nombres"] = dataset_empleados.Tables[0].Rows[i]["nombres"].ToString();
                            dr["apellidos"] = dataset_empleados.Tables[0].Rows[i]["apellidos"].ToString();
                            dr["codigo_departamento"] = dataset_empleados.Tables[0].Rows[i]["codigo_departamento"];
                            // The pay type comes from the form property, not from the source row.
                            dr["tipo_pago"] = TipoPago;
                            dr["ocupacion"] = dataset_empleados.Tables[0].Rows[i]["ocupacion"].ToString();
                            dr["primer_nombre"] = dataset_empleados.Tables[0].Rows[i]["primer_nombre"].ToString();
                            dr["segundo_nombre"] = dataset_empleados.Tables[0].Rows[i]["segundo_nombre"].ToString();
                            dr["primer_apellido"] = dataset_empleados.Tables[0].Rows[i]["primer_apellido"].ToString();
                            dr["segundo_apellido"] = dataset_empleados.Tables[0].Rows[i]["segundo_apellido"].ToString();
                            dr["codigo_empresa"] = dataset_empleados.Tables[0].Rows[i]["codigo_empresa"].ToString();
                            dr["codigo_planta"] = dataset_empleados.Tables[0].Rows[i]["codigo_planta"].ToString();
                            dr["codigo_linea"] = dataset_empleados.Tables[0].Rows[i]["codigo_linea"].ToString();
                            dr["codigo_programa"] = dataset_empleados.Tables[0].Rows[i]["codigo_programa"].ToString();
                            dr["clasificacion"] = dataset_empleados.Tables[0].Rows[i]["clasificacion"].ToString();
                            dr["tipo_empleado"] = dataset_empleados.Tables[0].Rows[i]["tipo_empleado"].ToString();
                            dr["nombre_completo"] = dataset_empleados.Tables[0].Rows[i]["nombre_completo"].ToString();
                            dr["estatus"] = estatus;
                            dr["fecha_ponche"] = fecha_ponche;
                            dr["hora_entrada"] = hora_entrada;
                            dr["hora_salida"] = hora_salida;
                            tabla_temporal.Rows.Add(dr);
                        }
                    }
                }

                // Sorting by employee code groups each employee's days together, and the grid's
                // cell merge then joins the repeated code and name cells.
                if (tabla_temporal.Rows.Count > 0)
                {
                    DataView vista = tabla_temporal.DefaultView;
                    vista.Sort = "codigo_empleado asc";
                    DataTable tabla = new DataTable();
                    tabla.Clear();
                    tabla = vista.ToTable();
                    dataset_sin_ponches = funciones.DatatableToDataset(tabla);
                    dgridControl_empleados.DataSource = dataset_sin_ponches.Tables[0];
                    btn_ponchar.Enabled = true;
                }
            }
            catch (SqlException excepcion)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos de los Empleados sin Ponches." +
                    "\n\nDetalles del Error:\n\n" + excepcion.Message, "ERROR CARGANDO DATOS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception excepcion)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos de los Empleados sin Ponches." +
                    "\n\nDetalles del Error:\n\n" + excepcion.Message, "ERROR CARGANDO DATOS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the grid's row count followed by " Registro(s)", for example "12 Registro(s)".
        /// </summary>
        private void Total_registros()
        {
            String registros = " Registro(s)";
            label_total_registros.Text = dgrid_empleados.RowCount + registros;
        }

        /// <summary>
        /// True while a punch run is active. Desabilitar_controles sets it, and Habilitar_controles
        /// or a confirmed exit clears it; the exit paths read it to decide whether to ask before
        /// stopping.
        /// </summary>
        private bool ejecutado = false;
        /// <summary>
        /// Set when Ejecutar_Proceso stops early for a validation reason or an exception;
        /// Iniciarlizar_valores resets it before each run.
        /// </summary>
        private bool error = false;
        /// <summary>
        /// Calls sp_MantenimientoHoraPonchada for one employee-day inside its own transaction, on
        /// the worker thread. A non-zero return value or any exception rolls the transaction back.
        /// SQL errors are recorded in lista_informe_resultados instead of stopping the run, so the
        /// remaining selected rows are still processed.
        /// </summary>
        private void Procedure_hora_ponchada(Decimal codigo_empleado, string codigo_programa, string codigo_departamento, string codigo_empresa,
           string codigo_planta, string codigo_linea, string tipo_pago, string fecha_ponche, string hora_entrada, string hora_salida,
           System.DBNull codigo_registro, string nombre_reloj, string supervisor, string comentario, string clasificacion)
        {
            bool confirmado = false;
            SqlTransaction transaccion = null;
            int retorno = 0;
            try
            {
                funciones.AbrirConexion();
                // Each call opens the shared connection and closes it again in finally, so no
                // transaction stays open between rows.
                transaccion = funciones.SQLConexion.BeginTransaction();

                using (SqlCommand comando = new SqlCommand(@"sp_MantenimientoHoraPonchada", funciones.SQLConexion, transaccion))
                {
                    comando.CommandType = CommandType.StoredProcedure;
                    comando.Parameters.Clear();
                    comando.Parameters.AddWithValue("@Codigo_empleado", codigo_empleado);
                    comando.Parameters.AddWithValue("@codigo_programa", codigo_programa);
                    comando.Parameters.AddWithValue("@codigo_departamento", codigo_departamento);
                    comando.Parameters.AddWithValue("@codigo_empresa", codigo_empresa);
                    comando.Parameters.AddWithValue("@codigo_planta", codigo_planta);
                    comando.Parameters.AddWithValue("@codigo_linea", codigo_linea);
                    comando.Parameters.AddWithValue("@tipo_pago", tipo_pago);
                    comando.Parameters.AddWithValue("@Sfecha_ponche", fecha_ponche);
                    comando.Parameters.AddWithValue("@Shora_entrada", hora_entrada);
                    comando.Parameters.AddWithValue("@Shora_salida", hora_salida);
                    // Every caller in this form passes DBNull.Value here.
                    comando.Parameters.AddWithValue("@codigo_registro", codigo_registro);
                    comando.Parameters.AddWithValue("@nombre_reloj", nombre_reloj);
                    comando.Parameters.AddWithValue("@supervisor", supervisor);
                    comando.Parameters.AddWithValue("@comentario", comentario);
                    comando.Parameters.AddWithValue("@clasificacion", clasificacion);
                    // Captures the procedure's RETURN value, which decides between commit and
                    // rollback.
                    comando.Parameters.Add("@return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                    comando.ExecuteNonQuery();
                    retorno = Convert.ToInt32(comando.Parameters["@return"].Value);

                    // Only a return of 0 counts as success; any other value rolls back without
                    // adding a report entry.
                    if (retorno == 0)
                    {
                        confirmado = true;
                    }
                }
            }
            catch (SqlException excepcion)
            {
                string informe = string.Empty;
                // Only the first SQL error is inspected. The missing-shift message is rewritten to
                // include the employee code and the day; any other error is reported as raised.
                if (excepcion.Errors[0].Message.Contains("No existe Turno asignado para este empleado en el dia"))
                {
                    informe = $"No existe Turno asignado para este empleado [{codigo_empleado}] en el dia {fecha_ponche} " +
                        "Verifique la Asignacion de Horarario para este turno";
                }
                else
                    informe = excepcion.Errors[0].Message.ToString();
                // Entries are added from the worker thread and read on the UI thread only after
                // the run's task completes.
                if (!string.IsNullOrEmpty(informe)) lista_informe_resultados.Add(informe);
            }
            catch (Exception excepcion)
            {
                // Non-SQL failures show a box immediately on the UI thread, and are
                // not added to the end-of-run report.
                ModificarUI(() => { XtraMessageBox.Show(this, "Ha ocurrido un error en la operación." +
                    "\n\nDetalles del Error:\n\n" + excepcion.Message, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error); });
            }
            finally
            {
                // The transaction is committed only when the procedure returned 0; every other
                // outcome rolls it back, and both paths close the connection.
                if (confirmado)
                {
                    transaccion.Commit();
                    funciones.CerrarConexion();
                }
                else
                {
                    transaccion.Rollback();
                    funciones.CerrarConexion();
                }
            }
        }

        /// <summary>
        /// Counts rows whose seleccion value is 1 and stores the count for the progress percentage.
        /// Returns true when at least one row is checked.
        /// </summary>
        private bool Validar_empleado_seleccionado()
        {
            cantidad_empleados_seleccionados = 0;
            for (int i = 0; i < dgrid_empleados.DataRowCount; i++)
            {
                if (Convert.ToInt32(dgrid_empleados.GetRowCellValue(i, "seleccion")) == 1)
                {
                    cantidad_empleados_seleccionados++;
                }
            }

            if (cantidad_empleados_seleccionados > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Unbinds the grid and disables punching whenever dates change, so a run cannot use rows
        /// that were queried for a different range. It does nothing when the grid is already empty.
        /// </summary>
        private void Limpiar_datos()
        {
            if (dgrid_empleados.RowCount > 0)
            {
                dataset_sin_ponches.Clear();
                dgridControl_empleados.DataSource = null;
                btn_ponchar.Enabled = false;
                Total_registros();
            }
        }

        /// <summary>
        /// Runs an action on the UI thread. Invoke blocks the worker until the action finishes, so
        /// values captured inside the lambda are ready when the call returns.
        /// </summary>
        public void ModificarUI(System.Action accion)
        {
            if (this.InvokeRequired)
                this.Invoke(accion); //Go UI Thread
            else
                accion(); //Execute
        }

        /// <summary>
        /// Handles the exit button. During a run it pauses the worker, asks for confirmation, and
        /// either cancels and closes or resumes; otherwise it asks once and closes.
        /// </summary>
        private void Detener_proceso()
        {
            if (ejecutado)
            {
                // Holds the worker at its next row while the question is open; the stored
                // procedure call already in progress still finishes.
                FuentePausa.EstaPausado = true;
                DialogResult mensaje = XtraMessageBox.Show("Se está Ejecutando el Proceso." +
                    "\n\n¿Esta seguro que desea Salir?", "DETENER Y SALIR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (mensaje == DialogResult.Yes)
                {
                    FuenteCancelacion.Cancel();
                    // Clearing the flag before Close keeps FormClosing from asking the same
                    // question a second time.
                    ejecutado = false;
                    this.Close();
                }
                else
                {
                    FuentePausa.EstaPausado = false;
                }
            }
            else
            {
                DialogResult mensaje = XtraMessageBox.Show("¿Esta seguro que desea Salir?", "SALIR",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (mensaje == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Shows the progress bar and locks the inputs for the run.
        /// </summary>
        private void Mostrar_barra()
        {
            barra_progreso.Visible = true;
            Desabilitar_controles();
        }
        /// <summary>
        /// Hides the bar, resets the counters so the next run starts from 0%, and unlocks the
        /// inputs.
        /// </summary>
        private void Ocultar_barra()
        {
            barra_progreso.Visible = false;
            barra_progreso.EditValue = 0;
            progreso = 0;
            porciento = 0;
            Habilitar_controles();
        }

        /// <summary>
        /// Re-enables the inputs, clears ejecutado, and always re-enables the punch button,
        /// whatever the run's outcome.
        /// </summary>
        private void Habilitar_controles()
        {
            gb_fechas.Enabled = true;
            gb_horas.Enabled = true;
            gb_datagrid.Enabled = true;
            Btn_consulta.Enabled = true;
            chk_seleccionar_todos.Enabled = true;
            ejecutado = false;
            btn_ponchar.Enabled = true;
        }

        /// <summary>
        /// Locks the inputs and marks the run as active.
        /// </summary>
        private void Desabilitar_controles()
        {
            gb_fechas.Enabled = false;
            gb_horas.Enabled = false;
            gb_datagrid.Enabled = false;
            Btn_consulta.Enabled = false;
            chk_seleccionar_todos.Enabled = false;
            ejecutado = true;
            // Iniciarlizar_valores resets error just before calling this, so on that path the
            // punch button is disabled.
            if (!error)
                btn_ponchar.Enabled = false;
        }

        /// <summary>
        /// Runs one punch pass. It creates the pause and cancel sources, locks the UI, and awaits
        /// Ejecutar_Proceso on the thread pool; after the await, it reports the outcome on the UI
        /// thread and unlocks the UI. As an async void event path, it returns to the caller at the
        /// first await.
        /// </summary>
        private async void Iniciarlizar_valores()
        {
            FuenteCancelacion = new CancellationTokenSource();
            var token = FuenteCancelacion.Token;
            FuentePausa = new PausarTokenFuente();
            PausarToken tokenpausa = FuentePausa.Token;
            error = false;
            horas_iguales = false;
            ejecutado = true;
          
            Mostrar_barra();

            // Task.Run unwraps the async lambda's Task<bool>. The token only affects whether the
            // task starts; cancellation during the run is seen through FuenteCancelacion inside
            // the loop.
            bool tarea = await Task.Run(() => Ejecutar_Proceso(tokenpausa), token);
            if (tarea)
            {
                // A completed run with collected SQL errors warns, reloads the grid, and then
                // lists the errors in the results form.
                if (lista_informe_resultados.Count > 0)
                {
                    XtraMessageBox.Show(this, "Se encontraron errores durante el proceso.", "AVISO",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
                    Llenar_grid_empleados();
                    Total_registros();

                    Resultados_Transferencias formulario = new Resultados_Transferencias
                    {
                        Text = "Resultados - Ponchar Empleados Ausentes",
                        rango_fecha = "Errores Encontrados:"
                    };
                    formulario.lista_informe.Clear();
                    // The form receives the same list instance, so clearing it is left until after
                    // the dialog has closed.
                    formulario.lista_informe = lista_informe_resultados;
                    formulario.ShowDialog();
                    formulario.Dispose();
                    lista_informe_resultados.Clear();
                }
                else
                {
                    XtraMessageBox.Show(this, "El proceso se completó correctamente.", "AVISO - COMPLETADO",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                    Llenar_grid_empleados();
                    Total_registros();
                }
            }
            else
            {
                // A false result with error set means the worker stopped early. The checks below
                // pick one message in priority order: no selection, equal hours, then no rows.
                // After an exception, none of these conditions holds, so no second message follows
                // the one already shown; a cancelled run leaves error false and shows nothing.
                if (error)
                {
                    bool validar = true;
                    if (cantidad_empleados_seleccionados == 0)
                    {
                        XtraMessageBox.Show(this, "No hay empleados seleccionados para ponchar." +
                   "\n\nPor favor seleccione al menos un empleado.", "SELECCIONAR EMPLEADOS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        validar = false;
                    }

                    if (validar)
                    {
                        if (horas_iguales)
                        {
                            XtraMessageBox.Show(this, "Las horas seleccionadas son iguales." +
                       "\n\n Por favor V E R I F I Q U E.", "AVISO - HORAS IGUALES", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            validar = false;
                        }
                    }

                    if (validar)
                    {
                        // Reached when the grid table has no rows to punch.
                        if (dataset_sin_ponches.Tables[0].Rows.Count == 0)
                        {
                            XtraMessageBox.Show(this, "No existen empleados para ponchar..."
                                   , "AVISO - SIN EMPLEADOS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            // Clears the running flag before the controls are unlocked.
            ejecutado = false;
            Ocultar_barra();
        }
        /// <summary>
        /// Worker body that runs off the UI thread. Every control read goes through ModificarUI. It
        /// returns false for no selection, equal hours, an empty table, an exception, or
        /// cancellation, and true when every selected row has been sent to the stored procedure.
        /// </summary>
        private async Task<bool> Ejecutar_Proceso(PausarToken EstaPausado)
        {
            bool hay_seleccion = false;
            // The count is taken on the UI thread because it reads grid cell values.
            ModificarUI(() => { hay_seleccion = Validar_empleado_seleccionado(); });
            if (hay_seleccion==false)
            {
                error = true;
                return false;
            }
            DateTime t_hora_inicial = DateTime.MinValue; DateTime t_hora_final = DateTime.MinValue;
            bool nocturno = false; object valor_fecha_inicial = null; object valor_fecha_final = null; int total_filas = 0;
            // Snapshots the hours, the night-shift flag, the dates and the row count once, so
            // edits made during the run do not change it.
            ModificarUI(() => { t_hora_inicial = hora_inicial.Time; t_hora_final = hora_final.Time; nocturno = chk_nocturno.Checked;
                valor_fecha_inicial = Fecha_inicial.EditValue; valor_fecha_final = Fecha_final.EditValue; total_filas = dgrid_empleados.RowCount; });
            // Both times are compared as zero-padded 24-hour text, so equal clock times are
            // rejected whatever their date part; for example, 08:00:00 against 08:00:00 stops the
            // run.
            if (t_hora_inicial.ToString("HH:mm:ss").CompareTo(t_hora_final.ToString("HH:mm:ss")) == 0)
            {
                error = true;
                horas_iguales = true;
                return false;
            }

            // The dates are parsed here, but each row's day comes from its own fecha_ponche value.
            DateTime fecha_inicio = DateTime.Parse(valor_fecha_inicial.ToString());
            DateTime fecha_fin = DateTime.Parse(valor_fecha_final.ToString());
            string codigo_empleado = string.Empty; string codigo_programa = string.Empty;
            string codigo_departamento = string.Empty; string codigo_empresa = string.Empty; string codigo_planta = string.Empty;
            string codigo_linea = string.Empty; string fecha_ponche = string.Empty; string hora_entrada = string.Empty;
            string hora_salida = string.Empty; string nombre_reloj = string.Empty; string supervisor = string.Empty;
            string comentario = string.Empty; string clasificacion= string.Empty;

            progreso = 0;
            porciento = 0;
            try
            {
                // An empty table sets error, and Iniciarlizar_valores then shows the no-employees
                // warning.
                if (dataset_sin_ponches.Tables[0].Rows.Count > 0)
                {
                    // Walks grid row handles from 0 up to the row count captured above, in the
                    // grid's current display order.
                    for (int indice = 0; indice < total_filas; indice++)
                    {
                        // Waits here, before each row, whenever the exit prompt has paused the
                        // run.
                        await EstaPausado.EsperarMientrasPausadaAsync();
                        object valor_seleccion = null; DataRow fila = null;
                        ModificarUI(() => { valor_seleccion = dgrid_empleados.GetRowCellValue(indice, "seleccion"); fila = dgrid_empleados.GetDataRow(indice); });
                        if (Convert.ToInt32(valor_seleccion) == 1)
                        {
                            // Values are read from the data row behind the same grid row handle,
                            // so a user sort or filter on the grid keeps each check mark paired
                            // with its own row's data.
                            codigo_empleado = fila["codigo_empleado"].ToString();
                            codigo_programa = fila["codigo_programa"].ToString();
                            codigo_departamento = fila["codigo_departamento"].ToString();
                            codigo_empresa = fila["codigo_empresa"].ToString();
                            codigo_planta = fila["codigo_planta"].ToString();
                            codigo_linea = fila["codigo_linea"].ToString();
                            // The row's day is converted to text with FormatoFecha(0) and parsed
                            // back, so the hours below are attached to that day.
                            DateTime dt_fecha_ponche = Convert.ToDateTime(fila["fecha_ponche"].ToString().FormatoFecha(0));
                            // These columns were never filled when the grid was built, so
                            // DBNull.ToString() sends empty strings.
                            nombre_reloj = fila["nombre_reloj"].ToString();
                            supervisor = fila["supervisor"].ToString();
                            comentario = fila["comentario"].ToString();
                            clasificacion = fila["clasificacion"].ToString();

                            // For a night shift the exit falls on the next day. For example,
                            // 22:00:00 to 06:00:00 gives an entry at 10 PM on the row's day and an
                            // exit at 6 AM the day after.
                            if (nocturno)
                            {
                                DateTime dt_hora_entrada = Convert.ToDateTime(dt_fecha_ponche.FormatoFecha(0) + " " + t_hora_inicial.ToString("hh:mm:ss tt"));
                                hora_entrada = dt_hora_entrada.FormatoFecha(14);
                                DateTime dt_hora_salida = Convert.ToDateTime(dt_fecha_ponche.AddDays(1).FormatoFecha(0) + " " + t_hora_final.ToString("hh:mm:ss tt"));
                                hora_salida = dt_hora_salida.FormatoFecha(14);
                                fecha_ponche = dt_fecha_ponche.FormatoFecha(0);
                            }
                            else
                            {
                                // A day shift puts both entry and exit on the row's day; the hour
                                // edit handlers keep the entry no later than the exit when
                                // Nocturno is unchecked.
                                DateTime dt_hora_entrada = Convert.ToDateTime( dt_fecha_ponche.FormatoFecha(0) + " " + t_hora_inicial.ToString("hh:mm:ss tt"));
                                hora_entrada = dt_hora_entrada.FormatoFecha(14);
                                DateTime dt_hora_salida = Convert.ToDateTime( dt_fecha_ponche.FormatoFecha(0) + " " + t_hora_final.ToString("hh:mm:ss tt"));
                                hora_salida = dt_hora_salida.FormatoFecha(14);
                                fecha_ponche = dt_fecha_ponche.FormatoFecha(0);
                            }

                            progreso++;
                            // Percentage of selected rows handled so far, rounded by
                            // Convert.ToInt32. For example, 3 of 8 gives 37.5, which rounds to 38.
                            // The bar is updated before the call, so it reads 100 as the last call
                            // starts.
                            porciento = Convert.ToInt32((double)progreso / (double)cantidad_empleados_seleccionados * 100);
                            ModificarUI(() => { funciones.CargarBarraProgreso(barra_progreso, porciento); });
                            // SQL errors raised inside this call are caught there and recorded, so
                            // they never reach the catch blocks below.
                            Procedure_hora_ponchada(Convert.ToDecimal(codigo_empleado), codigo_programa, codigo_departamento, codigo_empresa,
                                codigo_planta, codigo_linea, TipoPago, fecha_ponche, hora_entrada, hora_salida, System.DBNull.Value,
                                nombre_reloj, supervisor, comentario,clasificacion);
                            // Checked only after a selected row's call, so a confirmed exit stops
                            // at the next processed row.
                            if (FuenteCancelacion.IsCancellationRequested) return false;
                        }
                    }
                }
                else
                {
                    error = true;
                    return false;
                }
            }
            catch (SqlException excepcion)
            {
                // Errors outside the stored procedure call, such as parsing a day or converting a
                // code, end the whole run immediately and show a message.
                error = true;
                ModificarUI(() => { XtraMessageBox.Show(this, "Ha ocurrido un error ponchando." +
                    "\n\nDetalles del Error:\n\n" + excepcion.Message, "ERROR PONCHANDO", MessageBoxButtons.OK, MessageBoxIcon.Error); });
                return false;
            }
            catch (Exception excepcion)
            {
                error = true;
                ModificarUI(() => { XtraMessageBox.Show(this, "Ha ocurrido un error ponchando." +
                    "\n\nDetalles del Error:\n\n" + excepcion.Message, "ERROR PONCHANDO", MessageBoxButtons.OK, MessageBoxIcon.Error); });
                return false;
            }
            // Reached only when every row was visited without cancellation.
            return true;
        }

        /// <summary>
        /// Pushes the final date forward when the start moves past it, then drops the grid, since
        /// it no longer matches the range.
        /// </summary>
        private void Fecha_inicial_EditValueChanged(object sender, EventArgs e)
        {
            // The editor shows "Indicar Fecha" as its null text, so that text counts as no date
            // set.
            if (!string.IsNullOrEmpty(Fecha_final.Text) && !Fecha_final.Text.Equals("Indicar Fecha"))
            {
                if (Fecha_inicial.DateTime.Date.CompareTo(Fecha_final.DateTime.Date) == 1)
                {
                    Fecha_final.EditValue = Fecha_inicial.EditValue;
                }
            }
            // Also runs when the assignment above fires Fecha_final_EditValueChanged, which clears
            // the grid again with no further effect.
            Limpiar_datos();
        }

        /// <summary>
        /// Pulls the start date back when the end moves before it, then drops the grid.
        /// </summary>
        private void Fecha_final_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Fecha_inicial.Text) && !Fecha_inicial.Text.Equals("Indicar Fecha"))
            {
                if (Fecha_final.DateTime.Date.CompareTo(Fecha_inicial.DateTime.Date) < 0)
                {
                    Fecha_inicial.EditValue = Fecha_final.EditValue;
                }
            }
            Limpiar_datos();
        }

        /// <summary>
        /// After the user edits the start date, checks the range against the pay calendar; a
        /// failure restores the previous value, disables punching and returns focus.
        /// </summary>
        private void Fecha_inicial_Validating(object sender, CancelEventArgs e)
        {
            if (Fecha_inicial.IsModified)
            {
                if (!funciones.ExisteEnCalendario(TipoPago,
                    Fecha_inicial.DateTime.Date, Fecha_final.DateTime.Date, 0, 0, true, true, true))
                {
                    // The event is not cancelled; the old value is restored and focus is moved
                    // back instead.
                    Fecha_inicial.EditValue = Fecha_inicial.OldEditValue;
                    btn_ponchar.Enabled = false;
                    Fecha_inicial.Focus();
                }
            }
        }

        /// <summary>
        /// Same calendar check as for the start date, applied when the end date is edited.
        /// </summary>
        private void Fecha_final_Validating(object sender, CancelEventArgs e)
        {
            if (Fecha_final.IsModified)
            {
                if (!funciones.ExisteEnCalendario(TipoPago,
                    Fecha_inicial.DateTime.Date, Fecha_final.DateTime.Date, 0, 0, true, true, true))
                {
                    Fecha_final.EditValue = Fecha_final.OldEditValue;
                    btn_ponchar.Enabled = false;
                    Fecha_final.Focus();
                }
            }
        }

        /// <summary>
        /// When Nocturno is unchecked, keeps the start hour no later than the end by raising the
        /// end hour to match.
        /// </summary>
        private void Hora_inicial_EditValueChanged(object sender, EventArgs e)
        {
            if (!chk_nocturno.Checked)
            {
                // Zero-padded 24-hour strings sort the same way as clock times, so text comparison
                // orders them correctly.
                if (hora_inicial.Time.ToString("HH:mm:ss").CompareTo(hora_final.Time.ToString("HH:mm:ss")) == 1)
                {
                    hora_final.EditValue = hora_inicial.EditValue;
                }
            }
        }

        /// <summary>
        /// When Nocturno is unchecked, lowers the start hour to match an end hour set before it.
        /// </summary>
        private void Hora_final_EditValueChanged(object sender, EventArgs e)
        {
            if (!chk_nocturno.Checked)
            {
                if (hora_final.Time.ToString("HH:mm:ss").CompareTo(hora_inicial.Time.ToString("HH:mm:ss")) < 0)
                {
                    hora_inicial.EditValue = hora_final.EditValue;
                }
            }
        }

        /// <summary>
        /// Sets seleccion to 1 or 0 on every data row to match the checkbox.
        /// </summary>
        private void Chk_seleccionar_todos_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgrid_empleados.DataRowCount; i++)
            {
                dgrid_empleados.SetRowCellValue(i, "seleccion", (chk_seleccionar_todos.Checked ? 1 : 0));
            }
        }

        private void Dgrid_empleados_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            funciones.PopupMenuShowing(sender, e);
        }

        /// <summary>
        /// During a run, pauses the worker and asks before closing. Yes cancels the run and lets
        /// the form close; No keeps the form open and resumes the worker.
        /// </summary>
        private void Ponchar_Empleados_Ausentes_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ejecutado)
            {
                FuentePausa.EstaPausado = true;
                DialogResult mensaje = XtraMessageBox.Show("Se está Ejecutando el Proceso." +
                    "\n\n¿Esta seguro que desea Salir?", "DETENER Y SALIR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (mensaje == DialogResult.Yes)
                {
                    FuenteCancelacion.Cancel();
                }
                else
                {
                    // Cancelling the close keeps the run going after it resumes.
                    e.Cancel = true;
                    FuentePausa.EstaPausado = false;
                }
            }
        }

        #region Botones
        /// <summary>
        /// Queries only when the caller supplied employees and the range passes the calendar check.
        /// An empty result shows a warning; otherwise punching is enabled.
        /// </summary>
        private void Btn_consulta_Click(object sender, EventArgs e)
        {
            // Reads the public count set by the caller, not the rows in Dataset_empleados.
            if (cantidad_empleados > 0)
            {
                if (!funciones.ExisteEnCalendario(TipoPago,
                    Fecha_inicial.DateTime.Date, Fecha_final.DateTime.Date, 0, 0, true, true, true))
                {
                    btn_ponchar.Enabled = false;
                    Fecha_inicial.Focus();
                }
                else
                {
                    Llenar_grid_empleados();
                    Total_registros();

                    // The grid's row count shows whether the query found any employee-day without
                    // a punch.
                    if (dgrid_empleados.RowCount == 0)
                    {
                        XtraMessageBox.Show(this, "En el rango de fecha establecido no se han encontrado ponches.",
                            "AVISO - SIN PONCHES", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                        btn_ponchar.Enabled = true;
                }
            }
            else
            {
                XtraMessageBox.Show(this, "No se seleccionaron empleados." +
                    "\n\nPor favor vuelva a la pantalla anterior" +
                    "\ny seleccione los empleados para consultar...",
                    "SELECCIONAR EMPLEADOS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Repeats the calendar check, with its last argument false, before starting a run; a
        /// failure disables punching and moves focus to the start date.
        /// </summary>
        private void Btn_ponchar_Click(object sender, EventArgs e)
        {
            if (!funciones.ExisteEnCalendario(TipoPago,
                    Fecha_inicial.DateTime.Date, Fecha_final.DateTime.Date, 0, 0, true, true, false))
            {
                btn_ponchar.Enabled = false;
                Fecha_inicial.Focus();
            }
            else
                Iniciarlizar_valores();
        }

        /// <summary>
        /// Delegates to Detener_proceso, which asks for confirmation and, during a run, handles
        /// pausing and cancelling.
        /// </summary>
        private void Btn_salir_Click(object sender, EventArgs e)
        {
            Detener_proceso();
        }
        #endregion
    }
}
