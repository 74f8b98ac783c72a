/*
 * Maintains the records of the TIPOTIEMPOFUERA table and the supervisors linked to each record in
 * SUPERVISORTIEMPOFUERA. A list grid filled by Cargar_consulta lets the user pick a record.
 * Cargar_datos then fills the editors and the supervisor grid. The Botones toolbar state
 * (ModoRegistro ADD, UPD or DEL, and Hay_Cambios) decides how saving, navigation and closing
 * behave. Saving and deleting first call the sp_MantenimientoTiempoMuerto procedure, which reports
 * its outcome through the shared error field; only after that are the supervisor rows rewritten
 * with plain SQL commands.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Funciones_Comunes.Clases;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Reloj.Consultas;
using DevExpress.XtraBars.Navigation;

namespace Reloj.Mantenimientos
{
    public partial class Mantenimiento_Tiempos_Muertos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared helper whose connection (AbrirConexion, SQLConexion, CerrarConexion) is opened
        /// and closed around each query and procedure call in this form.
        /// </summary>
        private FuncionesComunes funciones = new FuncionesComunes();
        /// <summary>
        /// Values of the record being saved, deleted or navigated to. Validar_valores fills them
        /// from the editors, and the list-grid handlers fill them from the focused row. pago_minimo
        /// holds "S" or "N".
        /// </summary>
        private string codigo_seleccionado = "", descripcion = "", pago_minimo;
        /// <summary>
        /// Row handle in the list grid of the last focused or opened record; it is handed to
        /// Botones.IndiceSeleccionado.
        /// </summary>
        private int indice_seleccionado = 0;
        /// <summary>
        /// Outcome of the last Ejecutar_procedure call, read afterwards by Eliminar_registro and
        /// the save handler. It is reset to false only by a result of 0 or by Genera_nuevo.
        /// </summary>
        private bool error = false;
        /// <summary>
        /// Set by Txt_codigo_tiempo_Modified to whether edits were already pending before the code
        /// began to change. EditValueChanged does not clear the form while it is true.
        /// </summary>
        private bool cambios_pendientes = false;
        /// <summary>
        /// Result of the single-record query in Cargar_datos.
        /// </summary>
        private DataTable tabla_datos = new DataTable();
        /// <summary>
        /// Table bound to the supervisor grid by Llenar_grid_empleado. Rows added with Btn_agregar
        /// stay here until a save writes them.
        /// </summary>
        private DataTable tabla_empleados = new DataTable();
        public Mantenimiento_Tiempos_Muertos()
        {
            InitializeComponent();
            // FormClosing is wired here so that closing the form by any route, not only through
            // the Salir button, prompts about unsaved changes.
            FormClosing += Formulario_FormClosing;
        }

        private void Mantenimiento_Tiempos_Muertos_Load(object sender, EventArgs e)
        {            
            // Loads the record list, then leaves the editors in add mode with the code box
            // focused.
            Cargar_consulta();
            Genera_nuevo();
            Txt_codigo_tiempo.Focus();
            Txt_codigo_tiempo.Select();
        }

        /// <summary>
        /// Puts the form in add mode. With limpiar_codigo false the typed code is kept, which is
        /// how Cargar_datos and EditValueChanged start a new record under a code that is not yet in
        /// the table.
        /// </summary>
        private void Genera_nuevo(bool limpiar_codigo = true)
        {
            if (limpiar_codigo)
            {
                Txt_codigo_tiempo.Enabled = true;
                Txt_codigo_tiempo.Text = "";
                Txt_codigo_tiempo.Focus();
            }          
            txt_descripcion.EditValue = "";
            chk_pagar_minimo.Checked = false;
            txt_codigo_empleado.Text = "";
            txt_nombre_empleado.Text = "";
            // Rebinds the supervisor grid using an empty code. Hay_Cambios is cleared only after
            // this call, so a row-count change caused by the rebinding does not leave the form
            // marked as edited.
            Llenar_grid_empleado("");
            Botones.ModoRegistro = "ADD";
            // Clears the outcome of any earlier procedure call so the next save starts without an
            // error state.
            error = false;
            Botones.Hay_Cambios = false;
            Botones.CambiarNuevoCancelar = false;
            Botones.InicializarValores();
        }

        /// <summary>
        /// Runs a parameterized command and returns whatever rows it yields. The delete and insert
        /// commands in this form also go through here and get an empty table back. The connection
        /// is closed in finally even when Fill throws, and the exception still reaches the caller.
        /// </summary>
        private DataTable Consultar_con_parametros(string SQL, params SqlParameter[] parametros)
        {
            DataTable tabla = new DataTable();

            try
            {
                funciones.AbrirConexion();

                using (var command = new SqlCommand(SQL, funciones.SQLConexion))
                {
                    foreach (var parametro in parametros)
                    {
                        // ADO.NET does not send a parameter whose Value is null, so null is
                        // replaced by DBNull to pass an SQL NULL instead.
                        if (parametro.Value == null) parametro.Value = DBNull.Value;
                        command.Parameters.Add(parametro);
                    }

                    using (var adaptador = new SqlDataAdapter(command))
                    {
                        adaptador.Fill(tabla);
                    }
                }
            }
            finally
            {
                funciones.CerrarConexion();
            }

            return tabla;
        }

        private void Ejecutar_procedure(string modo, string codigo_tiempo_fuera, string descripcion, string pago_minimo)
        {
            bool flag = false;
            SqlTransaction SQLTransaccion = null;
            int resultado = 0;
            string valores = "";

            try
            {
                funciones.AbrirConexion();
                SQLTransaccion = funciones.SQLConexion.BeginTransaction();

                using (var command = new SqlCommand("sp_MantenimientoTiempoMuerto", funciones.SQLConexion, SQLTransaccion))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@modo", modo);
                    command.Parameters.AddWithValue("@codigo_tiempo_fuera", codigo_tiempo_fuera);
                    command.Parameters.AddWithValue("@descripcion", descripcion);
                    command.Parameters.AddWithValue("@pago_minimo", pago_minimo);
                    // @valor is declared as an output parameter so that its value can be read back
                    // after ExecuteNonQuery.
                    command.Parameters.Add("@valor", SqlDbType.Int).Direction = ParameterDirection.Output;
                    command.ExecuteNonQuery();
                    resultado = Convert.ToInt32(command.Parameters["@valor"].Value);

                    // Only a result of 0 sets flag. Every other value, including one outside 1 to
                    // 3, therefore ends in a rollback.
                    if (resultado == 0)
                    {
                        flag = true;
                        error = false;
                    }

                    // Example: result 2 for code 10 with description Almuerzo produces "El Código
                    // (10) Almuerzo no puede ser modificado porque el registro no existe."
                    switch (resultado)
                    {
                        case 1:
                            valores = "El Código (" + codigo_tiempo_fuera + ") " +descripcion + " existe, el registro no puede ser duplicado.";
                            error = true;
                            break;
                        case 2:
                            valores = "El Código (" + codigo_tiempo_fuera + ") " + descripcion + " no puede ser modificado porque el registro no existe.";
                            error = true;
                            break;
                        case 3:            
                            valores = "El Código (" + codigo_tiempo_fuera + ") " + descripcion + " no puede ser borrado porque el registro no existe.";
                            error = true;
                            break;
                    }

                    if (error)
                    {
                        XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.\n\nDetalles del Error:\n\n" + valores, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (SqlException ex)
            {
                error = true;
                XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                error = true;
                XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Whether to commit or roll back depends only on flag. The null-conditional
                // rollback covers a failure before BeginTransaction, when no transaction exists
                // yet.
                if (flag)
                {
                    SQLTransaccion.Commit();
                    funciones.CerrarConexion();
                }
                else
                {
                    SQLTransaccion?.Rollback();
                    funciones.CerrarConexion();
                }
            }
        }

        /// <summary>
        /// Loads one record by code into the editors and the supervisor grid, then switches to
        /// update mode. When the code is not found, the typed code is kept and the form goes to add
        /// mode, so typing a new code starts a new record.
        /// </summary>
        private void Cargar_datos(string codigo_tiempo)
        {
            string SQL = "";
            string tipo_error = "";
            string alerta = "";

            try
            {
                tipo_error = "ERROR CARGANDO DATOS";
                alerta = "Ha ocurrido un error al cargar los datos.\n\nDetalles del Error:\n\n";
                SQL = "select * from TIPOTIEMPOFUERA where codigo_tiempo_fuera = @codigo_tiempo_fuera";
                // The code travels as a parameter, so its text is not spliced into the SQL string.
                tabla_datos = Consultar_con_parametros(SQL, new SqlParameter("@codigo_tiempo_fuera", codigo_tiempo));

                if (tabla_datos.Rows.Count > 0)
                {
                    Txt_codigo_tiempo.Enabled = false;
                    Txt_codigo_tiempo.Text = tabla_datos.Rows[0]["codigo_tiempo_fuera"].ToString().Trim();
                    txt_descripcion.Text = tabla_datos.Rows[0]["descripcion"].ToString().Trim();
                    // Only a stored value of "S", after trimming, checks the box; any other text
                    // leaves it unchecked.
                    chk_pagar_minimo.Checked = tabla_datos.Rows[0]["pago_minimo"].ToString().Trim().Equals("S") ? true : false;                    
                    Llenar_grid_empleado(codigo_tiempo);

                    // The list is asked to locate the record only when it has rows.
                    if (dgrid_consulta.RowCount > 0)
                    {
                        dgrid_consulta.ObtenerIndice("codigo_tiempo_fuera", Txt_codigo_tiempo.EditValue);
                    }

                    Botones.ModoRegistro = "UPD";
                    Botones.Hay_Cambios = false;
                    Botones.CambiarNuevoCancelar = false;
                    // indice_seleccionado is not set here; it comes from the list-grid handlers.
                    Botones.IndiceSeleccionado = indice_seleccionado;
                }
                else Genera_nuevo(false);
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(this, alerta + ex.Message, tipo_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, alerta + ex.Message, tipo_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true when a required editor fails ValidarCampo, which makes the save handler
        /// stop. The code is checked before the description, so only the first blank field is
        /// reported.
        /// </summary>
        private bool Validar_campos_enblanco()
        {
            if (ValidadorCampos.ValidarCampo(Txt_codigo_tiempo, "El código del tiempo muerto no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido")) return true;
            else if (ValidadorCampos.ValidarCampo(txt_descripcion, "La descripción del tiempo muerto no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido")) return true;

            return false;
        }

        /// <summary>
        /// Copies the editors into the shared fields read by Ejecutar_procedure and the supervisor
        /// inserts; the check box becomes "S" or "N".
        /// </summary>
        private void Validar_valores()
        {
            codigo_seleccionado = Txt_codigo_tiempo.Text;
            descripcion = txt_descripcion.Text;
            pago_minimo = chk_pagar_minimo.Checked ? "S" : "N";
        }

        /// <summary>
        /// Deletes the current record through the procedure and then deletes its supervisor rows.
        /// The supervisor delete runs only when the procedure succeeded, as a separate command
        /// after the procedure's transaction has closed. On failure the previous toolbar mode is
        /// restored.
        /// </summary>
        private void Eliminar_registro()
        {
            string modo_anterior = Botones.ModoRegistro;
            Botones.ModoRegistro = "DEL";
            Validar_valores();
            Ejecutar_procedure(Botones.ModoRegistro, codigo_seleccionado, descripcion, pago_minimo);

            if (!error)
            {
                string SQL = "";
                string tipo_error = "";
                string alerta = "";
                DataTable tabla = new DataTable();

                try
                {
                    tipo_error = "ERROR ELIMINANDO SUPERVISORES";
                    alerta = "Ha ocurrido un error eliminando los supervisores.\n\nDetalles del Error:\n\n";
                    SQL = "delete from SUPERVISORTIEMPOFUERA where codigo_tiempo_fuera = @codigo_tiempo_fuera";
                    tabla = Consultar_con_parametros(SQL, new SqlParameter("@codigo_tiempo_fuera", codigo_seleccionado)); 
                }
                catch (SqlException ex)
                {                    
                    XtraMessageBox.Show(alerta + ex.Message, tipo_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(alerta + ex.Message, tipo_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // After a successful delete the form is cleared, the list is reloaded and focus
                // returns to its first row.
                Genera_nuevo();
                Cargar_consulta();
                indice_seleccionado = 0;
                dgrid_consulta.FocusedRowHandle = indice_seleccionado;
                Botones.IndiceSeleccionado = 0;
                Botones.Hay_Cambios = false;
            }
            else
                Botones.ModoRegistro = modo_anterior;
        }

        /// <summary>
        /// Runs when the code box loses focus after its text was edited. If edits are pending, the
        /// user may refuse the change, which puts back the old code. Otherwise a non-empty code is
        /// looked up, which either loads the record or starts a new one under that code.
        /// </summary>
        private void Txt_codigo_tiempo_Validating(object sender, CancelEventArgs e)
        {
            if (Txt_codigo_tiempo.IsModified)
            {
                if (Botones.Hay_Cambios)
                {
                    var valor_modificado = Txt_codigo_tiempo.OldEditValue;
                    var respuesta = XtraMessageBox.Show(this,
                              $@"Hay cambios en proceso sin guardar.
Si continúa los datos en proceso se perderán.

¿Esta seguro que desea Cambiar el Código?", "AVISO CAMBIAR CÓDIGO", MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                    if (respuesta == DialogResult.No)
                    {
                        // OldEditValue was read before the dialog opened, so it still holds the
                        // code that was in place before this edit.
                        Txt_codigo_tiempo.EditValue = valor_modificado;
                        return;
                    }
                }

                if (!String.IsNullOrEmpty(Txt_codigo_tiempo.Text.Trim()))
                {
                    Cargar_datos(Txt_codigo_tiempo.Text.Trim());
                }
            }
        }

        /// <summary>
        /// Any change to the code clears the rest of the form at once, unless there were pending
        /// edits when the code began to change: Validating then asks before they are lost. An
        /// empty code also re-enables the box and switches to add mode; a non-empty one keeps the
        /// typed text.
        /// </summary>
        private void Txt_codigo_tiempo_EditValueChanged(object sender, EventArgs e)
        {
            if (!Txt_codigo_tiempo.EditValue.Equals(Txt_codigo_tiempo.OldEditValue) && !cambios_pendientes)
            {
                if (string.IsNullOrEmpty(Txt_codigo_tiempo.Text)) Genera_nuevo();
                else Genera_nuevo(false);
            }
        }

        private void Txt_codigo_tiempo_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// First records whether edits were already pending before the code changed, then marks the
        /// form as edited. EditValueChanged reads cambios_pendientes to decide whether to clear the
        /// other fields.
        /// </summary>
        private void Txt_codigo_tiempo_Modified(object sender, EventArgs e)
        {
            cambios_pendientes = Botones.Hay_Cambios;
            Botones.Hay_Cambios = true;
        }

        /// <summary>
        /// Any edit to the description or to the check box marks the form as having unsaved
        /// changes.
        /// </summary>
        private void Txt_descripcion_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Chk_pagar_minimo_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        /// <summary>
        /// Cancels the close when the user declines to lose unsaved changes.
        /// </summary>
        private void Formulario_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                var respuesta = XtraMessageBox.Show(this,
                                $@"Hay cambios en proceso sin guardar.
Si sale los datos en proceso se perderán.

¿Esta seguro que desea Salir?","AVISO CERRAR", MessageBoxButtons.YesNo, 
                                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (respuesta == DialogResult.No) e.Cancel = true;
            }
        }

        /// <summary>
        /// With unsaved changes and the user's consent, add mode clears the form, while update mode
        /// reloads the stored record from the database and discards the edits. Declining leaves
        /// everything as it was.
        /// </summary>
        private void Botones_Boton_Nuevo_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                var respuesta = XtraMessageBox.Show(this,
                                $@"Hay cambios en proceso sin guardar.
Si continúa los datos en proceso se perderán.

¿Esta seguro que desea Cancelar los Cambios?", "AVISO CANCELAR CAMBIOS", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (respuesta==DialogResult.Yes)
                {
                    if (Botones.ModoRegistro.Equals("ADD"))
                    {
                        Genera_nuevo();
                    }
                    else Cargar_datos(Txt_codigo_tiempo.Text.Trim());
                }
            }
            else
            {
                Genera_nuevo();
            }
        }

        /// <summary>
        /// Saves the record and its supervisors; at least one supervisor row is required. The
        /// procedure runs first. In update mode the existing supervisor rows are then deleted and
        /// every grid row is inserted again; in add mode the rows are only inserted. Each of these
        /// commands runs separately from the procedure's transaction.
        /// </summary>
        private void Botones_Boton_Salvar_click(object sender, EventArgs e)
        {
            if (Validar_campos_enblanco()) return;
            Validar_valores();

            if (dgrid_empleados.RowCount > 0)
            {
                string SQL = "";
                string codigo = "";
                string usuario = "";
                string terminal = "";
                string fecha = "";
                string tipo_error = "";
                string alerta = "";

                DataTable tabla = new DataTable();
                // This local table shadows the field of the same name, so the empty tables
                // returned by the delete and the inserts do not replace the grid's bound data.
                DataTable tabla_empleados = new DataTable();
                usuario = Variables.Codigo_usuario;
                terminal = Variables.Terminal;
                // The same user, terminal and date are written on every supervisor row inserted by
                // this save.
                fecha = DateTime.Now.FormatoFecha(0);

                try
                {
                    if (Botones.ModoRegistro == "UPD")
                    {
                        Ejecutar_procedure(Botones.ModoRegistro, codigo_seleccionado, descripcion, pago_minimo);

                        // This if guards only the try block; the insert loop below checks error on
                        // its own.
                        if (!error)
                        try
                        {
                            tipo_error = "ERROR ELIMINANDO SUPERVISORES";
                            alerta = "Ha ocurrido un error eliminando los supervisores.\n\nDetalles del Error:\n\n";
                            SQL = "delete from SUPERVISORTIEMPOFUERA where codigo_tiempo_fuera = @codigo_tiempo_fuera";
                            tabla_empleados = Consultar_con_parametros(SQL, new SqlParameter("@codigo_tiempo_fuera", codigo_seleccionado));
                        }
                        catch (SqlException ex)
                        {                            
                            XtraMessageBox.Show(alerta + ex.Message, tipo_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (Exception ex)
                        {                            
                            XtraMessageBox.Show(alerta + ex.Message, tipo_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        // The loop stops as soon as error is set, and DataRowCount counts data
                        // rows only. The insert names no columns, so the values must follow the
                        // column order of SUPERVISORTIEMPOFUERA: time code, employee code, user,
                        // terminal and date.
                        for (int i = 0; !error && i < dgrid_empleados.DataRowCount; i++)
                        {
                            codigo = dgrid_empleados.GetRowCellValue(i, "codigo_empleado").ToString();
                            SQL = "insert into SUPERVISORTIEMPOFUERA values(@codigo_tiempo_fuera, @codigo_empleado, @usuario, @terminal, @fecha)";
                            tabla_empleados = Consultar_con_parametros(SQL,
                                new SqlParameter("@codigo_tiempo_fuera", codigo_seleccionado),
                                new SqlParameter("@codigo_empleado", codigo),
                                new SqlParameter("@usuario", usuario),
                                new SqlParameter("@terminal", terminal),
                                new SqlParameter("@fecha", fecha));
                        }
                    }
                    else
                    {
                        // In add mode the procedure creates the record before any supervisor is
                        // inserted, so no supervisor rows are written when it reports an error.
                        Ejecutar_procedure(Botones.ModoRegistro, codigo_seleccionado, descripcion, pago_minimo);

                        for (int i = 0; !error && i < dgrid_empleados.DataRowCount; i++)
                        {
                            codigo = dgrid_empleados.GetRowCellValue(i, "codigo_empleado").ToString();
                            SQL = "insert into SUPERVISORTIEMPOFUERA values(@codigo_tiempo_fuera, @codigo_empleado, @usuario, @terminal, @fecha)";
                            tabla_empleados = Consultar_con_parametros(SQL,
                                new SqlParameter("@codigo_tiempo_fuera", codigo_seleccionado),
                                new SqlParameter("@codigo_empleado", codigo),
                                new SqlParameter("@usuario", usuario),
                                new SqlParameter("@terminal", terminal),
                                new SqlParameter("@fecha", fecha));
                        }
                    }

                    // On success the code is locked and the form stays in update mode on the saved
                    // record, with the list reloaded and that record located. On error the form is
                    // cleared and the list is reloaded, which drops the unsaved input.
                    if (!error)
                    {
                        Txt_codigo_tiempo.Enabled = false;
                        Botones.ModoRegistro = "UPD";
                        Cargar_consulta();
                        dgrid_consulta.ObtenerIndice("codigo_tiempo_fuera", Txt_codigo_tiempo.Text);
                        Botones.IndiceSeleccionado = indice_seleccionado;
                        Botones.Hay_Cambios = false;
                        Botones.CambiarNuevoCancelar = false;
                    }
                    else
                    {                        
                        Genera_nuevo();
                        Cargar_consulta();
                    }
                }
                catch (SqlException SqlEx)
                {
                    XtraMessageBox.Show("Ha ocurrido un error salvando el registro.\n\nDetalles del Error:\n\n" + SqlEx.Message, "ERROR SALVANDO REGISTRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception Ex)
                {
                    XtraMessageBox.Show("Ha ocurrido un error salvando el registro.\n\nDetalles del Error:\n\n" + Ex.Message, "ERROR SALVANDO REGISTRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Without a supervisor the save is refused, and the user is sent to the tab
                // holding the supervisor editor.
                XtraMessageBox.Show("Debe asignar el Supervisor para continuar...", "AVISO -ASIGNAR SUPERVIDOR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tab_interior.SelectedTabPage = tab_definicion_accesos;
                txt_codigo_empleado.Focus();
            }
        }

        /// <summary>
        /// Moves the list focus one row up and loads that record. Cargar_datos receives
        /// codigo_seleccionado, the code the list-grid handlers recorded for the focused row.
        /// </summary>
        private void Botones_Boton_Anterior_click(object sender, EventArgs e)
        {
            var indice = dgrid_consulta.FocusedRowHandle - 1;

            if (Botones.Hay_Cambios)
            {
                var respuesta = XtraMessageBox.Show(this,
                                $@"Hay cambios en proceso sin guardar.
Si continúa los datos en proceso se perderán.

¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (respuesta == DialogResult.Yes)
                {
                    dgrid_consulta.FocusedRowHandle = indice;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else
            {
                dgrid_consulta.FocusedRowHandle = indice;
                Cargar_datos(codigo_seleccionado);
            }
        }

        /// <summary>
        /// Works like the previous-record handler, but moves one row down.
        /// </summary>
        private void Botones_Boton_Proximo_click(object sender, EventArgs e)
        {
            var indice = dgrid_consulta.FocusedRowHandle + 1;

            if (Botones.Hay_Cambios)
            {
                var respuesta = XtraMessageBox.Show(this,
                                $@"Hay cambios en proceso sin guardar.
Si continúa los datos en proceso se perderán.

¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (respuesta == DialogResult.Yes)
                {
                    dgrid_consulta.FocusedRowHandle = indice;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else
            {
                dgrid_consulta.FocusedRowHandle = indice;
                Cargar_datos(codigo_seleccionado);
            }
        }

        /// <summary>
        /// Shows ColumnaPagoMinimo1 instead of ColumnaPagoMinimo only while the report is built,
        /// then swaps them back so the on-screen layout is unchanged.
        /// </summary>
        private void Botones_Boton_Imprimir_click(object sender, EventArgs e)
        {
            ColumnaPagoMinimo.Visible = false;
            ColumnaPagoMinimo1.Visible = true;
            dgrid_consulta.ReporteGenerico("Informe de Tiempos Muertos");
            ColumnaPagoMinimo.Visible = true;
            ColumnaPagoMinimo1.Visible = false;
        }

        /// <summary>
        /// Both branches ask for confirmation and then call Eliminar_registro. They differ only in
        /// the warning text shown when edits are pending.
        /// </summary>
        private void Botones_Boton_Borrar_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                var respuesta = XtraMessageBox.Show(this,
                                $@"Hay cambios en proceso sin guardar.
Si continúa los datos en proceso se perderán.

¿Esta seguro que desea Eliminarlo?", "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (respuesta == DialogResult.Yes)
                {
                    Eliminar_registro();
                }
            }
            else
            {
                var respuesta = XtraMessageBox.Show(this,
                                $@"¿Esta seguro que desea Eliminar el Registro?", "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (respuesta == DialogResult.Yes)
                {
                    Eliminar_registro();
                }
            }
        }

        private void Botones_Boton_Salir_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                var respuesta = XtraMessageBox.Show(this,
                                $@"Hay cambios en proceso sin guardar.
Si sale los datos en proceso se perderán.

¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (respuesta == DialogResult.Yes)
                {
                    // Hay_Cambios is cleared before Close so that Formulario_FormClosing does not
                    // ask a second time.
                    Botones.Hay_Cambios = false;
                    Close();
                }
            }
            else
            {
                var respuesta = XtraMessageBox.Show(this,
                                $@"¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (respuesta == DialogResult.Yes)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Loads every record into the list. Each row carries pago_minimo1 as a second copy of
        /// pago_minimo. TotalRegistros gets the table's row count, while the label shows the view's
        /// RowCount, which is the count left after any filter.
        /// </summary>
        private void Cargar_consulta()
        {
            DataTable tabla = new DataTable();
            string SQL = "";
            string tipo_error = "";
            string alerta = "";

            try
            {
                tipo_error = "ERROR CARGANDO CONSULTA";
                alerta = "Ha ocurrido un error cargando la consulta.\n\nDetalles del Error:\n\n";
                SQL = "select *, pago_minimo1 = pago_minimo from TIPOTIEMPOFUERA";
                tabla = SQL.EjecutarSQL();
                dgridControl_consulta.DataSource = tabla;
                Botones.TotalRegistros = tabla.Rows.Count;
                lbl_records.Text = $"<Color=Black><b>{dgrid_consulta.RowCount}</b>  <Color=@Primary><b>Records Encontrados.</b>";
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(alerta + ex.Message, tipo_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(alerta + ex.Message, tipo_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Dgrid_consulta_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) => funciones.PopupMenuShowing(sender, e);

        /// <summary>
        /// Pressing Enter in the list opens the focused record as a double-click would. The event
        /// arguments are not used, so null is passed.
        /// </summary>
        private void Dgrid_consulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Dgrid_consulta_DoubleClick(sender, null);
        }

        /// <summary>
        /// Opens the focused list row in the editors. Rows without a code and group rows are
        /// ignored. A visible filter panel is cleared first, and with unsaved changes the user may
        /// cancel the load.
        /// </summary>
        private void Dgrid_consulta_DoubleClick(object sender, EventArgs e)
        {
            GridView View = sender as GridView;

            if (View.GetRowCellValue(View.FocusedRowHandle, "codigo_tiempo_fuera") != null)
            { 
                if (!View.IsGroupRow(View.FocusedRowHandle))
                {
                    if (dgrid_consulta.IsShowFilterPanel) dgrid_consulta.ClearColumnsFilter();

                    if (Botones.Hay_Cambios)
                    {
                        var respuesta = XtraMessageBox.Show(this,
                                        $@"Hay cambios en proceso sin guardar.
Si sale los datos en proceso se perderán.

¿Esta seguro que desea Cargar el Registro?", "AVISO CARGAR REGISTRO", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        if (respuesta == DialogResult.No) return;
                    }
                    indice_seleccionado = View.FocusedRowHandle;
                    codigo_seleccionado = View.GetRowCellValue(View.FocusedRowHandle, "codigo_tiempo_fuera").ToString();
                    descripcion = View.GetRowCellValue(View.FocusedRowHandle, "descripcion").ToString();
                    Botones.ModoRegistro = "UPD";
                    Cargar_datos(codigo_seleccionado);
                    // Switches the main pane to its first page after the record is loaded.
                    tabPane_principal.SelectedPageIndex = 0;
                }
            }
        }

        /// <summary>
        /// Only records the focused row's handle, code and description. Loading happens on
        /// double-click, on Enter or through the navigation buttons.
        /// </summary>
        private void Dgrid_consulta_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView View = sender as GridView;

            if (View.GetRowCellValue(View.FocusedRowHandle, "codigo_tiempo_fuera") != null)
            {
                if (!View.IsGroupRow(View.FocusedRowHandle))
                {
                    indice_seleccionado = View.FocusedRowHandle;
                    codigo_seleccionado = View.GetRowCellValue(View.FocusedRowHandle, "codigo_tiempo_fuera").ToString();
                    descripcion = View.GetRowCellValue(View.FocusedRowHandle, "descripcion").ToString();
                }
            }
        }

        private void Dgrid_consulta_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Keeps the record counter in step with the row count left by the current filter.
            lbl_records.Text = $"<Color=Black><b>{dgrid_consulta.RowCount}</b>  <Color=@Primary><b>Records Encontrados.</b>";
        }

        /// <summary>
        /// Fills the supervisor grid with the employees linked to a time code; each name is built
        /// from the four name parts separated by spaces. tipo_error and alerta stay empty here, so
        /// an error shows only the exception text with an empty caption.
        /// </summary>
        private void Llenar_grid_empleado(string codigo_tiempo)
        {
            string SQL = "";
            string tipo_error = "";
            string alerta = "";

            try
            {
                SQL = @"select st.codigo_empleado, (e.primer_nombre + ' ' + e.segundo_nombre + ' ' + e.primer_apellido + ' ' + e.segundo_apellido) as nombre
                            from SUPERVISORTIEMPOFUERA st inner join TIPOTIEMPOFUERA tf on st.codigo_tiempo_fuera = tf.codigo_tiempo_fuera
                            inner join EMPLEADO e on st.codigo_empleado = e.codigo_empleado
                            where st.codigo_tiempo_fuera = @codigo_tiempo_fuera";
                tabla_empleados = Consultar_con_parametros(SQL, new SqlParameter("@codigo_tiempo_fuera", codigo_tiempo));
                dgridControl_empleados.DataSource = tabla_empleados;
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(alerta + ex.Message, tipo_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(alerta + ex.Message, tipo_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Add is enabled only after an employee code has been resolved to a name, and remove only
        /// while the supervisor grid has rows.
        /// </summary>
        private void Estado_botones_definicion_accesos()
        {
            btn_agregar.Enabled = String.IsNullOrEmpty(txt_nombre_empleado.Text) ? false : true;
            btn_quitar.Enabled = dgrid_empleados.RowCount == 0 ? false : true;
        }

        /// <summary>
        /// Looks up the typed employee code. A match fills the name; no match shows a warning and
        /// clears both boxes. An empty code skips the lookup, but the button states are still
        /// refreshed.
        /// </summary>
        private void Txt_codigo_empleado_Validating(object sender, CancelEventArgs e)
        {
            if (!String.IsNullOrEmpty(txt_codigo_empleado.Text.Trim()))
            {
                DataTable DatosEmpleado = new DataTable();
                string Codigo = txt_codigo_empleado.Text.Trim();
                string SQLEmpleado = @"select codigo_empleado, (e.primer_nombre +' '+e.segundo_nombre+' '+
                                             e.primer_apellido+' '+e.segundo_apellido) as nombre  from EMPLEADO e
                                             where codigo_empleado = @codigo_empleado";

                DatosEmpleado = Consultar_con_parametros(SQLEmpleado, new SqlParameter("@codigo_empleado", Codigo));

                if (DatosEmpleado.Rows.Count > 0)
                {
                    txt_nombre_empleado.Text = DatosEmpleado.Rows[0]["nombre"].ToString().Trim();
                }
                else
                {
                    XtraMessageBox.Show($@"El código de Empleado [{txt_codigo_empleado.Text}] no se encuentra registado.

Digite otro código o Eloja uno mediante la consulta de Empleados.", "EMPLEADO NO REGISTRADO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_codigo_empleado.Text = "";
                    txt_nombre_empleado.Text = "";
                }
            }
            Estado_botones_definicion_accesos();
        }

        /// <summary>
        /// Adding or removing a supervisor counts as an unsaved change to the record.
        /// </summary>
        private void Dgrid_empleados_RowCountChanged(object sender, EventArgs e)
        {
            Estado_botones_definicion_accesos();
            Botones.Hay_Cambios = true;
        }

        /// <summary>
        /// Only the Glyph button opens the employee search dialog. Both boxes are cleared first, so
        /// closing the dialog without a choice leaves them empty and Add disabled.
        /// </summary>
        private void Txt_codigo_empleado_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind==ButtonPredefines.Glyph)
            {
                txt_codigo_empleado.Text = "";
                txt_nombre_empleado.Text = "";
                var consulta_empleados = new Consulta_Empleados();
                consulta_empleados.ShowDialog();

                if (consulta_empleados.Seleccionado)
                {
                    txt_codigo_empleado.Text = consulta_empleados.Codigo;
                    txt_nombre_empleado.Text = consulta_empleados.Descripcion;
                }

                Estado_botones_definicion_accesos();
            }
        }

        private void Btn_agregar_Click(object sender, EventArgs e)
        {
            var View = dgrid_empleados;

            if (!txt_codigo_empleado.Text.Trim().Equals(""))
            {
                // The value is converted to decimal to match the type of the bound codigo_empleado
                // column. The \d+ mask on the editor keeps the text to digits only. LocateByValue
                // returns GridControl.InvalidRowHandle when no row matches, so the flag is true only when the
                // employee is already in the grid.
                var flag = funciones.IIf<bool>(View.LocateByValue("codigo_empleado", Convert.ToDecimal(txt_codigo_empleado.Text)) == DevExpress.XtraGrid.GridControl.InvalidRowHandle, () => false, () => true);

                if (flag)
                { 
                    XtraMessageBox.Show($@"El Supervisor ya está registrado...", "AVISO SUPERVISOR REGISTRADO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_codigo_empleado.Focus();
                }
                else
                {
                    // The new grid row is filled and committed to the bound table, and the boxes
                    // are cleared for the next supervisor.
                    View.AddNewRow();
                    View.SetRowCellValue(View.FocusedRowHandle, "codigo_empleado", txt_codigo_empleado.Text.Trim());
                    View.SetRowCellValue(View.FocusedRowHandle, "nombre", txt_nombre_empleado.Text.Trim());
                    View.UpdateCurrentRow();
                    txt_codigo_empleado.Text = "";
                    txt_nombre_empleado.Text = "";
                }
            }        
        }

        /// <summary>
        /// Removes the selected supervisor rows from the grid only; SUPERVISORTIEMPOFUERA changes
        /// only when the record is saved.
        /// </summary>
        private void Btn_quitar_Click(object sender, EventArgs e)
        {
            if (dgrid_empleados.RowCount > 0)
            {
                var respuesta = XtraMessageBox.Show(this,
                        "¿Esta seguro que desea Eliminar el Supervisor?", "ELIMINAR SUPERVISOR", MessageBoxButtons.YesNo,
                         MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (respuesta == DialogResult.Yes)
                {
                    dgrid_empleados.DeleteSelectedRows();
                }
            }
            else
            {
                XtraMessageBox.Show($@"Debe seleccionar el supervisor que desea Eliminar.", "SELECCIONAR SUPERVISOR", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            }
        }
    }
}
