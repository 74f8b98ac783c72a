namespace Reloj.Reportes
{
    partial class Reporte_Horas_Diarias
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reporte_Horas_Diarias));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            this.check_departamento = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gb_tipo_empleado = new DevExpress.XtraEditors.GroupControl();
            this.chk_produccion = new DevExpress.XtraEditors.CheckEdit();
            this.chk_por_hora = new DevExpress.XtraEditors.CheckEdit();
            this.chk_asalariado = new DevExpress.XtraEditors.CheckEdit();
            this.control_filtro_ManoObra = new Funciones_Comunes.Controles.Filtro_ManoObra();
            this.Gb_departamentos = new DevExpress.XtraEditors.GroupControl();
            this.Chk_inactivos_departamentos = new DevExpress.XtraEditors.CheckEdit();
            this.Chk_todos_departamentos = new DevExpress.XtraEditors.CheckEdit();
            this.dgridControl_departamentos = new DevExpress.XtraGrid.GridControl();
            this.dgrid_departamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chk_mostrar_inactivos = new DevExpress.XtraEditors.CheckEdit();
            this.chk_salto_pagina = new DevExpress.XtraEditors.CheckEdit();
            this.chk_agrupar_dpto = new DevExpress.XtraEditors.CheckEdit();
            this.gb_opciones_periodos = new DevExpress.XtraEditors.GroupControl();
            this.label_tipo_reporte = new DevExpress.XtraEditors.LabelControl();
            this.combo_tipo_reporte = new DevExpress.XtraEditors.LookUpEdit();
            this.gb_empleados = new DevExpress.XtraEditors.GroupControl();
            this.combo_empleados = new DevExpress.XtraEditors.LookUpEdit();
            this.Control_filtro_Periodo = new Reloj.Controles.Filtro_Periodo();
            this.gb_botones_generales = new DevExpress.XtraEditors.GroupControl();
            this.btn_salir = new DevExpress.XtraEditors.SimpleButton();
            this.btn_imprimir = new DevExpress.XtraEditors.SimpleButton();
            this.barra_progreso = new DevExpress.XtraEditors.ProgressBarControl();
            this.Tab_principal = new DevExpress.XtraTab.XtraTabControl();
            this.Tab_filtro_principales = new DevExpress.XtraTab.XtraTabPage();
            this.Gb_ManoObra = new DevExpress.XtraEditors.GroupControl();
            this.Filtro_Cabecera = new Reloj.Controles.Filtro_Cabecera();
            this.TabPage_OtrosFiltros = new DevExpress.XtraTab.XtraTabPage();
            this.Gb_EmpresaLinea = new DevExpress.XtraEditors.GroupControl();
            this.control_empresas_lineas = new Funciones_Comunes.Controles.Filtro_Empresas_Lineas();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_mostrar_inactivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_salto_pagina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_agrupar_dpto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_opciones_periodos)).BeginInit();
            this.gb_opciones_periodos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo_reporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_empleados)).BeginInit();
            this.gb_empleados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_empleados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).BeginInit();
            this.gb_botones_generales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barra_progreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_principal)).BeginInit();
            this.Tab_principal.SuspendLayout();
            this.Tab_filtro_principales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_ManoObra)).BeginInit();
            this.Gb_ManoObra.SuspendLayout();
            this.TabPage_OtrosFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_EmpresaLinea)).BeginInit();
            this.Gb_EmpresaLinea.SuspendLayout();
            this.SuspendLayout();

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

            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "seleccion";
            this.dataGridViewCheckBoxColumn1.FalseValue = "0";
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.MinimumWidth = 20;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.TrueValue = "1";
            this.dataGridViewCheckBoxColumn1.Width = 20;

            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "codigo_grupo";
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 52;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 52;

            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "descripcion";
            this.dataGridViewTextBoxColumn2.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 370;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.Width = 370;

            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "codigo_tipo_hora";
            this.dataGridViewTextBoxColumn3.HeaderText = "";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 52;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 52;

            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "codigo_departamento";
            this.dataGridViewTextBoxColumn10.HeaderText = "Código";
            this.dataGridViewTextBoxColumn10.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn10.Width = 350;

            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "codigo_empresa";
            this.dataGridViewTextBoxColumn9.HeaderText = "";
            this.dataGridViewTextBoxColumn9.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn9.Visible = false;
            this.dataGridViewTextBoxColumn9.Width = 40;

            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn11.DataPropertyName = "descripcion";
            this.dataGridViewTextBoxColumn11.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 350;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn11.Width = 350;

            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn13.DataPropertyName = "descripcion";
            this.dataGridViewTextBoxColumn13.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn13.MinimumWidth = 375;
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn13.Width = 375;

            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "descripcion";
            this.dataGridViewTextBoxColumn8.HeaderText = "";
            this.dataGridViewTextBoxColumn8.MinimumWidth = 350;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn8.Width = 350;

            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn12.DataPropertyName = "codigo_empresa";
            this.dataGridViewTextBoxColumn12.HeaderText = "Cód. Empresa";
            this.dataGridViewTextBoxColumn12.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn12.Width = 80;

            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "apellidos";
            this.dataGridViewTextBoxColumn6.HeaderText = "Apellidos";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 170;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn6.Visible = false;
            this.dataGridViewTextBoxColumn6.Width = 170;

            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "codigo_departamento";
            this.dataGridViewTextBoxColumn7.HeaderText = "";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 52;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn7.Width = 52;

            this.gb_tipo_empleado.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gb_tipo_empleado.Controls.Add(this.chk_produccion);
            this.gb_tipo_empleado.Controls.Add(this.chk_por_hora);
            this.gb_tipo_empleado.Controls.Add(this.chk_asalariado);
            this.gb_tipo_empleado.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_tipo_empleado.Location = new System.Drawing.Point(444, 88);
            this.gb_tipo_empleado.Name = "gb_tipo_empleado";
            this.gb_tipo_empleado.Size = new System.Drawing.Size(113, 97);
            this.gb_tipo_empleado.TabIndex = 4;
            this.gb_tipo_empleado.Text = "Tipo Empleado";

            this.chk_produccion.EditValue = "P";
            this.chk_produccion.EnterMoveNextControl = true;
            this.chk_produccion.Location = new System.Drawing.Point(9, 69);
            this.chk_produccion.Name = "chk_produccion";
            this.chk_produccion.Properties.AutoWidth = true;
            this.chk_produccion.Properties.Caption = "Producción";
            this.chk_produccion.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_produccion.Properties.ValueChecked = "P";
            this.chk_produccion.Properties.ValueUnchecked = "";
            this.chk_produccion.Size = new System.Drawing.Size(79, 22);
            this.chk_produccion.TabIndex = 2;

            this.chk_por_hora.EditValue = "H";
            this.chk_por_hora.EnterMoveNextControl = true;
            this.chk_por_hora.Location = new System.Drawing.Point(9, 45);
            this.chk_por_hora.Name = "chk_por_hora";
            this.chk_por_hora.Properties.AutoWidth = true;
            this.chk_por_hora.Properties.Caption = "Por Hora";
            this.chk_por_hora.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_por_hora.Properties.ValueChecked = "H";
            this.chk_por_hora.Properties.ValueUnchecked = "";
            this.chk_por_hora.Size = new System.Drawing.Size(69, 22);
            this.chk_por_hora.TabIndex = 1;

            this.chk_asalariado.EditValue = "A";
            this.chk_asalariado.EnterMoveNextControl = true;
            this.chk_asalariado.Location = new System.Drawing.Point(9, 21);
            this.chk_asalariado.Name = "chk_asalariado";
            this.chk_asalariado.Properties.AutoWidth = true;
            this.chk_asalariado.Properties.Caption = "Asalariado";
            this.chk_asalariado.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_asalariado.Properties.ValueChecked = "A";
            this.chk_asalariado.Properties.ValueUnchecked = "";
            this.chk_asalariado.Size = new System.Drawing.Size(77, 22);
            this.chk_asalariado.TabIndex = 0;

            this.control_filtro_ManoObra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.control_filtro_ManoObra.Location = new System.Drawing.Point(0, 0);
            this.control_filtro_ManoObra.Name = "control_filtro_ManoObra";
            this.control_filtro_ManoObra.SeleccionUnica = false;
            this.control_filtro_ManoObra.Size = new System.Drawing.Size(113, 81);
            this.control_filtro_ManoObra.TabIndex = 5;
            this.control_filtro_ManoObra.ActualizarFiltro += new Funciones_Comunes.Controles.Filtro_ManoObra.Actualizar(this.Actualizar_filtro_mano_obra);

            this.Gb_departamentos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Gb_departamentos.Appearance.Options.UseBackColor = true;
            this.Gb_departamentos.Controls.Add(this.Chk_inactivos_departamentos);
            this.Gb_departamentos.Controls.Add(this.Chk_todos_departamentos);
            this.Gb_departamentos.Controls.Add(this.dgridControl_departamentos);
            this.Gb_departamentos.Enabled = false;
            this.Gb_departamentos.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_departamentos.Location = new System.Drawing.Point(5, 88);
            this.Gb_departamentos.Name = "Gb_departamentos";
            this.Gb_departamentos.Size = new System.Drawing.Size(433, 361);
            this.Gb_departamentos.TabIndex = 3;
            this.Gb_departamentos.Text = "Selección de Departamentos";

            this.Chk_inactivos_departamentos.EnterMoveNextControl = true;
            this.Chk_inactivos_departamentos.Location = new System.Drawing.Point(317, 18);
            this.Chk_inactivos_departamentos.Name = "Chk_inactivos_departamentos";
            this.Chk_inactivos_departamentos.Properties.AutoHeight = false;
            this.Chk_inactivos_departamentos.Properties.AutoWidth = true;
            this.Chk_inactivos_departamentos.Properties.Caption = "Mostrar Inactivos";
            this.Chk_inactivos_departamentos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.Chk_inactivos_departamentos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.Chk_inactivos_departamentos.Properties.ValueChecked = "S";
            this.Chk_inactivos_departamentos.Properties.ValueGrayed = "N";
            this.Chk_inactivos_departamentos.Properties.ValueUnchecked = "N";
            this.Chk_inactivos_departamentos.Size = new System.Drawing.Size(111, 19);
            this.Chk_inactivos_departamentos.TabIndex = 1;
            this.Chk_inactivos_departamentos.CheckedChanged += new System.EventHandler(this.Chk_inactivos_departamentos_CheckedChanged);

            this.Chk_todos_departamentos.EditValue = "S";
            this.Chk_todos_departamentos.EnterMoveNextControl = true;
            this.Chk_todos_departamentos.Location = new System.Drawing.Point(6, 18);
            this.Chk_todos_departamentos.Name = "Chk_todos_departamentos";
            this.Chk_todos_departamentos.Properties.AutoHeight = false;
            this.Chk_todos_departamentos.Properties.Caption = "Seleccionar Todos";
            this.Chk_todos_departamentos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.Chk_todos_departamentos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.Chk_todos_departamentos.Properties.ValueChecked = "S";
            this.Chk_todos_departamentos.Properties.ValueGrayed = "N";
            this.Chk_todos_departamentos.Properties.ValueUnchecked = "N";
            this.Chk_todos_departamentos.Size = new System.Drawing.Size(153, 19);
            this.Chk_todos_departamentos.TabIndex = 0;
            this.Chk_todos_departamentos.CheckedChanged += new System.EventHandler(this.Chk_todos_departamentos_CheckedChanged);

            this.dgridControl_departamentos.Location = new System.Drawing.Point(6, 40);
            this.dgridControl_departamentos.MainView = this.dgrid_departamentos;
            this.dgridControl_departamentos.Name = "dgridControl_departamentos";
            this.dgridControl_departamentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.dgridControl_departamentos.Size = new System.Drawing.Size(421, 316);
            this.dgridControl_departamentos.TabIndex = 2;
            this.dgridControl_departamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_departamentos});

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

            this.gridColumn46.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn46.FieldName = "seleccion";
            this.gridColumn46.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.ShowCaption = false;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 0;
            this.gridColumn46.Width = 30;

            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueGrayed = -1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;

            this.gridColumn47.Caption = "Código";
            this.gridColumn47.FieldName = "codigo_departamento";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 1;
            this.gridColumn47.Width = 85;

            this.gridColumn48.Caption = "Descripción";
            this.gridColumn48.FieldName = "descripcion";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 2;
            this.gridColumn48.Width = 370;

            this.gridColumn1.Caption = "Cód. Empresa";
            this.gridColumn1.FieldName = "codigo_empresa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 100;

            this.chk_mostrar_inactivos.EditValue = "N";
            this.chk_mostrar_inactivos.EnterMoveNextControl = true;
            this.chk_mostrar_inactivos.Location = new System.Drawing.Point(446, 283);
            this.chk_mostrar_inactivos.Name = "chk_mostrar_inactivos";
            this.chk_mostrar_inactivos.Properties.AutoWidth = true;
            this.chk_mostrar_inactivos.Properties.Caption = "&Mostrar Inactivos";
            this.chk_mostrar_inactivos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_mostrar_inactivos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_mostrar_inactivos.Properties.ValueChecked = "S";
            this.chk_mostrar_inactivos.Properties.ValueGrayed = "N";
            this.chk_mostrar_inactivos.Properties.ValueUnchecked = "N";
            this.chk_mostrar_inactivos.Size = new System.Drawing.Size(111, 22);
            this.chk_mostrar_inactivos.TabIndex = 6;

            this.chk_salto_pagina.EditValue = "";
            this.chk_salto_pagina.EnterMoveNextControl = true;
            this.chk_salto_pagina.Location = new System.Drawing.Point(8, 178);
            this.chk_salto_pagina.Name = "chk_salto_pagina";
            this.chk_salto_pagina.Properties.AutoWidth = true;
            this.chk_salto_pagina.Properties.Caption = "Salto de Página";
            this.chk_salto_pagina.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_salto_pagina.Properties.ValueChecked = null;
            this.chk_salto_pagina.Properties.ValueUnchecked = "";
            this.chk_salto_pagina.Size = new System.Drawing.Size(101, 22);
            this.chk_salto_pagina.TabIndex = 2;

            this.chk_agrupar_dpto.EditValue = null;
            this.chk_agrupar_dpto.EnterMoveNextControl = true;
            this.chk_agrupar_dpto.Location = new System.Drawing.Point(8, 156);
            this.chk_agrupar_dpto.Name = "chk_agrupar_dpto";
            this.chk_agrupar_dpto.Properties.AutoWidth = true;
            this.chk_agrupar_dpto.Properties.Caption = "Agrupar Por Dpto.";
            this.chk_agrupar_dpto.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_agrupar_dpto.Properties.ValueChecked = null;
            this.chk_agrupar_dpto.Properties.ValueUnchecked = "";
            this.chk_agrupar_dpto.Size = new System.Drawing.Size(115, 22);
            this.chk_agrupar_dpto.TabIndex = 1;

            this.gb_opciones_periodos.Controls.Add(this.label_tipo_reporte);
            this.gb_opciones_periodos.Controls.Add(this.combo_tipo_reporte);
            this.gb_opciones_periodos.Controls.Add(this.gb_empleados);
            this.gb_opciones_periodos.Controls.Add(this.chk_salto_pagina);
            this.gb_opciones_periodos.Controls.Add(this.Control_filtro_Periodo);
            this.gb_opciones_periodos.Controls.Add(this.chk_agrupar_dpto);
            this.gb_opciones_periodos.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_opciones_periodos.Location = new System.Drawing.Point(562, 88);
            this.gb_opciones_periodos.Name = "gb_opciones_periodos";
            this.gb_opciones_periodos.ShowCaption = false;
            this.gb_opciones_periodos.Size = new System.Drawing.Size(207, 298);
            this.gb_opciones_periodos.TabIndex = 7;

            this.label_tipo_reporte.Location = new System.Drawing.Point(8, 255);
            this.label_tipo_reporte.Name = "label_tipo_reporte";
            this.label_tipo_reporte.Size = new System.Drawing.Size(77, 13);
            this.label_tipo_reporte.TabIndex = 4;
            this.label_tipo_reporte.Text = "Tipo de Reporte";

            this.combo_tipo_reporte.EnterMoveNextControl = true;
            this.combo_tipo_reporte.Location = new System.Drawing.Point(8, 272);
            this.combo_tipo_reporte.Name = "combo_tipo_reporte";
            this.combo_tipo_reporte.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.combo_tipo_reporte.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.combo_tipo_reporte.Size = new System.Drawing.Size(191, 20);
            this.combo_tipo_reporte.TabIndex = 5;

            this.gb_empleados.Controls.Add(this.combo_empleados);
            this.gb_empleados.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_empleados.Location = new System.Drawing.Point(8, 206);
            this.gb_empleados.Name = "gb_empleados";
            this.gb_empleados.Size = new System.Drawing.Size(191, 47);
            this.gb_empleados.TabIndex = 3;
            this.gb_empleados.Text = "Empleados";

            this.combo_empleados.EnterMoveNextControl = true;
            this.combo_empleados.Location = new System.Drawing.Point(5, 23);
            this.combo_empleados.Name = "combo_empleados";
            this.combo_empleados.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.combo_empleados.Properties.Appearance.Options.UseFont = true;
            this.combo_empleados.Properties.AutoSearchColumnIndex = 1;
            this.combo_empleados.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.combo_empleados.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_empleados.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripción")});
            this.combo_empleados.Properties.NullText = "Seleccionar";
            this.combo_empleados.Properties.NullValuePrompt = "Seleccionar";
            this.combo_empleados.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.combo_empleados.Properties.PopupSizeable = false;
            this.combo_empleados.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.combo_empleados.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.combo_empleados.Size = new System.Drawing.Size(181, 20);
            this.combo_empleados.TabIndex = 0;

            this.Control_filtro_Periodo.Ano = "0";
            this.Control_filtro_Periodo.ExisteEnCalendario = false;
            this.Control_filtro_Periodo.Location = new System.Drawing.Point(8, 4);
            this.Control_filtro_Periodo.Name = "Control_filtro_Periodo";
            this.Control_filtro_Periodo.PeriodoPago = "";
            this.Control_filtro_Periodo.Size = new System.Drawing.Size(191, 149);
            this.Control_filtro_Periodo.TabIndex = 0;
            this.Control_filtro_Periodo.TipoPago = "";
            this.Control_filtro_Periodo.ActualizarRangoFechas += new Reloj.Controles.Filtro_Periodo.ObtenerRangoFechas(this.Filtro_Periodo_actualizar_rango_fechas);

            this.gb_botones_generales.Controls.Add(this.btn_salir);
            this.gb_botones_generales.Controls.Add(this.btn_imprimir);
            this.gb_botones_generales.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_botones_generales.Location = new System.Drawing.Point(609, 392);
            this.gb_botones_generales.Name = "gb_botones_generales";
            this.gb_botones_generales.ShowCaption = false;
            this.gb_botones_generales.Size = new System.Drawing.Size(160, 57);
            this.gb_botones_generales.TabIndex = 8;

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

            this.barra_progreso.Location = new System.Drawing.Point(5, 455);
            this.barra_progreso.Name = "barra_progreso";
            this.barra_progreso.Properties.ShowTitle = true;
            this.barra_progreso.ShowProgressInTaskBar = true;
            this.barra_progreso.Size = new System.Drawing.Size(764, 15);
            this.barra_progreso.TabIndex = 104;
            this.barra_progreso.Visible = false;

            this.Tab_principal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_principal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.Tab_principal.Location = new System.Drawing.Point(0, 0);
            this.Tab_principal.Name = "Tab_principal";
            this.Tab_principal.SelectedTabPage = this.Tab_filtro_principales;
            this.Tab_principal.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.Tab_principal.Size = new System.Drawing.Size(780, 508);
            this.Tab_principal.TabIndex = 0;
            this.Tab_principal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Tab_filtro_principales,
            this.TabPage_OtrosFiltros});
            this.Tab_principal.TabPageWidth = 365;
            this.Tab_principal.Transition.AllowTransition = DevExpress.Utils.DefaultBoolean.True;
            this.Tab_principal.Transition.TransitionType = pushTransition1;

            this.Tab_filtro_principales.Appearance.Header.Options.UseTextOptions = true;
            this.Tab_filtro_principales.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Tab_filtro_principales.Appearance.HeaderActive.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Tab_filtro_principales.Appearance.HeaderActive.Options.UseFont = true;
            this.Tab_filtro_principales.Controls.Add(this.Gb_ManoObra);
            this.Tab_filtro_principales.Controls.Add(this.Filtro_Cabecera);
            this.Tab_filtro_principales.Controls.Add(this.gb_botones_generales);
            this.Tab_filtro_principales.Controls.Add(this.barra_progreso);
            this.Tab_filtro_principales.Controls.Add(this.gb_opciones_periodos);
            this.Tab_filtro_principales.Controls.Add(this.gb_tipo_empleado);
            this.Tab_filtro_principales.Controls.Add(this.chk_mostrar_inactivos);
            this.Tab_filtro_principales.Controls.Add(this.Gb_departamentos);
            this.Tab_filtro_principales.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Tab_filtro_principales.ImageOptions.SvgImage")));
            this.Tab_filtro_principales.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Tab_filtro_principales.Name = "Tab_filtro_principales";
            this.Tab_filtro_principales.Size = new System.Drawing.Size(778, 476);
            this.Tab_filtro_principales.Text = "FILTROS PRINCIPALES";

            this.Gb_ManoObra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Gb_ManoObra.Controls.Add(this.control_filtro_ManoObra);
            this.Gb_ManoObra.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_ManoObra.Location = new System.Drawing.Point(444, 191);
            this.Gb_ManoObra.Name = "Gb_ManoObra";
            this.Gb_ManoObra.ShowCaption = false;
            this.Gb_ManoObra.Size = new System.Drawing.Size(113, 81);
            this.Gb_ManoObra.TabIndex = 105;

            this.Filtro_Cabecera.Location = new System.Drawing.Point(2, -1);
            this.Filtro_Cabecera.Name = "Filtro_Cabecera";
            this.Filtro_Cabecera.Size = new System.Drawing.Size(771, 87);
            this.Filtro_Cabecera.TabIndex = 0;
            this.Filtro_Cabecera.EspecificarEnabled += new Reloj.Controles.Filtro_Cabecera.EspecificarChanged(this.Filtro_Cabecera_EspecificarEnabled);

            this.TabPage_OtrosFiltros.Appearance.Header.Options.UseTextOptions = true;
            this.TabPage_OtrosFiltros.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TabPage_OtrosFiltros.Appearance.HeaderActive.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.TabPage_OtrosFiltros.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPage_OtrosFiltros.Controls.Add(this.Gb_EmpresaLinea);
            this.TabPage_OtrosFiltros.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("TabPage_OtrosFiltros.ImageOptions.SvgImage")));
            this.TabPage_OtrosFiltros.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.TabPage_OtrosFiltros.Name = "TabPage_OtrosFiltros";
            this.TabPage_OtrosFiltros.Size = new System.Drawing.Size(778, 476);
            this.TabPage_OtrosFiltros.Text = "OTROS FILTROS";

            this.Gb_EmpresaLinea.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Gb_EmpresaLinea.Controls.Add(this.control_empresas_lineas);
            this.Gb_EmpresaLinea.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_EmpresaLinea.Location = new System.Drawing.Point(6, 6);
            this.Gb_EmpresaLinea.Name = "Gb_EmpresaLinea";
            this.Gb_EmpresaLinea.ShowCaption = false;
            this.Gb_EmpresaLinea.Size = new System.Drawing.Size(443, 278);
            this.Gb_EmpresaLinea.TabIndex = 89;

            this.control_empresas_lineas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.control_empresas_lineas.Location = new System.Drawing.Point(0, 0);
            this.control_empresas_lineas.Name = "control_empresas_lineas";
            this.control_empresas_lineas.Size = new System.Drawing.Size(443, 278);
            this.control_empresas_lineas.TabIndex = 88;
            this.control_empresas_lineas.ActualizarFiltro += new Funciones_Comunes.Controles.Filtro_Empresas_Lineas.Actualizar(this.Actualizar_filtro_empresas_lineas);
            this.control_empresas_lineas.ActualizarDepartamentos += new Funciones_Comunes.Controles.Filtro_Empresas_Lineas.Actualizar_Departamento(this.Actualizar_filtro_departamentos);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 508);
            this.Controls.Add(this.Tab_principal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Reporte_Horas_Diarias.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Reporte_Horas_Diarias";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reporte de Horas Diarias";
            this.Load += new System.EventHandler(this.Reporte_Horas_Diarias_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_mostrar_inactivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_salto_pagina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_agrupar_dpto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_opciones_periodos)).EndInit();
            this.gb_opciones_periodos.ResumeLayout(false);
            this.gb_opciones_periodos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo_reporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_empleados)).EndInit();
            this.gb_empleados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.combo_empleados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).EndInit();
            this.gb_botones_generales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barra_progreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_principal)).EndInit();
            this.Tab_principal.ResumeLayout(false);
            this.Tab_filtro_principales.ResumeLayout(false);
            this.Tab_filtro_principales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_ManoObra)).EndInit();
            this.Gb_ManoObra.ResumeLayout(false);
            this.TabPage_OtrosFiltros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_EmpresaLinea)).EndInit();
            this.Gb_EmpresaLinea.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.DataGridViewCheckBoxColumn check_departamento;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DevExpress.XtraEditors.GroupControl gb_tipo_empleado;
        private DevExpress.XtraEditors.CheckEdit chk_produccion;
        private DevExpress.XtraEditors.CheckEdit chk_por_hora;
        private DevExpress.XtraEditors.CheckEdit chk_asalariado;
        private Funciones_Comunes.Controles.Filtro_ManoObra control_filtro_ManoObra;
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
        private DevExpress.XtraEditors.CheckEdit chk_mostrar_inactivos;
        private DevExpress.XtraEditors.CheckEdit chk_salto_pagina;
        private DevExpress.XtraEditors.CheckEdit chk_agrupar_dpto;
        private DevExpress.XtraEditors.GroupControl gb_opciones_periodos;
        private DevExpress.XtraEditors.GroupControl gb_empleados;
        private DevExpress.XtraEditors.LookUpEdit combo_empleados;
        private Reloj.Controles.Filtro_Periodo Control_filtro_Periodo;
        private DevExpress.XtraEditors.LabelControl label_tipo_reporte;
        private DevExpress.XtraEditors.LookUpEdit combo_tipo_reporte;
        private DevExpress.XtraEditors.GroupControl gb_botones_generales;
        private DevExpress.XtraEditors.SimpleButton btn_salir;
        private DevExpress.XtraEditors.SimpleButton btn_imprimir;
        private DevExpress.XtraEditors.ProgressBarControl barra_progreso;
        private DevExpress.XtraTab.XtraTabControl Tab_principal;
        private DevExpress.XtraTab.XtraTabPage Tab_filtro_principales;
        private DevExpress.XtraTab.XtraTabPage TabPage_OtrosFiltros;
        private Funciones_Comunes.Controles.Filtro_Empresas_Lineas control_empresas_lineas;
        private Reloj.Controles.Filtro_Cabecera Filtro_Cabecera;
        private DevExpress.XtraEditors.GroupControl Gb_EmpresaLinea;
        private DevExpress.XtraEditors.GroupControl Gb_ManoObra;
    }
}
