/*
 * Lets the user pick a date range and one or more hour types, then searches the hour-detail
 * records of a given employee set and opens a correction dialog with the results. A caller sets
 * cantidad_empleados, Dataset_empleados and TipoPago before showing the form. Btn_corregir_Click
 * checks the dates and builds a type filter into tipo_hora_seleccionadas, then
 * Iniciarlizar_valores runs Ejecutar_Proceso on a worker thread. The worker fills dataset_datos,
 * sets error and tiene_dato, and sends progress to the UI through ModificarUI. The close paths
 * pause the worker through FuentePausa and cancel it through FuenteCancelacion while they ask the
 * user to confirm.
 */
using DevExpress.XtraEditors;
using Funciones_Comunes.Clases;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Threading;
using DevExpress.XtraGrid.Views.Grid;

namespace Reloj.Mantenimientos
{
    public partial class Autorizacion_Horas : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Created again on every run; Ejecutar_Proceso checks it only after finishing all
        /// employees of one date, so a cancel takes effect at the next day boundary.
        /// </summary>
        CancellationTokenSource FuenteCancelacion;
        /// <summary>
        /// Also recreated per run; the exit paths set EstaPausado to hold the worker before its
        /// next employee while a confirmation box is open.
        /// </summary>
        PausarTokenFuente FuentePausa;

        FuncionesComunes funciones = new FuncionesComunes();

        /// <summary>
        /// Set to true by the worker as soon as any query returns rows; decides whether the
        /// correction dialog receives the result data.
        /// </summary>
        bool tiene_dato = false;
        /// <summary>
        /// SQL fragment of the form " and dh.codigo_tipo_hora in(...) ", appended as-is to each
        /// search query.
        /// </summary>
        string tipo_hora_seleccionadas = string.Empty;

        /// <summary>
        /// Collects the search results; replaced by a schema clone plus an "updated" column on the
        /// first hit of a run.
        /// </summary>
        DataSet dataset_datos = new DataSet();

        /// <summary>
        /// Step counter and rounded percentage shared between the worker and the progress-bar
        /// update it posts to the UI.
        /// </summary>
        int progreso = 0;
        int porciento = 0;
        /// <summary>
        /// Set by the caller; zero keeps Corregir disabled and makes a run end with the "no
        /// employees" status.
        /// </summary>
        public int cantidad_empleados = 0;

        /// <summary>
        /// Expected to hold a first table with a codigo_empleado column; the worker iterates its
        /// rows once per date.
        /// </summary>
        DataSet dataset_empleados = new DataSet();

        /// <summary>
        /// True while a search runs; the close paths use it to decide whether to pause and ask
        /// before closing.
        /// </summary>
        bool ejecutado = false;
        /// <summary>
        /// Set by the worker on a query failure or when there are no employees; tells a failed run
        /// apart from a cancelled one.
        /// </summary>
        bool error = false;
        public Autorizacion_Horas()
        {
            InitializeComponent();
        }

        private void Autorizacion_Horas_Load(object sender, EventArgs e)
        {

            // Corregir is usable only when the caller supplied employees; both dates start at
            // today, so the default range is one day.
            this.btn_corregir.Enabled = cantidad_empleados > 0;
            this.Fecha_desde.EditValue = DateTime.Now;
            this.Fecha_hasta.EditValue = DateTime.Now;

            this.Llenar_grid_tipo_hora();
        }

        /// <summary>
        /// Only settable from outside; read here just to pass to ExisteEnCalendario along with the
        /// chosen dates.
        /// </summary>
        public string TipoPago
        {
            private get; set;
        }

        public DataSet Dataset_empleados
        {
            get { return dataset_empleados; }
            set { dataset_empleados = value; }
        }

        private void Llenar_grid_tipo_hora()
        {

            string comando = "";
            string mensaje_error = "";
            string encabezado_error = "";
            DataSet dataset = new DataSet();

            try
            {
                mensaje_error = "Ha ocurrido un error cargando los datos de los Tipos de Horas.\n\nDetalles del Error:\n\n";
                encabezado_error = "ERROR CARGANDO LOS TIPOS DE HORAS";

                // The constant 0 gives every type row an integer "seleccion" field that starts
                // unchecked; the grid check editor writes 1 when checked and 0 when cleared.
                comando = @"select  0 as seleccion, codigo_tipo_hora, descripcion, tipo_hora from TIPOHORA";
                dataset = comando.EjecutarSQLDS();

                dgridControl_tipohora.DataSource = dataset.Tables[0];
            }
            catch (SqlException excepcion)
            {
                // On failure the grid stays unbound, so no type can be selected and Corregir will
                // always stop at the selection warning.
                XtraMessageBox.Show(this, mensaje_error + excepcion.Message, encabezado_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception excepcion)
            {
                XtraMessageBox.Show(this, mensaje_error + excepcion.Message, encabezado_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each checked code is put in front of what was gathered so far, so the list comes out in
        /// reverse grid order. Example: rows 0 and 2 checked with codes A and C give "C,A," after
        /// the loop, trimmed to "C,A" inside the in(...) clause. Returns an empty string when
        /// nothing is checked.
        /// </summary>
        private string Obtener_filtro_tipo_hora()
        {
            string filtro = string.Empty;
            string filtro_tipo_hora = string.Empty;

            for (int indice = 0; indice < dgrid_tipohora.DataRowCount; indice++)
            {
                if (Convert.ToInt32(dgrid_tipohora.GetRowCellValue(indice, "seleccion")) == 1)
                {
                    filtro_tipo_hora = dgrid_tipohora.GetRowCellValue(indice, "codigo_tipo_hora").ToString().Comillas() + "," + filtro_tipo_hora;
                }
            }

            if (!string.IsNullOrEmpty(filtro_tipo_hora))
            {                
                filtro = " and dh.codigo_tipo_hora in(" + filtro_tipo_hora.TrimEnd(',') + ") " + filtro;
            }

            return filtro;
        }

        /// <summary>
        /// Stops at the first row whose seleccion is 1; an empty grid gives false.
        /// </summary>
        private bool Validar_horas_seleccionadas()
        {
            // SELECCIONAR

            for (int indice = 0; indice < dgrid_tipohora.DataRowCount; indice++)
            {
                if (Convert.ToInt32(dgrid_tipohora.GetRowCellValue(indice, "seleccion")) == 1)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The worker runs on a pool thread, so every control change it makes goes through here;
        /// Invoke blocks the worker until the UI thread has run the action.
        /// </summary>
        public void ModificarUI(Action accion)
        {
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
        /// Locks every input while a search runs so the dates and filter the worker reads cannot
        /// change mid-run; Salir stays enabled so the user can still stop.
        /// </summary>
        private void Deshabilitar_controles()
        {
            this.btn_corregir.Enabled = false;
            this.chk_seleccionar_todos.Enabled = false;
            this.Fecha_desde.Enabled = false;
            this.Fecha_hasta.Enabled = false;
            this.dgridControl_tipohora.Enabled = false;
            this.btn_hoja_hora.Enabled = false;
        }

        private void Habilitar_controles()
        {
            this.btn_corregir.Enabled = true;
            this.chk_seleccionar_todos.Enabled = true;
            this.Fecha_desde.Enabled = true;
            this.Fecha_hasta.Enabled = true;
            this.dgridControl_tipohora.Enabled = true;
            this.btn_hoja_hora.Enabled = true;
        }

        /// <summary>
        /// Status codes: 0 searching, 1 paused, 2 cancelled, 3 finished, 4 error, 5 no employees;
        /// only 2, 3 and 5 re-enable the controls themselves.
        /// </summary>
        private void Mostrar_mensaje_estatus(int mensaje)
        {
            if(mensaje == 0)
            {
                label_mensaje.Text = "Buscando datos a Corregir...";
                label_mensaje.ForeColor = Color.RoyalBlue;
            }
            else if (mensaje == 1)
            {
                label_mensaje.Text = "Pausado, esperando respuesta del usuario.";
                label_mensaje.ForeColor = Color.DarkOrange;
            }
            else if (mensaje == 2)
            {
                ejecutado = false;
                label_mensaje.Text = "El proceso fue cancelado por el usuario.";
                label_mensaje.ForeColor = Color.Red;
                Habilitar_controles();
            }
            else if (mensaje == 3)
            {
                label_mensaje.Text = "Resultado completado.";
                label_mensaje.ForeColor = Color.SeaGreen;
                

                Habilitar_controles();

                // After a failed run no dialog opens; otherwise the correction dialog opens even
                // when nothing was found, in which case it gets no data.
                if (!error)
                {
                    Autorizacion_Horas_Corregir emergente = new Autorizacion_Horas_Corregir();

                    if (tiene_dato)
                    {
                        emergente.cantidad_datos = Convert.ToInt32(dataset_datos.Tables[0].Rows.Count);

                        if (dataset_datos.Tables[0].Rows.Count > 0)
                            emergente.Dataset_datos = dataset_datos.Copy();
                    } 

                    emergente.ShowDialog();
                    emergente.Dispose();
                }

                // Reset only on a finished run; after a cancel or an error the bar keeps its last
                // value.
                barra_progreso.EditValue = 0;
            }
            else if (mensaje == 4)
            {
                ejecutado = false;
                label_mensaje.Text = "Se encontró un error.";
                label_mensaje.ForeColor = Color.Red;
            }
            else if (mensaje == 5)
            {
                ejecutado = false;
                label_mensaje.Text = "No se han encontrado empleados para Coregir/Autorizar las Horas...";
                label_mensaje.ForeColor = Color.DarkOrange;
                Habilitar_controles();

                XtraMessageBox.Show(this, "No se han encontrado empleados para Coregir/Autorizar las Horas...", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs on the UI thread up to the await and resumes there afterwards, so status updates
        /// and control changes after the await need no marshalling.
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

            // The token only stops the task from starting; once running, the worker watches
            // FuenteCancelacion itself.
            bool tarea = await Task.Run(() => Ejecutar_Proceso(tokenpausa), token);

            if (tarea)
            {
                Mostrar_mensaje_estatus(3);
            }
            else
            {
                // A false result with error set means either no employees (status 5) or a query
                // failure (status 4); false without error can only come from a cancel.
                if (error)
                {
                    if(cantidad_empleados == 0)
                    {
                        Mostrar_mensaje_estatus(5);
                    }
                    else
                    {
                        Mostrar_mensaje_estatus(4);
                    }
                }
                else
                {
                    Mostrar_mensaje_estatus(2);
                }
            }

            // Runs after every outcome, so controls come back even on the error path, where status
            // 4 does not re-enable them.
            ejecutado = false;
            Habilitar_controles();
        }

        /// <summary>
        /// Returns true when every date and employee was searched; false on cancel, on a query
        /// error, or when cantidad_empleados is zero, the last two also setting error.
        /// </summary>
        private async Task<bool> Ejecutar_Proceso(PausarToken EstaPausado)
        {

            string comando = string.Empty;
            string fecha = string.Empty;
            string codigo_empleado = string.Empty;
            DataSet dataset = new DataSet();
            bool primera_vez = true;
            int total_datos = 0;

            progreso = 0;
            porciento = 0;
            
            // Empties the previous run's results before searching again.
            dataset_datos.Clear();

            if (cantidad_empleados > 0)
            {
                // Inclusive day count; e.g. 1st to 3rd gives 2 + 1 = 3 days, and with 4 employees
                // total_datos is 12 steps. The percentage reaches 100 only when cantidad_empleados
                // matches the employee rows actually iterated.
                int dias = (this.Fecha_hasta.DateTime.Date - this.Fecha_desde.DateTime.Date).Days + 1;
                total_datos = cantidad_empleados * dias;

                DateTime fecha_proceso = this.Fecha_desde.DateTime.Date;

                for (; fecha_proceso <= this.Fecha_hasta.DateTime.Date; fecha_proceso = fecha_proceso.AddDays(1))
                {
                    fecha = fecha_proceso.FormatoFecha(0);

                    for (int indice = 0; indice < dataset_empleados.Tables[0].Rows.Count; indice++)
                    {
                        codigo_empleado = dataset_empleados.Tables[0].Rows[indice]["codigo_empleado"].ToString();

                        // Awaited before every employee step, so a pause set by an exit prompt
                        // takes hold before the next query.
                        await EstaPausado.EsperarMientrasPausadaAsync();

                        progreso++;
                        // Example: step 4 of 6 gives 4 / 6 * 100 = 66.67, which Convert.ToInt32
                        // rounds to 67.
                        porciento = Convert.ToInt32(progreso * 1.0 / total_datos * 100.0);

                        ModificarUI(() =>
                        {
                            this.Mostrar_mensaje_estatus(0);

                            funciones.CargarBarraProgreso(barra_progreso, porciento);
                        });

                        try
                        {
                            // Reused across iterations; cleared so a step never sees the previous
                            // step's rows.
                            dataset.Clear();

                            // Matches the day by turning dh.fecha into SQL Server style 111 text
                            // (yyyy/mm/dd), so this relies on FormatoFecha(0) giving the same text
                            // form; the type filter is appended at the end.
                            comando = @"select th.descripcion as tipo_hora, 
                                            (e.primer_nombre + ' ' + e.segundo_nombre + ' ' +
			                                e.primer_apellido + ' ' + e.segundo_apellido) as nombres,
	                                        dh.codigo_empleado, dh.codigo_departamento, dh.fecha, dh.total_hora,
	                                        dh.total_autorizado, dh.codigo_registro, dh.id_registro
	                                        from DETALLEHORA dh 
	                                        inner join TIPOHORA th on dh.codigo_tipo_hora = th.codigo_tipo_hora
	                                        inner join EMPLEADO e on dh.codigo_empleado = e.codigo_empleado
	                                        where dh.codigo_empleado = " + codigo_empleado.Comillas() + @"
                                            and " + fecha.Comillas() + @" = convert(varchar(10),dh.fecha,111) 
                                            " + tipo_hora_seleccionadas + " order by dh.codigo_empleado";

                            dataset = comando.EjecutarSQLDS();

                            if (dataset.Tables[0].Rows.Count > 0)
                            {
                                tiene_dato = true;

                                // The first non-empty result defines the schema of dataset_datos;
                                // later results are copied into it row by row.
                                if (primera_vez)
                                {
                                    dataset_datos = dataset.Clone();
                                    dataset_datos.Tables[0].Columns.Add("updated", typeof(bool));

                                    primera_vez = false;
                                }

                                for (int indice_dato = 0; indice_dato < dataset.Tables[0].Rows.Count; indice_dato++)
                                {
                                    DataTable tabla = dataset_datos.Tables[0];
                                    DataRow fila = tabla.NewRow();

                                    fila["tipo_hora"] = dataset.Tables[0].Rows[indice_dato]["tipo_hora"];
                                    fila["nombres"] = dataset.Tables[0].Rows[indice_dato]["nombres"];
                                    fila["codigo_empleado"] = dataset.Tables[0].Rows[indice_dato]["codigo_empleado"];
                                    fila["codigo_departamento"] = dataset.Tables[0].Rows[indice_dato]["codigo_departamento"];
                                    fila["fecha"] = dataset.Tables[0].Rows[indice_dato]["fecha"];
                                    fila["total_hora"] = dataset.Tables[0].Rows[indice_dato]["total_hora"];
                                    fila["total_autorizado"] = dataset.Tables[0].Rows[indice_dato]["total_autorizado"];
                                    fila["codigo_registro"] = dataset.Tables[0].Rows[indice_dato]["codigo_registro"];
                                    fila["id_registro"] = dataset.Tables[0].Rows[indice_dato]["id_registro"];
                                    // Each row starts as not updated; the correction dialog
                                    // receives this column along with the data.
                                    fila["updated"] = false;
                                    tabla.Rows.Add(fila);
                                }
                            }
                        }
                        catch (SqlException excepcion)
                        {
                            // The first failed query ends the whole run after showing its message
                            // on the UI thread.
                            error = true;
                            ModificarUI(() => XtraMessageBox.Show(this, "Ha ocurrido un error en el proceso.\n\nDetalles del error:\n\n" + excepcion.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Error));

                            return false;
                        }
                        catch (Exception excepcion)
                        {
                            error = true;
                            ModificarUI(() => XtraMessageBox.Show(this, "Ha ocurrido un error en el proceso.\n\nDetalles del error:\n\n" + excepcion.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Error));

                            return false;
                        }
                    }

                    // Checked once per date, after all of that date's employees.
                    if (FuenteCancelacion.IsCancellationRequested)
                        return false;
                }
            }
            else
            {
                // No employees to search; Iniciarlizar_valores turns this into status 5.
                error = true;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Keeps the range ordered: a start later than the end pulls the end up, e.g. start 10th
        /// with end 5th sets the end to the 10th. Skipped while the end field is empty or shows its
        /// null prompt.
        /// </summary>
        private void Fecha_desde_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.Fecha_hasta.Text) && !this.Fecha_hasta.Text.Equals("Indicar Fecha"))
            {
                if (this.Fecha_desde.DateTime.Date.CompareTo(this.Fecha_hasta.DateTime.Date) == 1)
                {
                    this.Fecha_hasta.EditValue = this.Fecha_desde.EditValue;
                }
            }
        }

        /// <summary>
        /// Mirror rule: an end earlier than the start pulls the start down to the end.
        /// </summary>
        private void Fecha_hasta_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.Fecha_desde.Text) && !this.Fecha_desde.Text.Equals("Indicar Fecha"))
            {
                if (this.Fecha_hasta.DateTime.Date.CompareTo(this.Fecha_desde.DateTime.Date) == -1)
                {
                    this.Fecha_desde.EditValue = this.Fecha_hasta.EditValue;
                }
            }
        }

        private void Fecha_desde_Validating(object sender, CancelEventArgs e)
        {
            if (this.Fecha_desde.IsModified)
            {
                // Runs only when the user changed this date; a range rejected by the calendar
                // check disables Corregir and keeps focus here, while a valid one re-enables it
                // only if there are employees.
                if (!funciones.ExisteEnCalendario(TipoPago, this.Fecha_desde.DateTime.Date, this.Fecha_hasta.DateTime.Date, 0, 0, true, true, true))
                {
                    this.btn_corregir.Enabled = false;
                    this.Fecha_desde.Focus();
                }
                else
                    this.btn_corregir.Enabled = cantidad_empleados > 0;
            }
        }

        private void Fecha_hasta_Validating(object sender, CancelEventArgs e)
        {
            if (this.Fecha_hasta.IsModified)
            {
                if(!funciones.ExisteEnCalendario(TipoPago, this.Fecha_desde.DateTime.Date, this.Fecha_hasta.DateTime.Date, 0, 0, true, true, true))
                {
                    this.btn_corregir.Enabled = false;
                    this.Fecha_hasta.Focus();
                }
                else
                    this.btn_corregir.Enabled = cantidad_empleados > 0;
            }
        }

        private void Dgrid_tipohora1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Writes 1 or 0 into every row, so checking or clearing this box overrides any single
        /// choices made in the grid.
        /// </summary>
        private void Chk_seleccionar_todos_CheckedChanged(object sender, EventArgs e)
        {
            // SELECCIONAR TODOS

            for (int indice = 0; indice < dgrid_tipohora.DataRowCount; indice++)
            {
                // seleccion - SELECCIONAR
                dgrid_tipohora.SetRowCellValue(indice, "seleccion", (this.chk_seleccionar_todos.Checked ? 1 : 0));
            }
        }

        /// <summary>
        /// Runs for any close, including the Close call from Btn_salir_Click, which first clears
        /// ejecutado to avoid a second prompt here.
        /// </summary>
        private void Autorizacion_Horas_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (ejecutado)
            {
                // Pauses the worker so no results arrive while the user decides.
                FuentePausa.EstaPausado = true;
                Mostrar_mensaje_estatus(1);

                DialogResult result = XtraMessageBox.Show("Se están Autorizando las Horas.\n\n¿Esta seguro que desea Salir?",
                "AVISO SALIR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (result == DialogResult.Yes)
                {
                    // Cancelling and letting the close go ahead; the worker stops at the end of
                    // the date it is on.
                    FuenteCancelacion.Cancel();
                }
                else
                {
                    // Keeps the form open and lets the worker carry on from where it paused.
                    e.Cancel = true;
                    FuentePausa.EstaPausado = false;

                    Mostrar_mensaje_estatus(0);
                }
            }
        }

        private void Btn_corregir_Click(object sender, EventArgs e)
        {
            // A true result from ValidarCampo means the date is missing, so the click stops there.
            if (Fecha_desde.ValidarCampo("Debe indicar la fecha inicial para continuar...", "Aviso - Campo Requerido", false))
                return;

            if (Fecha_hasta.ValidarCampo("Debe indicar la fecha final para continuar...", "Aviso - Campo Requerido", false))
                return;

            // Same calendar check as the date Validating handlers, repeated because the defaults
            // were never validated.
            if (!funciones.ExisteEnCalendario(TipoPago, this.Fecha_desde.DateTime.Date, this.Fecha_hasta.DateTime.Date, 0, 0, true, true, true))
            {
                this.btn_corregir.Enabled = false;
                this.Fecha_desde.Focus();
            }
            else
            {
                tipo_hora_seleccionadas = "";
                tipo_hora_seleccionadas = this.Obtener_filtro_tipo_hora();

                // With no type checked the filter is empty and no search starts.
                if (string.IsNullOrEmpty(tipo_hora_seleccionadas))
                {
                    XtraMessageBox.Show("Atención!!!, Debe seleccionar al menos un tipo de hora para continuar...", "AVISO - SELECCIONAR TIPO HORA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    this.Iniciarlizar_valores();
            }
        }

        /// <summary>
        /// Passes a copy of the employee set, so the hour sheet can clear its own data afterwards
        /// without touching this form's set.
        /// </summary>
        private void Btn_hoja_hora_Click(object sender, EventArgs e)
        {
            Hoja_de_Horas emergente = new Hoja_de_Horas();
            if (cantidad_empleados > 0)
            {
                emergente.ejecutar_consulta = true;
                emergente.cantidad_empleados = cantidad_empleados;
                emergente.Dataset_empleados = dataset_empleados.Copy();
            }

            emergente.ShowDialog();

            // Clears the dialog's fields and data once it has closed.
            emergente.ejecutar_consulta = false;
            emergente.cantidad_empleados = 0;
            emergente.Dataset_empleados.Clear();
        }

        /// <summary>
        /// While a search runs this pauses it and asks first; otherwise it just confirms before
        /// closing.
        /// </summary>
        private void Btn_salir_Click(object sender, EventArgs e)
        {
            if (ejecutado)
            {
                FuentePausa.EstaPausado = true;
                Mostrar_mensaje_estatus(1);

                DialogResult result = XtraMessageBox.Show(this, "Se esta buscando los datos a Corregir.\n\n¿Esta seguro que desea Salir?",
                "DETENER Y SALIR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (result == DialogResult.Yes)
                {
                    // Cleared before Close so FormClosing does not pause and ask a second time.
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
                DialogResult result = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?",
                  "CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (result == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }
    }
}
