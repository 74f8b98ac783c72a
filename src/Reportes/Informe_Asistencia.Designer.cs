#pragma warning disable 1591

namespace Reloj.Reportes
{
    public partial class Informe_Asistencia : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Informe_Asistencia));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            this.check_departamento = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gb_botones_generales = new DevExpress.XtraEditors.GroupControl();
            this.btn_salir = new DevExpress.XtraEditors.SimpleButton();
            this.btn_imprimir = new DevExpress.XtraEditors.SimpleButton();
            this.control_filtro_ManoObra = new Funciones_Comunes.Controles.Filtro_ManoObra();
            this.gb_tipo_empleado = new DevExpress.XtraEditors.GroupControl();
            this.chk_produccion = new DevExpress.XtraEditors.CheckEdit();
            this.chk_por_hora = new DevExpress.XtraEditors.CheckEdit();
            this.chk_asalariado = new DevExpress.XtraEditors.CheckEdit();
            this.Gb_departamentos = new DevExpress.XtraEditors.GroupControl();
            this.Chk_inactivos_departamentos = new DevExpress.XtraEditors.CheckEdit();
            this.Chk_todos_departamentos = new DevExpress.XtraEditors.CheckEdit();
            this.dgridControl_departamentos = new DevExpress.XtraGrid.GridControl();
            this.dgrid_departamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Columna_CheckDepartamento = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gb_estatus_empleado = new DevExpress.XtraEditors.GroupControl();
            this.Chk_Todos_Estatus_Empleado = new DevExpress.XtraEditors.CheckEdit();
            this.dgridControl_dgrid_estatus_empleado = new DevExpress.XtraGrid.GridControl();
            this.dgrid_estatus_empleado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnaCheck_TiposEstados = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gb_sexo = new DevExpress.XtraEditors.GroupControl();
            this.chk_masculino = new DevExpress.XtraEditors.CheckEdit();
            this.chk_femenino = new DevExpress.XtraEditors.CheckEdit();
            this.chk_filtrar_estatus = new DevExpress.XtraEditors.CheckEdit();
            this.gb_filtrar_estatus = new DevExpress.XtraEditors.GroupControl();
            this.chk_inactivos = new DevExpress.XtraEditors.CheckEdit();
            this.chk_activos = new DevExpress.XtraEditors.CheckEdit();
            this.chk_salto_pagina = new DevExpress.XtraEditors.CheckEdit();
            this.chk_agrupar_dpto = new DevExpress.XtraEditors.CheckEdit();
            this.barra_progreso = new DevExpress.XtraEditors.ProgressBarControl();
            this.combo_tipo_reporte = new DevExpress.XtraEditors.LookUpEdit();
            this.label_tipo_reporte = new DevExpress.XtraEditors.LabelControl();
            this.gb_limites_fechas = new DevExpress.XtraEditors.GroupControl();
            this.combo_tipo_pago = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Fecha_hasta = new DevExpress.XtraEditors.DateEdit();
            this.Fecha_desde = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gb_buscar_por = new DevExpress.XtraEditors.GroupControl();
            this.Control_FiltroPeriodo = new Reloj.Controles.Filtro_Periodo();
            this.Radiob_fecha_periodo = new DevExpress.XtraEditors.RadioGroup();
            this.Frame_Filtros = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.NavPageOtrosFiltros = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.Gb_nacionalidad_sangre_contrato = new DevExpress.XtraEditors.GroupControl();
            this.control_filtro_nacionalidad_sangre_contrato = new Funciones_Comunes.Controles.Filtro_Nacionalidad_Sangre_Contrato();
            this.Gb_EmpresaLinea = new DevExpress.XtraEditors.GroupControl();
            this.control_empresas_lineas = new Funciones_Comunes.Controles.Filtro_Empresas_Lineas();
            this.chk_filtrar_grupo_departamentos = new DevExpress.XtraEditors.CheckEdit();
            this.Gb_Ocupacion = new DevExpress.XtraEditors.GroupControl();
            this.control_filtro_ocupacion = new Funciones_Comunes.Controles.Filtro_Ocupacion();
            this.Gb_Region = new DevExpress.XtraEditors.GroupControl();
            this.control_filtro_region = new Funciones_Comunes.Controles.Filtro_Region();
            this.Gb_grupo_departamentos = new DevExpress.XtraEditors.GroupControl();
            this.dgridControl_grupo_departamentos = new DevExpress.XtraGrid.GridControl();
            this.dgrid_grupo_departamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chk_todos_grupos_departamentos = new DevExpress.XtraEditors.CheckEdit();
            this.NavPageFiltroN = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.NavPageFiltrosPrincipales = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.Filtro_Cabecera = new Reloj.Controles.Filtro_Cabecera();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.TokensFiltros = new DevExpress.XtraEditors.TokenEdit();
            this.Gb_ManoObra = new DevExpress.XtraEditors.GroupControl();
            this.stepProgressBarItem1 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem2 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem3 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem4 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem5 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem6 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem7 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem8 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem9 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem10 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.TileNavPane_Header = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.Lbl_HeaderFiltro = new DevExpress.XtraBars.Navigation.NavButton();
            this.Btn_FiltrosPrincipales = new DevExpress.XtraBars.Navigation.NavButton();
            this.Btn_OtrosFiltros = new DevExpress.XtraBars.Navigation.NavButton();
            this.Btn_FiltrosN = new DevExpress.XtraBars.Navigation.NavButton();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).BeginInit();
            this.gb_botones_generales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_tipo_empleado)).BeginInit();
            this.gb_tipo_empleado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_produccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_por_hora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_asalariado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_departamentos)).BeginInit();
            this.Gb_departamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_inactivos_departamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_todos_departamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_departamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_departamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Columna_CheckDepartamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_estatus_empleado)).BeginInit();
            this.gb_estatus_empleado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Todos_Estatus_Empleado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_dgrid_estatus_empleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_estatus_empleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnaCheck_TiposEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_sexo)).BeginInit();
            this.gb_sexo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_masculino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_femenino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_filtrar_estatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_filtrar_estatus)).BeginInit();
            this.gb_filtrar_estatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_inactivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_activos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_salto_pagina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_agrupar_dpto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra_progreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo_reporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_limites_fechas)).BeginInit();
            this.gb_limites_fechas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo_pago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_buscar_por)).BeginInit();
            this.gb_buscar_por.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Radiob_fecha_periodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frame_Filtros)).BeginInit();
            this.Frame_Filtros.SuspendLayout();
            this.NavPageOtrosFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_nacionalidad_sangre_contrato)).BeginInit();
            this.Gb_nacionalidad_sangre_contrato.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_EmpresaLinea)).BeginInit();
            this.Gb_EmpresaLinea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_filtrar_grupo_departamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Ocupacion)).BeginInit();
            this.Gb_Ocupacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Region)).BeginInit();
            this.Gb_Region.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_grupo_departamentos)).BeginInit();
            this.Gb_grupo_departamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_grupo_departamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_grupo_departamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_todos_grupos_departamentos.Properties)).BeginInit();
            this.NavPageFiltroN.SuspendLayout();
            this.NavPageFiltrosPrincipales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TokensFiltros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_ManoObra)).BeginInit();
            this.Gb_ManoObra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TileNavPane_Header)).BeginInit();
            this.SuspendLayout();
            // 
            // check_departamento
            // 
            this.check_departamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.check_departamento.DataPropertyName = "seleccion";
            this.check_departamento.FalseValue = "0";
            this.check_departamento.HeaderText = "";
            this.check_departamento.MinimumWidth = 20;
            this.check_departamento.Name = "check_departamento";
            this.check_departamento.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.check_departamento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.check_departamento.TrueValue = "1";
            this.check_departamento.Width = 20;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "seleccion";
            this.dataGridViewCheckBoxColumn3.FalseValue = "0";
            this.dataGridViewCheckBoxColumn3.HeaderText = "";
            this.dataGridViewCheckBoxColumn3.MinimumWidth = 20;
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn3.TrueValue = "1";
            this.dataGridViewCheckBoxColumn3.Width = 20;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "codigo_grupo";
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 52;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 52;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "descripcion";
            this.dataGridViewTextBoxColumn2.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 370;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.Width = 370;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "apellidos";
            this.dataGridViewTextBoxColumn6.HeaderText = "Apellidos";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 170;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn6.Visible = false;
            this.dataGridViewTextBoxColumn6.Width = 170;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "codigo_departamento";
            this.dataGridViewTextBoxColumn7.HeaderText = "";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 52;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn7.Width = 52;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn11.DataPropertyName = "descripcion";
            this.dataGridViewTextBoxColumn11.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 350;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn11.Width = 350;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "descripcion";
            this.dataGridViewTextBoxColumn8.HeaderText = "";
            this.dataGridViewTextBoxColumn8.MinimumWidth = 350;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn8.Width = 350;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "codigo_departamento";
            this.dataGridViewTextBoxColumn10.HeaderText = "Código";
            this.dataGridViewTextBoxColumn10.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn10.Width = 350;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "codigo_empresa";
            this.dataGridViewTextBoxColumn9.HeaderText = "";
            this.dataGridViewTextBoxColumn9.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn9.Visible = false;
            this.dataGridViewTextBoxColumn9.Width = 40;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn12.DataPropertyName = "codigo_empresa";
            this.dataGridViewTextBoxColumn12.HeaderText = "Cód. Empresa";
            this.dataGridViewTextBoxColumn12.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn12.Width = 80;
            // 
            // gb_botones_generales
            // 
            this.gb_botones_generales.Controls.Add(this.btn_salir);
            this.gb_botones_generales.Controls.Add(this.btn_imprimir);
            this.gb_botones_generales.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_botones_generales.Location = new System.Drawing.Point(612, 379);
            this.gb_botones_generales.Name = "gb_botones_generales";
            this.gb_botones_generales.ShowCaption = false;
            this.gb_botones_generales.Size = new System.Drawing.Size(160, 57);
            this.gb_botones_generales.TabIndex = 15;
            // 
            // btn_salir
            // 
            this.btn_salir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_salir.ImageOptions.Image")));
            this.btn_salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_salir.Location = new System.Drawing.Point(84, 8);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(67, 42);
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Text = "Salir";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Salir de esta Ventana";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btn_salir.SuperTip = superToolTip1;
            this.btn_salir.TabIndex = 1;
            this.btn_salir.Tag = "6";
            this.btn_salir.Text = "&Salir";
            this.btn_salir.Click += new System.EventHandler(this.Btn_salir_Click);
            // 
            // btn_imprimir
            // 
            this.btn_imprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_imprimir.ImageOptions.Image")));
            this.btn_imprimir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_imprimir.Location = new System.Drawing.Point(10, 8);
            this.btn_imprimir.Name = "btn_imprimir";
            this.btn_imprimir.Size = new System.Drawing.Size(67, 42);
            toolTipTitleItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem2.Text = "Imprimir Registros";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Imprimir Todos los Registros";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btn_imprimir.SuperTip = superToolTip2;
            this.btn_imprimir.TabIndex = 0;
            this.btn_imprimir.Tag = "4";
            this.btn_imprimir.Text = "&Imprimir";
            this.btn_imprimir.Click += new System.EventHandler(this.Btn_imprimir_Click);
            // 
            // control_filtro_ManoObra
            // 
            this.control_filtro_ManoObra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.control_filtro_ManoObra.Location = new System.Drawing.Point(0, 0);
            this.control_filtro_ManoObra.Name = "control_filtro_ManoObra";
            this.control_filtro_ManoObra.SeleccionUnica = false;
            this.control_filtro_ManoObra.Size = new System.Drawing.Size(116, 82);
            this.control_filtro_ManoObra.TabIndex = 6;
            this.control_filtro_ManoObra.ActualizarFiltro += new Funciones_Comunes.Controles.Filtro_ManoObra.Actualizar(this.Actualizar_filtro_mano_obra);
            this.control_filtro_ManoObra.Chk_FiltrarPorManoObra_CheckedChanged += new System.EventHandler(this.Control_filtro_ManoObra_Chk_FiltrarPorManoObra_CheckedChanged);
            // 
            // gb_tipo_empleado
            // 
            this.gb_tipo_empleado.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gb_tipo_empleado.Controls.Add(this.chk_produccion);
            this.gb_tipo_empleado.Controls.Add(this.chk_por_hora);
            this.gb_tipo_empleado.Controls.Add(this.chk_asalariado);
            this.gb_tipo_empleado.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_tipo_empleado.Location = new System.Drawing.Point(446, 86);
            this.gb_tipo_empleado.Name = "gb_tipo_empleado";
            this.gb_tipo_empleado.Size = new System.Drawing.Size(113, 84);
            this.gb_tipo_empleado.TabIndex = 5;
            this.gb_tipo_empleado.Text = "Tipo Empleado";
            // 
            // chk_produccion
            // 
            this.chk_produccion.EditValue = "P";
            this.chk_produccion.EnterMoveNextControl = true;
            this.chk_produccion.Location = new System.Drawing.Point(9, 59);
            this.chk_produccion.Name = "chk_produccion";
            this.chk_produccion.Properties.AutoWidth = true;
            this.chk_produccion.Properties.Caption = "Producción";
            this.chk_produccion.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chk_produccion.Properties.ValueChecked = "P";
            this.chk_produccion.Properties.ValueUnchecked = "";
            this.chk_produccion.Size = new System.Drawing.Size(79, 22);
            this.chk_produccion.TabIndex = 2;
            this.chk_produccion.CheckedChanged += new System.EventHandler(this.Chk_TipoEmpleado_CheckedChanged);
            // 
            // chk_por_hora
            // 
            this.chk_por_hora.EditValue = "H";
            this.chk_por_hora.EnterMoveNextControl = true;
            this.chk_por_hora.Location = new System.Drawing.Point(9, 39);
            this.chk_por_hora.Name = "chk_por_hora";
            this.chk_por_hora.Properties.AutoWidth = true;
            this.chk_por_hora.Properties.Caption = "Por Hora";
            this.chk_por_hora.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chk_por_hora.Properties.ValueChecked = "H";
            this.chk_por_hora.Properties.ValueUnchecked = "";
            this.chk_por_hora.Size = new System.Drawing.Size(69, 22);
            this.chk_por_hora.TabIndex = 1;
            this.chk_por_hora.CheckedChanged += new System.EventHandler(this.Chk_TipoEmpleado_CheckedChanged);
            // 
            // chk_asalariado
            // 
            this.chk_asalariado.EditValue = "A";
            this.chk_asalariado.EnterMoveNextControl = true;
            this.chk_asalariado.Location = new System.Drawing.Point(9, 18);
            this.chk_asalariado.Name = "chk_asalariado";
            this.chk_asalariado.Properties.AutoWidth = true;
            this.chk_asalariado.Properties.Caption = "Asalariado";
            this.chk_asalariado.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chk_asalariado.Properties.ValueChecked = "A";
            this.chk_asalariado.Properties.ValueUnchecked = "";
            this.chk_asalariado.Size = new System.Drawing.Size(77, 22);
            this.chk_asalariado.TabIndex = 0;
            this.chk_asalariado.CheckedChanged += new System.EventHandler(this.Chk_TipoEmpleado_CheckedChanged);
            // 
            // Gb_departamentos
            // 
            this.Gb_departamentos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Gb_departamentos.Appearance.Options.UseBackColor = true;
            this.Gb_departamentos.Controls.Add(this.Chk_inactivos_departamentos);
            this.Gb_departamentos.Controls.Add(this.Chk_todos_departamentos);
            this.Gb_departamentos.Controls.Add(this.dgridControl_departamentos);
            this.Gb_departamentos.Enabled = false;
            this.Gb_departamentos.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_departamentos.Location = new System.Drawing.Point(7, 86);
            this.Gb_departamentos.Name = "Gb_departamentos";
            this.Gb_departamentos.Size = new System.Drawing.Size(433, 347);
            this.Gb_departamentos.TabIndex = 3;
            this.Gb_departamentos.Text = "Selección de Departamentos";
            // 
            // Chk_inactivos_departamentos
            // 
            this.Chk_inactivos_departamentos.EnterMoveNextControl = true;
            this.Chk_inactivos_departamentos.Location = new System.Drawing.Point(317, 18);
            this.Chk_inactivos_departamentos.Name = "Chk_inactivos_departamentos";
            this.Chk_inactivos_departamentos.Properties.AutoHeight = false;
            this.Chk_inactivos_departamentos.Properties.AutoWidth = true;
            this.Chk_inactivos_departamentos.Properties.Caption = "Mostrar Inactivos";
            this.Chk_inactivos_departamentos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.Chk_inactivos_departamentos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Chk_inactivos_departamentos.Properties.ValueChecked = "S";
            this.Chk_inactivos_departamentos.Properties.ValueGrayed = "N";
            this.Chk_inactivos_departamentos.Properties.ValueUnchecked = "N";
            this.Chk_inactivos_departamentos.Size = new System.Drawing.Size(111, 19);
            this.Chk_inactivos_departamentos.TabIndex = 1;
            this.Chk_inactivos_departamentos.CheckedChanged += new System.EventHandler(this.Chk_inactivos_departamentos_CheckedChanged);
            // 
            // Chk_todos_departamentos
            // 
            this.Chk_todos_departamentos.EditValue = "S";
            this.Chk_todos_departamentos.EnterMoveNextControl = true;
            this.Chk_todos_departamentos.Location = new System.Drawing.Point(6, 18);
            this.Chk_todos_departamentos.Name = "Chk_todos_departamentos";
            this.Chk_todos_departamentos.Properties.AutoHeight = false;
            this.Chk_todos_departamentos.Properties.Caption = "Seleccionar Todos";
            this.Chk_todos_departamentos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.Chk_todos_departamentos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Chk_todos_departamentos.Properties.ValueChecked = "S";
            this.Chk_todos_departamentos.Properties.ValueGrayed = "N";
            this.Chk_todos_departamentos.Properties.ValueUnchecked = "N";
            this.Chk_todos_departamentos.Size = new System.Drawing.Size(153, 19);
            this.Chk_todos_departamentos.TabIndex = 0;
            this.Chk_todos_departamentos.CheckedChanged += new System.EventHandler(this.Chk_todos_departamentos_CheckedChanged);
            // 
            // dgridControl_departamentos
            // 
            this.dgridControl_departamentos.Location = new System.Drawing.Point(6, 40);
            this.dgridControl_departamentos.MainView = this.dgrid_departamentos;
            this.dgridControl_departamentos.Name = "dgridControl_departamentos";
            this.dgridControl_departamentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Columna_CheckDepartamento});
            this.dgridControl_departamentos.Size = new System.Drawing.Size(423, 303);
            this.dgridControl_departamentos.TabIndex = 2;
            this.dgridControl_departamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_departamentos});
            // 
            // dgrid_departamentos
            // 
            this.dgrid_departamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn1});
            this.dgrid_departamentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_departamentos.GridControl = this.dgridControl_departamentos;
            this.dgrid_departamentos.Name = "dgrid_departamentos";
            this.dgrid_departamentos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_departamentos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_departamentos.OptionsCustomization.AllowColumnResizing = false;
            this.dgrid_departamentos.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_departamentos.OptionsMenu.EnableColumnMenu = false;
            this.dgrid_departamentos.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_departamentos.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_departamentos.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_departamentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_departamentos.OptionsView.ColumnAutoWidth = false;
            this.dgrid_departamentos.OptionsView.ShowGroupPanel = false;
            this.dgrid_departamentos.OptionsView.ShowIndicator = false;
            // 
            // gridColumn46
            // 
            this.gridColumn46.ColumnEdit = this.Columna_CheckDepartamento;
            this.gridColumn46.FieldName = "seleccion";
            this.gridColumn46.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.ShowCaption = false;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 0;
            this.gridColumn46.Width = 30;
            // 
            // Columna_CheckDepartamento
            // 
            this.Columna_CheckDepartamento.AutoHeight = false;
            this.Columna_CheckDepartamento.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.Columna_CheckDepartamento.Name = "Columna_CheckDepartamento";
            this.Columna_CheckDepartamento.ValueChecked = 1;
            this.Columna_CheckDepartamento.ValueGrayed = -1;
            this.Columna_CheckDepartamento.ValueUnchecked = 0;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Código";
            this.gridColumn47.FieldName = "codigo_departamento";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 1;
            this.gridColumn47.Width = 85;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "Descripción";
            this.gridColumn48.FieldName = "descripcion";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 2;
            this.gridColumn48.Width = 370;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Cód. Empresa";
            this.gridColumn1.FieldName = "codigo_empresa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 100;
            // 
            // gb_estatus_empleado
            // 
            this.gb_estatus_empleado.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gb_estatus_empleado.Appearance.Options.UseBackColor = true;
            this.gb_estatus_empleado.Controls.Add(this.Chk_Todos_Estatus_Empleado);
            this.gb_estatus_empleado.Controls.Add(this.dgridControl_dgrid_estatus_empleado);
            this.gb_estatus_empleado.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_estatus_empleado.Location = new System.Drawing.Point(7, 291);
            this.gb_estatus_empleado.Name = "gb_estatus_empleado";
            this.gb_estatus_empleado.Size = new System.Drawing.Size(433, 145);
            this.gb_estatus_empleado.TabIndex = 4;
            this.gb_estatus_empleado.Text = "Selección de Tipos de Estado";
            // 
            // Chk_Todos_Estatus_Empleado
            // 
            this.Chk_Todos_Estatus_Empleado.EditValue = "S";
            this.Chk_Todos_Estatus_Empleado.EnterMoveNextControl = true;
            this.Chk_Todos_Estatus_Empleado.Location = new System.Drawing.Point(6, 18);
            this.Chk_Todos_Estatus_Empleado.Name = "Chk_Todos_Estatus_Empleado";
            this.Chk_Todos_Estatus_Empleado.Properties.AutoHeight = false;
            this.Chk_Todos_Estatus_Empleado.Properties.AutoWidth = true;
            this.Chk_Todos_Estatus_Empleado.Properties.Caption = "Seleccionar Todos";
            this.Chk_Todos_Estatus_Empleado.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.Chk_Todos_Estatus_Empleado.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Chk_Todos_Estatus_Empleado.Properties.ValueChecked = "S";
            this.Chk_Todos_Estatus_Empleado.Properties.ValueGrayed = "N";
            this.Chk_Todos_Estatus_Empleado.Properties.ValueUnchecked = "N";
            this.Chk_Todos_Estatus_Empleado.Size = new System.Drawing.Size(113, 19);
            this.Chk_Todos_Estatus_Empleado.TabIndex = 0;
            this.Chk_Todos_Estatus_Empleado.CheckedChanged += new System.EventHandler(this.Chk_seleccionar_todos_estatus_empleado_CheckedChanged);
            // 
            // dgridControl_dgrid_estatus_empleado
            // 
            this.dgridControl_dgrid_estatus_empleado.Location = new System.Drawing.Point(6, 40);
            this.dgridControl_dgrid_estatus_empleado.MainView = this.dgrid_estatus_empleado;
            this.dgridControl_dgrid_estatus_empleado.Name = "dgridControl_dgrid_estatus_empleado";
            this.dgridControl_dgrid_estatus_empleado.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ColumnaCheck_TiposEstados});
            this.dgridControl_dgrid_estatus_empleado.Size = new System.Drawing.Size(422, 100);
            this.dgridControl_dgrid_estatus_empleado.TabIndex = 1;
            this.dgridControl_dgrid_estatus_empleado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_estatus_empleado});
            // 
            // dgrid_estatus_empleado
            // 
            this.dgrid_estatus_empleado.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.dgrid_estatus_empleado.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_estatus_empleado.GridControl = this.dgridControl_dgrid_estatus_empleado;
            this.dgrid_estatus_empleado.Name = "dgrid_estatus_empleado";
            this.dgrid_estatus_empleado.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_estatus_empleado.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_estatus_empleado.OptionsCustomization.AllowColumnResizing = false;
            this.dgrid_estatus_empleado.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_estatus_empleado.OptionsMenu.EnableColumnMenu = false;
            this.dgrid_estatus_empleado.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_estatus_empleado.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_estatus_empleado.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_estatus_empleado.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_estatus_empleado.OptionsView.ColumnAutoWidth = false;
            this.dgrid_estatus_empleado.OptionsView.ShowGroupPanel = false;
            this.dgrid_estatus_empleado.OptionsView.ShowIndicator = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.ColumnEdit = this.ColumnaCheck_TiposEstados;
            this.gridColumn2.FieldName = "seleccion";
            this.gridColumn2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ShowCaption = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 30;
            // 
            // ColumnaCheck_TiposEstados
            // 
            this.ColumnaCheck_TiposEstados.AutoHeight = false;
            this.ColumnaCheck_TiposEstados.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.ColumnaCheck_TiposEstados.Name = "ColumnaCheck_TiposEstados";
            this.ColumnaCheck_TiposEstados.ValueChecked = 1;
            this.ColumnaCheck_TiposEstados.ValueGrayed = -1;
            this.ColumnaCheck_TiposEstados.ValueUnchecked = 0;
            this.ColumnaCheck_TiposEstados.CheckedChanged += new System.EventHandler(this.ColumnaCheck_TiposEstados_CheckedChanged);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Código";
            this.gridColumn3.FieldName = "codigo_estatus";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Width = 85;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Descripción";
            this.gridColumn4.FieldName = "descripcion";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 385;
            // 
            // gb_sexo
            // 
            this.gb_sexo.Controls.Add(this.chk_masculino);
            this.gb_sexo.Controls.Add(this.chk_femenino);
            this.gb_sexo.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_sexo.Location = new System.Drawing.Point(446, 346);
            this.gb_sexo.Name = "gb_sexo";
            this.gb_sexo.Size = new System.Drawing.Size(113, 64);
            this.gb_sexo.TabIndex = 9;
            this.gb_sexo.Text = "Sexo";
            // 
            // chk_masculino
            // 
            this.chk_masculino.EditValue = null;
            this.chk_masculino.EnterMoveNextControl = true;
            this.chk_masculino.Location = new System.Drawing.Point(10, 39);
            this.chk_masculino.Name = "chk_masculino";
            this.chk_masculino.Properties.AutoWidth = true;
            this.chk_masculino.Properties.Caption = "Masculino";
            this.chk_masculino.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chk_masculino.Properties.ValueChecked = null;
            this.chk_masculino.Properties.ValueUnchecked = "";
            this.chk_masculino.Size = new System.Drawing.Size(73, 22);
            this.chk_masculino.TabIndex = 1;
            this.chk_masculino.CheckedChanged += new System.EventHandler(this.Chk_Sexo_CheckedChanged);
            // 
            // chk_femenino
            // 
            this.chk_femenino.EditValue = null;
            this.chk_femenino.EnterMoveNextControl = true;
            this.chk_femenino.Location = new System.Drawing.Point(10, 17);
            this.chk_femenino.Name = "chk_femenino";
            this.chk_femenino.Properties.AutoWidth = true;
            this.chk_femenino.Properties.Caption = "Femenino";
            this.chk_femenino.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chk_femenino.Properties.ValueChecked = null;
            this.chk_femenino.Properties.ValueUnchecked = "";
            this.chk_femenino.Size = new System.Drawing.Size(73, 22);
            this.chk_femenino.TabIndex = 0;
            this.chk_femenino.CheckedChanged += new System.EventHandler(this.Chk_Sexo_CheckedChanged);
            // 
            // chk_filtrar_estatus
            // 
            this.chk_filtrar_estatus.EditValue = "S";
            this.chk_filtrar_estatus.EnterMoveNextControl = true;
            this.chk_filtrar_estatus.Location = new System.Drawing.Point(453, 267);
            this.chk_filtrar_estatus.Name = "chk_filtrar_estatus";
            this.chk_filtrar_estatus.Properties.AutoHeight = false;
            this.chk_filtrar_estatus.Properties.AutoWidth = true;
            this.chk_filtrar_estatus.Properties.Caption = "Filtrar Estatus";
            this.chk_filtrar_estatus.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chk_filtrar_estatus.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_filtrar_estatus.Properties.ValueChecked = "S";
            this.chk_filtrar_estatus.Properties.ValueGrayed = "N";
            this.chk_filtrar_estatus.Properties.ValueUnchecked = "N";
            this.chk_filtrar_estatus.Size = new System.Drawing.Size(94, 19);
            this.chk_filtrar_estatus.TabIndex = 7;
            this.chk_filtrar_estatus.CheckedChanged += new System.EventHandler(this.Chk_filtrar_estatus_CheckedChanged);
            // 
            // gb_filtrar_estatus
            // 
            this.gb_filtrar_estatus.Controls.Add(this.chk_inactivos);
            this.gb_filtrar_estatus.Controls.Add(this.chk_activos);
            this.gb_filtrar_estatus.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_filtrar_estatus.Location = new System.Drawing.Point(446, 275);
            this.gb_filtrar_estatus.Name = "gb_filtrar_estatus";
            this.gb_filtrar_estatus.ShowCaption = false;
            this.gb_filtrar_estatus.Size = new System.Drawing.Size(113, 64);
            this.gb_filtrar_estatus.TabIndex = 8;
            // 
            // chk_inactivos
            // 
            this.chk_inactivos.EditValue = null;
            this.chk_inactivos.EnterMoveNextControl = true;
            this.chk_inactivos.Location = new System.Drawing.Point(12, 38);
            this.chk_inactivos.Name = "chk_inactivos";
            this.chk_inactivos.Properties.AutoWidth = true;
            this.chk_inactivos.Properties.Caption = "Inactivos";
            this.chk_inactivos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chk_inactivos.Properties.ValueChecked = null;
            this.chk_inactivos.Properties.ValueUnchecked = "";
            this.chk_inactivos.Size = new System.Drawing.Size(71, 22);
            this.chk_inactivos.TabIndex = 1;
            // 
            // chk_activos
            // 
            this.chk_activos.EditValue = null;
            this.chk_activos.EnterMoveNextControl = true;
            this.chk_activos.Location = new System.Drawing.Point(12, 16);
            this.chk_activos.Name = "chk_activos";
            this.chk_activos.Properties.AutoWidth = true;
            this.chk_activos.Properties.Caption = "Activos";
            this.chk_activos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chk_activos.Properties.ValueChecked = null;
            this.chk_activos.Properties.ValueUnchecked = "";
            this.chk_activos.Size = new System.Drawing.Size(62, 22);
            this.chk_activos.TabIndex = 0;
            // 
            // chk_salto_pagina
            // 
            this.chk_salto_pagina.EditValue = "";
            this.chk_salto_pagina.EnterMoveNextControl = true;
            this.chk_salto_pagina.Location = new System.Drawing.Point(567, 312);
            this.chk_salto_pagina.Name = "chk_salto_pagina";
            this.chk_salto_pagina.Properties.AutoWidth = true;
            this.chk_salto_pagina.Properties.Caption = "Salto de Página";
            this.chk_salto_pagina.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chk_salto_pagina.Properties.ValueChecked = null;
            this.chk_salto_pagina.Properties.ValueUnchecked = "";
            this.chk_salto_pagina.Size = new System.Drawing.Size(101, 22);
            this.chk_salto_pagina.TabIndex = 12;
            // 
            // chk_agrupar_dpto
            // 
            this.chk_agrupar_dpto.EditValue = null;
            this.chk_agrupar_dpto.EnterMoveNextControl = true;
            this.chk_agrupar_dpto.Location = new System.Drawing.Point(567, 287);
            this.chk_agrupar_dpto.Name = "chk_agrupar_dpto";
            this.chk_agrupar_dpto.Properties.AutoWidth = true;
            this.chk_agrupar_dpto.Properties.Caption = "Agrupar Por Dpto.";
            this.chk_agrupar_dpto.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chk_agrupar_dpto.Properties.ValueChecked = null;
            this.chk_agrupar_dpto.Properties.ValueUnchecked = "";
            this.chk_agrupar_dpto.Size = new System.Drawing.Size(115, 22);
            this.chk_agrupar_dpto.TabIndex = 11;
            // 
            // barra_progreso
            // 
            this.barra_progreso.Location = new System.Drawing.Point(7, 509);
            this.barra_progreso.Name = "barra_progreso";
            this.barra_progreso.Properties.ShowTitle = true;
            this.barra_progreso.ShowProgressInTaskBar = true;
            this.barra_progreso.Size = new System.Drawing.Size(764, 15);
            this.barra_progreso.TabIndex = 102;
            this.barra_progreso.Visible = false;
            // 
            // combo_tipo_reporte
            // 
            this.combo_tipo_reporte.EnterMoveNextControl = true;
            this.combo_tipo_reporte.Location = new System.Drawing.Point(568, 352);
            this.combo_tipo_reporte.Name = "combo_tipo_reporte";
            this.combo_tipo_reporte.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipo_reporte.Properties.Appearance.Options.UseFont = true;
            this.combo_tipo_reporte.Properties.AutoSearchColumnIndex = 1;
            this.combo_tipo_reporte.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.combo_tipo_reporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_tipo_reporte.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("descripcion", "Descripción")});
            this.combo_tipo_reporte.Properties.NullText = "Seleccionar";
            this.combo_tipo_reporte.Properties.NullValuePrompt = "Seleccionar";
            this.combo_tipo_reporte.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.combo_tipo_reporte.Properties.PopupSizeable = false;
            this.combo_tipo_reporte.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.combo_tipo_reporte.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.combo_tipo_reporte.Size = new System.Drawing.Size(204, 20);
            this.combo_tipo_reporte.TabIndex = 14;
            // 
            // label_tipo_reporte
            // 
            this.label_tipo_reporte.Location = new System.Drawing.Point(568, 335);
            this.label_tipo_reporte.Name = "label_tipo_reporte";
            this.label_tipo_reporte.Size = new System.Drawing.Size(77, 13);
            this.label_tipo_reporte.TabIndex = 13;
            this.label_tipo_reporte.Text = "Tipo de Reporte";
            // 
            // gb_limites_fechas
            // 
            this.gb_limites_fechas.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gb_limites_fechas.CaptionImageOptions.SvgImage")));
            this.gb_limites_fechas.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gb_limites_fechas.Controls.Add(this.combo_tipo_pago);
            this.gb_limites_fechas.Controls.Add(this.labelControl5);
            this.gb_limites_fechas.Controls.Add(this.Fecha_hasta);
            this.gb_limites_fechas.Controls.Add(this.Fecha_desde);
            this.gb_limites_fechas.Controls.Add(this.labelControl3);
            this.gb_limites_fechas.Controls.Add(this.labelControl4);
            this.gb_limites_fechas.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.gb_limites_fechas.Location = new System.Drawing.Point(8, 42);
            this.gb_limites_fechas.Name = "gb_limites_fechas";
            this.gb_limites_fechas.Size = new System.Drawing.Size(191, 137);
            this.gb_limites_fechas.TabIndex = 1;
            this.gb_limites_fechas.Text = "Límites de Fecha";
            // 
            // combo_tipo_pago
            // 
            this.combo_tipo_pago.EnterMoveNextControl = true;
            this.combo_tipo_pago.Location = new System.Drawing.Point(14, 110);
            this.combo_tipo_pago.Name = "combo_tipo_pago";
            this.combo_tipo_pago.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipo_pago.Properties.Appearance.Options.UseFont = true;
            this.combo_tipo_pago.Properties.AutoSearchColumnIndex = 1;
            this.combo_tipo_pago.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.combo_tipo_pago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_tipo_pago.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tipo_pago", "Código", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripción")});
            this.combo_tipo_pago.Properties.NullText = "Seleccionar";
            this.combo_tipo_pago.Properties.NullValuePrompt = "Seleccionar";
            this.combo_tipo_pago.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.combo_tipo_pago.Properties.PopupSizeable = false;
            this.combo_tipo_pago.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.combo_tipo_pago.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.combo_tipo_pago.Size = new System.Drawing.Size(171, 20);
            this.combo_tipo_pago.TabIndex = 5;
            this.combo_tipo_pago.EditValueChanged += new System.EventHandler(this.Combo_tipo_pago_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl5.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl5.Location = new System.Drawing.Point(14, 94);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(47, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Tipo Pago";
            // 
            // Fecha_hasta
            // 
            this.Fecha_hasta.EditValue = null;
            this.Fecha_hasta.EnterMoveNextControl = true;
            this.Fecha_hasta.Location = new System.Drawing.Point(42, 65);
            this.Fecha_hasta.Name = "Fecha_hasta";
            this.Fecha_hasta.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.Fecha_hasta.Properties.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.Fecha_hasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Fecha_hasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_hasta.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Fecha_hasta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_hasta.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.Fecha_hasta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_hasta.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.Fecha_hasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_hasta.Properties.NullText = "Indicar Fecha";
            this.Fecha_hasta.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_hasta.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_hasta.Properties.ShowWeekNumbers = true;
            this.Fecha_hasta.Size = new System.Drawing.Size(124, 20);
            this.Fecha_hasta.TabIndex = 3;
            this.Fecha_hasta.EditValueChanged += new System.EventHandler(this.Fecha_hasta_EditValueChanged);
            this.Fecha_hasta.Validating += new System.ComponentModel.CancelEventHandler(this.Fecha_hasta_Validating);
            // 
            // Fecha_desde
            // 
            this.Fecha_desde.EditValue = null;
            this.Fecha_desde.EnterMoveNextControl = true;
            this.Fecha_desde.Location = new System.Drawing.Point(42, 34);
            this.Fecha_desde.Name = "Fecha_desde";
            this.Fecha_desde.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.Fecha_desde.Properties.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.Fecha_desde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Fecha_desde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_desde.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Fecha_desde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_desde.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.Fecha_desde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_desde.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_desde.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.Fecha_desde.Properties.NullText = "Indicar Fecha";
            this.Fecha_desde.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_desde.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_desde.Properties.ShowWeekNumbers = true;
            this.Fecha_desde.Size = new System.Drawing.Size(124, 20);
            this.Fecha_desde.TabIndex = 1;
            this.Fecha_desde.EditValueChanged += new System.EventHandler(this.Fecha_desde_EditValueChanged);
            this.Fecha_desde.Validating += new System.ComponentModel.CancelEventHandler(this.Fecha_desde_Validating);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl3.Location = new System.Drawing.Point(14, 68);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(13, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Al:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl4.Location = new System.Drawing.Point(14, 37);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(22, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Del: ";
            // 
            // gb_buscar_por
            // 
            this.gb_buscar_por.Controls.Add(this.gb_limites_fechas);
            this.gb_buscar_por.Controls.Add(this.Control_FiltroPeriodo);
            this.gb_buscar_por.Controls.Add(this.Radiob_fecha_periodo);
            this.gb_buscar_por.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_buscar_por.Location = new System.Drawing.Point(565, 86);
            this.gb_buscar_por.Name = "gb_buscar_por";
            this.gb_buscar_por.Size = new System.Drawing.Size(207, 195);
            this.gb_buscar_por.TabIndex = 10;
            this.gb_buscar_por.Text = "Buscar por";
            // 
            // Control_FiltroPeriodo
            // 
            this.Control_FiltroPeriodo.Ano = "0";
            this.Control_FiltroPeriodo.ExisteEnCalendario = false;
            this.Control_FiltroPeriodo.Location = new System.Drawing.Point(8, 42);
            this.Control_FiltroPeriodo.Name = "Control_FiltroPeriodo";
            this.Control_FiltroPeriodo.PeriodoPago = "";
            this.Control_FiltroPeriodo.Size = new System.Drawing.Size(191, 149);
            this.Control_FiltroPeriodo.TabIndex = 2;
            this.Control_FiltroPeriodo.TipoPago = "";
            this.Control_FiltroPeriodo.ActualizarRangoFechas += new Reloj.Controles.Filtro_Periodo.ObtenerRangoFechas(this.Filtro_Periodo_actualizar_rango_fechas);
            // 
            // Radiob_fecha_periodo
            // 
            this.Radiob_fecha_periodo.EditValue = "F";
            this.Radiob_fecha_periodo.EnterMoveNextControl = true;
            this.Radiob_fecha_periodo.Location = new System.Drawing.Point(5, 16);
            this.Radiob_fecha_periodo.Name = "Radiob_fecha_periodo";
            this.Radiob_fecha_periodo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Radiob_fecha_periodo.Properties.Appearance.Options.UseBackColor = true;
            this.Radiob_fecha_periodo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Radiob_fecha_periodo.Properties.ColumnIndent = 0;
            this.Radiob_fecha_periodo.Properties.Columns = 2;
            this.Radiob_fecha_periodo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("F", "Fechas"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Período")});
            this.Radiob_fecha_periodo.Size = new System.Drawing.Size(253, 25);
            this.Radiob_fecha_periodo.TabIndex = 0;
            this.Radiob_fecha_periodo.SelectedIndexChanged += new System.EventHandler(this.Radiob_fecha_periodo_SelectedIndexChanged);
            // 
            // Frame_Filtros
            // 
            this.Frame_Filtros.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.Frame_Filtros.Controls.Add(this.NavPageOtrosFiltros);
            this.Frame_Filtros.Controls.Add(this.NavPageFiltroN);
            this.Frame_Filtros.Controls.Add(this.NavPageFiltrosPrincipales);
            this.Frame_Filtros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Frame_Filtros.Location = new System.Drawing.Point(0, 28);
            this.Frame_Filtros.Name = "Frame_Filtros";
            this.Frame_Filtros.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.NavPageFiltrosPrincipales,
            this.NavPageOtrosFiltros,
            this.NavPageFiltroN});
            this.Frame_Filtros.SelectedPage = this.NavPageFiltrosPrincipales;
            this.Frame_Filtros.Size = new System.Drawing.Size(781, 531);
            this.Frame_Filtros.TabIndex = 0;
            this.Frame_Filtros.Text = "navigationFrame1";
            this.Frame_Filtros.TransitionAnimationProperties.FrameCount = 1005;
            this.Frame_Filtros.TransitionAnimationProperties.FrameInterval = 5000;
            this.Frame_Filtros.TransitionType = DevExpress.Utils.Animation.Transitions.Fade;
            // 
            // NavPageOtrosFiltros
            // 
            this.NavPageOtrosFiltros.Caption = "NavPageOtrosFiltros";
            this.NavPageOtrosFiltros.Controls.Add(this.Gb_nacionalidad_sangre_contrato);
            this.NavPageOtrosFiltros.Controls.Add(this.Gb_EmpresaLinea);
            this.NavPageOtrosFiltros.Controls.Add(this.chk_filtrar_grupo_departamentos);
            this.NavPageOtrosFiltros.Controls.Add(this.Gb_Ocupacion);
            this.NavPageOtrosFiltros.Controls.Add(this.Gb_Region);
            this.NavPageOtrosFiltros.Controls.Add(this.Gb_grupo_departamentos);
            this.NavPageOtrosFiltros.Name = "NavPageOtrosFiltros";
            this.NavPageOtrosFiltros.Size = new System.Drawing.Size(781, 531);
            // 
            // Gb_nacionalidad_sangre_contrato
            // 
            this.Gb_nacionalidad_sangre_contrato.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Gb_nacionalidad_sangre_contrato.Controls.Add(this.control_filtro_nacionalidad_sangre_contrato);
            this.Gb_nacionalidad_sangre_contrato.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_nacionalidad_sangre_contrato.Location = new System.Drawing.Point(461, 305);
            this.Gb_nacionalidad_sangre_contrato.Name = "Gb_nacionalidad_sangre_contrato";
            this.Gb_nacionalidad_sangre_contrato.Size = new System.Drawing.Size(273, 181);
            this.Gb_nacionalidad_sangre_contrato.TabIndex = 92;
            // 
            // control_filtro_nacionalidad_sangre_contrato
            // 
            this.control_filtro_nacionalidad_sangre_contrato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.control_filtro_nacionalidad_sangre_contrato.Location = new System.Drawing.Point(0, 0);
            this.control_filtro_nacionalidad_sangre_contrato.Name = "control_filtro_nacionalidad_sangre_contrato";
            this.control_filtro_nacionalidad_sangre_contrato.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.control_filtro_nacionalidad_sangre_contrato.Size = new System.Drawing.Size(273, 181);
            this.control_filtro_nacionalidad_sangre_contrato.TabIndex = 85;
            this.control_filtro_nacionalidad_sangre_contrato.ActualizarFiltro += new Funciones_Comunes.Controles.Filtro_Nacionalidad_Sangre_Contrato.Actualizar(this.Actualizar_filtro_nacionalidad_sangre_contrato);
            this.control_filtro_nacionalidad_sangre_contrato.Chk_FiltrarPorNacionalidad_CheckedChanged += new System.EventHandler(this.Control_filtro_nacionalidad_sangre_contrato_Chk_FiltrarPorNacionalidad_CheckedChanged);
            this.control_filtro_nacionalidad_sangre_contrato.Chk_FiltrarPorTipoSangre_CheckedChanged += new System.EventHandler(this.Control_filtro_nacionalidad_sangre_contrato_Chk_FiltrarPorTipoSangre_CheckedChanged);
            this.control_filtro_nacionalidad_sangre_contrato.Chk_FiltrarPorTipoContrato_CheckedChanged += new System.EventHandler(this.Control_filtro_nacionalidad_sangre_contrato_Chk_FiltrarPorTipoContrato_CheckedChanged);
            // 
            // Gb_EmpresaLinea
            // 
            this.Gb_EmpresaLinea.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Gb_EmpresaLinea.Controls.Add(this.control_empresas_lineas);
            this.Gb_EmpresaLinea.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_EmpresaLinea.Location = new System.Drawing.Point(8, -1);
            this.Gb_EmpresaLinea.Name = "Gb_EmpresaLinea";
            this.Gb_EmpresaLinea.Size = new System.Drawing.Size(440, 278);
            this.Gb_EmpresaLinea.TabIndex = 90;
            // 
            // control_empresas_lineas
            // 
            this.control_empresas_lineas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.control_empresas_lineas.Location = new System.Drawing.Point(0, 0);
            this.control_empresas_lineas.Name = "control_empresas_lineas";
            this.control_empresas_lineas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.control_empresas_lineas.Size = new System.Drawing.Size(440, 278);
            this.control_empresas_lineas.TabIndex = 88;
            this.control_empresas_lineas.ActualizarFiltro += new Funciones_Comunes.Controles.Filtro_Empresas_Lineas.Actualizar(this.Actualizar_filtro_empresas_lineas);
            this.control_empresas_lineas.ActualizarDepartamentos += new Funciones_Comunes.Controles.Filtro_Empresas_Lineas.Actualizar_Departamento(this.Actualizar_filtro_departamentos);
            // 
            // chk_filtrar_grupo_departamentos
            // 
            this.chk_filtrar_grupo_departamentos.EnterMoveNextControl = true;
            this.chk_filtrar_grupo_departamentos.Location = new System.Drawing.Point(470, 149);
            this.chk_filtrar_grupo_departamentos.Name = "chk_filtrar_grupo_departamentos";
            this.chk_filtrar_grupo_departamentos.Properties.AutoHeight = false;
            this.chk_filtrar_grupo_departamentos.Properties.AutoWidth = true;
            this.chk_filtrar_grupo_departamentos.Properties.Caption = "Filtrar por Grupo Departamentos";
            this.chk_filtrar_grupo_departamentos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chk_filtrar_grupo_departamentos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_filtrar_grupo_departamentos.Properties.ValueChecked = "S";
            this.chk_filtrar_grupo_departamentos.Properties.ValueGrayed = "N";
            this.chk_filtrar_grupo_departamentos.Properties.ValueUnchecked = "N";
            this.chk_filtrar_grupo_departamentos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chk_filtrar_grupo_departamentos.Size = new System.Drawing.Size(183, 19);
            this.chk_filtrar_grupo_departamentos.TabIndex = 84;
            this.chk_filtrar_grupo_departamentos.CheckedChanged += new System.EventHandler(this.Chk_filtrar_grupo_departamentos_CheckedChanged);
            // 
            // Gb_Ocupacion
            // 
            this.Gb_Ocupacion.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Gb_Ocupacion.Controls.Add(this.control_filtro_ocupacion);
            this.Gb_Ocupacion.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_Ocupacion.Location = new System.Drawing.Point(10, 283);
            this.Gb_Ocupacion.Name = "Gb_Ocupacion";
            this.Gb_Ocupacion.Size = new System.Drawing.Size(440, 188);
            this.Gb_Ocupacion.TabIndex = 91;
            // 
            // control_filtro_ocupacion
            // 
            this.control_filtro_ocupacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.control_filtro_ocupacion.Location = new System.Drawing.Point(0, 0);
            this.control_filtro_ocupacion.Name = "control_filtro_ocupacion";
            this.control_filtro_ocupacion.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.control_filtro_ocupacion.Size = new System.Drawing.Size(440, 188);
            this.control_filtro_ocupacion.TabIndex = 87;
            this.control_filtro_ocupacion.ActualizarFiltro += new Funciones_Comunes.Controles.Filtro_Ocupacion.Actualizar(this.Actualizar_filtro_ocupacion);
            this.control_filtro_ocupacion.Chk_FiltrarPorOcupacion_CheckedChanged += new System.EventHandler(this.Control_filtro_ocupacion_Chk_FiltrarPorOcupacion_CheckedChanged);
            // 
            // Gb_Region
            // 
            this.Gb_Region.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Gb_Region.Controls.Add(this.control_filtro_region);
            this.Gb_Region.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_Region.Location = new System.Drawing.Point(459, 0);
            this.Gb_Region.Name = "Gb_Region";
            this.Gb_Region.Size = new System.Drawing.Size(278, 146);
            this.Gb_Region.TabIndex = 89;
            // 
            // control_filtro_region
            // 
            this.control_filtro_region.Dock = System.Windows.Forms.DockStyle.Fill;
            this.control_filtro_region.Location = new System.Drawing.Point(0, 0);
            this.control_filtro_region.Name = "control_filtro_region";
            this.control_filtro_region.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.control_filtro_region.Size = new System.Drawing.Size(278, 146);
            this.control_filtro_region.TabIndex = 86;
            this.control_filtro_region.ActualizarFiltro += new Funciones_Comunes.Controles.Filtro_Region.Actualizar(this.Actualizar_filtro_region);
            this.control_filtro_region.Chk_FiltrarPorRegion_CheckedChanged += new System.EventHandler(this.Control_filtro_region_Chk_FiltrarPorRegion_CheckedChanged);
            // 
            // Gb_grupo_departamentos
            // 
            this.Gb_grupo_departamentos.Controls.Add(this.dgridControl_grupo_departamentos);
            this.Gb_grupo_departamentos.Controls.Add(this.chk_todos_grupos_departamentos);
            this.Gb_grupo_departamentos.Enabled = false;
            this.Gb_grupo_departamentos.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_grupo_departamentos.Location = new System.Drawing.Point(461, 157);
            this.Gb_grupo_departamentos.Name = "Gb_grupo_departamentos";
            this.Gb_grupo_departamentos.ShowCaption = false;
            this.Gb_grupo_departamentos.Size = new System.Drawing.Size(273, 145);
            this.Gb_grupo_departamentos.TabIndex = 83;
            // 
            // dgridControl_grupo_departamentos
            // 
            this.dgridControl_grupo_departamentos.Location = new System.Drawing.Point(7, 35);
            this.dgridControl_grupo_departamentos.MainView = this.dgrid_grupo_departamentos;
            this.dgridControl_grupo_departamentos.Name = "dgridControl_grupo_departamentos";
            this.dgridControl_grupo_departamentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit5});
            this.dgridControl_grupo_departamentos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgridControl_grupo_departamentos.Size = new System.Drawing.Size(259, 105);
            this.dgridControl_grupo_departamentos.TabIndex = 85;
            this.dgridControl_grupo_departamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_grupo_departamentos});
            // 
            // dgrid_grupo_departamentos
            // 
            this.dgrid_grupo_departamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17});
            this.dgrid_grupo_departamentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_grupo_departamentos.GridControl = this.dgridControl_grupo_departamentos;
            this.dgrid_grupo_departamentos.Name = "dgrid_grupo_departamentos";
            this.dgrid_grupo_departamentos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_grupo_departamentos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_grupo_departamentos.OptionsCustomization.AllowColumnResizing = false;
            this.dgrid_grupo_departamentos.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_grupo_departamentos.OptionsMenu.EnableColumnMenu = false;
            this.dgrid_grupo_departamentos.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_grupo_departamentos.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_grupo_departamentos.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_grupo_departamentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_grupo_departamentos.OptionsView.ColumnAutoWidth = false;
            this.dgrid_grupo_departamentos.OptionsView.ShowGroupPanel = false;
            this.dgrid_grupo_departamentos.OptionsView.ShowIndicator = false;
            this.dgrid_grupo_departamentos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Dgrid_grupo_departamentos_CellValueChanged);
            // 
            // gridColumn15
            // 
            this.gridColumn15.ColumnEdit = this.repositoryItemCheckEdit5;
            this.gridColumn15.FieldName = "seleccion";
            this.gridColumn15.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.ShowCaption = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 0;
            this.gridColumn15.Width = 30;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.ValueChecked = 1;
            this.repositoryItemCheckEdit5.ValueGrayed = -1;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Código";
            this.gridColumn16.FieldName = "codigo_grupo";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Width = 85;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Descripción";
            this.gridColumn17.FieldName = "descripcion";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            this.gridColumn17.Width = 350;
            // 
            // chk_todos_grupos_departamentos
            // 
            this.chk_todos_grupos_departamentos.EditValue = "S";
            this.chk_todos_grupos_departamentos.EnterMoveNextControl = true;
            this.chk_todos_grupos_departamentos.Location = new System.Drawing.Point(30, 13);
            this.chk_todos_grupos_departamentos.Name = "chk_todos_grupos_departamentos";
            this.chk_todos_grupos_departamentos.Properties.AutoHeight = false;
            this.chk_todos_grupos_departamentos.Properties.AutoWidth = true;
            this.chk_todos_grupos_departamentos.Properties.Caption = "Seleccionar Todos";
            this.chk_todos_grupos_departamentos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chk_todos_grupos_departamentos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_todos_grupos_departamentos.Properties.ValueChecked = "S";
            this.chk_todos_grupos_departamentos.Properties.ValueGrayed = "N";
            this.chk_todos_grupos_departamentos.Properties.ValueUnchecked = "N";
            this.chk_todos_grupos_departamentos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chk_todos_grupos_departamentos.Size = new System.Drawing.Size(113, 19);
            this.chk_todos_grupos_departamentos.TabIndex = 86;
            this.chk_todos_grupos_departamentos.CheckedChanged += new System.EventHandler(this.Chk_todos_grupos_departamentos_CheckedChanged);
            // 
            // NavPageFiltroN
            // 
            this.NavPageFiltroN.Caption = "NavPageFiltroN";
            this.NavPageFiltroN.Controls.Add(this.labelControl6);
            this.NavPageFiltroN.Name = "NavPageFiltroN";
            this.NavPageFiltroN.Size = new System.Drawing.Size(781, 531);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(311, 195);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(153, 58);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "Filtro N";
            // 
            // NavPageFiltrosPrincipales
            // 
            this.NavPageFiltrosPrincipales.Controls.Add(this.chk_filtrar_estatus);
            this.NavPageFiltrosPrincipales.Controls.Add(this.Filtro_Cabecera);
            this.NavPageFiltrosPrincipales.Controls.Add(this.groupControl1);
            this.NavPageFiltrosPrincipales.Controls.Add(this.Gb_departamentos);
            this.NavPageFiltrosPrincipales.Controls.Add(this.Gb_ManoObra);
            this.NavPageFiltrosPrincipales.Controls.Add(this.gb_estatus_empleado);
            this.NavPageFiltrosPrincipales.Controls.Add(this.gb_filtrar_estatus);
            this.NavPageFiltrosPrincipales.Controls.Add(this.gb_sexo);
            this.NavPageFiltrosPrincipales.Controls.Add(this.gb_buscar_por);
            this.NavPageFiltrosPrincipales.Controls.Add(this.barra_progreso);
            this.NavPageFiltrosPrincipales.Controls.Add(this.gb_botones_generales);
            this.NavPageFiltrosPrincipales.Controls.Add(this.combo_tipo_reporte);
            this.NavPageFiltrosPrincipales.Controls.Add(this.label_tipo_reporte);
            this.NavPageFiltrosPrincipales.Controls.Add(this.chk_salto_pagina);
            this.NavPageFiltrosPrincipales.Controls.Add(this.chk_agrupar_dpto);
            this.NavPageFiltrosPrincipales.Controls.Add(this.gb_tipo_empleado);
            this.NavPageFiltrosPrincipales.Name = "NavPageFiltrosPrincipales";
            this.NavPageFiltrosPrincipales.Size = new System.Drawing.Size(781, 531);
            // 
            // Filtro_Cabecera
            // 
            this.Filtro_Cabecera.Location = new System.Drawing.Point(4, 0);
            this.Filtro_Cabecera.Name = "Filtro_Cabecera";
            this.Filtro_Cabecera.Size = new System.Drawing.Size(771, 87);
            this.Filtro_Cabecera.TabIndex = 0;
            this.Filtro_Cabecera.EspecificarEnabled += new Reloj.Controles.Filtro_Cabecera.EspecificarChanged(this.Filtro_Cabecera_EspecificarEnabled);
            this.Filtro_Cabecera.RadioGroup_EmpleadoDepartamento_SelectedIndexChanged += new System.EventHandler(this.Filtro_Cabecera_RadioGroup_EmpleadoDepartamento_SelectedIndexChanged);
            this.Filtro_Cabecera.Chk_LimitarDepartamentos_CheckedChanged += new System.EventHandler(this.Filtro_Cabecera_Chk_LimitarDepartamentos_CheckedChanged);
            this.Filtro_Cabecera.RadioGroup_RangoEspecificar_SelectedIndexChanged += new System.EventHandler(this.Filtro_Cabecera_RadioGroup_RangoEspecificar_SelectedIndexChanged);
            this.Filtro_Cabecera.Combo_TipoPago_EditValueChanged += new System.EventHandler(this.Filtro_Cabecera_Combo_TipoPago_EditValueChanged);
            this.Filtro_Cabecera.Txt_CodigoTurno_Validating += new System.EventHandler(this.Filtro_Cabecera_Txt_CodigoTurno_Validating);
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("groupControl1.CaptionImageOptions.SvgImage")));
            this.groupControl1.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.groupControl1.Controls.Add(this.TokensFiltros);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(7, 436);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(765, 67);
            this.groupControl1.TabIndex = 106;
            this.groupControl1.Text = "Filtros Aplicados";
            // 
            // TokensFiltros
            // 
            this.TokensFiltros.EnterMoveNextControl = true;
            this.TokensFiltros.Location = new System.Drawing.Point(5, 22);
            this.TokensFiltros.Name = "TokensFiltros";
            this.TokensFiltros.Properties.DisplayMember = "Descripcion";
            this.TokensFiltros.Properties.DropDownRowCount = 2;
            this.TokensFiltros.Properties.MaxExpandLines = 2;
            this.TokensFiltros.Properties.PopupSizeable = false;
            this.TokensFiltros.Properties.Separators.AddRange(new string[] {
            ","});
            this.TokensFiltros.Properties.ShowDropDown = false;
            this.TokensFiltros.Properties.ShowDropDownOnClick = DevExpress.Utils.DefaultBoolean.False;
            this.TokensFiltros.Properties.ValueMember = "Codigo";
            this.TokensFiltros.Properties.TokenRemoving += new DevExpress.XtraEditors.TokenEditTokenRemovingEventHandler(this.TokensFiltros_Properties_TokenRemoving);
            this.TokensFiltros.Size = new System.Drawing.Size(751, 20);
            this.TokensFiltros.TabIndex = 105;
            // 
            // Gb_ManoObra
            // 
            this.Gb_ManoObra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Gb_ManoObra.Controls.Add(this.control_filtro_ManoObra);
            this.Gb_ManoObra.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_ManoObra.Location = new System.Drawing.Point(444, 178);
            this.Gb_ManoObra.Name = "Gb_ManoObra";
            this.Gb_ManoObra.Size = new System.Drawing.Size(116, 82);
            this.Gb_ManoObra.TabIndex = 103;
            // 
            // stepProgressBarItem1
            // 
            this.stepProgressBarItem1.ContentBlock2.Caption = "Filtro Departamentos";
            this.stepProgressBarItem1.Name = "stepProgressBarItem1";
            this.stepProgressBarItem1.State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
            // 
            // stepProgressBarItem2
            // 
            this.stepProgressBarItem2.ContentBlock2.Caption = "Item2";
            this.stepProgressBarItem2.Name = "stepProgressBarItem2";
            this.stepProgressBarItem2.State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
            // 
            // stepProgressBarItem3
            // 
            this.stepProgressBarItem3.ContentBlock2.Caption = "Item3";
            this.stepProgressBarItem3.Name = "stepProgressBarItem3";
            this.stepProgressBarItem3.State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
            // 
            // stepProgressBarItem4
            // 
            this.stepProgressBarItem4.ContentBlock2.Caption = "Item4";
            this.stepProgressBarItem4.Name = "stepProgressBarItem4";
            this.stepProgressBarItem4.State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
            // 
            // stepProgressBarItem5
            // 
            this.stepProgressBarItem5.ContentBlock2.Caption = "Item5";
            this.stepProgressBarItem5.Name = "stepProgressBarItem5";
            // 
            // stepProgressBarItem6
            // 
            this.stepProgressBarItem6.ContentBlock2.Caption = "Item6";
            this.stepProgressBarItem6.Name = "stepProgressBarItem6";
            // 
            // stepProgressBarItem7
            // 
            this.stepProgressBarItem7.ContentBlock2.Caption = "Item7";
            this.stepProgressBarItem7.Name = "stepProgressBarItem7";
            // 
            // stepProgressBarItem8
            // 
            this.stepProgressBarItem8.ContentBlock2.Caption = "Item8";
            this.stepProgressBarItem8.Name = "stepProgressBarItem8";
            // 
            // stepProgressBarItem9
            // 
            this.stepProgressBarItem9.ContentBlock2.Caption = "Item9";
            this.stepProgressBarItem9.Name = "stepProgressBarItem9";
            // 
            // stepProgressBarItem10
            // 
            this.stepProgressBarItem10.ContentBlock2.Caption = "Item10";
            this.stepProgressBarItem10.Name = "stepProgressBarItem10";
            // 
            // TileNavPane_Header
            // 
            this.TileNavPane_Header.Buttons.Add(this.Lbl_HeaderFiltro);
            this.TileNavPane_Header.Buttons.Add(this.Btn_FiltrosPrincipales);
            this.TileNavPane_Header.Buttons.Add(this.Btn_OtrosFiltros);
            this.TileNavPane_Header.Buttons.Add(this.Btn_FiltrosN);
            // 
            // TileNavPane_Header.DefaultCategory
            // 
            this.TileNavPane_Header.DefaultCategory.Name = "TileNavCategoryPrincipal";
            this.TileNavPane_Header.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.TileNavPane_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.TileNavPane_Header.Location = new System.Drawing.Point(0, 0);
            this.TileNavPane_Header.Name = "TileNavPane_Header";
            this.TileNavPane_Header.Size = new System.Drawing.Size(781, 28);
            this.TileNavPane_Header.TabIndex = 5;
            this.TileNavPane_Header.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.TileNavPane_Header_ElementClick);
            // 
            // Lbl_HeaderFiltro
            // 
            this.Lbl_HeaderFiltro.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.Lbl_HeaderFiltro.Caption = "Filtros Principales";
            this.Lbl_HeaderFiltro.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Lbl_HeaderFiltro.ImageOptions.SvgImage")));
            this.Lbl_HeaderFiltro.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Lbl_HeaderFiltro.Name = "Lbl_HeaderFiltro";
            // 
            // Btn_FiltrosPrincipales
            // 
            this.Btn_FiltrosPrincipales.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.Btn_FiltrosPrincipales.Caption = null;
            this.Btn_FiltrosPrincipales.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_FiltrosPrincipales.ImageOptions.SvgImage")));
            this.Btn_FiltrosPrincipales.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Btn_FiltrosPrincipales.Name = "Btn_FiltrosPrincipales";
            toolTipTitleItem3.Text = "Filtros Principales";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.Btn_FiltrosPrincipales.SuperTip = superToolTip3;
            this.Btn_FiltrosPrincipales.Tag = ((short)(0));
            // 
            // Btn_OtrosFiltros
            // 
            this.Btn_OtrosFiltros.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.Btn_OtrosFiltros.Caption = null;
            this.Btn_OtrosFiltros.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_OtrosFiltros.ImageOptions.SvgImage")));
            this.Btn_OtrosFiltros.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Btn_OtrosFiltros.Name = "Btn_OtrosFiltros";
            toolTipTitleItem4.Text = "Otros Filtros";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.Btn_OtrosFiltros.SuperTip = superToolTip4;
            this.Btn_OtrosFiltros.Tag = ((short)(1));
            // 
            // Btn_FiltrosN
            // 
            this.Btn_FiltrosN.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.Btn_FiltrosN.Caption = null;
            this.Btn_FiltrosN.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_FiltrosN.ImageOptions.SvgImage")));
            this.Btn_FiltrosN.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Btn_FiltrosN.Name = "Btn_FiltrosN";
            toolTipTitleItem5.Text = "Filtro N";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.Btn_FiltrosN.SuperTip = superToolTip5;
            this.Btn_FiltrosN.Tag = ((short)(2));
            // 
            // Informe_Asistencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 559);
            this.Controls.Add(this.Frame_Filtros);
            this.Controls.Add(this.TileNavPane_Header);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Informe_Asistencia.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Informe_Asistencia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "Informe de Asistencia";
            this.Load += new System.EventHandler(this.Informe_Asistencia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).EndInit();
            this.gb_botones_generales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gb_tipo_empleado)).EndInit();
            this.gb_tipo_empleado.ResumeLayout(false);
            this.gb_tipo_empleado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_produccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_por_hora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_asalariado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_departamentos)).EndInit();
            this.Gb_departamentos.ResumeLayout(false);
            this.Gb_departamentos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_inactivos_departamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_todos_departamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_departamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_departamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Columna_CheckDepartamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_estatus_empleado)).EndInit();
            this.gb_estatus_empleado.ResumeLayout(false);
            this.gb_estatus_empleado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Todos_Estatus_Empleado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_dgrid_estatus_empleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_estatus_empleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnaCheck_TiposEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_sexo)).EndInit();
            this.gb_sexo.ResumeLayout(false);
            this.gb_sexo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_masculino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_femenino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_filtrar_estatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_filtrar_estatus)).EndInit();
            this.gb_filtrar_estatus.ResumeLayout(false);
            this.gb_filtrar_estatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_inactivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_activos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_salto_pagina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_agrupar_dpto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra_progreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo_reporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_limites_fechas)).EndInit();
            this.gb_limites_fechas.ResumeLayout(false);
            this.gb_limites_fechas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo_pago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_buscar_por)).EndInit();
            this.gb_buscar_por.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Radiob_fecha_periodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frame_Filtros)).EndInit();
            this.Frame_Filtros.ResumeLayout(false);
            this.NavPageOtrosFiltros.ResumeLayout(false);
            this.NavPageOtrosFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_nacionalidad_sangre_contrato)).EndInit();
            this.Gb_nacionalidad_sangre_contrato.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_EmpresaLinea)).EndInit();
            this.Gb_EmpresaLinea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_filtrar_grupo_departamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Ocupacion)).EndInit();
            this.Gb_Ocupacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Region)).EndInit();
            this.Gb_Region.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_grupo_departamentos)).EndInit();
            this.Gb_grupo_departamentos.ResumeLayout(false);
            this.Gb_grupo_departamentos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_grupo_departamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_grupo_departamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_todos_grupos_departamentos.Properties)).EndInit();
            this.NavPageFiltroN.ResumeLayout(false);
            this.NavPageFiltroN.PerformLayout();
            this.NavPageFiltrosPrincipales.ResumeLayout(false);
            this.NavPageFiltrosPrincipales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TokensFiltros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_ManoObra)).EndInit();
            this.Gb_ManoObra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TileNavPane_Header)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
