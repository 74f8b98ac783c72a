/*
 * Builds SQL condition fragments for the employee report filter form from its selection grids and
 * header control, caches fragments handed in by the filter user controls, writes single rows to
 * three temporary tables, and switches the form's filter controls off and back on. The
 * Actualizar_* methods only store strings in form fields, except the department one, which also
 * rewrites the header's company condition and refills the department grid. Each Condicion_* method
 * returns either an empty string or a fragment that begins with " and ", so it can follow an
 * existing condition directly. Each Insertar_tmp_* call runs in its own transaction and commits
 * its row only when the command's @return parameter reads 0. Disabling and enabling act only for
 * four opcion_menu values, and enabling restores dependent group boxes only when their check box
 * or header setting allows it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

using Funciones_Comunes.Clases;

namespace Reloj.Reportes
{
    public partial class Filtrar_Empleados : DevExpress.XtraEditors.XtraForm
    {
        //***** Actualizar Filtros *******//
        private void Actualizar_filtro_empresas_lineas(string resultado)
        {
            // Only stores the fragment; Actualizar_filtro_departamentos reads it later to build
            // the header's company condition.
            resultado_empresa_linea = resultado;
        }

        private void Actualizar_filtro_departamentos(string empresa, string linea)
        {
            // These two arguments are stored for other members of the form; the condition below is
            // built from resultado_empresa_linea, not from them.
            filtro_empresa = empresa;
            filtro_linea = linea;

            // With a stored company/line fragment, every "e." and then every "p." in it becomes
            // "d.", so the same condition applies to the department alias; Replace changes every
            // occurrence, not only alias prefixes. With none, the fallback compares
            // d.codigo_empresa + d.codigo_planta with Comillas applied to the current company code
            // followed by the plant code, e.g. "01" and "02" give "0102". The header value is set
            // before the department grid is refilled.
            Filtro_Cabecera.Filtro_Empresa = !string.IsNullOrWhiteSpace(resultado_empresa_linea) ? resultado_empresa_linea.Replace("e.", "d.").Replace("p.", "d.") :
                "and d.codigo_empresa + d.codigo_planta = " + (Variables.Codigo_empresa + Variables.Codigo_planta).Comillas();

            //Llenar los departamentos
            Llenar_grid_departamentos();
        }

        /// <summary>
        /// Returns a department condition on alias e only when the header filters by index 1 and
        /// department limiting is enabled; otherwise it returns an empty string.
        /// RangoEspecificar_Indice 1 takes the codes ticked in the department grid, and any other
        /// value takes the Codigo_Desde/Codigo_Hasta range.
        /// </summary>
        private string Condicion_filtro_departamentos()
        {
            string resultado = string.Empty;
            string departamentos = string.Empty;
            
            if (Filtro_Cabecera.FiltrarPor_Indice == 1)
            {
                if (Filtro_Cabecera.Limitar_Departamentos_Enabled)
                {
                    if (Filtro_Cabecera.RangoEspecificar_Indice == 1)
                    {
                        // Each ticked code is put in front of the list with a comma after it, so
                        // ticks in rows 0 and 2 give code2,code0, in reverse grid order; TrimEnd
                        // then strips the single trailing comma.
                        for (int x = 0; x < dgrid_departamentos.DataRowCount; x++)
                        {
                            // The seleccion cell is converted to an integer, and only the value 1
                            // counts as ticked; a boolean true also converts to 1.
                            if (Convert.ToInt32(dgrid_departamentos.GetRowCellValue(x, "seleccion")) == 1)
                            {
                                departamentos = (dgrid_departamentos.GetRowCellValue(x, "codigo_departamento")).ToString().Comillas() + "," + departamentos;
                            }
                        }

                        // With no ticked rows the result stays empty, so selection mode with
                        // nothing ticked adds no department restriction.
                        if (!string.IsNullOrEmpty(departamentos))
                        {
                            resultado = " and e.codigo_departamento in(" +
                                        departamentos.TrimEnd(',') + ") " + resultado;
                        }
                    }
                    else
                    {
                        // Both bounds give an inclusive between, e.g. Desde "010" and Hasta "050"
                        // keep 010 through 050 by the column's ordering. If neither bound is
                        // filled, none of the three branches runs and the result is empty.
                        if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde) && !string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta))
                        {
                            departamentos = Filtro_Cabecera.Codigo_Desde.Comillas() + " and " + Filtro_Cabecera.Codigo_Hasta.Comillas() + " ";
                            resultado = " and e.codigo_departamento between " + departamentos + " " + resultado;
                        }
                        else if (!string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde) && string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta))
                        {
                            // Only a lower bound: departments at or above Codigo_Desde.
                            departamentos = Filtro_Cabecera.Codigo_Desde.Comillas();
                            resultado = " and e.codigo_departamento >= " + departamentos + " " + resultado;
                        }
                        else if (string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Desde) && !string.IsNullOrEmpty(Filtro_Cabecera.Codigo_Hasta))
                        {
                            // Only an upper bound: departments at or below Codigo_Hasta.
                            departamentos = Filtro_Cabecera.Codigo_Hasta.Comillas();
                            resultado = " and e.codigo_departamento <= " + departamentos + " " + resultado;
                        }
                    }
                }
            }
            
            return resultado;
        }

        /// <summary>
        /// Hour-type condition on alias th, built only while chk_filtrar_tipos_horas is ticked. The
        /// code list is assembled like the department one, in reverse grid order with the trailing
        /// comma trimmed. Ticking the box with no rows selected still yields an empty string.
        /// </summary>
        private string Condicion_filtro_tipo_hora()
        {
            string resultado = "";
            string horas = "";

            if (chk_filtrar_tipos_horas.Checked)
            {
                for (int x = 0; x < this.dgrid_tipos_horas.DataRowCount; x++)
                {
                    if (Convert.ToInt32(this.dgrid_tipos_horas.GetRowCellValue(x, "seleccion")) == 1)
                    {
                        horas = (this.dgrid_tipos_horas.GetRowCellValue(x, "codigo_tipo_hora")).ToString().Comillas() + "," + horas;
                    }
                }

                if (!string.IsNullOrEmpty(horas))
                {
                    resultado = " and th.codigo_tipo_hora in(" +
                                horas.TrimEnd(',') + ") " + resultado;
                }
            }

            return resultado;
        }

        /// <summary>
        /// Group condition on alias d. Unlike the hour-type filter, it does not read
        /// chk_filtrar_grupo_departamentos, so any ticked row in the group grid produces the clause
        /// whatever the state of that box.
        /// </summary>
        private string Condicion_filtro_grupo_departamentos()
        {
            string resultado = string.Empty;
            string departamentos = string.Empty;

            for (int x = 0; x < dgrid_grupo_departamentos.DataRowCount; x++)
            {
                if (Convert.ToInt32(dgrid_grupo_departamentos.GetRowCellValue(x, "seleccion")) == 1)
                {
                    departamentos = (dgrid_grupo_departamentos.GetRowCellValue(x, "codigo_grupo")).ToString().Comillas() + "," + departamentos;
                }
            }

            if (!string.IsNullOrEmpty(departamentos))
            {
                // Uses alias d, the same alias the company condition is rewritten to in
                // Actualizar_filtro_departamentos.
                resultado = " and d.codigo_grupo in(" +
                            departamentos.TrimEnd(',') + ") " + resultado;
            }

            return resultado;
        }

        private void Actualizar_filtro_ocupacion(string resultado)
        {
            // Only stores the fragment handed in by the occupation filter control.
            resultado_ocupaciones = resultado;
        }

        private void Actualizar_filtro_region(string resultado)
        {
            // Only stores the fragment handed in by the region filter control.
            resultado_regiones = resultado;
        }

        private void Actualizar_filtro_nacionalidad_sangre_contrato(string nacionalidad, string tipo_sangre, string tipo_contrato)
        {
            // Keeps the three fragments in separate fields so each can be applied independently of
            // the others.
            resultado_nacionalidad  = nacionalidad;
            resultado_tipo_sangre   = tipo_sangre;
            resultado_tipo_contrato = tipo_contrato;
        }
        //***** Actualizar Filtros *******//

        //***** Insertar Temporal ********//
        private void Insertar_tmp_desglosehoras(decimal codigo_empleado, decimal codigo_tipo_hora, decimal cantidad, decimal monto, decimal porciento_pago,
                                                DateTime fecha, string terminal, string usuario, decimal pago_hora, decimal ano, decimal periodo, string tipo_pago)
        {
            // Inserts one row into Tmp_DesgloseHorasTipo in a transaction of its own, so each call
            // commits or rolls back independently of the others. Errors go to a message box and
            // are not rethrown, and the method returns nothing, so a caller cannot tell whether
            // the row was written.
            bool blnResultado = false;
            SqlTransaction transaccion = null;
            int procesado = 0;

            try
            {
                funciones.AbrirConexion();
                // The transaction belongs to the shared funciones.SQLConexion, which AbrirConexion
                // has to leave open before this call.
                transaccion = funciones.SQLConexion.BeginTransaction();
                
                string sql_procedimiento = @"insert into Tmp_DesgloseHorasTipo (codigo_empleado, codigo_tipo_hora, cantidad, monto,
                                                                  porciento_pago, fecha, terminal, usuario, pago_hora,
                                                                  ano, periodo, tipo_pago) 
                                           values (@codigo_empleado, @codigo_tipo_hora, @cantidad, @monto,
                                                                  @porciento_pago, @fecha, @terminal, @usuario,
                                                                  @pago_hora, @ano, @periodo, @tipo_pago)";

                // The transaction is passed to the command because ADO.NET refuses to execute a
                // command on a connection with a pending local transaction unless the command is
                // enlisted in it.
                using (SqlCommand cmd_procedimiento = new SqlCommand(sql_procedimiento, funciones.SQLConexion, transaccion))
                {
                    cmd_procedimiento.CommandType = CommandType.Text;
                    cmd_procedimiento.Parameters.Clear();
                    // AddWithValue infers the SQL types from the CLR types: the decimal arguments
                    // go as decimal, fecha as datetime and the strings as nvarchar.
                    cmd_procedimiento.Parameters.AddWithValue("@codigo_empleado", codigo_empleado);
                    cmd_procedimiento.Parameters.AddWithValue("@codigo_tipo_hora", codigo_tipo_hora);
                    cmd_procedimiento.Parameters.AddWithValue("@cantidad", cantidad);
                    cmd_procedimiento.Parameters.AddWithValue("@monto", monto);
                    cmd_procedimiento.Parameters.AddWithValue("@porciento_pago", porciento_pago);
                    cmd_procedimiento.Parameters.AddWithValue("@fecha", fecha);
                    cmd_procedimiento.Parameters.AddWithValue("@terminal", terminal);
                    cmd_procedimiento.Parameters.AddWithValue("@usuario", usuario);
                    cmd_procedimiento.Parameters.AddWithValue("@pago_hora", pago_hora);
                    cmd_procedimiento.Parameters.AddWithValue("@ano", ano);
                    cmd_procedimiento.Parameters.AddWithValue("@periodo", periodo);
                    cmd_procedimiento.Parameters.AddWithValue("@tipo_pago", tipo_pago);
                    // The ReturnValue parameter is read after execution and is what decides
                    // between commit and rollback.
                    cmd_procedimiento.Parameters.Add("@return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

                    // The scalar result is discarded; only @return matters.
                    cmd_procedimiento.ExecuteScalar();

                    procesado = Convert.ToInt32(cmd_procedimiento.Parameters["@return"].Value);

                    // Only a return value of 0 commits; any other value rolls the insert back.
                    if (procesado == 0)
                    {
                        blnResultado = true;
                    }
                }

                if (blnResultado)
                {
                    transaccion.Commit();
                }
                else
                {
                    transaccion.Rollback();
                }
            }
            catch (SqlException ex)
            {
                // SQL errors are shown first and then the transaction is rolled back. If the
                // failure came before BeginTransaction returned, transaccion is still null, so
                // this Rollback throws and the inner catch shows that second error.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);

                try
                {
                    transaccion.Rollback();
                }
                catch (Exception ex2)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.\n\nDetalles del Error:\n\n" + ex2.Message, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Non-SQL exceptions are only shown; no rollback is attempted in this branch.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same one-row, one-transaction pattern as Insertar_tmp_desglosehoras, writing an
        /// employee, hour type, punch date and the two totals into Tmp_DesgloceHorasEmpleado.
        /// Failures are shown, not rethrown.
        /// </summary>
        private void Insertar_tmp_desglosehorasempleados(decimal codigo_empleado, decimal codigo_tipo_hora, DateTime fecha_ponche, 
                                                         decimal total_hora, decimal total_autorizado)
        {
            bool blnResultado = false;
            SqlTransaction transaccion = null;
            int procesado = 0;

            try
            {
                funciones.AbrirConexion();
                transaccion = funciones.SQLConexion.BeginTransaction();

                string sql_procedimiento = @"insert into Tmp_DesgloceHorasEmpleado (codigo_empleado, codigo_tipo_hora, fecha_ponche, total_hora,
                                                                      total_autorizado) 
                                                              values (@codigo_empleado, @codigo_tipo_hora, @fecha_ponche, @total_hora,
                                                                      @total_autorizado)";   

                using (SqlCommand cmd_procedimiento = new SqlCommand(sql_procedimiento, funciones.SQLConexion, transaccion))
                {
                   cmd_procedimiento.CommandType = CommandType.Text;
                    cmd_procedimiento.Parameters.Clear();
                    cmd_procedimiento.Parameters.AddWithValue("@codigo_empleado", codigo_empleado);
                    cmd_procedimiento.Parameters.AddWithValue("@codigo_tipo_hora", codigo_tipo_hora);
                    // fecha_ponche is sent as a datetime, so any time-of-day part of the argument
                    // is stored along with the date.
                    cmd_procedimiento.Parameters.AddWithValue("@fecha_ponche", fecha_ponche);
                    cmd_procedimiento.Parameters.AddWithValue("@total_hora", total_hora);
                    cmd_procedimiento.Parameters.AddWithValue("@total_autorizado", total_autorizado);
                    cmd_procedimiento.Parameters.Add("@return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

                    cmd_procedimiento.ExecuteScalar();

                    procesado = Convert.ToInt32(cmd_procedimiento.Parameters["@return"].Value);

                    // As in the other inserts, only a 0 return value leads to Commit.
                    if (procesado == 0)
                    {
                        blnResultado = true;
                    }
                }

                if (blnResultado)
                {
                    transaccion.Commit();
                }
                else
                {
                    transaccion.Rollback();
                }
            }
            catch (SqlException ex)
            {
                // A null transaccion here again makes the following Rollback throw into the inner
                // catch.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);

                try
                {
                    transaccion.Rollback();
                }
                catch (Exception ex2)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.\n\nDetalles del Error:\n\n" + ex2.Message, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Records one employee code in Tmp_EmpleadoEvaluado with the same transaction and error
        /// handling as the other two inserts; calling it twice for the same employee runs two
        /// separate inserts.
        /// </summary>
        private void Insertar_tmp_empleadoevaluado(decimal codigo_empleado)
        {
            bool blnResultado = false;
            SqlTransaction transaccion = null;
            int procesado = 0;

            try
            {
                funciones.AbrirConexion();
                transaccion = funciones.SQLConexion.BeginTransaction();

                string sql_procedimiento = @"insert into Tmp_EmpleadoEvaluado (codigo_empleado) values (@codigo_empleado)";

                using (SqlCommand cmd_procedimiento = new SqlCommand(sql_procedimiento, funciones.SQLConexion, transaccion))
                {
                    cmd_procedimiento.CommandType = CommandType.Text;
                    cmd_procedimiento.Parameters.Clear();
                    cmd_procedimiento.Parameters.AddWithValue("@codigo_empleado", codigo_empleado);
                    cmd_procedimiento.Parameters.Add("@return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

                    cmd_procedimiento.ExecuteScalar();

                    procesado = Convert.ToInt32(cmd_procedimiento.Parameters["@return"].Value);

                    // Any non-zero return value discards the row through Rollback.
                    if (procesado == 0)
                    {
                        blnResultado = true;
                    }
                }

                if (blnResultado)
                {
                    transaccion.Commit();
                }
                else
                {
                    transaccion.Rollback();
                }
            }
            catch (SqlException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);

                try
                {
                    transaccion.Rollback();
                }
                catch (Exception ex2)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.\n\nDetalles del Error:\n\n" + ex2.Message, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // No rollback here either; only the message is shown.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //***** Insertar Temporal ********//

        private void ModificarUI(Action accion)
        {
            // InvokeRequired is true when the caller runs on a thread other than the one that
            // created the form's handle; Invoke then blocks until the action has run on the UI
            // thread, so the changes are done when this method returns.
            if (InvokeRequired)
                Invoke(accion);
            else
                accion();
        }

        private void Mostrar_ocultar_botones()
        {
            // Routed through ModificarUI, so this can be called from a worker thread: the stop
            // button is hidden and the print button shown.
            ModificarUI(() =>
            {
                Btn_detener.Visible = false;
                btn_imprimir.Visible = true;
            });
        }

        private void Deshabilitar_controles()
        {
            // Compared with Equals, which is ordinal and case-sensitive; values other than the
            // four handled leave every control unchanged, and a null opcion_menu throws.
            // Properties are set directly, so this method must run on the UI thread. This option
            // also disables chk_horas_pagar, the report-type combo and the page-break box.
            if (opcion_menu.Equals("DesgloseHTipoHora"))
            {
                this.Filtro_Cabecera.Controles_Enabled = false;
                
                this.Gb_departamentos.Enabled = false;
                chk_filtrar_tipos_horas.Enabled = false;
                gb_tipos_horas.Enabled = false;
                gb_tipo_empleado.Enabled = false;
                control_filtro_ManoObra.Enabled = false;

                chk_filtrar_estatus.Enabled = false;
                gb_filtrar_estatus.Enabled = false;
                gb_sexo.Enabled = false;
                chk_horas_pagar.Enabled = false;                
                gb_rango_fechas.Enabled = false;

                this.combo_tipo_reporte.Enabled = false;
                chk_salto_pagina.Enabled = false;

                control_empresas_lineas.Enabled = false;
                control_filtro_ocupacion.Enabled = false;
                control_filtro_region.Enabled = false;
                chk_filtrar_grupo_departamentos.Enabled = false;
                gb_grupo_departamentos.Enabled = false;
                control_filtro_nacionalidad_sangre_contrato.Enabled = false;
            }
            else if (opcion_menu.Equals("DesgloseHEmpleados"))
            {
                // Same set as the previous branch, except that chk_filtrar_dias is disabled
                // instead of chk_horas_pagar.
                this.Filtro_Cabecera.Controles_Enabled = false;
                
                this.Gb_departamentos.Enabled = false;
                chk_filtrar_tipos_horas.Enabled = false;
                gb_tipos_horas.Enabled = false;
                gb_tipo_empleado.Enabled = false;
                control_filtro_ManoObra.Enabled = false;

                chk_filtrar_estatus.Enabled = false;
                gb_filtrar_estatus.Enabled = false;
                gb_sexo.Enabled = false;
                chk_filtrar_dias.Enabled = false;
                gb_rango_fechas.Enabled = false;

                this.combo_tipo_reporte.Enabled = false;
                chk_salto_pagina.Enabled = false;

                control_empresas_lineas.Enabled = false;
                control_filtro_ocupacion.Enabled = false;
                control_filtro_region.Enabled = false;
                chk_filtrar_grupo_departamentos.Enabled = false;
                gb_grupo_departamentos.Enabled = false;
                control_filtro_nacionalidad_sangre_contrato.Enabled = false;
            }
            else if (opcion_menu.Equals("HourSummary"))
            {
                // Leaves the report-type combo and the page-break box untouched, unlike the first
                // two options.
                this.Filtro_Cabecera.Controles_Enabled = false;
                
                this.Gb_departamentos.Enabled = false;
                chk_filtrar_tipos_horas.Enabled = false;
                gb_tipos_horas.Enabled = false;
                gb_tipo_empleado.Enabled = false;
                control_filtro_ManoObra.Enabled = false;
                
                chk_filtrar_estatus.Enabled = false;
                gb_filtrar_estatus.Enabled = false;
                gb_sexo.Enabled = false;
                gb_rango_fechas.Enabled = false;

                control_empresas_lineas.Enabled = false;
                control_filtro_ocupacion.Enabled = false;
                control_filtro_region.Enabled = false;
                chk_filtrar_grupo_departamentos.Enabled = false;
                gb_grupo_departamentos.Enabled = false;
                control_filtro_nacionalidad_sangre_contrato.Enabled = false;
            }
            else if (opcion_menu.Equals("HorasExtras"))
            {
                // Disables exactly the same controls as the HourSummary branch.
                this.Filtro_Cabecera.Controles_Enabled = false;
                
                this.Gb_departamentos.Enabled = false;
                chk_filtrar_tipos_horas.Enabled = false;
                gb_tipos_horas.Enabled = false;
                gb_tipo_empleado.Enabled = false;
                control_filtro_ManoObra.Enabled = false;

                chk_filtrar_estatus.Enabled = false;
                gb_filtrar_estatus.Enabled = false;
                gb_sexo.Enabled = false;
                gb_rango_fechas.Enabled = false;

                control_empresas_lineas.Enabled = false;
                control_filtro_ocupacion.Enabled = false;
                control_filtro_region.Enabled = false;
                chk_filtrar_grupo_departamentos.Enabled = false;
                gb_grupo_departamentos.Enabled = false;
                control_filtro_nacionalidad_sangre_contrato.Enabled = false;
            }
        }

        private void Habilitar_controles()
        {
            // Mirrors Deshabilitar_controles option by option. Dependent boxes are enabled only
            // when their condition holds, and are not disabled here when it fails, so after a
            // disable pass they stay off until their own check box or setting turns them on.
            if (opcion_menu.Equals("DesgloseHTipoHora"))
            {
                this.Filtro_Cabecera.Controles_Enabled = true;

                // The department grid box comes back only in grid-selection mode, the same
                // condition under which Condicion_filtro_departamentos reads the grid.
                if (Filtro_Cabecera.Limitar_Departamentos_Enabled)
                {
                    if (Filtro_Cabecera.RangoEspecificar_Indice == 1)
                        this.Gb_departamentos.Enabled = true;
                }

                chk_filtrar_tipos_horas.Enabled = true;
                // gb_tipos_horas follows the check box that also gates Condicion_filtro_tipo_hora.
                if (chk_filtrar_tipos_horas.Checked)
                    gb_tipos_horas.Enabled = true;

                gb_tipo_empleado.Enabled = true;
                control_filtro_ManoObra.Enabled = true;

                chk_filtrar_estatus.Enabled = true;
                // gb_filtrar_estatus is enabled whatever chk_filtrar_estatus shows, unlike the
                // hour-type and group boxes.
                gb_filtrar_estatus.Enabled = true;
                gb_sexo.Enabled = true;
                chk_horas_pagar.Enabled = true;

                gb_rango_fechas.Enabled = true;

                this.combo_tipo_reporte.Enabled = true;
                chk_salto_pagina.Enabled = true;

                control_empresas_lineas.Enabled = true;
                control_filtro_ocupacion.Enabled = true;
                control_filtro_region.Enabled = true;
                chk_filtrar_grupo_departamentos.Enabled = true;

                // The group box returns only when its check box is ticked, although
                // Condicion_filtro_grupo_departamentos reads the grid regardless.
                if (chk_filtrar_grupo_departamentos.Checked)
                    gb_grupo_departamentos.Enabled = true;
                
                control_filtro_nacionalidad_sangre_contrato.Enabled = true;
            }
            else if (opcion_menu.Equals("DesgloseHEmpleados"))
            {
                this.Filtro_Cabecera.Controles_Enabled = true;

                // Same department-box rule as the first option.
                if (Filtro_Cabecera.Limitar_Departamentos_Enabled)
                {
                    if (Filtro_Cabecera.RangoEspecificar_Indice == 1)
                        this.Gb_departamentos.Enabled = true;
                }

                chk_filtrar_tipos_horas.Enabled = true;
                if (chk_filtrar_tipos_horas.Checked)
                    gb_tipos_horas.Enabled = true;

                gb_tipo_empleado.Enabled = true;
                control_filtro_ManoObra.Enabled = true;

                chk_filtrar_estatus.Enabled = true;
                gb_filtrar_estatus.Enabled = true;
                gb_sexo.Enabled = true;
                // This option restores chk_filtrar_dias where the first one restores
                // chk_horas_pagar.
                chk_filtrar_dias.Enabled = true;
                gb_rango_fechas.Enabled = true;

                this.combo_tipo_reporte.Enabled = true;
                chk_salto_pagina.Enabled = true;

                control_empresas_lineas.Enabled = true;
                control_filtro_ocupacion.Enabled = true;
                control_filtro_region.Enabled = true;
                chk_filtrar_grupo_departamentos.Enabled = true;

                if (chk_filtrar_grupo_departamentos.Checked)
                    gb_grupo_departamentos.Enabled = true;
                
                control_filtro_nacionalidad_sangre_contrato.Enabled = true;
            }
            else if (opcion_menu.Equals("HourSummary"))
            {
                // No report-type combo or page-break box here, matching what the disable pass left
                // alone for this option.
                this.Filtro_Cabecera.Controles_Enabled = true;

                if (Filtro_Cabecera.Limitar_Departamentos_Enabled)
                {
                    if (Filtro_Cabecera.RangoEspecificar_Indice == 1)
                        this.Gb_departamentos.Enabled = true;
                }

                chk_filtrar_tipos_horas.Enabled = true;
                if (chk_filtrar_tipos_horas.Checked)
                    gb_tipos_horas.Enabled = true;

                gb_tipo_empleado.Enabled = true;
                control_filtro_ManoObra.Enabled = true;

                chk_filtrar_estatus.Enabled = true;
                gb_filtrar_estatus.Enabled = true;
                gb_sexo.Enabled = true;
                gb_rango_fechas.Enabled = true;

                control_empresas_lineas.Enabled = true;
                control_filtro_ocupacion.Enabled = true;
                control_filtro_region.Enabled = true;
                chk_filtrar_grupo_departamentos.Enabled = true;

                if (chk_filtrar_grupo_departamentos.Checked)
                    gb_grupo_departamentos.Enabled = true;
                
                control_filtro_nacionalidad_sangre_contrato.Enabled = true;
            }
            else if (opcion_menu.Equals("HorasExtras"))
            {
                // Restores exactly the controls that the HourSummary branch restores.
                this.Filtro_Cabecera.Controles_Enabled = true;

                if (Filtro_Cabecera.Limitar_Departamentos_Enabled)
                {
                    if (Filtro_Cabecera.RangoEspecificar_Indice == 1)
                        this.Gb_departamentos.Enabled = true;
                }

                chk_filtrar_tipos_horas.Enabled = true;
                if (chk_filtrar_tipos_horas.Checked)
                    gb_tipos_horas.Enabled = true;

                gb_tipo_empleado.Enabled = true;
                control_filtro_ManoObra.Enabled = true;

                chk_filtrar_estatus.Enabled = true;
                gb_filtrar_estatus.Enabled = true;
                gb_sexo.Enabled = true;
                gb_rango_fechas.Enabled = true;

                control_empresas_lineas.Enabled = true;
                control_filtro_ocupacion.Enabled = true;
                control_filtro_region.Enabled = true;
                chk_filtrar_grupo_departamentos.Enabled = true;

                // Again, the group box is gated by its check box.
                if (chk_filtrar_grupo_departamentos.Checked)
                    gb_grupo_departamentos.Enabled = true;
                
                control_filtro_nacionalidad_sangre_contrato.Enabled = true;
            }
        }           
    }
}
