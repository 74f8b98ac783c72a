namespace Reloj.Reportes
{
    partial class Informe_Auditoria_Ponches
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Informe_Auditoria_Ponches));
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
            this.gb_botones_generales = new DevExpress.XtraEditors.GroupControl();
            this.btn_salir = new DevExpress.XtraEditors.SimpleButton();
            this.btn_imprimir = new DevExpress.XtraEditors.SimpleButton();
            this.Gb_departamentos = new DevExpress.XtraEditors.GroupControl();
            this.Chk_todos_departamentos = new DevExpress.XtraEditors.CheckEdit();
            this.dgridControl_departamentos = new DevExpress.XtraGrid.GridControl();
            this.dgrid_departamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gb_tipo_empleado = new DevExpress.XtraEditors.GroupControl();
            this.chk_produccion = new DevExpress.XtraEditors.CheckEdit();
            this.chk_por_hora = new DevExpress.XtraEditors.CheckEdit();
            this.chk_asalariado = new DevExpress.XtraEditors.CheckEdit();
            this.control_filtro_ManoObra = new Funciones_Comunes.Controles.Filtro_ManoObra();
            this.gb_limites_fechas = new DevExpress.XtraEditors.GroupControl();
            this.Fecha_hasta = new DevExpress.XtraEditors.DateEdit();
            this.Fecha_desde = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.label_tipo_reporte = new DevExpress.XtraEditors.LabelControl();
            this.combo_tipo_reporte = new DevExpress.XtraEditors.LookUpEdit();
            this.chk_salto_pagina = new DevExpress.XtraEditors.CheckEdit();
            this.chk_agrupar_dpto = new DevExpress.XtraEditors.CheckEdit();
            this.gb_tipo_cambio = new DevExpress.XtraEditors.GroupControl();
            this.chk_todos_tipo_cambio = new DevExpress.XtraEditors.CheckEdit();
            this.dgridControl_tipo_cambio = new DevExpress.XtraGrid.GridControl();
            this.dgrid_tipo_cambio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gb_usuarios = new DevExpress.XtraEditors.GroupControl();
            this.chk_todos_usuarios = new DevExpress.XtraEditors.CheckEdit();
            this.dgridControl_usuarios = new DevExpress.XtraGrid.GridControl();
            this.dgrid_usuarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Filtro_Cabecera = new Reloj.Controles.Filtro_Cabecera();
            this.Gb_ManoObra = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).BeginInit();
            this.gb_botones_generales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_departamentos)).BeginInit();
            this.Gb_departamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_todos_departamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_departamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_departamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_tipo_empleado)).BeginInit();
            this.gb_tipo_empleado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_produccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_por_hora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_asalariado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_limites_fechas)).BeginInit();
            this.gb_limites_fechas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo_reporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_salto_pagina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_agrupar_dpto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_tipo_cambio)).BeginInit();
            this.gb_tipo_cambio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_todos_tipo_cambio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_tipo_cambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_tipo_cambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_usuarios)).BeginInit();
            this.gb_usuarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_todos_usuarios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_usuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_usuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_ManoObra)).BeginInit();
            this.Gb_ManoObra.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_botones_generales
            // 
            this.gb_botones_generales.Controls.Add(this.btn_salir);
            this.gb_botones_generales.Controls.Add(this.btn_imprimir);
            this.gb_botones_generales.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_botones_generales.Location = new System.Drawing.Point(616, 413);
            this.gb_botones_generales.Name = "gb_botones_generales";
            this.gb_botones_generales.ShowCaption = false;
            this.gb_botones_generales.Size = new System.Drawing.Size(160, 57);
            this.gb_botones_generales.TabIndex = 13;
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
            // Gb_departamentos
            // 
            this.Gb_departamentos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Gb_departamentos.Appearance.Options.UseBackColor = true;
            this.Gb_departamentos.Controls.Add(this.Chk_todos_departamentos);
            this.Gb_departamentos.Controls.Add(this.dgridControl_departamentos);
            this.Gb_departamentos.Enabled = false;
            this.Gb_departamentos.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_departamentos.Location = new System.Drawing.Point(3, 93);
            this.Gb_departamentos.Name = "Gb_departamentos";
            this.Gb_departamentos.Size = new System.Drawing.Size(455, 157);
            this.Gb_departamentos.TabIndex = 3;
            this.Gb_departamentos.Text = "Selección de Departamentos";
            // 
            // Chk_todos_departamentos
            // 
            this.Chk_todos_departamentos.EditValue = "S";
            this.Chk_todos_departamentos.EnterMoveNextControl = true;
            this.Chk_todos_departamentos.Location = new System.Drawing.Point(6, 18);
            this.Chk_todos_departamentos.Name = "Chk_todos_departamentos";
            this.Chk_todos_departamentos.Properties.AutoHeight = false;
            this.Chk_todos_departamentos.Properties.Caption = "Seleccionar Todos";
            this.Chk_todos_departamentos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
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
            this.repositoryItemCheckEdit1});
            this.dgridControl_departamentos.Size = new System.Drawing.Size(441, 112);
            this.dgridControl_departamentos.TabIndex = 1;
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
            this.gridColumn46.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn46.FieldName = "seleccion";
            this.gridColumn46.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.ShowCaption = false;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 0;
            this.gridColumn46.Width = 30;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueGrayed = -1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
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
            // gb_tipo_empleado
            // 
            this.gb_tipo_empleado.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gb_tipo_empleado.Controls.Add(this.chk_produccion);
            this.gb_tipo_empleado.Controls.Add(this.chk_por_hora);
            this.gb_tipo_empleado.Controls.Add(this.chk_asalariado);
            this.gb_tipo_empleado.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_tipo_empleado.Location = new System.Drawing.Point(466, 95);
            this.gb_tipo_empleado.Name = "gb_tipo_empleado";
            this.gb_tipo_empleado.Size = new System.Drawing.Size(113, 84);
            this.gb_tipo_empleado.TabIndex = 4;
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
            this.chk_produccion.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.chk_produccion.Properties.ValueChecked = "P";
            this.chk_produccion.Properties.ValueUnchecked = "";
            this.chk_produccion.Size = new System.Drawing.Size(79, 22);
            this.chk_produccion.TabIndex = 2;
            // 
            // chk_por_hora
            // 
            this.chk_por_hora.EditValue = "H";
            this.chk_por_hora.EnterMoveNextControl = true;
            this.chk_por_hora.Location = new System.Drawing.Point(9, 39);
            this.chk_por_hora.Name = "chk_por_hora";
            this.chk_por_hora.Properties.AutoWidth = true;
            this.chk_por_hora.Properties.Caption = "Por Hora";
            this.chk_por_hora.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.chk_por_hora.Properties.ValueChecked = "H";
            this.chk_por_hora.Properties.ValueUnchecked = "";
            this.chk_por_hora.Size = new System.Drawing.Size(69, 22);
            this.chk_por_hora.TabIndex = 1;
            // 
            // chk_asalariado
            // 
            this.chk_asalariado.EditValue = "A";
            this.chk_asalariado.EnterMoveNextControl = true;
            this.chk_asalariado.Location = new System.Drawing.Point(9, 18);
            this.chk_asalariado.Name = "chk_asalariado";
            this.chk_asalariado.Properties.AutoWidth = true;
            this.chk_asalariado.Properties.Caption = "Asalariado";
            this.chk_asalariado.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.chk_asalariado.Properties.ValueChecked = "A";
            this.chk_asalariado.Properties.ValueUnchecked = "";
            this.chk_asalariado.Size = new System.Drawing.Size(77, 22);
            this.chk_asalariado.TabIndex = 0;
            // 
            // control_filtro_ManoObra
            // 
            this.control_filtro_ManoObra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.control_filtro_ManoObra.Location = new System.Drawing.Point(0, 0);
            this.control_filtro_ManoObra.Name = "control_filtro_ManoObra";
            this.control_filtro_ManoObra.SeleccionUnica = false;
            this.control_filtro_ManoObra.Size = new System.Drawing.Size(114, 81);
            this.control_filtro_ManoObra.TabIndex = 5;
            this.control_filtro_ManoObra.ActualizarFiltro += new Funciones_Comunes.Controles.Filtro_ManoObra.Actualizar(this.Actualizar_filtro_mano_obra);
            // 
            // gb_limites_fechas
            // 
            this.gb_limites_fechas.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gb_limites_fechas.CaptionImageOptions.SvgImage")));
            this.gb_limites_fechas.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gb_limites_fechas.Controls.Add(this.Fecha_hasta);
            this.gb_limites_fechas.Controls.Add(this.Fecha_desde);
            this.gb_limites_fechas.Controls.Add(this.labelControl3);
            this.gb_limites_fechas.Controls.Add(this.labelControl4);
            this.gb_limites_fechas.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.gb_limites_fechas.Location = new System.Drawing.Point(466, 188);
            this.gb_limites_fechas.Name = "gb_limites_fechas";
            this.gb_limites_fechas.Size = new System.Drawing.Size(244, 80);
            this.gb_limites_fechas.TabIndex = 6;
            this.gb_limites_fechas.Text = "Límites de Fecha";
            // 
            // Fecha_hasta
            // 
            this.Fecha_hasta.EditValue = null;
            this.Fecha_hasta.EnterMoveNextControl = true;
            this.Fecha_hasta.Location = new System.Drawing.Point(134, 49);
            this.Fecha_hasta.Name = "Fecha_hasta";
            this.Fecha_hasta.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.Fecha_hasta.Properties.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.Fecha_hasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.Fecha_hasta.Size = new System.Drawing.Size(100, 20);
            this.Fecha_hasta.TabIndex = 3;
            this.Fecha_hasta.EditValueChanged += new System.EventHandler(this.Fecha_hasta_EditValueChanged);
            this.Fecha_hasta.Validating += new System.ComponentModel.CancelEventHandler(this.Fecha_hasta_Validating);
            // 
            // Fecha_desde
            // 
            this.Fecha_desde.EditValue = null;
            this.Fecha_desde.EnterMoveNextControl = true;
            this.Fecha_desde.Location = new System.Drawing.Point(9, 49);
            this.Fecha_desde.Name = "Fecha_desde";
            this.Fecha_desde.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.Fecha_desde.Properties.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.Fecha_desde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Fecha_desde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_desde.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Fecha_desde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_desde.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.Fecha_desde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_desde.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.Fecha_desde.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_desde.Properties.NullText = "Indicar Fecha";
            this.Fecha_desde.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_desde.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_desde.Properties.ShowWeekNumbers = true;
            this.Fecha_desde.Size = new System.Drawing.Size(100, 20);
            this.Fecha_desde.TabIndex = 1;
            this.Fecha_desde.EditValueChanged += new System.EventHandler(this.Fecha_desde_EditValueChanged);
            this.Fecha_desde.Validating += new System.ComponentModel.CancelEventHandler(this.Fecha_desde_Validating);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(136, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Hasta";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.labelControl4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(9, 30);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Desde";
            // 
            // label_tipo_reporte
            // 
            this.label_tipo_reporte.Location = new System.Drawing.Point(466, 276);
            this.label_tipo_reporte.Name = "label_tipo_reporte";
            this.label_tipo_reporte.Size = new System.Drawing.Size(77, 13);
            this.label_tipo_reporte.TabIndex = 9;
            this.label_tipo_reporte.Text = "Tipo de Reporte";
            // 
            // combo_tipo_reporte
            // 
            this.combo_tipo_reporte.EnterMoveNextControl = true;
            this.combo_tipo_reporte.Location = new System.Drawing.Point(466, 293);
            this.combo_tipo_reporte.Name = "combo_tipo_reporte";
            this.combo_tipo_reporte.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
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
            this.combo_tipo_reporte.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.combo_tipo_reporte.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.combo_tipo_reporte.Size = new System.Drawing.Size(216, 20);
            this.combo_tipo_reporte.TabIndex = 10;
            // 
            // chk_salto_pagina
            // 
            this.chk_salto_pagina.EditValue = "";
            this.chk_salto_pagina.EnterMoveNextControl = true;
            this.chk_salto_pagina.Location = new System.Drawing.Point(466, 345);
            this.chk_salto_pagina.Name = "chk_salto_pagina";
            this.chk_salto_pagina.Properties.AutoWidth = true;
            this.chk_salto_pagina.Properties.Caption = "Salto de Página";
            this.chk_salto_pagina.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.chk_salto_pagina.Properties.ValueChecked = null;
            this.chk_salto_pagina.Properties.ValueUnchecked = "";
            this.chk_salto_pagina.Size = new System.Drawing.Size(101, 22);
            this.chk_salto_pagina.TabIndex = 12;
            // 
            // chk_agrupar_dpto
            // 
            this.chk_agrupar_dpto.EditValue = null;
            this.chk_agrupar_dpto.EnterMoveNextControl = true;
            this.chk_agrupar_dpto.Location = new System.Drawing.Point(466, 319);
            this.chk_agrupar_dpto.Name = "chk_agrupar_dpto";
            this.chk_agrupar_dpto.Properties.AutoWidth = true;
            this.chk_agrupar_dpto.Properties.Caption = "Agrupar Por Dpto.";
            this.chk_agrupar_dpto.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.chk_agrupar_dpto.Properties.ValueChecked = null;
            this.chk_agrupar_dpto.Properties.ValueUnchecked = "";
            this.chk_agrupar_dpto.Size = new System.Drawing.Size(115, 22);
            this.chk_agrupar_dpto.TabIndex = 11;
            // 
            // gb_tipo_cambio
            // 
            this.gb_tipo_cambio.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gb_tipo_cambio.Appearance.Options.UseBackColor = true;
            this.gb_tipo_cambio.Controls.Add(this.chk_todos_tipo_cambio);
            this.gb_tipo_cambio.Controls.Add(this.dgridControl_tipo_cambio);
            this.gb_tipo_cambio.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_tipo_cambio.Location = new System.Drawing.Point(3, 252);
            this.gb_tipo_cambio.Name = "gb_tipo_cambio";
            this.gb_tipo_cambio.Size = new System.Drawing.Size(225, 215);
            this.gb_tipo_cambio.TabIndex = 7;
            this.gb_tipo_cambio.Text = "Tipo de Cambio";
            // 
            // chk_todos_tipo_cambio
            // 
            this.chk_todos_tipo_cambio.EditValue = "S";
            this.chk_todos_tipo_cambio.EnterMoveNextControl = true;
            this.chk_todos_tipo_cambio.Location = new System.Drawing.Point(6, 18);
            this.chk_todos_tipo_cambio.Name = "chk_todos_tipo_cambio";
            this.chk_todos_tipo_cambio.Properties.AutoHeight = false;
            this.chk_todos_tipo_cambio.Properties.AutoWidth = true;
            this.chk_todos_tipo_cambio.Properties.Caption = "Seleccionar Todos";
            this.chk_todos_tipo_cambio.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.chk_todos_tipo_cambio.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_todos_tipo_cambio.Properties.ValueChecked = "S";
            this.chk_todos_tipo_cambio.Properties.ValueGrayed = "N";
            this.chk_todos_tipo_cambio.Properties.ValueUnchecked = "N";
            this.chk_todos_tipo_cambio.Size = new System.Drawing.Size(113, 19);
            this.chk_todos_tipo_cambio.TabIndex = 0;
            this.chk_todos_tipo_cambio.CheckedChanged += new System.EventHandler(this.Chk_todos_tipo_cambio_CheckedChanged);
            // 
            // dgridControl_tipo_cambio
            // 
            this.dgridControl_tipo_cambio.Location = new System.Drawing.Point(6, 40);
            this.dgridControl_tipo_cambio.MainView = this.dgrid_tipo_cambio;
            this.dgridControl_tipo_cambio.Name = "dgridControl_tipo_cambio";
            this.dgridControl_tipo_cambio.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.dgridControl_tipo_cambio.Size = new System.Drawing.Size(212, 170);
            this.dgridControl_tipo_cambio.TabIndex = 1;
            this.dgridControl_tipo_cambio.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_tipo_cambio});
            // 
            // dgrid_tipo_cambio
            // 
            this.dgrid_tipo_cambio.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.dgrid_tipo_cambio.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_tipo_cambio.GridControl = this.dgridControl_tipo_cambio;
            this.dgrid_tipo_cambio.Name = "dgrid_tipo_cambio";
            this.dgrid_tipo_cambio.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_tipo_cambio.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_tipo_cambio.OptionsCustomization.AllowColumnResizing = false;
            this.dgrid_tipo_cambio.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_tipo_cambio.OptionsMenu.EnableColumnMenu = false;
            this.dgrid_tipo_cambio.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_tipo_cambio.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_tipo_cambio.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_tipo_cambio.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_tipo_cambio.OptionsView.ColumnAutoWidth = false;
            this.dgrid_tipo_cambio.OptionsView.ShowGroupPanel = false;
            this.dgrid_tipo_cambio.OptionsView.ShowIndicator = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn2.FieldName = "seleccion";
            this.gridColumn2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ShowCaption = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 30;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = 1;
            this.repositoryItemCheckEdit2.ValueGrayed = -1;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Código";
            this.gridColumn3.FieldName = "codigo_cambio";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Width = 85;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Tipo de Cambio";
            this.gridColumn4.FieldName = "descripcion";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 200;
            // 
            // gb_usuarios
            // 
            this.gb_usuarios.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gb_usuarios.Appearance.Options.UseBackColor = true;
            this.gb_usuarios.Controls.Add(this.chk_todos_usuarios);
            this.gb_usuarios.Controls.Add(this.dgridControl_usuarios);
            this.gb_usuarios.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_usuarios.Location = new System.Drawing.Point(233, 252);
            this.gb_usuarios.Name = "gb_usuarios";
            this.gb_usuarios.Size = new System.Drawing.Size(225, 215);
            this.gb_usuarios.TabIndex = 8;
            this.gb_usuarios.Text = "Usuarios";
            // 
            // chk_todos_usuarios
            // 
            this.chk_todos_usuarios.EditValue = "S";
            this.chk_todos_usuarios.EnterMoveNextControl = true;
            this.chk_todos_usuarios.Location = new System.Drawing.Point(6, 18);
            this.chk_todos_usuarios.Name = "chk_todos_usuarios";
            this.chk_todos_usuarios.Properties.AutoHeight = false;
            this.chk_todos_usuarios.Properties.AutoWidth = true;
            this.chk_todos_usuarios.Properties.Caption = "Seleccionar Todos";
            this.chk_todos_usuarios.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.chk_todos_usuarios.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_todos_usuarios.Properties.ValueChecked = "S";
            this.chk_todos_usuarios.Properties.ValueGrayed = "N";
            this.chk_todos_usuarios.Properties.ValueUnchecked = "N";
            this.chk_todos_usuarios.Size = new System.Drawing.Size(113, 19);
            this.chk_todos_usuarios.TabIndex = 0;
            this.chk_todos_usuarios.CheckedChanged += new System.EventHandler(this.Chk_todos_usuarios_CheckedChanged);
            // 
            // dgridControl_usuarios
            // 
            this.dgridControl_usuarios.Location = new System.Drawing.Point(6, 40);
            this.dgridControl_usuarios.MainView = this.dgrid_usuarios;
            this.dgridControl_usuarios.Name = "dgridControl_usuarios";
            this.dgridControl_usuarios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3});
            this.dgridControl_usuarios.Size = new System.Drawing.Size(212, 170);
            this.dgridControl_usuarios.TabIndex = 1;
            this.dgridControl_usuarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_usuarios});
            // 
            // dgrid_usuarios
            // 
            this.dgrid_usuarios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.dgrid_usuarios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_usuarios.GridControl = this.dgridControl_usuarios;
            this.dgrid_usuarios.Name = "dgrid_usuarios";
            this.dgrid_usuarios.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_usuarios.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_usuarios.OptionsCustomization.AllowColumnResizing = false;
            this.dgrid_usuarios.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_usuarios.OptionsMenu.EnableColumnMenu = false;
            this.dgrid_usuarios.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_usuarios.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_usuarios.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_usuarios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_usuarios.OptionsView.ColumnAutoWidth = false;
            this.dgrid_usuarios.OptionsView.ShowGroupPanel = false;
            this.dgrid_usuarios.OptionsView.ShowIndicator = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.ColumnEdit = this.repositoryItemCheckEdit3;
            this.gridColumn5.FieldName = "seleccion";
            this.gridColumn5.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ShowCaption = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 30;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.ValueChecked = 1;
            this.repositoryItemCheckEdit3.ValueGrayed = -1;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Código";
            this.gridColumn6.FieldName = "codigo_usuario";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Width = 85;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Usuario";
            this.gridColumn7.FieldName = "nombre_usuario";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 200;
            // 
            // Filtro_Cabecera
            // 
            this.Filtro_Cabecera.Location = new System.Drawing.Point(0, 5);
            this.Filtro_Cabecera.Name = "Filtro_Cabecera";
            this.Filtro_Cabecera.Size = new System.Drawing.Size(780, 87);
            this.Filtro_Cabecera.TabIndex = 0;
            this.Filtro_Cabecera.EspecificarEnabled += new Reloj.Controles.Filtro_Cabecera.EspecificarChanged(this.Filtro_Cabecera_EspecificarEnabled);
            // 
            // Gb_ManoObra
            // 
            this.Gb_ManoObra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Gb_ManoObra.Controls.Add(this.control_filtro_ManoObra);
            this.Gb_ManoObra.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_ManoObra.Location = new System.Drawing.Point(597, 100);
            this.Gb_ManoObra.Name = "Gb_ManoObra";
            this.Gb_ManoObra.ShowCaption = false;
            this.Gb_ManoObra.Size = new System.Drawing.Size(114, 81);
            this.Gb_ManoObra.TabIndex = 14;
            // 
            // Informe_Auditoria_Ponches
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 477);
            this.Controls.Add(this.Gb_ManoObra);
            this.Controls.Add(this.Filtro_Cabecera);
            this.Controls.Add(this.gb_usuarios);
            this.Controls.Add(this.gb_tipo_cambio);
            this.Controls.Add(this.label_tipo_reporte);
            this.Controls.Add(this.combo_tipo_reporte);
            this.Controls.Add(this.chk_salto_pagina);
            this.Controls.Add(this.chk_agrupar_dpto);
            this.Controls.Add(this.gb_limites_fechas);
            this.Controls.Add(this.gb_tipo_empleado);
            this.Controls.Add(this.Gb_departamentos);
            this.Controls.Add(this.gb_botones_generales);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Informe_Auditoria_Ponches.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Informe_Auditoria_Ponches";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Informe Auditoria Ponches";
            this.Load += new System.EventHandler(this.Informe_Auditoria_Ponches_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).EndInit();
            this.gb_botones_generales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_departamentos)).EndInit();
            this.Gb_departamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Chk_todos_departamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_departamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_departamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_tipo_empleado)).EndInit();
            this.gb_tipo_empleado.ResumeLayout(false);
            this.gb_tipo_empleado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_produccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_por_hora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_asalariado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_limites_fechas)).EndInit();
            this.gb_limites_fechas.ResumeLayout(false);
            this.gb_limites_fechas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo_reporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_salto_pagina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_agrupar_dpto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_tipo_cambio)).EndInit();
            this.gb_tipo_cambio.ResumeLayout(false);
            this.gb_tipo_cambio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_todos_tipo_cambio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_tipo_cambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_tipo_cambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_usuarios)).EndInit();
            this.gb_usuarios.ResumeLayout(false);
            this.gb_usuarios.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_todos_usuarios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_usuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_usuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_ManoObra)).EndInit();
            this.Gb_ManoObra.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gb_botones_generales;
        private DevExpress.XtraEditors.SimpleButton btn_salir;
        private DevExpress.XtraEditors.SimpleButton btn_imprimir;
        private DevExpress.XtraEditors.GroupControl Gb_departamentos;
        private DevExpress.XtraEditors.CheckEdit Chk_todos_departamentos;
        private DevExpress.XtraGrid.GridControl dgridControl_departamentos;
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
        private Funciones_Comunes.Controles.Filtro_ManoObra control_filtro_ManoObra;
        private DevExpress.XtraEditors.GroupControl gb_limites_fechas;
        private DevExpress.XtraEditors.DateEdit Fecha_hasta;
        private DevExpress.XtraEditors.DateEdit Fecha_desde;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl label_tipo_reporte;
        private DevExpress.XtraEditors.LookUpEdit combo_tipo_reporte;
        private DevExpress.XtraEditors.CheckEdit chk_salto_pagina;
        private DevExpress.XtraEditors.CheckEdit chk_agrupar_dpto;
        private DevExpress.XtraEditors.GroupControl gb_tipo_cambio;
        private DevExpress.XtraEditors.CheckEdit chk_todos_tipo_cambio;
        private DevExpress.XtraGrid.GridControl dgridControl_tipo_cambio;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_tipo_cambio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.GroupControl gb_usuarios;
        private DevExpress.XtraEditors.CheckEdit chk_todos_usuarios;
        private DevExpress.XtraGrid.GridControl dgridControl_usuarios;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_usuarios;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private Reloj.Controles.Filtro_Cabecera Filtro_Cabecera;
        private DevExpress.XtraEditors.GroupControl Gb_ManoObra;
    }
}
