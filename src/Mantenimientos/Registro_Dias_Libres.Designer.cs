namespace Reloj.Mantenimientos
{
    partial class Registro_Dias_Libres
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Registro_Dias_Libres));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.dgridControl_diasLibres_empleados = new DevExpress.XtraGrid.GridControl();
            this.dgrid_diasLibres_empleados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Btn_borrar = new DevExpress.XtraEditors.SimpleButton();
            this.Chk_seleccionar_todos_grid = new DevExpress.XtraEditors.CheckEdit();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gb_botones_generales = new DevExpress.XtraEditors.GroupControl();
            this.Btn_salvar = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_salir = new DevExpress.XtraEditors.SimpleButton();
            this.Fecha_hasta = new DevExpress.XtraEditors.DateEdit();
            this.Fecha_desde = new DevExpress.XtraEditors.DateEdit();
            this.gb_rango_fechas = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txt_comentario = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gb_dias_semana = new DevExpress.XtraEditors.GroupControl();
            this.chk_domingo = new DevExpress.XtraEditors.CheckEdit();
            this.chk_sabado = new DevExpress.XtraEditors.CheckEdit();
            this.chk_viernes = new DevExpress.XtraEditors.CheckEdit();
            this.chk_jueves = new DevExpress.XtraEditors.CheckEdit();
            this.chk_miercoles = new DevExpress.XtraEditors.CheckEdit();
            this.chk_martes = new DevExpress.XtraEditors.CheckEdit();
            this.chk_lunes = new DevExpress.XtraEditors.CheckEdit();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.chk_todos_dias_semana = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_diasLibres_empleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_diasLibres_empleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_seleccionar_todos_grid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).BeginInit();
            this.gb_botones_generales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_rango_fechas)).BeginInit();
            this.gb_rango_fechas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_comentario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_dias_semana)).BeginInit();
            this.gb_dias_semana.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_domingo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_sabado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_viernes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_jueves.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_miercoles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_martes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_lunes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_todos_dias_semana.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("groupControl2.CaptionImageOptions.SvgImage")));
            this.groupControl2.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.groupControl2.Controls.Add(this.dgridControl_diasLibres_empleados);
            this.groupControl2.Controls.Add(this.Btn_borrar);
            this.groupControl2.Controls.Add(this.Chk_seleccionar_todos_grid);
            this.groupControl2.Location = new System.Drawing.Point(2, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(480, 383);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Días Libres Registrados en el Rango de Fecha Especificado";
            // 
            // dgridControl_diasLibres_empleados
            // 
            this.dgridControl_diasLibres_empleados.Location = new System.Drawing.Point(6, 54);
            this.dgridControl_diasLibres_empleados.MainView = this.dgrid_diasLibres_empleados;
            this.dgridControl_diasLibres_empleados.Name = "dgridControl_diasLibres_empleados";
            this.dgridControl_diasLibres_empleados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.dgridControl_diasLibres_empleados.Size = new System.Drawing.Size(468, 324);
            this.dgridControl_diasLibres_empleados.TabIndex = 2;
            this.dgridControl_diasLibres_empleados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_diasLibres_empleados});
            // 
            // dgrid_diasLibres_empleados
            // 
            this.dgrid_diasLibres_empleados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn1,
            this.gridColumn2});
            this.dgrid_diasLibres_empleados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_diasLibres_empleados.GridControl = this.dgridControl_diasLibres_empleados;
            this.dgrid_diasLibres_empleados.Name = "dgrid_diasLibres_empleados";
            this.dgrid_diasLibres_empleados.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_diasLibres_empleados.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_diasLibres_empleados.OptionsCustomization.AllowColumnResizing = false;
            this.dgrid_diasLibres_empleados.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_diasLibres_empleados.OptionsMenu.EnableColumnMenu = false;
            this.dgrid_diasLibres_empleados.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_diasLibres_empleados.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_diasLibres_empleados.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_diasLibres_empleados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_diasLibres_empleados.OptionsView.AllowCellMerge = true;
            this.dgrid_diasLibres_empleados.OptionsView.ColumnAutoWidth = false;
            this.dgrid_diasLibres_empleados.OptionsView.ShowGroupPanel = false;
            this.dgrid_diasLibres_empleados.OptionsView.ShowIndicator = false;
            // 
            // gridColumn46
            // 
            this.gridColumn46.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn46.FieldName = "seleccion";
            this.gridColumn46.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn46.OptionsColumn.ShowCaption = false;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 0;
            this.gridColumn46.Width = 30;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueGrayed = -1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Código";
            this.gridColumn47.FieldName = "codigo_empleado";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 1;
            this.gridColumn47.Width = 60;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "Nombre";
            this.gridColumn48.FieldName = "nombre_completo";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 2;
            this.gridColumn48.Width = 240;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Depto.";
            this.gridColumn1.FieldName = "codigo_departamento";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 60;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Fecha";
            this.gridColumn2.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn2.FieldName = "fecha_dia_libre";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 80;
            // 
            // Btn_borrar
            // 
            this.Btn_borrar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.Btn_borrar.ImageOptions.ImageToTextIndent = 0;
            this.Btn_borrar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_borrar.ImageOptions.SvgImage")));
            this.Btn_borrar.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Btn_borrar.Location = new System.Drawing.Point(131, 27);
            this.Btn_borrar.Name = "Btn_borrar";
            this.Btn_borrar.Size = new System.Drawing.Size(75, 23);
            this.Btn_borrar.TabIndex = 1;
            this.Btn_borrar.Text = "&Borrar";
            this.Btn_borrar.Click += new System.EventHandler(this.Btn_borrar_Click);
            // 
            // Chk_seleccionar_todos_grid
            // 
            this.Chk_seleccionar_todos_grid.EnterMoveNextControl = true;
            this.Chk_seleccionar_todos_grid.Location = new System.Drawing.Point(6, 29);
            this.Chk_seleccionar_todos_grid.Name = "Chk_seleccionar_todos_grid";
            this.Chk_seleccionar_todos_grid.Properties.AutoHeight = false;
            this.Chk_seleccionar_todos_grid.Properties.AutoWidth = true;
            this.Chk_seleccionar_todos_grid.Properties.Caption = "Seleccionar Todos";
            this.Chk_seleccionar_todos_grid.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.Chk_seleccionar_todos_grid.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.Chk_seleccionar_todos_grid.Properties.ValueChecked = "S";
            this.Chk_seleccionar_todos_grid.Properties.ValueGrayed = "N";
            this.Chk_seleccionar_todos_grid.Properties.ValueUnchecked = "N";
            this.Chk_seleccionar_todos_grid.Size = new System.Drawing.Size(113, 19);
            this.Chk_seleccionar_todos_grid.TabIndex = 0;
            this.Chk_seleccionar_todos_grid.CheckedChanged += new System.EventHandler(this.Chk_seleccionar_todos_grid_CheckedChanged);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "codigo_departamento";
            this.dataGridViewTextBoxColumn3.HeaderText = "Dpto.";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.Width = 60;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "fecha";
            dataGridViewCellStyle1.Format = "dd/MM/yyyy";
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn4.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 90;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn4.Width = 90;
            // 
            // gb_botones_generales
            // 
            this.gb_botones_generales.Controls.Add(this.Btn_salvar);
            this.gb_botones_generales.Controls.Add(this.Btn_salir);
            this.gb_botones_generales.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_botones_generales.Location = new System.Drawing.Point(550, 320);
            this.gb_botones_generales.Name = "gb_botones_generales";
            this.gb_botones_generales.ShowCaption = false;
            this.gb_botones_generales.Size = new System.Drawing.Size(158, 56);
            this.gb_botones_generales.TabIndex = 2;
            // 
            // Btn_salvar
            // 
            this.Btn_salvar.Enabled = false;
            this.Btn_salvar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_salvar.ImageOptions.Image")));
            this.Btn_salvar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_salvar.Location = new System.Drawing.Point(10, 9);
            this.Btn_salvar.Name = "Btn_salvar";
            this.Btn_salvar.Size = new System.Drawing.Size(67, 40);
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Text = "Salvar Cambios";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Salva los cambios realizados a Este Registro";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.Btn_salvar.SuperTip = superToolTip1;
            this.Btn_salvar.TabIndex = 0;
            this.Btn_salvar.Tag = "1";
            this.Btn_salvar.Text = "Sal&var";
            this.Btn_salvar.Click += new System.EventHandler(this.Btn_salvar_Click);
            // 
            // Btn_salir
            // 
            this.Btn_salir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_salir.ImageOptions.Image")));
            this.Btn_salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_salir.Location = new System.Drawing.Point(83, 9);
            this.Btn_salir.Name = "Btn_salir";
            this.Btn_salir.Size = new System.Drawing.Size(67, 40);
            toolTipTitleItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem2.Text = "Salir";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Salir de esta Ventana";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.Btn_salir.SuperTip = superToolTip2;
            this.Btn_salir.TabIndex = 1;
            this.Btn_salir.Tag = "6";
            this.Btn_salir.Text = "&Salir";
            this.Btn_salir.Click += new System.EventHandler(this.Btn_salir_Click);
            // 
            // Fecha_hasta
            // 
            this.Fecha_hasta.EditValue = null;
            this.Fecha_hasta.EnterMoveNextControl = true;
            this.Fecha_hasta.Location = new System.Drawing.Point(60, 57);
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
            this.Fecha_hasta.Size = new System.Drawing.Size(115, 20);
            this.Fecha_hasta.TabIndex = 1;
            this.Fecha_hasta.EditValueChanged += new System.EventHandler(this.Fecha_hasta_EditValueChanged);
            this.Fecha_hasta.Validating += new System.ComponentModel.CancelEventHandler(this.Fecha_hasta_Validating);
            // 
            // Fecha_desde
            // 
            this.Fecha_desde.EditValue = null;
            this.Fecha_desde.EnterMoveNextControl = true;
            this.Fecha_desde.Location = new System.Drawing.Point(60, 31);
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
            this.Fecha_desde.Size = new System.Drawing.Size(115, 20);
            this.Fecha_desde.TabIndex = 0;
            this.Fecha_desde.EditValueChanged += new System.EventHandler(this.Fecha_desde_EditValueChanged);
            this.Fecha_desde.Validating += new System.ComponentModel.CancelEventHandler(this.Fecha_desde_Validating);
            // 
            // gb_rango_fechas
            // 
            this.gb_rango_fechas.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gb_rango_fechas.CaptionImageOptions.SvgImage")));
            this.gb_rango_fechas.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gb_rango_fechas.Controls.Add(this.Fecha_hasta);
            this.gb_rango_fechas.Controls.Add(this.labelControl2);
            this.gb_rango_fechas.Controls.Add(this.labelControl3);
            this.gb_rango_fechas.Controls.Add(this.Fecha_desde);
            this.gb_rango_fechas.Location = new System.Drawing.Point(7, 11);
            this.gb_rango_fechas.Name = "gb_rango_fechas";
            this.gb_rango_fechas.Size = new System.Drawing.Size(205, 89);
            this.gb_rango_fechas.TabIndex = 0;
            this.gb_rango_fechas.Text = "Rango de Fechas";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 13);
            this.labelControl2.TabIndex = 52;
            this.labelControl2.Text = "Desde:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(22, 58);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 53;
            this.labelControl3.Text = "Hasta:";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txt_comentario);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.gb_dias_semana);
            this.groupControl1.Controls.Add(this.gb_rango_fechas);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(488, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(221, 295);
            this.groupControl1.TabIndex = 0;
            // 
            // txt_comentario
            // 
            this.txt_comentario.EnterMoveNextControl = true;
            this.txt_comentario.Location = new System.Drawing.Point(7, 268);
            this.txt_comentario.Name = "txt_comentario";
            this.txt_comentario.Size = new System.Drawing.Size(205, 20);
            this.txt_comentario.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 248);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(59, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Comentario:";
            // 
            // gb_dias_semana
            // 
            this.gb_dias_semana.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gb_dias_semana.CaptionImageOptions.SvgImage")));
            this.gb_dias_semana.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gb_dias_semana.Controls.Add(this.chk_domingo);
            this.gb_dias_semana.Controls.Add(this.chk_sabado);
            this.gb_dias_semana.Controls.Add(this.chk_viernes);
            this.gb_dias_semana.Controls.Add(this.chk_jueves);
            this.gb_dias_semana.Controls.Add(this.chk_miercoles);
            this.gb_dias_semana.Controls.Add(this.chk_martes);
            this.gb_dias_semana.Controls.Add(this.chk_lunes);
            this.gb_dias_semana.Controls.Add(this.separatorControl1);
            this.gb_dias_semana.Controls.Add(this.chk_todos_dias_semana);
            this.gb_dias_semana.Location = new System.Drawing.Point(7, 105);
            this.gb_dias_semana.Name = "gb_dias_semana";
            this.gb_dias_semana.Size = new System.Drawing.Size(205, 138);
            this.gb_dias_semana.TabIndex = 1;
            this.gb_dias_semana.Text = "Días de la Semana";
            // 
            // chk_domingo
            // 
            this.chk_domingo.EnterMoveNextControl = true;
            this.chk_domingo.Location = new System.Drawing.Point(102, 94);
            this.chk_domingo.Name = "chk_domingo";
            this.chk_domingo.Properties.AutoHeight = false;
            this.chk_domingo.Properties.AutoWidth = true;
            this.chk_domingo.Properties.Caption = "Domingo";
            this.chk_domingo.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_domingo.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_domingo.Properties.ValueChecked = "S";
            this.chk_domingo.Properties.ValueGrayed = "N";
            this.chk_domingo.Properties.ValueUnchecked = "N";
            this.chk_domingo.Size = new System.Drawing.Size(68, 19);
            this.chk_domingo.TabIndex = 8;
            this.chk_domingo.CheckedChanged += new System.EventHandler(this.Dia_seleccionado_Changed);
            // 
            // chk_sabado
            // 
            this.chk_sabado.EnterMoveNextControl = true;
            this.chk_sabado.Location = new System.Drawing.Point(102, 72);
            this.chk_sabado.Name = "chk_sabado";
            this.chk_sabado.Properties.AutoHeight = false;
            this.chk_sabado.Properties.AutoWidth = true;
            this.chk_sabado.Properties.Caption = "Sábado";
            this.chk_sabado.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_sabado.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_sabado.Properties.ValueChecked = "S";
            this.chk_sabado.Properties.ValueGrayed = "N";
            this.chk_sabado.Properties.ValueUnchecked = "N";
            this.chk_sabado.Size = new System.Drawing.Size(63, 19);
            this.chk_sabado.TabIndex = 7;
            this.chk_sabado.CheckedChanged += new System.EventHandler(this.Dia_seleccionado_Changed);
            // 
            // chk_viernes
            // 
            this.chk_viernes.EnterMoveNextControl = true;
            this.chk_viernes.Location = new System.Drawing.Point(102, 51);
            this.chk_viernes.Name = "chk_viernes";
            this.chk_viernes.Properties.AutoHeight = false;
            this.chk_viernes.Properties.AutoWidth = true;
            this.chk_viernes.Properties.Caption = "Viernes";
            this.chk_viernes.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_viernes.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_viernes.Properties.ValueChecked = "S";
            this.chk_viernes.Properties.ValueGrayed = "N";
            this.chk_viernes.Properties.ValueUnchecked = "N";
            this.chk_viernes.Size = new System.Drawing.Size(62, 19);
            this.chk_viernes.TabIndex = 6;
            this.chk_viernes.CheckedChanged += new System.EventHandler(this.Dia_seleccionado_Changed);
            // 
            // chk_jueves
            // 
            this.chk_jueves.EnterMoveNextControl = true;
            this.chk_jueves.Location = new System.Drawing.Point(5, 115);
            this.chk_jueves.Name = "chk_jueves";
            this.chk_jueves.Properties.AutoHeight = false;
            this.chk_jueves.Properties.AutoWidth = true;
            this.chk_jueves.Properties.Caption = "Jueves";
            this.chk_jueves.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_jueves.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_jueves.Properties.ValueChecked = "S";
            this.chk_jueves.Properties.ValueGrayed = "N";
            this.chk_jueves.Properties.ValueUnchecked = "N";
            this.chk_jueves.Size = new System.Drawing.Size(61, 19);
            this.chk_jueves.TabIndex = 5;
            this.chk_jueves.CheckedChanged += new System.EventHandler(this.Dia_seleccionado_Changed);
            // 
            // chk_miercoles
            // 
            this.chk_miercoles.EnterMoveNextControl = true;
            this.chk_miercoles.Location = new System.Drawing.Point(5, 94);
            this.chk_miercoles.Name = "chk_miercoles";
            this.chk_miercoles.Properties.AutoHeight = false;
            this.chk_miercoles.Properties.AutoWidth = true;
            this.chk_miercoles.Properties.Caption = "Miércoles";
            this.chk_miercoles.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_miercoles.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_miercoles.Properties.ValueChecked = "S";
            this.chk_miercoles.Properties.ValueGrayed = "N";
            this.chk_miercoles.Properties.ValueUnchecked = "N";
            this.chk_miercoles.Size = new System.Drawing.Size(71, 19);
            this.chk_miercoles.TabIndex = 4;
            this.chk_miercoles.CheckedChanged += new System.EventHandler(this.Dia_seleccionado_Changed);
            // 
            // chk_martes
            // 
            this.chk_martes.EnterMoveNextControl = true;
            this.chk_martes.Location = new System.Drawing.Point(5, 72);
            this.chk_martes.Name = "chk_martes";
            this.chk_martes.Properties.AutoHeight = false;
            this.chk_martes.Properties.AutoWidth = true;
            this.chk_martes.Properties.Caption = "Martes";
            this.chk_martes.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_martes.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_martes.Properties.ValueChecked = "S";
            this.chk_martes.Properties.ValueGrayed = "N";
            this.chk_martes.Properties.ValueUnchecked = "N";
            this.chk_martes.Size = new System.Drawing.Size(60, 19);
            this.chk_martes.TabIndex = 3;
            this.chk_martes.CheckedChanged += new System.EventHandler(this.Dia_seleccionado_Changed);
            // 
            // chk_lunes
            // 
            this.chk_lunes.EnterMoveNextControl = true;
            this.chk_lunes.Location = new System.Drawing.Point(5, 51);
            this.chk_lunes.Name = "chk_lunes";
            this.chk_lunes.Properties.AutoHeight = false;
            this.chk_lunes.Properties.AutoWidth = true;
            this.chk_lunes.Properties.Caption = "Lunes";
            this.chk_lunes.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_lunes.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_lunes.Properties.ValueChecked = "S";
            this.chk_lunes.Properties.ValueGrayed = "N";
            this.chk_lunes.Properties.ValueUnchecked = "N";
            this.chk_lunes.Size = new System.Drawing.Size(55, 19);
            this.chk_lunes.TabIndex = 2;
            this.chk_lunes.CheckedChanged += new System.EventHandler(this.Dia_seleccionado_Changed);
            // 
            // separatorControl1
            // 
            this.separatorControl1.LineColor = System.Drawing.Color.Black;
            this.separatorControl1.LineThickness = 1;
            this.separatorControl1.Location = new System.Drawing.Point(3, 45);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(1);
            this.separatorControl1.Size = new System.Drawing.Size(199, 4);
            this.separatorControl1.TabIndex = 1;
            // 
            // chk_todos_dias_semana
            // 
            this.chk_todos_dias_semana.EnterMoveNextControl = true;
            this.chk_todos_dias_semana.Location = new System.Drawing.Point(5, 26);
            this.chk_todos_dias_semana.Name = "chk_todos_dias_semana";
            this.chk_todos_dias_semana.Properties.AutoHeight = false;
            this.chk_todos_dias_semana.Properties.AutoWidth = true;
            this.chk_todos_dias_semana.Properties.Caption = "Seleccionar Todos";
            this.chk_todos_dias_semana.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_todos_dias_semana.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_todos_dias_semana.Properties.ValueChecked = "S";
            this.chk_todos_dias_semana.Properties.ValueGrayed = "N";
            this.chk_todos_dias_semana.Properties.ValueUnchecked = "N";
            this.chk_todos_dias_semana.Size = new System.Drawing.Size(113, 19);
            this.chk_todos_dias_semana.TabIndex = 0;
            this.chk_todos_dias_semana.CheckedChanged += new System.EventHandler(this.Chk_todos_dias_semana_CheckedChanged);
            // 
            // Registro_Dias_Libres
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(715, 407);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gb_botones_generales);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Registro_Dias_Libres.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "Registro_Dias_Libres";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registro de Días Libres";
            this.Load += new System.EventHandler(this.Registro_Dias_Libres_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_diasLibres_empleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_diasLibres_empleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_seleccionar_todos_grid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).EndInit();
            this.gb_botones_generales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_rango_fechas)).EndInit();
            this.gb_rango_fechas.ResumeLayout(false);
            this.gb_rango_fechas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_comentario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_dias_semana)).EndInit();
            this.gb_dias_semana.ResumeLayout(false);
            this.gb_dias_semana.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_domingo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_sabado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_viernes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_jueves.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_miercoles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_martes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_lunes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_todos_dias_semana.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DevExpress.XtraEditors.SimpleButton Btn_borrar;
        private DevExpress.XtraEditors.GroupControl gb_botones_generales;
        private DevExpress.XtraEditors.SimpleButton Btn_salvar;
        private DevExpress.XtraEditors.SimpleButton Btn_salir;
        private DevExpress.XtraEditors.DateEdit Fecha_hasta;
        private DevExpress.XtraEditors.GroupControl gb_rango_fechas;
        private DevExpress.XtraEditors.DateEdit Fecha_desde;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl gb_dias_semana;
        private DevExpress.XtraEditors.TextEdit txt_comentario;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chk_domingo;
        private DevExpress.XtraEditors.CheckEdit chk_sabado;
        private DevExpress.XtraEditors.CheckEdit chk_viernes;
        private DevExpress.XtraEditors.CheckEdit chk_jueves;
        private DevExpress.XtraEditors.CheckEdit chk_miercoles;
        private DevExpress.XtraEditors.CheckEdit chk_martes;
        private DevExpress.XtraEditors.CheckEdit chk_lunes;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.CheckEdit chk_todos_dias_semana;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit Chk_seleccionar_todos_grid;
        private DevExpress.XtraGrid.GridControl dgridControl_diasLibres_empleados;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_diasLibres_empleados;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
