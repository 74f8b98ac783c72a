/*
 * Filtering form for selecting employees or departments, built on DevExpress controls. On load it
 * fills the pay-type combo, the department-group grid and the shared filter controls, then shows
 * the employee count and sets button state. Filter choices are held as SQL fragments and result
 * strings in form fields. Those fragments are appended to department queries and checked for
 * emptiness by Validar_opciones_filtros before a query runs. Code lookups and validation switch
 * between departments and employees on the radio group's selected index, where 1 means
 * departments.
 */
using Funciones_Comunes.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Reloj.Mantenimientos
{
    public partial class Master : DevExpress.XtraEditors.XtraForm
    {
        #region Variables Globales
        /// <summary>
        /// Helper instance kept for the form's lifetime; no method in this file calls it.
        /// </summary>
        FuncionesComunes funciones = new FuncionesComunes();
        /// <summary>
        /// Shared scratch fields: comando is overwritten by every query method before it runs.
        /// mensaje and titulo are set just before a try block so that both catch blocks in
        /// Llenar_combo_tipo_pago show the same error text.
        /// </summary>
        string comando = "", mensaje = "", titulo = "";
        string condicion = string.Empty;
        /// <summary>
        /// Pay-class codes set by Validar_opciones_seleccionadas: "A", "H" or "P" when the matching
        /// check box is ticked, otherwise empty.
        /// </summary>
        string asalariado = string.Empty, por_hora = string.Empty, produccion = string.Empty;
        string estatus_fecha_empleado = string.Empty;
        /// <summary>
        /// Set to true on load before any grid or combo is filled; nothing in this file sets it
        /// back to false.
        /// </summary>
        bool cargar_primera_vez = false;
        int cantidad_empleados = 0;
        DataSet dataset_empleados_seleccionados = new DataSet();
        List<int> empleados_seleccionados = new List<int>();
        /// <summary>
        /// Data source of combo_tipo_pago. It is replaced by a new table on every call to
        /// Llenar_combo_tipo_pago, so the combo never holds rows from an earlier load.
        /// </summary>
        DataTable datatable_tipo_pago = new DataTable();
        /// <summary>
        /// Result strings from the filter controls. Validar_opciones_filtros treats an empty value
        /// as "nothing selected" whenever the related filter option is enabled.
        /// </summary>
        string resultado_empresa_linea = string.Empty;
        string resultado_ocupaciones = string.Empty;
        string resultado_regiones = string.Empty;
        /// <summary>
        /// Appended directly after the department query's where clause, so it must be empty or a
        /// fragment that continues that clause.
        /// </summary>
        string resultado_grupo_departamento = string.Empty;
        string resultado_nacionalidad = string.Empty, resultado_tipo_sangre = string.Empty, resultado_tipo_contrato = string.Empty;
        string resultado_departamentos = string.Empty;
        /// <summary>
        /// Company and line SQL fragments. They are appended to the department validation and grid
        /// queries and passed to the department lookup dialog. Like resultado_grupo_departamento,
        /// each must be empty or a continuation of a where clause.
        /// </summary>
        string filtro_empresa = string.Empty;
        string filtro_linea = string.Empty;
        string filtro_final = string.Empty;
        string resultado_mano_obra = string.Empty;
        /// <summary>
        /// Validar_opciones_filtros stops at its first check when this is empty, before any other
        /// filter is looked at.
        /// </summary>
        string tipo_empleado = string.Empty;
        #endregion

        public Master()
        {
            // Creates the designer controls; the filter controls and grids used by Master_Load
            // exist only after this call.
            InitializeComponent();
        }

        /// <summary>
        /// Load order matters: lookup grids and filter controls are filled first, then the employee
        /// total is shown. The department filter is refreshed from the company/line control after
        /// its grid is loaded, and button state is set last, once the data it may depend on is in
        /// place.
        /// </summary>
        private void Master_Load(object sender, EventArgs e)
        {
            cargar_primera_vez = true;
            Llenar_combo_tipo_pago();
            Llenar_grid_grupo_departamento();
            control_empresas_lineas.LlenarGridEmpresa();
            control_filtro_ocupacion.LlenarGridOcupacion();
            control_filtro_region.LlenarGridRegiones();
            control_filtro_ManoObra.LlenarGridManoObra();
            control_filtro_nacionalidad_sangre_contrato.LlenarGridNacionalidad();
            control_filtro_nacionalidad_sangre_contrato.LlenarGridTipoContrato();

            Total_empleados();
            // Runs after LlenarGridEmpresa so that the company/line selections it reads are
            // already present.
            control_empresas_lineas.ActualizarFiltroDepartamento();
            Estado_botones();
        }

        #region Métodos y Funciones
        /// <summary>
        /// Opens a lookup dialog and copies the chosen code into the given editor. When the radio
        /// group is at index 1 it opens the department lookup; any other index opens the employee
        /// lookup. If the user closes the dialog without choosing, the editor keeps its previous
        /// text.
        /// </summary>
        private void Obtener_empleado_departamento(DevExpress.XtraEditors.ButtonEdit txt_empleado_departamento)
        {
            if (Radiogroup_empleado_departamento.SelectedIndex == 1)
            {
                Consultas.Consulta_Departamentos consultarDepartamentos = new Consultas.Consulta_Departamentos();
                consultarDepartamentos.Columna_visible = true;
                // Passes the same company and line fragments that the validation query uses, so
                // the dialog offers only departments that Validar_codigo_empleado_departamento
                // would accept.
                consultarDepartamentos.FiltroEmpresa = this.filtro_empresa;
                consultarDepartamentos.FiltroLinea = this.filtro_linea;
                consultarDepartamentos.ShowDialog();

                if (consultarDepartamentos.seleccionado)
                    txt_empleado_departamento.Text = consultarDepartamentos.Codigo_departamento;
            }
            else
            {
                Consultas.Consulta_Empleados consultarEmpleados = new Consultas.Consulta_Empleados();
                consultarEmpleados.ShowDialog();

                if (consultarEmpleados.Seleccionado)
                    txt_empleado_departamento.Text = consultarEmpleados.Codigo;
            }
        }

        /// <summary>
        /// Checks a typed code against the database and normalises it to the stored value, trimmed.
        /// A blank or whitespace-only entry is ignored. An unknown code triggers a warning, then
        /// the editor is cleared and focused so the user must enter it again.
        /// </summary>
        private void Validar_codigo_empleado_departamento(DevExpress.XtraEditors.ButtonEdit txt_codigo)
        {
            DataSet dataset_codigos = new DataSet();

            //Validar Departamento
            if (Radiogroup_empleado_departamento.SelectedIndex == 1)
            {
                if (!string.IsNullOrEmpty(txt_codigo.Text.Trim()))
                {
                    // A department matches only when the current user has limitar_acceso_depto =
                    // 'S' and an access row for that department. A department that exists but is
                    // not assigned to the user is reported as not existing.
                    comando = @"select d.codigo_departamento from DEPARTAMENTO d
                                inner join USUARIO_ACCESO_DEPARTAMENTO ad 
									on d.codigo_departamento = ad.codigo_departamento
		                        inner join USUARIO u on ad.codigo_usuario=u.codigo_usuario
                            where u.limitar_acceso_depto = 'S' and u.codigo_usuario = " + Variables.Codigo_usuario.Comillas() + @"
                            and d.codigo_departamento = " + txt_codigo.Text.Trim().Comillas() + " " + filtro_empresa + " " + filtro_linea;
                    dataset_codigos = comando.EjecutarSQLDS();

                    // Any returned row counts as a match; the first row's code replaces the typed
                    // text.
                    if (dataset_codigos.Tables[0].Rows.Count > 0)
                    {
                        txt_codigo.Text = dataset_codigos.Tables[0].Rows[0]["codigo_departamento"].ToString().Trim();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "El código del departamento: " + txt_codigo.Text + " no existe, o no está registrado en la empresa actual.\n\nDigite otro código o seleccione uno mediante la consulta de departamentos para poder continuar...",
                                                                     "CÓDIGO DEPARTAMENTO NO REGISTRADO", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        txt_codigo.Text = string.Empty;
                        txt_codigo.Focus();
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(txt_codigo.Text.Trim()))
                {
                    // Company and plant are compared as one concatenated string. For example,
                    // company "01" and plant "02" are compared as "0102" against codigo_empresa +
                    // codigo_planta of the employee row.
                    comando = @"select codigo_empleado from EMPLEADO where codigo_empleado = " + txt_codigo.Text.Trim().Comillas() + @" " +
                                "and codigo_empresa + codigo_planta = " + (Variables.Codigo_empresa + Variables.Codigo_planta).Comillas();
                    dataset_codigos = comando.EjecutarSQLDS();

                    if (dataset_codigos.Tables[0].Rows.Count > 0)
                    {
                        txt_codigo.Text = dataset_codigos.Tables[0].Rows[0]["codigo_empleado"].ToString().Trim();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "El código del empleado: " + txt_codigo.Text + " no existe, o no está registrado en la empresa actual.\n\nDigite otro código o seleccione uno mediante la consulta de empleados para poder continuar...",
                                                                     "CÓDIGO EMPLEADO NO REGISTRADO", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        txt_codigo.Text = string.Empty;
                        txt_codigo.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Returns false only in one case: department mode is chosen, limiting by departments is
        /// checked, the range option is not index 0, and no department row has seleccion = 1. Every
        /// other combination returns true.
        /// </summary>
        private bool Validar_seleccion_empleado_departamento()
        {
            if (Radiogroup_empleado_departamento.SelectedIndex == 1)
            {
                if (Chk_limitar_por_departamentos.Checked)
                {
                    if (RadioGroup_rango_especificar.SelectedIndex == 0)
                    {
                    }
                    else
                    {
                        int contador = 0;

                        // Stops at the first selected row because a single selection is enough to
                        // pass. contador therefore ends as 0 or 1.
                        for (int i = 0; i < dgrid_departamentos.DataRowCount; i++)
                        {
                            // The seleccion cell is converted with Convert.ToInt32, so a checked
                            // value read as true or 1 counts as selected.
                            if (Convert.ToInt32(dgrid_departamentos.GetRowCellValue(i, "seleccion")) == 1)
                            {
                                contador++;
                                break;
                            }
                        }

                        if (contador == 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "No ha especificado los departamentos a filtrar.\n\nDebe seleccionar los Departamentos para continuar...",
                                                                       "SELECCIONAR DEPARTAMENTOS", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            return false;
                        }
                    }
                }
            }
            return true;
        }

        private void Llenar_combo_tipo_pago()
        {
            datatable_tipo_pago = new DataTable();
            try
            {
                mensaje = "Ha ocurrido un error cargando los Tipos de Pagos.\n\nDetalles del Error:\n\n";
                titulo = "ERROR CARGANDO TIPOS DE PAGOS";

                comando = "select t.tipo_pago, t.Descripcion, t.prioridad, t.cantidad_nominas, t.periodo_abrev from TIPOPAGO t \r\n                             inner join SETUP s on t.tipo_pago = s.tipo_pago where isnull(t.tipo_nomina, 'N') = 'N' union\r\n                             select 'T', 'TODOS',0, 52, ' ' from TIPOPAGO order by t.prioridad";
                datatable_tipo_pago = comando.EjecutarSQL();

                combo_tipo_pago.Properties.DisplayMember = "Descripcion";
                combo_tipo_pago.Properties.ValueMember = "tipo_pago";
                combo_tipo_pago.Properties.DataSource = datatable_tipo_pago;

                if (datatable_tipo_pago.Rows.Count == 2) //La empresa utiliza 1 solo tipo de pago
                    combo_tipo_pago.ItemIndex = 1;
                else
                    combo_tipo_pago.EditValue = "T";

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Database and general errors show the same text, prefixed with the message
                // prepared before the query.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Public so it can be called from outside the form. With no line filter the grid is
        /// cleared rather than queried, so departments are listed only after a line has been
        /// chosen. Each row comes back with seleccion = 1, so every listed department starts out
        /// selected.
        /// </summary>
        public void Llenar_grid_departamentos()
        {
            DataSet ds_datos = new DataSet();

            if (!string.IsNullOrEmpty(filtro_linea))
            {
                // When inactive departments are requested, the d.inactivar = 'N' condition is left
                // out. Both branches still keep only departments the current user has access rows
                // for, with access limiting set to 'S'.
                if (Chk_inactivos_departamentos.Checked)
                    comando = @"select distinct d.codigo_departamento, d.descripcion, d.codigo_empresa, 1 as seleccion
                            from DEPARTAMENTO d inner join USUARIO_ACCESO_DEPARTAMENTO ad 
									    on d.codigo_departamento = ad.codigo_departamento
		                            inner join USUARIO u on ad.codigo_usuario=u.codigo_usuario
                            where u.limitar_acceso_depto = 'S' and u.codigo_usuario = " + Variables.Codigo_usuario.Comillas() + @" 
                                                                                      " + filtro_empresa + filtro_linea + resultado_grupo_departamento;
                else
                    comando = @"select distinct d.codigo_departamento, d.descripcion, d.codigo_empresa, 1 as seleccion
                            from DEPARTAMENTO d inner join USUARIO_ACCESO_DEPARTAMENTO ad 
									    on d.codigo_departamento = ad.codigo_departamento
		                            inner join USUARIO u on ad.codigo_usuario = u.codigo_usuario
                            where d.inactivar = 'N' and u.limitar_acceso_depto = 'S' and u.codigo_usuario = " + Variables.Codigo_usuario.Comillas() + @"
                                                                                                            " + filtro_empresa + filtro_linea + resultado_grupo_departamento;


                // Reads Tables[0] without checking the table count, so it relies on the query
                // returning one result table.
                ds_datos = comando.EjecutarSQLDS();
                dgridControl_departamentos.DataSource = ds_datos.Tables[0];
            }
            else
            {
                ds_datos = null;
                dgridControl_departamentos.DataSource = null;
            }
        }

        /// <summary>
        /// Fills the department-group grid once on load. Every group starts with seleccion = 1, and
        /// its description is shown as "(code) description". For example, group "G1" with
        /// description "Planta" displays as "(G1) Planta".
        /// </summary>
        private void Llenar_grid_grupo_departamento()
        {
            DataSet ds_datos = new DataSet();

            try
            {
                comando = @"select 1 as seleccion, gp.codigo_grupo,
                               ('('+ gp.codigo_grupo +')' + ' ' + gp.descripcion) as descripcion,
	                           gp.segregar_directos, gp.codigo_empleado  from GRUPO_DEPARTAMENTO gp";
                ds_datos = comando.EjecutarSQLDS();
                dgridControl_grupo_departamentos.DataSource = ds_datos.Tables[0];

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos de los Grupo de Departamentos.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR [GRUPO DEPARTAMENTOS]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error cargando los datos de los Grupo de Departamentos.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR [GRUPO DEPARTAMENTOS]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the grid view's current row count followed by the word "Empleados". For example,
        /// 25 rows gives "25 Empleados".
        /// </summary>
        private void Total_empleados()
        {
            string empleados = "Empleados";
            Label_total_empleados.Text = string.Format("{0} {1}", dgrid_empleados.RowCount, empleados);
        }

        /// <summary>
        /// Each check box is read on its own, so any combination of the three codes can be set at
        /// once, including none.
        /// </summary>
        private void Validar_opciones_seleccionadas()
        {
            if (chk_asalariado.Checked)
                asalariado = "A";
            else
                asalariado = string.Empty;

            if (chk_por_hora.Checked)
                por_hora = "H";
            else
                por_hora = string.Empty;

            if (chk_produccion.Checked)
                produccion = "P";
            else
                produccion = string.Empty;
        }

        /// <summary>
        /// Shows the date range only when inactive employees are included. Both dates are reset to
        /// the current date and time on every call, whether or not the range is visible.
        /// </summary>
        private void Validar_opciones_fecha()
        {
            gb_fechas.Visible = Chk_inactivos.Checked;
            Fecha_desde.EditValue = DateTime.Now;
            Fecha_hasta.EditValue = DateTime.Now;
        }

        /// <summary>
        /// Runs the filter checks in a fixed order and stops at the first failure, switching to the
        /// tab that holds the offending control. It returns false once every check passes. When
        /// neither Activos nor Inactivos is checked it returns true after its warning; in the other
        /// failing cases it returns whatever ValidadorCampos.ValidarCampo returns.
        /// </summary>
        private bool Validar_opciones_filtros()
        {
            if (string.IsNullOrEmpty(tipo_empleado))
            {
                tab_control_principal.SelectedTabPageIndex = 0;
                return ValidadorCampos.ValidarCampo(gb_tipo_empleado, "No hay un tipo de empleado seleccionado.\n\nDebe seleccionar al menos un tipo de empleado para continuar...", "Aviso - Campo Requerido");
            }
            else
            {
                // Option-driven filters are required only when their option is on. A disabled
                // filter is skipped even if its result string is empty.
                if (control_filtro_ManoObra.OpcionFiltrarManoObra)
                {
                    if (string.IsNullOrEmpty(resultado_mano_obra))
                    {
                        tab_control_principal.SelectedTabPageIndex = 0;
                        return ValidadorCampos.ValidarCampo(Gb_ManoObra, "Debe seleccionar al menos un tipo de mano de obra...", "Aviso - Campo Requerido");
                    }
                }

                // Company/line is always required, but it is checked only after the
                // active/inactive choice passes, so the user fixes tab 0 before being sent to tab
                // 1.
                if (!Chk_activos.Checked && !Chk_inactivos.Checked)
                {
                    tab_control_principal.SelectedTabPageIndex = 0;
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "Debe indicar los empleados a filtrar Activos/Inactivos, seleccionar al menos una opción para continuar...",
                                                                       "SELECCIONAR ACTIVO/INACTIVO", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return true;
                }
                else
                {
                    if (string.IsNullOrEmpty(resultado_empresa_linea))
                    {
                        tab_control_principal.SelectedTabPageIndex = 1;
                        return ValidadorCampos.ValidarCampo(Gb_EmpresaLinea, "Debe seleccionar al menos una [Empresa - Línea] para continuar...", "SELECCIONAR EMPRESA - LÍNEA");
                    }
                    else
                    {
                        if (control_filtro_ocupacion.OpcionFiltrarOcupacion)
                        {
                            if (string.IsNullOrEmpty(resultado_ocupaciones))
                            {
                                tab_control_principal.SelectedTabPageIndex = 1;
                                return ValidadorCampos.ValidarCampo(Gb_Ocupacion, "Debe seleccionar al menos una ocupación para continuar...", "Aviso - Campo Requerido");
                            }
                        }

                        if (control_filtro_region.OpcionFiltrarRegion)
                        {
                            if (string.IsNullOrEmpty(resultado_regiones))
                            {
                                tab_control_principal.SelectedTabPageIndex = 1;
                                return ValidadorCampos.ValidarCampo(Gb_Region, "Debe seleccionar al menos una región para continuar...", "Aviso - Campo Requerido");
                            }
                        }

                        if (Chk_filtrar_grupo_departamentos.Checked)
                        {
                            // Unlike the other checks, this one calls
                            // Condicion_filtro_grupo_departamentos each time rather than reading a
                            // stored result field.
                            if (string.IsNullOrEmpty(Condicion_filtro_grupo_departamentos()))
                            {
                                tab_control_principal.SelectedTabPageIndex = 1;
                                return ValidadorCampos.ValidarCampo(Gb_grupo_departamentos, "No hay grupo de departamento seleccionado.\n\nDebe seleccionar al menos una opción para continuar...", "Aviso - Campo Requerido");
                            }
                        }

                        if (control_filtro_nacionalidad_sangre_contrato.OpcionFiltrarNacionalidad)
                        {
                            if (string.IsNullOrEmpty(resultado_nacionalidad))
                            {
                                tab_control_principal.SelectedTabPageIndex = 1;
                                return ValidadorCampos.ValidarCampo(Gb_nacionalidad_sangre_contrato, "Debe seleccionar al menos una nacionalidad para continuar...", "Aviso - Campo Requerido");
                            }
                        }

                        if (control_filtro_nacionalidad_sangre_contrato.OpcionFiltrarTipoSangre)
                        {
                            if (string.IsNullOrEmpty(resultado_tipo_sangre))
                            {
                                tab_control_principal.SelectedTabPageIndex = 1;
                                return ValidadorCampos.ValidarCampo(Gb_nacionalidad_sangre_contrato, "Debe seleccionar al menos un tipo de sangre para continuar...", "Aviso - Campo Requerido");
                            }
                        }

                        if (control_filtro_nacionalidad_sangre_contrato.OpcionFiltrarTipoContrato)
                        {
                            if (string.IsNullOrEmpty(resultado_tipo_contrato))
                            {
                                tab_control_principal.SelectedTabPageIndex = 1;
                                return ValidadorCampos.ValidarCampo(Gb_nacionalidad_sangre_contrato, "Debe seleccionar al menos un tipo de contrato para continuar...", "Aviso - Campo Requerido");
                            }
                        }

                        // Reached only when every enabled filter has a non-empty result.
                        return false;
                    }
                }
            }
        }


        #endregion

        #region Componentes de Win Form
        /// <summary>
        /// Designer container for components; it stays null unless the designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DataSet dataset_datos;
        private DataGridViewCheckBoxColumn check_departamento;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DevExpress.XtraEditors.GroupControl gb_filtrar_por;
        /// <summary>
        /// Index 1 selects department mode; any other index is treated as employee mode by the
        /// lookup and validation methods.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup Radiogroup_empleado_departamento;
        private DevExpress.XtraEditors.SimpleButton Btn_ejecutar_consulta;
        private DevExpress.XtraEditors.GroupControl Gb_opciones_limitar_departamentos;
        /// <summary>
        /// Index 0 skips the department-selection check in Validar_seleccion_empleado_departamento;
        /// any other index requires at least one selected department row.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup RadioGroup_rango_especificar;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit Chk_limitar_por_departamentos;
        private DevExpress.XtraEditors.GroupControl gb_codigo_empleados_departamentos;
        private DevExpress.XtraEditors.ButtonEdit Txt_codigo_hasta;
        private DevExpress.XtraEditors.ButtonEdit Txt_codigo_desde;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl Gb_departamentos;
        /// <summary>
        /// When checked, Llenar_grid_departamentos leaves out the active-only condition.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit Chk_inactivos_departamentos;
        private DevExpress.XtraEditors.CheckEdit Chk_todos_departamentos;
        private DevExpress.XtraGrid.GridControl dgridControl_departamentos;
        /// <summary>
        /// View read row by row through its "seleccion" column; DataRowCount limits the scan to
        /// data rows.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_departamentos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.GroupControl gb_tipo_empleado;
        private DevExpress.XtraEditors.CheckEdit chk_produccion;
        private DevExpress.XtraEditors.CheckEdit chk_por_hora;
        private DevExpress.XtraEditors.CheckEdit chk_asalariado;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl77;
        private DevExpress.XtraEditors.ButtonEdit Txt_codigo_turno;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        /// <summary>
        /// Lookup editor bound to datatable_tipo_pago, with Descripcion shown and tipo_pago as the
        /// value; 'T' selects all pay types.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit combo_tipo_pago;
        private DevExpress.XtraEditors.CheckEdit Chk_activos;
        /// <summary>
        /// Also controls whether gb_fechas is shown, through Validar_opciones_fecha.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit Chk_inactivos;
        private DevExpress.XtraEditors.GroupControl gb_fechas;
        private DevExpress.XtraEditors.DateEdit Fecha_hasta;
        private DevExpress.XtraEditors.DateEdit Fecha_desde;
        private DevExpress.XtraEditors.LabelControl Lbl_Hasta;
        private DevExpress.XtraEditors.LabelControl Lbl_Desde;
        private DevExpress.XtraEditors.GroupControl Gb_Empleados;
        private DevExpress.XtraEditors.CheckEdit Chk_todos_empleados;
        private DevExpress.XtraGrid.GridControl dgridControl_empleados;
        /// <summary>
        /// Its RowCount feeds the total label built by Total_empleados.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_empleados;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.LabelControl Label_total_empleados;
        private DevExpress.XtraEditors.GroupControl gb_botones;
        private DevExpress.XtraEditors.SimpleButton Btn_hoja_hora;
        private DevExpress.XtraEditors.SimpleButton Btn_dia_libre;
        private DevExpress.XtraEditors.SimpleButton Btn_asignar_turnos;
        private DevExpress.XtraEditors.SimpleButton Btn_ponchar_ausentes;
        private DevExpress.XtraEditors.SimpleButton Btn_ponchar_individual;
        private DevExpress.XtraEditors.SimpleButton Btn_borrar_ponches;
        private DevExpress.XtraEditors.SimpleButton Btn_autorizacion;
        private DevExpress.XtraEditors.SimpleButton Btn_excepciones;
        private DevExpress.XtraEditors.SimpleButton Btn_cierre_diario;
        private DevExpress.XtraEditors.SimpleButton Btn_procesar_ponches;
        private DevExpress.XtraEditors.SimpleButton Btn_transferir_ponches;
        private DevExpress.XtraEditors.GroupControl gb_botones_generales;
        private DevExpress.XtraEditors.SimpleButton Btn_salir;
        private DevExpress.XtraEditors.SimpleButton Btn_imprimir;
        /// <summary>
        /// When checked, Validar_opciones_filtros requires a non-empty group condition.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit Chk_filtrar_grupo_departamentos;
        private DevExpress.XtraEditors.GroupControl Gb_grupo_departamentos;
        private DevExpress.XtraEditors.CheckEdit Chk_todos_grupos_departamentos;
        private DevExpress.XtraGrid.GridControl dgridControl_grupo_departamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_grupo_departamentos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private Funciones_Comunes.Controles.Filtro_ManoObra control_filtro_ManoObra;
        private Funciones_Comunes.Controles.Filtro_Nacionalidad_Sangre_Contrato control_filtro_nacionalidad_sangre_contrato;
        private Funciones_Comunes.Controles.Filtro_Region control_filtro_region;
        private Funciones_Comunes.Controles.Filtro_Ocupacion control_filtro_ocupacion;
        private Funciones_Comunes.Controles.Filtro_Empresas_Lineas control_empresas_lineas;
        /// <summary>
        /// Validar_opciones_filtros switches to page 0 for employee-type, labour, and
        /// active/inactive problems, and to page 1 for company/line and the other filter problems.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tab_control_principal;
        private DevExpress.XtraTab.XtraTabPage tab_filtros_principales;
        private DevExpress.XtraTab.XtraTabPage tab_otros_filtros;
        /// <summary>
        /// Group controls passed to ValidadorCampos.ValidarCampo as the control tied to each
        /// validation message.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl Gb_ManoObra;
        private DevExpress.XtraEditors.GroupControl Gb_EmpresaLinea;
        private DevExpress.XtraEditors.GroupControl Gb_Ocupacion;
        private DevExpress.XtraEditors.GroupControl Gb_Region;
        private DevExpress.XtraEditors.GroupControl Gb_nacionalidad_sangre_contrato;
        #endregion
    }
}
