#region FiltrarEmpleados.cs
/***********************************************************************
 * Nombre: Reloj.Reportes.Filtrar_Empleados
 * Descripción: Formulario utilizado para filtrar los empleados antes de
  realizar los reportes, este formulario es muy genérico y cada reporte
  que utilice este formulario debe activar y desactivar controles en caso
  de ser necesario para que se pueda visualizar cada reporte según su necesidad
***********************************************************************/
#endregion
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Funciones_Comunes.Clases;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;



namespace Reloj.Reportes
{
    public partial class Filtrar_Empleados : DevExpress.XtraEditors.XtraForm
    {
        string resultado_ocupaciones;

        #region Controles

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn check_departamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.ComponentModel.BackgroundWorker proceso_segundo_plano;
        private DevExpress.XtraTab.XtraTabControl Tab_principal;
        private DevExpress.XtraTab.XtraTabPage Tab_filtro_principales;
        private DevExpress.XtraEditors.CheckEdit chk_filtrar_tipos_horas;
        private DevExpress.XtraEditors.GroupControl gb_tipos_horas;
        private DevExpress.XtraEditors.CheckEdit chk_todos_tipo_horas;
        private DevExpress.XtraGrid.GridControl dgridControl_tipos_horas;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_tipos_horas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.GroupControl gb_rango_fechas;
        private DevExpress.XtraEditors.GroupControl gb_limites_fechas;
        private DevExpress.XtraEditors.LookUpEdit combo_tipo_pago;
        private DevExpress.XtraEditors.DateEdit Fecha_hasta;
        private DevExpress.XtraEditors.DateEdit Fecha_desde;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.RadioGroup Radiob_fecha_periodo;
        private DevExpress.XtraEditors.GroupControl gb_botones_generales;
        private DevExpress.XtraEditors.SimpleButton btn_salir;
        private DevExpress.XtraEditors.SimpleButton btn_imprimir;
        private DevExpress.XtraEditors.LabelControl label_tipo_reporte;
        private DevExpress.XtraEditors.GroupControl gb_tipo_empleado;
        private DevExpress.XtraEditors.CheckEdit chk_produccion;
        private DevExpress.XtraEditors.CheckEdit chk_por_hora;
        private DevExpress.XtraEditors.CheckEdit chk_asalariado;
        private DevExpress.XtraEditors.LookUpEdit combo_tipo_reporte;
        private Funciones_Comunes.Controles.Filtro_ManoObra control_filtro_ManoObra;
        private DevExpress.XtraEditors.ProgressBarControl barra_progreso;
        private DevExpress.XtraEditors.CheckEdit chk_salto_pagina;
        private DevExpress.XtraEditors.CheckEdit chk_agrupar_dpto;
        private DevExpress.XtraEditors.GroupControl Gb_departamentos;
        private DevExpress.XtraEditors.CheckEdit Chk_inactivos_departamentos;
        private DevExpress.XtraEditors.CheckEdit Chk_todos_departamentos;
        private DevExpress.XtraGrid.GridControl dgridControl_departamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_departamentos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.CheckEdit chk_filtrar_estatus;
        private DevExpress.XtraEditors.GroupControl gb_filtrar_estatus;
        private DevExpress.XtraEditors.CheckEdit chk_inactivos;
        private DevExpress.XtraEditors.CheckEdit chk_activos;
        private DevExpress.XtraEditors.GroupControl gb_sexo;
        private DevExpress.XtraEditors.CheckEdit chk_masculino;
        private DevExpress.XtraEditors.CheckEdit chk_femenino;
        private DevExpress.XtraTab.XtraTabPage Tab_otros_filtros;
        private DevExpress.XtraEditors.CheckEdit chk_filtrar_grupo_departamentos;
        private Funciones_Comunes.Controles.Filtro_Empresas_Lineas control_empresas_lineas;
        private Funciones_Comunes.Controles.Filtro_Region control_filtro_region;
        private Funciones_Comunes.Controles.Filtro_Ocupacion control_filtro_ocupacion;
        private DevExpress.XtraEditors.GroupControl gb_grupo_departamentos;
        private DevExpress.XtraGrid.GridControl dgridControl_grupo_departamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_grupo_departamentos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.CheckEdit chk_todos_grupos_departamentos;
        private Funciones_Comunes.Controles.Filtro_Nacionalidad_Sangre_Contrato control_filtro_nacionalidad_sangre_contrato;
        private DevExpress.XtraEditors.CheckEdit chk_filtrar_dias;
        private DevExpress.XtraEditors.GroupControl gb_filtrar_dias;
        private DevExpress.XtraEditors.CheckEdit chk_horas_pagar;
        private DevExpress.XtraEditors.TextEdit txt_dia_hasta;
        private DevExpress.XtraEditors.TextEdit txt_dia_desde;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit combo_forma_reporte;
        private DevExpress.XtraEditors.GroupControl gb_nomina;
        private DevExpress.XtraEditors.SpinEdit txt_ano_nomina;
        private DevExpress.XtraEditors.DateEdit txt_al_nomina;
        private DevExpress.XtraEditors.DateEdit txt_del_nomina;
        private DevExpress.XtraEditors.LookUpEdit combo_periodo_nomina;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.GroupControl gb_periodo;
        private DevExpress.XtraEditors.SpinEdit txt_ano_periodo;
        private DevExpress.XtraEditors.DateEdit txt_al_periodo;
        private DevExpress.XtraEditors.DateEdit txt_del_periodo;
        private DevExpress.XtraEditors.LookUpEdit combo_periodo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.SimpleButton Btn_detener;
        private Reloj.Controles.Filtro_Cabecera Filtro_Cabecera;
        private DevExpress.XtraEditors.GroupControl Gb_Region;
        private DevExpress.XtraEditors.GroupControl Gb_Ocupacion;
        private DevExpress.XtraEditors.GroupControl Gb_nacionalidad_sangre_contrato;
        private DevExpress.XtraEditors.GroupControl Gb_EmpresaLinea;
        private DevExpress.XtraEditors.GroupControl Gb_ManoObra;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Instancia de Clases

        Funciones_Comunes.Clases.FuncionesComunes funciones = new Funciones_Comunes.Clases.FuncionesComunes();
        public bool forma_externa { get; set; } = false;
        #endregion

        #region Declaración Variables

        /// <summary>
        /// Holds the rows bound to combo_tipo_reporte. Llenar_combo_tipo_reporte replaces it with a
        /// new table each time it runs, so any earlier reference to the old table no longer matches
        /// the combo.
        /// </summary>
        DataTable tabla_tipo_reporte = new DataTable();
        /// <summary>
        /// Shared scratch table. Llenar_grid_departamentos, Llenar_grid_grupo_departamento and
        /// Llenar_grid_tipos_horas each assign it before binding, so it holds only the table loaded
        /// last. Each grid keeps its own DataSource reference. Llenar_combo_tipo_pago declares a
        /// local of the same name and does not touch this field.
        /// </summary>
        System.Data.DataTable tabla = new DataTable();
        string condicion = "";
        string tipo_documento = "";
        string opcion_menu = "";
        /// <summary>
        /// asalariado, por_hora and produccion hold a single letter code or an empty string.
        /// Validar_tipo_empleado_seleccionado rewrites them from the three employee-type
        /// checkboxes.
        /// </summary>
        string asalariado = "";
        string por_hora = "";
        string produccion = "";
        string sexo = "";
        /// <summary>
        /// Comma-separated list built by Validar_tipo_empleado_seleccionado from the employee-type
        /// codes. It keeps a trailing comma whenever at least one code is present.
        /// </summary>
        string tipo_empleado = "";
        string estatus_empleado = "";
        string ruta_reportes = "";
        string nombre_reporte = "";
        string where_crystal = "";
        string cr_departamentos = "";
        string cr_fechas = "";
        string label_rango_fechas = "";
        string valor_rango_fechas = "";

        string label_empresa = "";
        string valor_empresa = "";

        string label_planta = "";
        string valor_planta = "";

        string valor_grupo_dpto = "";

        string label_salto_pagina = "";
        string valor_salto_pagina = "";

        string label_resumido = "";
        string valor_resumido = "";


        int progreso = 0; int porciento = 0;
        /// <summary>
        /// Shared by every loader. Each one sets titulo and mensaje before running comando, so a
        /// catch block shows the text of the step that failed. If a step throws before setting
        /// them, the text left by the previous loader is shown instead.
        /// </summary>
        string  comando = "", titulo = "", mensaje = "";
        /// <summary>
        /// Backing strings for the Fecha_inicial and Fecha_final properties. They change only
        /// through those setters, not when the user edits the date controls.
        /// </summary>
        string fecha_inicial = string.Empty;
        string fecha_final = string.Empty;

        string resultado_empresa_linea = "";
        string resultado_mano_obra = "";
        string resultado_regiones = "";
        string resultado_grupo_departamento = "";
        string resultado_nacionalidad = "";
        string resultado_tipo_sangre = "";
        string resultado_tipo_contrato = "";
        string resultado_departamentos = "";
        string resultado_tipo_horas = "";
        /// <summary>
        /// filtro_empresa and filtro_linea are pasted after the where clause in
        /// Llenar_grid_departamentos. Each must be empty or a valid continuation of that clause. An
        /// empty filtro_linea makes that method clear the departments grid instead of querying.
        /// </summary>
        string filtro_empresa = "";
        string filtro_linea = "";
        string filtro_final = "";

        bool pausar_proceso = false;
        bool ejecutado = false;
        bool pausado = false;
        bool cancelado = false;
        bool error = false;
        bool pendiente_cerrar = false;

        #endregion

        #region Eventos

        /// <summary>
        /// Stores the document type and menu option for later use. The document type picks the
        /// report rows read from CARTAS, and the menu option is matched by Opciones_formulario to
        /// hide controls. It then calls FiltrarDatosHabilitado with false on both period lookups.
        /// </summary>
        public Filtrar_Empleados(string tipo_documento, string opcion_menu)
        {
            // Must run before the next lines, because they use combo_periodo and
            // combo_periodo_nomina, which InitializeComponent creates.
            InitializeComponent();
            this.tipo_documento = tipo_documento;
            this.opcion_menu = opcion_menu;
            FiltrarDatosLookUpEdit.FiltrarDatosHabilitado(combo_periodo, false);
            FiltrarDatosLookUpEdit.FiltrarDatosHabilitado(combo_periodo_nomina, false);
        }

        /// <summary>
        /// Prepares the form in a fixed order: default dates first, then visibility rules, then the
        /// data loads for combos, grids and the shared filter controls. Any load error appears in a
        /// message box and does not stop the remaining loads.
        /// </summary>
        private void Filtrar_Empleados_Load(object sender, EventArgs e)
        {
           
            // Trim makes a whitespace-only editor count as blank. Text equal to "Indicar Fecha" is
            // also treated as unset, so both cases start at the current date and time.
            if (string.IsNullOrEmpty(Fecha_desde.Text.Trim()) || Fecha_desde.Text.Equals("Indicar Fecha"))
            {
                Fecha_desde.EditValue = DateTime.Now;
            }

            if (string.IsNullOrEmpty(Fecha_hasta.Text.Trim()) || Fecha_hasta.Text.Equals("Indicar Fecha"))
            {
                Fecha_hasta.EditValue = DateTime.Now;
            }


            Habilitar_deshabilitar_controles();
            // Opciones_formulario may set Radiob_fecha_periodo.SelectedIndex to 1.
            // Validar_check_fechas_periodo runs right after it, so the group shown (date limits or
            // period) matches the index chosen for the menu option.
            Opciones_formulario();
            Validar_check_fechas_periodo();
            Llenar_combo_tipo_pago();
            // Depends on tipo_documento having been stored by the constructor, because that value
            // filters the CARTAS query.
            Llenar_combo_tipo_reporte();
            Llenar_grid_grupo_departamento();
            Llenar_grid_tipos_horas();
            Llenar_combo_periodo();
            Configuracion_ano();
            // The company/line grid is filled before the other filter controls.
            // ActualizarFiltroDepartamento is called last, after all grids are loaded.
            control_empresas_lineas.LlenarGridEmpresa();
            control_filtro_ocupacion.LlenarGridOcupacion();
            control_filtro_ManoObra.LlenarGridManoObra();
            control_filtro_region.LlenarGridRegiones();
            control_filtro_nacionalidad_sangre_contrato.LlenarGridNacionalidad();
            control_filtro_nacionalidad_sangre_contrato.LlenarGridTipoContrato();
            control_empresas_lineas.ActualizarFiltroDepartamento();

        }
        /// <summary>
        /// The setter stores the string first and then parses it with Convert.ToDateTime, which
        /// uses the current culture. An unparsable value throws FormatException after the field has
        /// already changed. A null string parses to DateTime.MinValue. The getter returns the last
        /// string assigned, not a later user edit in Fecha_hasta.
        /// </summary>
        public string Fecha_final
        {
            get { return fecha_final; }
            set
            {
                fecha_final = value;
                ((DevExpress.XtraEditors.BaseEdit)Fecha_hasta).EditValue = Convert.ToDateTime(fecha_final);

            }
        }
        /// <summary>
        /// Same behaviour as Fecha_final, applied to Fecha_desde: store the string, then parse it
        /// into the editor, throwing on text that cannot be parsed.
        /// </summary>
        public string Fecha_inicial
        {
            get { return fecha_inicial; }
            set
            {
                fecha_inicial = value;
                ((DevExpress.XtraEditors.BaseEdit)Fecha_desde).EditValue = Convert.ToDateTime(fecha_inicial);

            }
        }
        #endregion

        #region Metodos

        public int cantidad_empleados = 0;
        DataSet dataset_empleados = new DataSet();
        /// <summary>
        /// Exposes the dataset instance. Assigning it replaces the object rather than copying rows
        /// into it.
        /// </summary>
        public System.Data.DataSet Dataset_empleados
        {
            get { return dataset_empleados; }
            set { dataset_empleados = value; }
        }

        /// <summary>
        /// Compares opcion_menu by exact, case-sensitive equality against four menu codes. Any
        /// other value leaves every control as the designer set it. For example, "HorasExtras"
        /// hides the hour-type checkbox and group, then enlarges the departments group to 433x445
        /// and its grid to 423x400.
        /// </summary>
        void Opciones_formulario()
        {
            if (opcion_menu.Equals("HourSummary"))
            {
                ((Control)chk_filtrar_dias).Visible = false;
                ((Control)gb_filtrar_dias).Visible = false;
                ((Control)chk_horas_pagar).Visible = false;
                ((Control)chk_agrupar_dpto).Visible = false;
                ((Control)chk_salto_pagina).Visible = false;
                ((Control)gb_periodo).Visible = false;
                ((Control)gb_nomina).Visible = false;
                ((Control)combo_forma_reporte).Visible = false;
            }
            else if (opcion_menu.Equals("DesgloseHTipoHora"))
            {
                ((Control)chk_agrupar_dpto).Visible = false;
                ((Control)chk_salto_pagina).Visible = false;
                ((Control)gb_nomina).Visible = false;
                ((Control)combo_forma_reporte).Visible = false;
                // Index 1 selects period mode. Validar_check_fechas_periodo, called next in Load,
                // then shows gb_periodo and hides gb_limites_fechas.
                Radiob_fecha_periodo.SelectedIndex = 1;
                ((Control)chk_filtrar_dias).Visible = false;

            }
            else if (opcion_menu.Equals("HorasExtras"))
            {
                ((Control)chk_filtrar_dias).Visible = false;
                ((Control)chk_agrupar_dpto).Visible = false;
                ((Control)chk_salto_pagina).Visible = false;
                ((Control)chk_horas_pagar).Visible = false;
                ((Control)gb_nomina).Visible = false;
                ((Control)combo_forma_reporte).Visible = false;
                // Period mode is preset here as well. This branch additionally hides the hour-type
                // filter.
                Radiob_fecha_periodo.SelectedIndex = 1;
                ((Control)chk_filtrar_tipos_horas).Visible = false;
                ((Control)gb_tipos_horas).Visible = false;
                ((Control)Gb_departamentos).Size = new Size(433, 445);
                ((Control)dgridControl_departamentos).Size = new Size(423, 400);
            }
            else if (opcion_menu.Equals("DesgloseHEmpleados"))
            {
                ((Control)chk_agrupar_dpto).Visible = false;
                ((Control)chk_salto_pagina).Visible = false;
                ((Control)gb_nomina).Visible = false;
                ((Control)combo_forma_reporte).Visible = false;
                Radiob_fecha_periodo.SelectedIndex = 1;
                ((Control)chk_filtrar_dias).Visible = false;

            }
        }




        #region Validaciones
        /// <summary>
        /// Checks for a missing department selection only when three header settings all hold:
        /// FiltrarPor_Indice is 1, department limiting is enabled, and RangoEspecificar_Indice is
        /// not 0. If any of them fails, or at least one row is selected, it returns false.
        /// Otherwise it returns whatever ValidadorCampos.ValidarCampo gives for Gb_departamentos
        /// with the shown message. A grid with no rows, such as after Llenar_grid_departamentos
        /// cleared it, counts as nothing selected.
        /// </summary>
        bool Validar_seleccion_empleado_departamento()
        {
            if (Filtro_Cabecera.FiltrarPor_Indice == 1)
            {
                if (Filtro_Cabecera.Limitar_Departamentos_Enabled == true)
                {
                    if (Filtro_Cabecera.RangoEspecificar_Indice != 0)
                    {
                        // Holds only 0 or 1, because the loop stops at the first selected row it
                        // finds.
                        int seleccionado = 0;

                        for (int i = 0; i < dgrid_departamentos.DataRowCount; i++)
                        {
                            // Convert.ToInt32 turns a boolean true into 1 and a null cell value
                            // into 0. This lets the check work whether the seleccion column holds
                            // integers or checkbox booleans.
                            if (Convert.ToInt32(dgrid_departamentos.GetRowCellValue(i, "seleccion")) == 1)
                            {
                                seleccionado = seleccionado + 1;
                                break;
                            }
                        }

                        if (seleccionado == 0)
                        {
                            return ValidadorCampos.ValidarCampo(Gb_departamentos, "No ha especificado los departamentos a filtrar.\n\nDebe seleccionar los Departamentos para continuar...", "SELECCIONAR DEPARTAMENTOS");

                        }
                    }
                }
            }

            return false;
        }

        #endregion

        #region Llenar Datos

        /// <summary>
        /// Fills the payment-type lookup with TIPOPAGO rows linked to SETUP by tipo_pago, keeping
        /// rows whose tipo_nomina is null or 'N'. Rows are ordered by prioridad, with a null
        /// priority treated as 2. For example, priorities 1, null and 3 sort as 1, null, 3. An
        /// empty result leaves the lookup unbound. Errors are shown and not rethrown.
        /// </summary>
        void Llenar_combo_tipo_pago()
        {
            DataTable tabla = new DataTable();

            try
            {
                mensaje = "Ha ocurrido un error cargando los Tipos de Pagos.\n\nDetalles del Error:\n\n";
                titulo = "ERROR CARGANDO TIPOS DE PAGOS";

                comando = @"select t.* from TIPOPAGO t inner join SETUP s on t.tipo_pago = s.tipo_pago "
                        + " where isnull(t.tipo_nomina, 'N') = 'N' order by isnull(t.prioridad, 2) asc";
                
                tabla = Funciones_Comunes.Clases.FuncionesComunesExtension.EjecutarSQL(comando);

                if (tabla.Rows.Count > 0)
                {
                    this.combo_tipo_pago.Properties.DisplayMember = "Descripcion";
                    this.combo_tipo_pago.Properties.ValueMember = "tipo_pago";
                    this.combo_tipo_pago.Properties.DataSource = tabla;
                    // Index 0 selects the first row, which is the one with the lowest priority
                    // value.
                    this.combo_tipo_pago.ItemIndex = 0;
                }

            }
            catch (SqlException vError)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + vError.Message, titulo,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (Exception eError)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + eError.Message, titulo,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the report choices from CARTAS for the current tipo_documento, joined to REPORTES
        /// by opcion to get the report name. With exactly one row, the combo and its label are
        /// hidden, but the combo is still bound with ItemIndex 0, so its value still identifies
        /// that report. With no rows, both are hidden and the combo stays unbound.
        /// </summary>
        void Llenar_combo_tipo_reporte()
        {
            this.tabla_tipo_reporte = new DataTable();

            try
            {
                titulo = "ERROR CARGANDO TIPOS DE REPORTES";
                mensaje = "Ha ocurrido un error cargando los Tipos de Reportes.\n\nDetalles del Error:\n\n";

                // tipo_documento is passed through Comillas before it is concatenated into the
                // where clause. Rows are returned in ascending prioridad order, so index 0 is the
                // first-priority report.
                comando = @"select c.*, r.reporte from CARTAS c inner join REPORTES r on c.opcion = r.opcion
		                            where c.tipo_documento = " + FuncionesComunesExtension.Comillas(tipo_documento) + " order by c.prioridad asc";

                tabla_tipo_reporte = Funciones_Comunes.Clases.FuncionesComunesExtension.EjecutarSQL(comando);

                if (tabla_tipo_reporte.Rows.Count > 0)
                {
                    this.combo_tipo_reporte.Properties.DisplayMember = "descripcion";
                    this.combo_tipo_reporte.Properties.ValueMember = "opcion";
                    this.combo_tipo_reporte.Properties.DataSource = tabla_tipo_reporte;
                    this.combo_tipo_reporte.ItemIndex = 0;
                    if (tabla_tipo_reporte.Rows.Count == 1)
                    {
                        ((Control)combo_tipo_reporte).Visible = false;
                        ((Control)label_tipo_reporte).Visible = false;
                    }
                    else
                    {
                        ((Control)combo_tipo_reporte).Visible = true;
                        ((Control)label_tipo_reporte).Visible = true;
                    }
                }
                else
                {
                    ((Control)combo_tipo_reporte).Visible = false;
                    ((Control)label_tipo_reporte).Visible = false;
                }
            }
            catch (SqlException vError)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + vError.Message, titulo,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (Exception eError)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + eError.Message, titulo,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the departments the current user may access, and only for users whose
        /// limitar_acceso_depto is 'S'. When Chk_inactivos_departamentos is checked, inactive
        /// departments are included; otherwise only rows with inactivar = 'N' are kept. DISTINCT
        /// removes duplicates produced by the joins, and every row starts with seleccion 1, so all
        /// departments begin selected.
        /// </summary>
        void Llenar_grid_departamentos()
        {
            try
            {
                titulo = "ERROR CARGANDO DEPARTAMENTOS";
                mensaje = "Ha ocurrido un error cargando los departamentos.\n\nDetalles del Error:\n\n";

                if (!string.IsNullOrEmpty(filtro_linea))
                {
                    // The two queries differ only in the inactivar condition. Company, line and
                    // group-of-departments fragments are appended in that order, and each must be
                    // empty or begin a valid clause continuation.
                    if (Chk_inactivos_departamentos.Checked)
                        comando = @"select distinct d.codigo_departamento, d.descripcion, d.codigo_empresa, 1 as seleccion
                            from DEPARTAMENTO d inner join USUARIO_ACCESO_DEPARTAMENTO ad 
								    on d.codigo_departamento = ad.codigo_departamento
		                            inner join USUARIO u on ad.codigo_usuario=u.codigo_usuario
                            where u.limitar_acceso_depto = 'S' and u.codigo_usuario = " + FuncionesComunesExtension.Comillas(Funciones_Comunes.Clases.Variables.Codigo_usuario) + @" 
                                                                                      " + filtro_empresa + filtro_linea + resultado_grupo_departamento;


                    else
                        comando = @"select distinct d.codigo_departamento, d.descripcion, d.codigo_empresa, 1 as seleccion
                            from DEPARTAMENTO d inner join USUARIO_ACCESO_DEPARTAMENTO ad 
								    on d.codigo_departamento = ad.codigo_departamento
		                            inner join USUARIO u on ad.codigo_usuario = u.codigo_usuario
                            where d.inactivar = 'N' and u.limitar_acceso_depto = 'S' and u.codigo_usuario = " + FuncionesComunesExtension.Comillas(Funciones_Comunes.Clases.Variables.Codigo_usuario) + @"
                                                                                                            " + filtro_empresa + filtro_linea + resultado_grupo_departamento;
                    tabla = Funciones_Comunes.Clases.FuncionesComunesExtension.EjecutarSQL(comando);
                    dgridControl_departamentos.DataSource = tabla;
                }
                else
                {
                    // Without a line filter, the grid and the shared tabla are cleared.
                    // Validar_seleccion_empleado_departamento then finds zero rows and treats the
                    // selection as missing when its header conditions apply.
                    tabla = null;
                    dgridControl_departamentos.DataSource = null;
                }

            }
            catch (SqlException vError)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + vError.Message, titulo,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (Exception eError)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + eError.Message, titulo,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads every department group preselected with seleccion 1. The description is built as
        /// code in parentheses followed by the text, so code G1 with description Sales shows as
        /// "(G1) Sales". The table is bound even when it has no rows.
        /// </summary>
        void Llenar_grid_grupo_departamento()
        {
            try
            {
                titulo = "ERROR CARGANDO GRUPOS DEPARTAMENTOS";
                mensaje = "Ha ocurrido un error cargando los grupos de departamentos.\n\nDetalles del Error:\n\n";

                comando = @"select 1 as seleccion, gp.codigo_grupo,
                               ('('+ gp.codigo_grupo +')' + ' ' + gp.descripcion) as descripcion,
	                           gp.segregar_directos, gp.codigo_empleado  from GRUPO_DEPARTAMENTO gp";

                tabla = Funciones_Comunes.Clases.FuncionesComunesExtension.EjecutarSQL(comando);

                dgridControl_grupo_departamentos.DataSource = tabla;
            }
            catch (SqlException vError)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + vError.Message, titulo,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (Exception eError)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + eError.Message, titulo,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads every hour type preselected with seleccion 1. The grid is bound only when at least
        /// one row exists, so an empty result leaves the previous DataSource in place.
        /// </summary>
        void Llenar_grid_tipos_horas()
        {
            try
            {
                titulo = "ERROR CARGANDO TIPOS DE HORAS";
                mensaje = "Ha ocurrido un error cargando los datos de los Tipos de Horas.\n\nDetalles del Error:\n\n";

                comando = "select 1 as seleccion, codigo_tipo_hora, descripcion from TIPOHORA";

                tabla = Funciones_Comunes.Clases.FuncionesComunesExtension.EjecutarSQL(comando);

                if (tabla.Rows.Count > 0)
                {
                    // Turned off before binding so the grid keeps only its designer-defined
                    // columns instead of generating one for every column in the table.
                    dgrid_tipos_horas.OptionsBehavior.AutoPopulateColumns = false;

                    dgridControl_tipos_horas.DataSource = tabla;
                }
            }
            catch (SqlException vError)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + vError.Message, titulo,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (Exception eError)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + eError.Message, titulo,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Rebuilds the employee-type list from scratch on each call. Each checked type contributes
        /// its letter passed through Comillas plus a comma. For example, with salaried and
        /// production checked, the result is the Comillas form of A, a comma, the Comillas form of
        /// P, and a trailing comma that the caller must remove. With no type checked, the result
        /// stays empty.
        /// </summary>
        void Validar_tipo_empleado_seleccionado()
        {
            tipo_empleado = "";
            asalariado = chk_asalariado.Checked ? "A" : "";
            por_hora = chk_por_hora.Checked ? "H" : "";
            produccion = chk_produccion.Checked ? "P" : "";

            if (!string.IsNullOrEmpty(asalariado))
                tipo_empleado += asalariado.Comillas() + ",";
            if (!string.IsNullOrEmpty(por_hora))
                tipo_empleado += por_hora.Comillas() + ",";
            if (!string.IsNullOrEmpty(produccion))
                tipo_empleado += produccion.Comillas() + ",";
        }
        #endregion
        
        /// <summary>
        /// Shows exactly one of the two date groups. Index 0 shows explicit date limits; any other
        /// index shows the period group.
        /// </summary>
        void Validar_check_fechas_periodo()
        {

            if (Radiob_fecha_periodo.SelectedIndex == 0)
            {
                ((Control)gb_limites_fechas).Visible = true;
                ((Control)gb_periodo).Visible = false;
            }
            else
            {
                ((Control)gb_limites_fechas).Visible = false;
                ((Control)gb_periodo).Visible = true;
            }
        }



        #endregion

    }
}
