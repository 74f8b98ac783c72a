/*
 * Collects the filter choices for attendance reports: dates or pay period, pay type, report type,
 * departments, department groups, employee status and type. The constructor sets default dates and
 * loads pay types. The Load handler then shapes the layout from opcion_menu, fills the report
 * types and department groups, and asks each embedded filter control to fill its own grid. The
 * loading methods share the titulo, mensaje and comando fields. Each one sets them before its
 * query, so its catch blocks show a message that names that load.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Funciones_Comunes.Clases;
using Funciones_Comunes.Controles;
using Datatable = System.Data.DataTable;
using Exception = System.Exception;

#endregion

namespace Reloj.Reportes
{
    public partial class Informe_Asistencia : XtraForm
    {
        #region "Controles"
        private DataGridViewCheckBoxColumn check_departamento;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private GroupControl gb_botones_generales;
        private SimpleButton btn_salir;
        private SimpleButton btn_imprimir;
        private Filtro_ManoObra control_filtro_ManoObra;
        private GroupControl gb_tipo_empleado;
        private CheckEdit chk_produccion;
        private CheckEdit chk_por_hora;
        private CheckEdit chk_asalariado;
        private GroupControl gb_estatus_empleado;
        private CheckEdit Chk_Todos_Estatus_Empleado;
        private DevExpress.XtraGrid.GridControl dgridControl_dgrid_estatus_empleado;
        private GridView dgrid_estatus_empleado;
        private GridColumn gridColumn2;
        private RepositoryItemCheckEdit ColumnaCheck_TiposEstados;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GroupControl Gb_departamentos;
        private CheckEdit Chk_inactivos_departamentos;
        private CheckEdit Chk_todos_departamentos;
        private DevExpress.XtraGrid.GridControl dgridControl_departamentos;
        private GridView dgrid_departamentos;
        private GridColumn gridColumn46;
        private RepositoryItemCheckEdit Columna_CheckDepartamento;
        private GridColumn gridColumn47;
        private GridColumn gridColumn48;
        private GridColumn gridColumn1;
        private GroupControl gb_sexo;
        private CheckEdit chk_masculino;
        private CheckEdit chk_femenino;
        private CheckEdit chk_filtrar_estatus;
        private GroupControl gb_filtrar_estatus;
        private CheckEdit chk_inactivos;
        private CheckEdit chk_activos;
        private CheckEdit chk_salto_pagina;
        private CheckEdit chk_agrupar_dpto;
        private ProgressBarControl barra_progreso;
        private LabelControl label_tipo_reporte;
        private LookUpEdit combo_tipo_reporte;
        private GroupControl gb_limites_fechas;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private DateEdit Fecha_desde;
        private DateEdit Fecha_hasta;
        private LabelControl labelControl5;
        private LookUpEdit combo_tipo_pago;
        private GroupControl gb_buscar_por;
        private RadioGroup Radiob_fecha_periodo;
        private Reloj.Controles.Filtro_Periodo Control_FiltroPeriodo;
        private CheckEdit chk_filtrar_grupo_departamentos;
        private Filtro_Empresas_Lineas control_empresas_lineas;
        private Filtro_Region control_filtro_region;
        private Filtro_Ocupacion control_filtro_ocupacion;
        private GroupControl Gb_grupo_departamentos;
        private DevExpress.XtraGrid.GridControl dgridControl_grupo_departamentos;
        private GridView dgrid_grupo_departamentos;
        private GridColumn gridColumn15;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private CheckEdit chk_todos_grupos_departamentos;
        private Filtro_Nacionalidad_Sangre_Contrato control_filtro_nacionalidad_sangre_contrato;
        private Reloj.Controles.Filtro_Cabecera Filtro_Cabecera;
        private GroupControl Gb_Ocupacion;
        private GroupControl Gb_EmpresaLinea;
        private GroupControl Gb_Region;
        private GroupControl Gb_nacionalidad_sangre_contrato;
        private GroupControl Gb_ManoObra;
        private DevExpress.XtraBars.Navigation.NavigationFrame Frame_Filtros;
        private DevExpress.XtraBars.Navigation.NavigationPage NavPageOtrosFiltros;
        private DevExpress.XtraBars.Navigation.NavigationPage NavPageFiltroN;
        private LabelControl labelControl6;
        private StepProgressBarItem stepProgressBarItem1;
        private StepProgressBarItem stepProgressBarItem2;
        private StepProgressBarItem stepProgressBarItem3;
        private StepProgressBarItem stepProgressBarItem4;
        private StepProgressBarItem stepProgressBarItem5;
        private StepProgressBarItem stepProgressBarItem6;
        private StepProgressBarItem stepProgressBarItem7;
        private StepProgressBarItem stepProgressBarItem8;
        private StepProgressBarItem stepProgressBarItem9;
        private StepProgressBarItem stepProgressBarItem10;
        private TokenEdit TokensFiltros;
        private GroupControl groupControl1;
        private DevExpress.XtraBars.Navigation.TileNavPane TileNavPane_Header;
        private DevExpress.XtraBars.Navigation.NavButton Lbl_HeaderFiltro;
        private DevExpress.XtraBars.Navigation.NavButton Btn_FiltrosPrincipales;
        private DevExpress.XtraBars.Navigation.NavButton Btn_OtrosFiltros;
        private DevExpress.XtraBars.Navigation.NavButton Btn_FiltrosN;
        private DevExpress.XtraBars.Navigation.NavigationPage NavPageFiltrosPrincipales;
        private IContainer components = null;
        #endregion

        private FuncionesComunes funciones = new FuncionesComunes();
        private Datatable tabla_tipo_reporte = new Datatable();
        private Datatable datatable_tipo_pago = new Datatable();
        /// <summary>
        /// Shared result table for the group and status queries. Each grid keeps the table object
        /// it was bound to, so later loads that replace this field do not rebind a grid that is
        /// already filled.
        /// </summary>
        private Datatable tabla = new Datatable();
        private string condicion = "";
        /// <summary>
        /// Holds "A" when the salaried box is checked and "" otherwise. Set by
        /// Validar_tipo_empleado_seleccionado, along with por_hora ("H") and produccion ("P").
        /// </summary>
        private string asalariado = "";
        private SqlParameter[] lista_parametros;
        private string por_hora = "";
        private string produccion = "";
        private string sexo = "";
        /// <summary>
        /// Comma-terminated list of the checked employee-type codes, each passed through Comillas;
        /// empty when no type box is checked.
        /// </summary>
        private string tipo_empleado = "";
        private string estatus_fecha_empleado = "";
        private string fecha_del = "";
        private string fecha_al = "";
        private string ruta_reportes = "";
        private string nombre_reporte = "";
        private string where_crystal = "";
        private string label_rango_fechas = "";
        private string valor_rango_fechas = "";
        private string label_empresa = "";
        private string valor_empresa = "";
        private string label_planta = "";
        private string valor_planta = "";
        private string label_titulo_informe = "";
        private string valor_titulo_informe = "";
        private string label_grupo_dpto = "";
        private string valor_grupo_dpto = "";
        private string label_salto_pagina = "";
        private string valor_salto_pagina = "";
        private int progreso = 0;
        private int porciento = 0;
        /// <summary>
        /// Text of the last SQL command built by a loading method. It is overwritten by each load,
        /// so it only reflects the most recent query.
        /// </summary>
        private string comando = "";
        /// <summary>
        /// Caption and body prefix for the error box. Each loading method sets both before running
        /// its query, and the exception message is appended to mensaje.
        /// </summary>
        private string titulo = "";
        private string mensaje = "";
        private bool error = false;
        private string fecha_inicial = string.Empty;
        private string fecha_final = string.Empty;
        /// <summary>
        /// Read by Llenar_combo_tipo_pago: when true, the pay-type combo takes the value kept in
        /// its Tag instead of the default selection.
        /// </summary>
        public bool FormaExterna { get; set; } = false;
        public int cantidad_empleados = 0;
        private DataSet dataset_empleados = new DataSet();
        private string tipo_documento = string.Empty;
        private string tipo = string.Empty;
        private string opcion_menu = string.Empty;
        private string resultado_ocupaciones;
        private string resultado_empresa_linea = string.Empty;
        private string resultado_mano_obra = string.Empty;
        private string resultado_regiones = string.Empty;
        /// <summary>
        /// Appended as raw SQL text to the department query, after filtro_empresa and filtro_linea,
        /// so it must be empty or a fragment that continues that where clause.
        /// </summary>
        private string resultado_grupo_departamento = string.Empty;
        private string resultado_nacionalidad = string.Empty;
        private string resultado_tipo_sangre = string.Empty;
        private string resultado_tipo_contrato = string.Empty;
        private string resultado_departamentos = string.Empty;
        private string resutado_tipo_estado_empleado = string.Empty;

        private string filtro_empresa = string.Empty;
        /// <summary>
        /// Gates Llenar_grid_departamentos: while this is empty the department grid is unbound
        /// instead of queried.
        /// </summary>
        private string filtro_linea = string.Empty;
        private string filtro_final = string.Empty;

        #region "Constructores"
        /// <summary>
        /// Stores the three identifiers before anything reads them, because Load uses opcion_menu
        /// for layout and tipo_documento for the report-type query. It then fills the pay types
        /// here, before Load runs.
        /// </summary>
        public Informe_Asistencia(string tipo_documento, string opcion_menu, string tipo)
        {
            InitializeComponent();
            Tipo_documento = tipo_documento;
            Opcion_menu = opcion_menu;
            Tipo = tipo;

            // An empty editor or one still showing the "Indicar Fecha" prompt gets today's date,
            // so both limits always start with a value; a date the designer already set is kept.
            if (string.IsNullOrEmpty(Fecha_desde.Text.Trim()) || Fecha_desde.Text.Equals("Indicar Fecha"))
            {
                Fecha_desde.EditValue = DateTime.Now;
            }

            if (string.IsNullOrEmpty(Fecha_hasta.Text.Trim()) || Fecha_hasta.Text.Equals("Indicar Fecha"))
            {
                Fecha_hasta.EditValue = DateTime.Now;
            }

            // Pay types load in the constructor, ahead of the Load handler, so the combo is
            // already bound when Load runs.
            Llenar_combo_tipo_pago();
            // Prepares the period filter control before it is shown or its dates are switched off
            // in Load.
            Control_FiltroPeriodo.CargarFunciones();
        }
        #endregion

        #region "Eventos del Formulario"
        /// <summary>
        /// Order matters here: Opciones_formulario reads opcion_menu to size the department group
        /// and fill the status grid, and Llenar_combo_tipo_reporte also reads opcion_menu to decide
        /// whether the report combo is visible.
        /// </summary>
        private void Informe_Asistencia_Load(object sender, EventArgs e)
        {
            Habilitar_deshabilitar_controles();
            Opciones_formulario();
            Cargar_TokensFiltros();
            // Shows either the date-limit group or the period control, according to the radio
            // index selected when the form opens.
            Validar_check_fechas_periodo();
            Llenar_combo_tipo_reporte();
            Llenar_grid_grupo_departamento();

            // The period control is used for choosing a period only; its own date editors stay
            // disabled.
            Control_FiltroPeriodo.HabilitarFechas = false;

            control_empresas_lineas.LlenarGridEmpresa();
            control_filtro_ocupacion.LlenarGridOcupacion();
            control_filtro_ManoObra.LlenarGridManoObra();
            control_filtro_region.LlenarGridRegiones();
            control_filtro_nacionalidad_sangre_contrato.LlenarGridNacionalidad();
            control_filtro_nacionalidad_sangre_contrato.LlenarGridTipoContrato();
            // Runs after the company grid is filled, so the department filter refresh can work
            // from the loaded companies.
            control_empresas_lineas.ActualizarFiltroDepartamento();
        }



        
        #endregion

        #region "Propiedades"
        /// <summary>
        /// Keeps the raw string and also pushes it into the upper date editor. The string passes
        /// through FormatoFecha with argument 0 and then Convert.ToDateTime, which throws
        /// FormatException if the result is not a date.
        /// </summary>
        public string Fecha_final
        {
            get { return fecha_final; }
            set
            {
                fecha_final = value;
                Fecha_hasta.EditValue = Convert.ToDateTime(FuncionesComunesExtension.FormatoFecha(fecha_final, 0));
            }
        }

        /// <summary>
        /// Same pattern as Fecha_final, but for the lower date editor.
        /// </summary>
        public string Fecha_inicial
        {
            get { return fecha_inicial; }
            set
            {
                fecha_inicial = value;
                Fecha_desde.EditValue = Convert.ToDateTime(FuncionesComunesExtension.FormatoFecha(fecha_inicial, 0));
            }
        }

        /// <summary>
        /// Write-only. It sends one pay-type code to three places: the combo's selected value, the
        /// period control, and the combo Tag, which Llenar_combo_tipo_pago reads back when
        /// FormaExterna is true.
        /// </summary>
        public string TipoPago
        {
            set
            {
                combo_tipo_pago.EditValue = value;
                Control_FiltroPeriodo.TipoPago = value;
                combo_tipo_pago.Tag = value;
            }
        }

        /// <summary>
        /// The year is trimmed before it reaches the period control; a null value throws
        /// NullReferenceException at Trim.
        /// </summary>
        public string Ano
        {
            set { Control_FiltroPeriodo.Ano = value.Trim(); }
        }

        public string Periodo
        {
            set { Control_FiltroPeriodo.PeriodoPago = value; }
        }

        public DataSet Dataset_empleados
        {
            get { return dataset_empleados; }
            set { dataset_empleados = value; }
        }

        public string Tipo_documento
        {
            get { return tipo_documento; }
            set { tipo_documento = value; }
        }

        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        public string Opcion_menu
        {
            get { return opcion_menu; }
            set { opcion_menu = value; }
        }
        #endregion

        #region "Metodos Privados"
        /// <summary>
        /// Picks the layout from opcion_menu using case-sensitive Equals. The two presence and
        /// absence options show the status group and shrink the department group to make room for
        /// it (433x204, grid 423x161). Every other option hides the status group and gives the
        /// department group the full height (433x347, grid 423x303).
        /// </summary>
        private void Opciones_formulario()
        {
            if ((opcion_menu.Equals("EmpleadosPresentes")) || (opcion_menu.Equals("Inasistencia")))
            {
                Gb_departamentos.Size = new Size(433, 204);
                dgridControl_departamentos.Size = new Size(423, 161);
                gb_estatus_empleado.Visible = true;
                // The status grid is only filled for these two options; for the others it stays
                // unbound and hidden.
                Llenar_grid_estatus_empleado();
            }
            else
            {
                Gb_departamentos.Size = new Size(433, 347);
                dgridControl_departamentos.Size = new Size(423, 303);
                gb_estatus_empleado.Visible = false;
            }

            // The two ministry options fix the form to date mode with a single usable lower date:
            // the date/period switch and the upper date are disabled, and the page-break option is
            // hidden.
            if ((opcion_menu.Equals("AusenciaMinisterioTrabajo")) ||
                (opcion_menu.Equals("TardanzaMinisterioTrabajo")))
            {
                Radiob_fecha_periodo.Enabled = false;
                Fecha_hasta.Enabled = false;
                chk_salto_pagina.Visible = false;
            }
        }

        /// <summary>
        /// Returns false only when the header filter has index 1, limiting by department is
        /// enabled, and the range choice is not index 0, while no department row has seleccion
        /// equal to 1. In that case the department group is flagged through ValidadorCampos. Every
        /// other combination returns true without checking the grid.
        /// </summary>
        private bool Validar_seleccion_empleado_departamento()
        {
            int contador = 0;

            if (Filtro_Cabecera.FiltrarPor_Indice == 1)
            {
                if (Filtro_Cabecera.Limitar_Departamentos_Enabled)
                {
                    if (Filtro_Cabecera.RangoEspecificar_Indice == 0)
                    {
                        //Do nothing

                    }
                    else
                    {
                        // The loop stops at the first selected row, so contador ends as 0 or 1; it
                        // only tells whether any department is checked.
                        for (int fila = 0; fila < dgrid_departamentos.DataRowCount; fila++)
                        {
                            // GetRowCellValue returns an object; Convert.ToInt32 turns a null into
                            // 0, so a missing cell counts as not selected.
                            if (Convert.ToInt32(dgrid_departamentos.GetRowCellValue(fila, "seleccion")) == 1)
                            {
                                contador++;
                                break;
                            }
                        }

                        if (contador == 0)
                        {
                            ValidadorCampos.ValidarCampo(Gb_departamentos, "No ha especificado los departamentos a filtrar.\n\nDebe seleccionar los Departamentos para continuar...", "SELECCIONAR DEPARTAMENTO(S)");
                            return false;
                        }
                    }
                }
            }

            return true;
        }
        #endregion

        #region "Metodos Generales"
        /// <summary>
        /// The query joins TIPOPAGO to SETUP, treats a null tipo_nomina as 'N' and sorts by
        /// priority, with a null priority treated as 2. An empty result leaves the combo unbound
        /// and its value unchanged.
        /// </summary>
        private void Llenar_combo_tipo_pago()
        {
            datatable_tipo_pago = new DataTable();
            try
            {
                mensaje = "Ha ocurrido un error cargando los Tipos de Pagos.\n\nDetalles del Error:\n\n";
                titulo = "ERROR CARGANDO TIPOS DE PAGOS";
                
                comando = @"select t.tipo_pago, t.Descripcion, t.prioridad, t.cantidad_nominas, t.periodo_abrev 
                            from TIPOPAGO t inner join SETUP s on t.tipo_pago = s.tipo_pago where isnull(t.tipo_nomina, 'N') = 'N' 
                            order by isnull(t.prioridad, 2) asc";
                
                datatable_tipo_pago = comando.EjecutarSQL();

                if (datatable_tipo_pago.Rows.Count > 0)
                {
                    if (datatable_tipo_pago.Rows.Count > 1)
                    {
                        DataRow dr_todos = datatable_tipo_pago.NewRow();
                        
                        dr_todos["Descripcion"] = "TODOS";
                        dr_todos["prioridad"] = 0;
                        dr_todos["cantidad_nominas"] = 52;
                        dr_todos["tipo_pago"] = "T";
                        
                        datatable_tipo_pago.Rows.InsertAt(dr_todos, 0);
                    }

                    combo_tipo_pago.Properties.DisplayMember = "Descripcion";
                    combo_tipo_pago.Properties.ValueMember = "tipo_pago";
                    combo_tipo_pago.Properties.DataSource = datatable_tipo_pago;
                    // Forces the editor to apply the new data source before EditValue or ItemIndex
                    // is assigned below.
                    combo_tipo_pago.Properties.ForceInitialize();

                    if (FormaExterna)
                    {
                        if (combo_tipo_pago.Tag != null)
                            combo_tipo_pago.EditValue = combo_tipo_pago.Tag.ToString();
                    }
                    else
                    {
                        if (datatable_tipo_pago.Rows.Count > 1)
                            combo_tipo_pago.EditValue = "T";
                        else
                            combo_tipo_pago.ItemIndex = 0;
                    }
                }
            }
            catch (SqlException sql)
            {
                XtraMessageBox.Show(this, mensaje + sql.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {   
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the report variants for tipo_documento from CARTAS joined to REPORTES on opcion,
        /// ordered by priority. The combo shows descripcion and returns opcion, and the first row
        /// is always preselected. With no rows the combo is hidden and left unbound.
        /// </summary>
        private void Llenar_combo_tipo_reporte()
        {
            tabla_tipo_reporte = new DataTable();
            try
            {
                titulo = "ERROR CARGANDO TIPOS DE REPORTES";
                mensaje = "Ha ocurrido un error cargando los Tipos de Reportes.\n\nDetalles del Error:\n\n";
                comando = @"select c.*, r.reporte from CARTAS c inner join REPORTES r on c.opcion = r.opcion
		                            where c.tipo_documento = " + tipo_documento.Comillas() + " order by c.prioridad asc";

                tabla_tipo_reporte = comando.EjecutarSQL();

                if (tabla_tipo_reporte.Rows.Count > 0)
                {
                    combo_tipo_reporte.Properties.DisplayMember = "descripcion";
                    combo_tipo_reporte.Properties.ValueMember = "opcion";
                    combo_tipo_reporte.Properties.DataSource = tabla_tipo_reporte;
                    combo_tipo_reporte.ItemIndex = 0;

                    // A single variant needs no choice, so the combo and its label are hidden, but
                    // that row stays selected through ItemIndex 0.
                    if (tabla_tipo_reporte.Rows.Count == 1)
                    {
                        combo_tipo_reporte.Visible = false;
                        label_tipo_reporte.Visible = false;
                    }
                    else
                    {
                        // For these three menu options the combo is hidden even with several
                        // variants, so the report always uses the first row by priority.
                        if ((opcion_menu.Equals("EmpleadosPresentes")) ||
                            (opcion_menu.Equals("Tardanza")) ||
                            (opcion_menu.Equals("Incorrectos")))
                        {
                            combo_tipo_reporte.Visible = false;
                            label_tipo_reporte.Visible = false;
                        }
                        else
                        {
                            combo_tipo_reporte.Visible = true;
                            label_tipo_reporte.Visible = true;
                        }
                    }
                }
                else
                {
                    combo_tipo_reporte.Visible = false;
                    label_tipo_reporte.Visible = false;
                }
            }
            catch (SqlException sql)
            {
                XtraMessageBox.Show(this, mensaje + sql.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the departments the current user may access, for users whose limitar_acceso_depto
        /// is 'S'. Every row comes back with seleccion 1, so all listed departments start checked.
        /// The inactive checkbox decides whether the d.inactivar = 'N' condition is included.
        /// </summary>
        private void Llenar_grid_departamentos()
        {
            Datatable datatable = new Datatable();

            try
            {
                titulo = "ERROR CARGANDO DEPARTAMENTOS";
                mensaje = "Ha ocurrido un error cargando los departamentos.\n\nDetalles del Error:\n\n";

                // Without a line filter the query is skipped and the grid is cleared, so the user
                // sees no departments rather than all of them.
                if (!string.IsNullOrEmpty(filtro_linea))
                {
                    if (Chk_inactivos_departamentos.Checked)
                        comando = @"select distinct d.codigo_departamento, d.descripcion, d.codigo_empresa, 1 as seleccion
                            from DEPARTAMENTO d inner join USUARIO_ACCESO_DEPARTAMENTO ad 
								    on d.codigo_departamento = ad.codigo_departamento
		                            inner join USUARIO u on ad.codigo_usuario=u.codigo_usuario
                            where u.limitar_acceso_depto = 'S' and u.codigo_usuario = " + Funciones_Comunes.Clases.Variables.Codigo_usuario.Comillas() +
                      @" 
                                                                                      " + filtro_empresa + filtro_linea + resultado_grupo_departamento;
                    else
                        comando = @"select distinct d.codigo_departamento, d.descripcion, d.codigo_empresa, 1 as seleccion
                            from DEPARTAMENTO d inner join USUARIO_ACCESO_DEPARTAMENTO ad 
								    on d.codigo_departamento = ad.codigo_departamento
		                            inner join USUARIO u on ad.codigo_usuario = u.codigo_usuario
                            where d.inactivar = 'N' and u.limitar_acceso_depto = 'S' and u.codigo_usuario = " + Funciones_Comunes.Clases.Variables.Codigo_usuario.Comillas() +
                      @"
                                                                                                            " + filtro_empresa + filtro_linea + resultado_grupo_departamento;

                    datatable = comando.EjecutarSQL();
                    dgridControl_departamentos.DataSource = datatable;
                }
                else
                {
                    
                    datatable = null;
                    dgridControl_departamentos.DataSource = null;
                }
                
            }
            catch (SqlException sql)
            {
                XtraMessageBox.Show(this, mensaje + sql.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists every department group with seleccion 1, so all groups start checked. The display
        /// text puts the code in brackets before the description; for example, code A with
        /// description Ventas gives "(A) Ventas". The grid is bound even when the query returns no
        /// rows.
        /// </summary>
        private void Llenar_grid_grupo_departamento()
        {
            try
            {
                titulo = "ERROR CARGANDO GRUPOS DEPARTAMENTOS";
                mensaje = "Ha ocurrido un error cargando los grupos de departamentos.\n\nDetalles del Error:\n\n";

                comando = @"select 1 as seleccion, gp.codigo_grupo,
                               ('('+ gp.codigo_grupo +')' + ' ' + gp.descripcion) as descripcion,
	                           gp.segregar_directos, gp.codigo_empleado  from GRUPO_DEPARTAMENTO gp";

                tabla = comando.EjecutarSQL();
                dgridControl_grupo_departamentos.DataSource = tabla;

            }
            catch (SqlException sql)
            {
                XtraMessageBox.Show(this, mensaje + sql.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Called from Opciones_formulario for the presence and absence options. Every status
        /// starts with seleccion 1. The grid is bound only when rows exist; with none it keeps its
        /// previous source.
        /// </summary>
        private void Llenar_grid_estatus_empleado()
        {
            try
            {
                titulo = "ERROR CARGANDO TIPOS ESTADOS";
                mensaje = "Ha ocurrido un error cargando los datos de los Tipos de Estados.\n\nDetalles del Error:\n\n";
                comando = "select 1 as seleccion, codigo_estatus, descripcion, asignable from ESTATUS";
                tabla = comando.EjecutarSQL();

                if (tabla.Rows.Count > 0)
                {
                    // Automatic column creation is switched off before binding, so the grid keeps
                    // only its predefined columns instead of adding one for each query field, such
                    // as asignable.
                    dgrid_estatus_empleado.OptionsBehavior.AutoPopulateColumns = false;
                    dgridControl_dgrid_estatus_empleado.DataSource = tabla;
                }
            }
            catch (SqlException sql)
            {
                XtraMessageBox.Show(this, mensaje + sql.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Rebuilds the type list from scratch on each call by appending each checked code, passed
        /// through Comillas, followed by a comma, in the order A, H, P. Example: salaried and
        /// production checked give Comillas("A") + "," + Comillas("P") + ",". The trailing comma is
        /// left in place, and the list is empty when nothing is checked.
        /// </summary>
        private void Validar_tipo_empleado_seleccionado()
        {
            tipo_empleado = "";
            asalariado = (chk_asalariado.Checked ? "A" : "");
            por_hora = (chk_por_hora.Checked ? "H" : "");
            produccion = (chk_produccion.Checked ? "P" : "");

            if (!string.IsNullOrEmpty(asalariado))
                tipo_empleado = tipo_empleado + asalariado.Comillas() + ",";

            if (!string.IsNullOrEmpty(por_hora))
                tipo_empleado = tipo_empleado + por_hora.Comillas() + ",";

            if (!string.IsNullOrEmpty(produccion))
                tipo_empleado = tipo_empleado + produccion.Comillas() + ",";
        }

        /// <summary>
        /// Index 0 of the radio group means explicit dates and shows the date-limit group. Any
        /// other index shows the period control instead, so exactly one of the two is visible.
        /// </summary>
        private void Validar_check_fechas_periodo()
        {
            if (Radiob_fecha_periodo.SelectedIndex == 0)
            {
                gb_limites_fechas.Visible = true;
                Control_FiltroPeriodo.Visible = false;
            }
            else
            {
                gb_limites_fechas.Visible = false;
                Control_FiltroPeriodo.Visible = true;
            }
        }
        #endregion
    }
}
