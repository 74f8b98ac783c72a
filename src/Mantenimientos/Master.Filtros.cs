/*
 * Builds SQL filter text from the form's filter controls: pay type, shift program, employee type,
 * workforce, an employee or department code range, ticked departments and groups, and active or
 * inactive status with a cancellation date range. It then runs the employee query for the current
 * user and copies the rows ticked in the grid into a separate selection dataset. Condicion_filtro
 * works through the shared fields condicion, tipo_empleado and estatus_fecha_empleado, which it
 * resets on every call, while the Actualizar_* callbacks store strings that other filter controls
 * send in. The event handlers keep group enabling in line with the radio and check choices, keep
 * from/to values in order, and reload the department grid when department or group filters change.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Funciones_Comunes.Clases;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Reloj.Mantenimientos
{
    public partial class Master : DevExpress.XtraEditors.XtraForm
    {
        #region "Sección de Funciones"
        /// <summary>
        /// Parses the text as a 64-bit integer and returns its plain digits, or the literal NULL
        /// when parsing fails. For example "0042" gives "42" and "12a" gives "NULL". In SQL a
        /// comparison with NULL matches no row, so a bad bound filters out every employee instead
        /// of producing broken SQL.
        /// </summary>
        private static String Valor_numerico(String texto)
        {
            Int64 valor;
            return Int64.TryParse(texto, out valor) ? valor.ToString() : "NULL";
        }

        /// <summary>
        /// Each piece is put in front of condicion rather than after it, so pieces built later come
        /// earlier in the final text. Every piece except the status piece and resultado_mano_obra
        /// starts with " and ". The status piece is built last, so it becomes the first predicate
        /// after " where ".
        /// </summary>
        private String Condicion_filtro()
        {
            String seleccion_tipo_pago = String.Empty;
            String rango_empleados = String.Empty;

            // These are fields, and estatus_fecha_empleado is extended with += further down, so
            // without this reset a second call would repeat the conditions from the previous call.
            estatus_fecha_empleado = String.Empty;
            condicion = String.Empty;
            tipo_empleado = String.Empty;

            // "Seleccionar" is the combo's text when no pay type has been chosen, and in that case
            // no pay type condition is added.
            if (!combo_tipo_pago.Text.Equals("Seleccionar"))
            {
                // "T" stands for every pay type. The loop moves ItemIndex over rows 1 to Count-1
                // of datatable_tipo_pago, skipping row 0, and reads each EditValue. Each value is
                // placed in front of the list, so for values Q and S at rows 1 and 2 the list
                // comes out as S then Q.
                if (combo_tipo_pago.EditValue.Equals("T"))
                {
                    for (Int32 tp = datatable_tipo_pago.Rows.Count, e = 1; e < tp; e++)
                    {
                        combo_tipo_pago.ItemIndex = e;
                        seleccion_tipo_pago = combo_tipo_pago.EditValue.ToString().Comillas() + "," + seleccion_tipo_pago;
                    }
                    // The loop leaves the combo on the last item, so the "T" selection is put back
                    // before the condition is built.
                    combo_tipo_pago.EditValue = "T";
                    condicion = " and e.tipo_pago in(" + seleccion_tipo_pago.TrimEnd(',') + ") " + condicion;
                }
                else
                {
                    condicion = " and e.tipo_pago in(" + combo_tipo_pago.EditValue.ToString().Comillas() + ") " + condicion;
                }
            }

            // The shift program code is trimmed and passed through Comillas. An empty box adds no
            // program condition.
            if (!String.IsNullOrEmpty(Txt_codigo_turno.Text)) condicion = " and e.codigo_programa in(" + Txt_codigo_turno.Text.Trim().Comillas() + ") " + condicion;

            // Runs before asalariado, por_hora and produccion are read below.
            Validar_opciones_seleccionadas();

            /* Filtro por tipo de empleado */
            if (!String.IsNullOrEmpty(asalariado)) tipo_empleado = tipo_empleado + asalariado.Comillas() + ",";
            // Each non-empty employee type value is added with a trailing comma, and the last
            // comma is trimmed before it goes into the in(...) list. When all three are empty, no
            // type condition is added.
            if (!String.IsNullOrEmpty(por_hora)) tipo_empleado = tipo_empleado + por_hora.Comillas() + ",";
            if (!String.IsNullOrEmpty(produccion)) tipo_empleado = tipo_empleado + produccion.Comillas() + ",";

            if (!String.IsNullOrEmpty(tipo_empleado)) condicion = " and e.tipo_empleado in(" + tipo_empleado.TrimEnd(',') + ") " + condicion;

            /* Filtro por mano de obra */
            if (control_filtro_ManoObra.OpcionFiltrarManoObra)
            {
                // resultado_mano_obra is put in front without adding a connector, so its stored
                // text has to supply its own leading " and ".
                if (!String.IsNullOrEmpty(resultado_mano_obra))
                {
                    condicion = resultado_mano_obra + condicion;
                }
            }

            /* filtro por codigo de empleado - departamento */
            if (Radiogroup_empleado_departamento.SelectedIndex == 0)
            {
                // Mode 0 reads the two code boxes as employee codes. With both boxes filled, 100
                // and 200 give "between 100 and 200". With only the "desde" box, 100 gives ">=
                // 100". With only the "hasta" box, 200 gives "<= 200". With both empty, no range
                // is added.
                if (!String.IsNullOrEmpty(Txt_codigo_desde.Text.Trim()) && !String.IsNullOrEmpty(Txt_codigo_hasta.Text.Trim()))
                {
                    rango_empleados = Valor_numerico(Txt_codigo_desde.Text.Trim()) + " and " + Valor_numerico(Txt_codigo_hasta.Text.Trim());
                    condicion = " and e.codigo_empleado between " + rango_empleados + " " + condicion;
                }
                else if (!String.IsNullOrEmpty(Txt_codigo_desde.Text.Trim()) && String.IsNullOrEmpty(Txt_codigo_hasta.Text.Trim()))
                {
                    rango_empleados = Valor_numerico(Txt_codigo_desde.Text.Trim());
                    condicion = " and e.codigo_empleado >= " + rango_empleados + " " + condicion;
                }
                else if (String.IsNullOrEmpty(Txt_codigo_desde.Text.Trim()) && !String.IsNullOrEmpty(Txt_codigo_hasta.Text.Trim()))
                {
                    rango_empleados = Valor_numerico(Txt_codigo_hasta.Text.Trim());
                    condicion = " and e.codigo_empleado <= " + rango_empleados + " " + condicion;
                }
            }

            // Only active gives estatus <> 'C'. Only inactive gives 'C' rows whose last
            // cancellation falls inside the date range. Both give either of those. With neither
            // checked, no status condition is added.
            if (Chk_activos.Checked && !Chk_inactivos.Checked)
            {
                estatus_fecha_empleado += @"e.estatus <> 'C'";
            }
            else if (Chk_inactivos.Checked && !Chk_activos.Checked)
            {
                // Style 111 turns the cancellation date into text with the year first, and the
                // between then compares that text against the FormatoFecha strings of the two date
                // editors.
                estatus_fecha_empleado = estatus_fecha_empleado + @"(e.estatus = 'C' and convert(varchar(10), e.fecha_ultima_cancelacion, 111) between 
                                           " + Fecha_desde.DateTime.FormatoFecha().Comillas() + @" and 
                                           " + Fecha_hasta.DateTime.FormatoFecha().Comillas() + @" ) ";
            }
            else if (Chk_activos.Checked && Chk_inactivos.Checked)
            {
                estatus_fecha_empleado = estatus_fecha_empleado + @"(e.estatus <> 'C' or (e.estatus = 'C' and convert(varchar(10), e.fecha_ultima_cancelacion, 111) between 
                                           " + Fecha_desde.DateTime.FormatoFecha().Comillas() + @" and
                                           " + Fecha_hasta.DateTime.FormatoFecha().Comillas() + @" ))";
            }

            if (!string.IsNullOrEmpty(estatus_fecha_empleado)) condicion = estatus_fecha_empleado + condicion;

            // " where " is added only when at least one condition was built, so with no filters
            // the method returns an empty string.
            if (!condicion.Equals("")) condicion = " where " + condicion;

            return condicion;
        }

        /// <summary>
        /// Queries employees joined to their department, the user's department access rows, the
        /// user, the plant and the occupation, keeping only rows for Variables.Codigo_usuario. This
        /// limits results to departments the current user has access to. filtro_final sits directly
        /// before " and u.codigo_usuario", so it must already open a where clause.
        /// </summary>
        private void Cargar_datos()
        {
            try
            {
                // seleccion starts at 0 on every row. It is the tick column the grid edits and
                // that Seleccionar_empleados reads.
                comando = @"select 0 as seleccion, e.codigo_empleado, (e.primer_nombre + ' ' + e.segundo_nombre) as nombres,
						      (e.primer_apellido + ' ' + e.segundo_apellido) as apellidos,
	                           e.codigo_departamento, d.descripcion, e.tipo_pago, o.descripcion as ocupacion,
						       e.primer_nombre, e.segundo_nombre, e.primer_apellido, e.segundo_apellido,
                               e.codigo_empresa, e.codigo_planta, e.codigo_linea, e.codigo_programa, e.clasificacion, e.tipo_empleado,
                               (e.primer_nombre + ' ' + e.segundo_nombre + ' ' +
                                e.primer_apellido + ' ' + e.segundo_apellido) as nombre_completo
                               from EMPLEADO e inner join DEPARTAMENTO d 
	                           on e.codigo_departamento = d.codigo_departamento and e.codigo_linea = d.codigo_Linea
                               inner join USUARIO_ACCESO_DEPARTAMENTO ad on d.codigo_departamento = ad.codigo_departamento
		                       inner join USUARIO u on ad.codigo_usuario = u.codigo_usuario
                               inner join PLANTA p on e.codigo_empresa + e.codigo_planta = p.codigo_empresa + p.codigo_planta
						       inner join OCUPACION o on e.codigo_ocupacion = o.codigo_ocupacion " + filtro_final + " and u.codigo_usuario = " + Variables.Codigo_usuario.Comillas();

                dataset_datos = comando.EjecutarSQLDS();
                dgridControl_empleados.DataSource = dataset_datos.Tables[0];

                // On the first load only, Clone copies the table structure without rows into
                // dataset_empleados_seleccionados. Later loads reuse that structure, so it keeps
                // the column set from the first query.
                if (cargar_primera_vez)
                {
                    dataset_empleados_seleccionados = dataset_datos.Clone();
                    cargar_primera_vez = false;
                }

                // condicion is cleared once the query has run.
                condicion = String.Empty;

                // For an empty result, the totals are refreshed before the notice is shown.
                if (dataset_datos.Tables[0].Rows.Count == 0)
                {
                    Total_empleados();
                    XtraMessageBox.Show("Atención!!!, no se han contrado empleados con los filtros seleccionados.\nPor favor V E R I F I Q U E.", "AVISO - NO HAY RESULTADOS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (SqlException sqle)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error al cargar los datos de los empleados.\n\nDetalles del Error:\n\n" + sqle.Message, "ERROR CARGANDO DATOS EMPLEADOS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error al cargar los datos de los empleados.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR CARGANDO DATOS EMPLEADOS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the selection from scratch on every call: it empties the selected dataset, the
        /// code list and the counter, then copies each row whose seleccion is 1. Copied rows get
        /// seleccion 0. It returns true if at least one row was copied. The loop walks the bound
        /// table rather than the view, so a row ticked earlier still counts while a grid filter
        /// hides it.
        /// </summary>
        private Boolean Seleccionar_empleados()
        {
            Boolean empleados_existen = false;
            DataRow empleadosRow;

            dataset_empleados_seleccionados.Clear();
            cantidad_empleados = 0;
            empleados_seleccionados.Clear();

            // When the view shows no rows, nothing is copied and the result is false, even if the
            // table still holds ticked rows.
            if (dgrid_empleados.RowCount > 0)
            {
                for (Int32 de = 0; de < dataset_datos.Tables[0].Rows.Count; de++)
                {
                    if (Convert.ToInt32(dataset_datos.Tables[0].Rows[de]["seleccion"]) == 1)
                    {
                        // The new row comes from the cloned table, so every column named below has
                        // to exist in the first query's result.
                        empleadosRow = dataset_empleados_seleccionados.Tables[0].NewRow();

                        empleadosRow["seleccion"] = 0;
                        empleadosRow["codigo_empleado"] = dataset_datos.Tables[0].Rows[de]["codigo_empleado"];
                        empleadosRow["nombres"] = dataset_datos.Tables[0].Rows[de]["nombres"].ToString();
                        empleadosRow["apellidos"] = dataset_datos.Tables[0].Rows[de]["apellidos"].ToString();
                        empleadosRow["codigo_departamento"] = dataset_datos.Tables[0].Rows[de]["codigo_departamento"];
                        empleadosRow["descripcion"] = dataset_datos.Tables[0].Rows[de]["descripcion"];
                        empleadosRow["tipo_pago"] = dataset_datos.Tables[0].Rows[de]["tipo_pago"].ToString();
                        empleadosRow["ocupacion"] = dataset_datos.Tables[0].Rows[de]["ocupacion"].ToString();
                        empleadosRow["primer_nombre"] = dataset_datos.Tables[0].Rows[de]["primer_nombre"].ToString();
                        empleadosRow["segundo_nombre"] = dataset_datos.Tables[0].Rows[de]["segundo_nombre"].ToString();
                        empleadosRow["primer_apellido"] = dataset_datos.Tables[0].Rows[de]["primer_apellido"].ToString();
                        empleadosRow["segundo_apellido"] = dataset_datos.Tables[0].Rows[de]["segundo_apellido"].ToString();
                        empleadosRow["codigo_empresa"] = dataset_datos.Tables[0].Rows[de]["codigo_empresa"].ToString();
                        empleadosRow["codigo_planta"] = dataset_datos.Tables[0].Rows[de]["codigo_planta"].ToString();
                        empleadosRow["codigo_programa"] = dataset_datos.Tables[0].Rows[de]["codigo_programa"].ToString();
                        empleadosRow["clasificacion"] = dataset_datos.Tables[0].Rows[de]["clasificacion"].ToString();
                        empleadosRow["tipo_empleado"] = dataset_datos.Tables[0].Rows[de]["tipo_empleado"].ToString();
                        empleadosRow["nombre_completo"] = dataset_datos.Tables[0].Rows[de]["nombre_completo"].ToString();
                        empleadosRow["codigo_linea"] = dataset_datos.Tables[0].Rows[de]["codigo_linea"].ToString();

                        dataset_empleados_seleccionados.Tables[0].Rows.Add(empleadosRow);
                        // The code is kept both in the copied row and, as Int32, in
                        // empleados_seleccionados, and cantidad_empleados counts the same rows.
                        empleados_seleccionados.Add(Convert.ToInt32(dataset_datos.Tables[0].Rows[de]["codigo_empleado"]));
                        cantidad_empleados++;
                        empleados_existen = true;
                    }
                }
            }

            return empleados_existen;
        }

        /// <summary>
        /// Enables or disables together every SimpleButton placed directly in gb_botones, plus
        /// Btn_imprimir, depending on whether the employee view has rows. Controls.Controls is not
        /// searched recursively, so buttons nested in inner containers are left as they are.
        /// </summary>
        private void Estado_botones()
        {
            if (dgrid_empleados.RowCount > 0)
            {
                foreach (Control btn in gb_botones.Controls)
                {
                    if (btn is DevExpress.XtraEditors.SimpleButton)
                    {
                        ((DevExpress.XtraEditors.SimpleButton)btn).Enabled = true;
                    }
                }
                Btn_imprimir.Enabled = true;
            }
            else
            {
                foreach (Control btn in gb_botones.Controls)
                {
                    if (btn is DevExpress.XtraEditors.SimpleButton)
                    {
                        ((DevExpress.XtraEditors.SimpleButton)btn).Enabled = false;
                    }
                }
                Btn_imprimir.Enabled = false;
            }
        }

        /// <summary>
        /// The result is inverted: true means "T" (every pay type) is selected and the warning was
        /// shown through ValidarCampo, while false means a specific pay type is chosen.
        /// </summary>
        private Boolean ValidarTipoPago()
        {
            if (combo_tipo_pago.EditValue.ToString().Equals("T"))
            {
                combo_tipo_pago.ValidarCampo("Atención!!!, para acceder a esta opción debe seleccionar un tipo de pago diferente a (TODOS).\nPor favor cambie el tipo de pago seleccionado para poder continuar.", "AVISO - SELECCIONAR TIPO PAGO ESPECIFICO", true);
                return true;
            }
            else return false;
        }
        #endregion

        #region "Actualizar filtros"
        /// <summary>
        /// Stores the workforce condition string. Condicion_filtro adds it as is when
        /// OpcionFiltrarManoObra is set.
        /// </summary>
        private void Actualizar_filtro_mano_obra(string resultado)
        {
            resultado_mano_obra = resultado;
        }

        private void Actualizar_filtro_empresas_lineas(string resultado)
        {
            resultado_empresa_linea = resultado;
        }

        /// <summary>
        /// Stores the company and line values and then reloads the department grid at once, so the
        /// grid matches the new values.
        /// </summary>
        private void Actualizar_filtro_departamentos(string empresa, string linea)
        {
            filtro_empresa = empresa;
            filtro_linea = linea;
            Llenar_grid_departamentos();
        }

        /// <summary>
        /// Returns text only in department mode (index 1) with "limit by departments" checked.
        /// Otherwise it returns an empty string. Option 1 builds an in(...) list from the ticked
        /// department rows. Option 0 reads the same two code boxes that mode 0 uses for employees,
        /// this time as department codes.
        /// </summary>
        public String Condicion_filtro_departamentos()
        {
            String condicion_departamentos = String.Empty;
            String resultado = String.Empty;

            if (Radiogroup_empleado_departamento.SelectedIndex == 1)
            {
                if (Chk_limitar_por_departamentos.Checked)
                {
                    if (RadioGroup_rango_especificar.SelectedIndex == 1)
                    {
                        // DataRowCount and row handles 0..DataRowCount-1 cover the data rows the
                        // view currently shows, so rows removed by a grid filter are not included
                        // even if they are ticked.
                        for (Int32 dep = 0; dep < dgrid_departamentos.DataRowCount; dep++)
                        {
                            if (Convert.ToInt32(dgrid_departamentos.GetRowCellValue(dep, "seleccion")) == 1)
                            {
                                // Codes are put at the front of the list, so the in(...) list
                                // comes out in reverse grid order, which does not change what SQL
                                // matches.
                                resultado = dgrid_departamentos.GetRowCellValue(dep, "codigo_departamento").ToString().Comillas() + "," + resultado;
                            }
                        }

                        if (!String.IsNullOrEmpty(resultado))
                        {
                            condicion_departamentos = " and e.codigo_departamento in(" + resultado.TrimEnd(',') + ") " + condicion_departamentos;
                        }
                    }
                    else
                    {
                        // Same bound rules as the employee range. For example "5" and "9" give
                        // "e.codigo_departamento between 5 and 9". Text that does not parse
                        // becomes NULL through Valor_numerico.
                        if (!String.IsNullOrEmpty(Txt_codigo_desde.Text.Trim()) && !String.IsNullOrEmpty(Txt_codigo_hasta.Text.Trim()))
                        {
                            resultado = Valor_numerico(Txt_codigo_desde.Text.Trim()) + " and " + Valor_numerico(Txt_codigo_hasta.Text.Trim()) + " ";
                            condicion_departamentos = " and e.codigo_departamento between " + resultado + " " + condicion_departamentos;
                        }
                        else if (!String.IsNullOrEmpty(Txt_codigo_desde.Text.Trim()) && String.IsNullOrEmpty(Txt_codigo_hasta.Text.Trim()))
                        {
                            resultado = Valor_numerico(Txt_codigo_desde.Text.Trim());
                            condicion_departamentos = " and e.codigo_departamento >= " + resultado + " " + condicion_departamentos;
                        }
                        else if (String.IsNullOrEmpty(Txt_codigo_desde.Text.Trim()) && !String.IsNullOrEmpty(Txt_codigo_hasta.Text.Trim()))
                        {
                            resultado = Valor_numerico(Txt_codigo_hasta.Text.Trim());
                            condicion_departamentos = " and e.codigo_departamento <= " + resultado + " " + condicion_departamentos;
                        }
                    }
                }
            }

            return condicion_departamentos;
        }

        /// <summary>
        /// Collects the ticked group codes into " and d.codigo_grupo in(...)" against the
        /// department alias d. It returns an empty string when no group is ticked.
        /// </summary>
        public String Condicion_filtro_grupo_departamentos()
        {
            String condicion_grupos = String.Empty;
            String resultado = String.Empty;

            for (Int32 dep = 0; dep < dgrid_grupo_departamentos.DataRowCount; dep++)
            {
                if (Convert.ToInt32(dgrid_grupo_departamentos.GetRowCellValue(dep, "seleccion")) == 1)
                {
                    resultado = dgrid_grupo_departamentos.GetRowCellValue(dep, "codigo_grupo").ToString().Comillas() + "," + resultado;
                }
            }

            if (!String.IsNullOrEmpty(resultado))
            {
                condicion_grupos = " and d.codigo_grupo in(" + resultado.TrimEnd(',') + ") " + condicion_grupos;
            }

            return condicion_grupos;
        }

        private void Actualizar_filtro_ocupacion(string resultado)
        {
            resultado_ocupaciones = resultado;
        }

        private void Actualizar_filtro_region(string resultado)
        {
            resultado_regiones = resultado;
        }

        /// <summary>
        /// The three values always arrive and are stored together.
        /// </summary>
        private void Actualizar_filtro_nacionalidad_sangre_contrato(string nacionalidad, string tipo_sangre, string tipo_contrato)
        {
            resultado_nacionalidad = nacionalidad;
            resultado_tipo_sangre = tipo_sangre;
            resultado_tipo_contrato = tipo_contrato;
        }
        #endregion

        #region "Eventos"
        /// <summary>
        /// Reacts only when the editor reports IsModified and employees are already loaded. The
        /// grid is unbound first and the query is run again through the execute button's handler,
        /// so the rows shown match the new pay type.
        /// </summary>
        private void Combo_tipo_pago_EditValueChanged(Object sender, EventArgs e)
        {   
            // Actualiza el contenido del grid si existen datos cargados en el grid de empleados
            if (combo_tipo_pago.IsModified)
            {
                if (dgrid_empleados.RowCount > 0)
                {
                    XtraMessageBox.Show("Atención!!!, el tipo de pago se ha cambiado, por lo tanto la consulta se ejecutará nuevamente\npara filtrar los empleados para el tipo de pago seleccionado.\n\nPor favor V E R I F I Q U E.", "AVISO - RECARGAR CONSULTA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dgridControl_empleados.DataSource = null;
                    Btn_ejecutar_consulta_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// The same two code boxes mean employee codes in mode 0 and department codes in mode 1, so
        /// they are cleared on every switch to stop a value carrying over with the wrong meaning.
        /// Mode 0 enables only the code range group. Mode 1 follows the same rules as the two
        /// handlers below.
        /// </summary>
        private void Radiogroup_empleado_departamento_SelectedIndexChanged(Object sender, EventArgs e)
        {
            if (Radiogroup_empleado_departamento.SelectedIndex == 0)
            {
                if (!String.IsNullOrEmpty(Txt_codigo_desde.Text) || !String.IsNullOrEmpty(Txt_codigo_hasta.Text))
                {
                    Txt_codigo_desde.Text = String.Empty;
                    Txt_codigo_hasta.Text = String.Empty;
                }
                Chk_limitar_por_departamentos.Enabled = false;
                Gb_opciones_limitar_departamentos.Enabled = false;
                gb_codigo_empleados_departamentos.Enabled = true;
                Gb_departamentos.Enabled = false;
            }
            else
            {
                if (!String.IsNullOrEmpty(Txt_codigo_desde.Text) || !String.IsNullOrEmpty(Txt_codigo_hasta.Text))
                {
                    Txt_codigo_desde.Text = String.Empty;
                    Txt_codigo_hasta.Text = String.Empty;
                }
                Chk_limitar_por_departamentos.Enabled = true;
                if (Chk_limitar_por_departamentos.Checked)
                {
                    Gb_opciones_limitar_departamentos.Enabled = true;
                    if (RadioGroup_rango_especificar.SelectedIndex == 0)
                    {
                        gb_codigo_empleados_departamentos.Enabled = true;
                        Gb_departamentos.Enabled = false;
                    }
                    else
                    {
                        gb_codigo_empleados_departamentos.Enabled = false;
                        Gb_departamentos.Enabled = true;
                    }
                }
                else
                {
                    gb_codigo_empleados_departamentos.Enabled = false;
                    Gb_departamentos.Enabled = false;
                }
            }
        }

        /// <summary>
        /// When checked, the range/list radio decides whether the code range group or the
        /// department grid is enabled. When unchecked, all three department groups are disabled.
        /// </summary>
        private void Chk_limitar_por_departamentos_CheckedChanged(Object sender, EventArgs e)
        {
            if (Chk_limitar_por_departamentos.Checked)
            {
                Gb_opciones_limitar_departamentos.Enabled = true;
                if (RadioGroup_rango_especificar.SelectedIndex == 0)
                {
                    gb_codigo_empleados_departamentos.Enabled = true;
                    Gb_departamentos.Enabled = false;
                }
                else
                {
                    gb_codigo_empleados_departamentos.Enabled = false;
                    Gb_departamentos.Enabled = true;
                }
            }
            else
            {
                Gb_opciones_limitar_departamentos.Enabled = false;
                gb_codigo_empleados_departamentos.Enabled = false;
                Gb_departamentos.Enabled = false;
            }
        }

        /// <summary>
        /// Option 0 enables the code range boxes and option 1 enables the department grid, so only
        /// one of the two department limits can be edited at a time.
        /// </summary>
        private void RadioGroup_rango_especificar_SelectedIndexChanged(Object sender, EventArgs e)
        {
            if (RadioGroup_rango_especificar.SelectedIndex == 0)
            {
                gb_codigo_empleados_departamentos.Enabled = true;
                Gb_departamentos.Enabled = false;
            }
            else
            {
                gb_codigo_empleados_departamentos.Enabled = false;
                Gb_departamentos.Enabled = true;
            }
        }

        /// <summary>
        /// Keeps "desde" no greater than "hasta" by moving "hasta" up. For example "desde" 50 with
        /// "hasta" 20 sets "hasta" to 50. It runs only when both boxes hold text and the "desde"
        /// box was edited.
        /// </summary>
        private void Txt_codigo_desde_Validating(Object sender, CancelEventArgs e)
        {
            if (Txt_codigo_desde.IsModified)
            {
                if (!String.IsNullOrEmpty(Txt_codigo_desde.Text.Trim()) && !String.IsNullOrEmpty(Txt_codigo_hasta.Text.Trim()))
                {
                    if (Convert.ToInt32(Txt_codigo_desde.EditValue) > Convert.ToInt32(Txt_codigo_hasta.EditValue))
                    {
                        Txt_codigo_hasta.EditValue = Txt_codigo_desde.EditValue;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of the rule above: "hasta" 10 with "desde" 30 moves "desde" down to 10.
        /// </summary>
        private void Txt_codigo_hasta_Validating(Object sender, CancelEventArgs e)
        {
            if (Txt_codigo_hasta.IsModified)
            {
                if (!String.IsNullOrEmpty(Txt_codigo_desde.Text.Trim()) && !String.IsNullOrEmpty(Txt_codigo_hasta.Text.Trim()))
                {
                    if (Convert.ToInt32(Txt_codigo_hasta.EditValue) < Convert.ToInt32(Txt_codigo_desde.EditValue))
                    {
                        Txt_codigo_desde.EditValue = Txt_codigo_hasta.EditValue;
                    }
                }
            }
        }

        private void Txt_codigo_desde_TextChanged(Object sender, EventArgs e)
        {

        }

        private void Txt_codigo_hasta_TextChanged(Object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks the typed code against PROGRAMA joined to TIPOTURNO. When a row is found, the box
        /// is rewritten with the stored code, trimmed. When none is found, a notice is shown, the
        /// box is cleared and focus is put back. A cleared box means Condicion_filtro adds no
        /// program condition. e.Cancel is never set, so focus can still leave.
        /// </summary>
        private void Txt_codigo_turno_Validating(Object sender, CancelEventArgs e)
        {
            if (!Txt_codigo_turno.Text.Trim().Equals(String.Empty))
            {
                String resultado_txt_turno = Txt_codigo_turno.Text.Trim();
                comando = @"select p.codigo_programa,p.descripcion
                                     from PROGRAMA p inner join TIPOTURNO t
					                 on p.tipo_turno = t.tipo_turno where p.codigo_programa = " + resultado_txt_turno.Comillas();

                DataSet dataset_programa = comando.EjecutarSQLDS();
                if (dataset_programa.Tables[0].Rows.Count > 0)
                {
                    Txt_codigo_turno.Text = dataset_programa.Tables[0].Rows[0]["codigo_programa"].ToString().Trim();
                }
                else
                {
                    XtraMessageBox.Show(this, "El turno: " + Txt_codigo_turno.Text + " no existe.\n\nDigite otro código o seleccione uno mediante la consulta de turnos para poder continuar...", "TURNO NO REGISTRADO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Txt_codigo_turno.Text = String.Empty;
                    Txt_codigo_turno.Focus();
                }
            }
        }

        private void Chk_inactivos_CheckedChanged(Object sender, EventArgs e)
        {
            // The inactive checkbox is what makes the cancellation date range matter, so the date
            // options are rechecked whenever it changes.
            Validar_opciones_fecha();
        }

        /// <summary>
        /// "Indicar Fecha" is treated like an empty editor. When "hasta" holds a real date and the
        /// new "desde" date is later, "hasta" is set to the same date, so the between range never
        /// runs backwards.
        /// </summary>
        private void Fecha_desde_EditValueChanged(Object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(Fecha_hasta.Text) && !Fecha_hasta.Text.Equals("Indicar Fecha"))
            {
                if (Fecha_desde.DateTime.Date.CompareTo(Fecha_hasta.DateTime.Date) == 1)
                {
                    Fecha_hasta.EditValue = Fecha_desde.EditValue;
                }
            }
        }

        /// <summary>
        /// Mirror rule: a "hasta" earlier than "desde" pulls "desde" back to the same date.
        /// </summary>
        private void Fecha_hasta_EditValueChanged(Object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(Fecha_desde.Text) && !Fecha_desde.Text.Equals("Indicar Fecha"))
            {
                if (Fecha_hasta.DateTime.Date.CompareTo(Fecha_desde.DateTime.Date) == -1)
                {
                    Fecha_desde.EditValue = Fecha_hasta.EditValue;
                }
            }
        }

        private void Fecha_desde_ButtonClick(Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The editor's Delete button clears the date by setting EditValue to null.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                Fecha_desde.EditValue = null;
        }

        private void Fecha_hasta_ButtonClick(Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                Fecha_hasta.EditValue = null;
        }

        private void Chk_todos_departamentos_CheckedChanged(Object sender, EventArgs e)
        {
            for (Int32 dep = 0; dep < dgrid_departamentos.DataRowCount; dep++)
            {
                // Ticks or unticks every data row the department view shows, using funciones.IIf
                // with the two lambdas to pick 1 or 0.
                dgrid_departamentos.SetRowCellValue(dep, "seleccion", funciones.IIf(Chk_todos_departamentos.Checked, () => 1, () => 0));
            }
        }

        private void Chk_inactivos_departamentos_CheckedChanged(Object sender, EventArgs e)
        {
            // Reloads the department grid when the inactive departments option changes.
            Llenar_grid_departamentos();
        }

        private void Dgrid_departamentos_CellValueChanged(Object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Every department cell edit rebuilds resultado_departamentos from the current ticks
            // and range settings.
            resultado_departamentos = Condicion_filtro_departamentos();
        }

        private void Chk_todos_empleados_CheckedChanged(Object sender, EventArgs e)
        {
            for (Int32 emp = 0; emp < dgrid_empleados.DataRowCount; emp++)
            {
                // Ticks or unticks only the data rows the employee view currently shows. Rows
                // hidden by a grid filter keep their previous value.
                dgrid_empleados.SetRowCellValue(emp, "seleccion", funciones.IIf(Chk_todos_empleados.Checked, () => 1, () => 0));
            }
        }

        private void Dgrid_empleados_PopupMenuShowing(Object sender, PopupMenuShowingEventArgs e)
        {
            // The view's popup menu is handled by the shared funciones.PopupMenuShowing.
            funciones.PopupMenuShowing(sender, e);
        }

        private void Chk_filtrar_grupo_departamentos_CheckedChanged(Object sender, EventArgs e)
        {
            // When checked, the group box is enabled, the group condition is rebuilt from the
            // current ticks and the department grid is reloaded. When unchecked, the condition is
            // emptied before the reload, so the grid is refilled without a group condition.
            if (Chk_filtrar_grupo_departamentos.Checked)
            {
                Gb_grupo_departamentos.Enabled = true;
                resultado_grupo_departamento = Condicion_filtro_grupo_departamentos();
                Llenar_grid_departamentos();
            }
            else
            {
                Gb_grupo_departamentos.Enabled = false;
                resultado_grupo_departamento = String.Empty;
                Llenar_grid_departamentos();
            }
        }

        private void Chk_todos_grupos_departamentos_CheckedChanged(Object sender, EventArgs e)
        {
            for (Int32 dep = 0; dep < dgrid_grupo_departamentos.DataRowCount; dep++)
            {
                // Ticks or unticks every group row the view shows.
                dgrid_grupo_departamentos.SetRowCellValue(dep, "seleccion", Chk_todos_grupos_departamentos.Checked ? 1 : 0);
            }
        }

        private void Dgrid_grupo_departamentos_CellValueChanged(Object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Group tick changes update the condition and reload departments only while the group
            // filter is on. Otherwise resultado_grupo_departamento stays empty, as set when the
            // filter was turned off.
            if (Chk_filtrar_grupo_departamentos.Checked)
            {
                resultado_grupo_departamento = Condicion_filtro_grupo_departamentos();
                Llenar_grid_departamentos();
            }
        }
        #endregion
    }
}
