#nullable disable
namespace Reloj.Mantenimientos
{
    partial class Asignar_Turno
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Asignar_Turno));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Combo_departamento = new DevExpress.XtraEditors.LookUpEdit();
            this.Btn_filtrar = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_asignar = new DevExpress.XtraEditors.SimpleButton();
            this.Txt_codigo_departamento = new DevExpress.XtraEditors.ButtonEdit();
            this.Txt_codigo_turno = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Combo_turno = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.GbEmpleados = new DevExpress.XtraEditors.GroupControl();
            this.Label_total_empleados = new DevExpress.XtraEditors.LabelControl();
            this.chk_todos_empleados = new DevExpress.XtraEditors.CheckEdit();
            this.dgridControl_empleados = new DevExpress.XtraGrid.GridControl();
            this.dgrid_empleados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gb_botones_generales = new DevExpress.XtraEditors.GroupControl();
            this.btn_salvar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_salir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_departamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_departamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_turno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_turno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GbEmpleados)).BeginInit();
            this.GbEmpleados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_todos_empleados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_empleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_empleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).BeginInit();
            this.gb_botones_generales.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "codigo_departamento";
            this.dataGridViewTextBoxColumn4.HeaderText = "Cód. Dpto.";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 75;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn4.Width = 75;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "codigo_programa";
            this.dataGridViewTextBoxColumn5.HeaderText = "Turno";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 65;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn5.Width = 65;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "updated";
            this.dataGridViewTextBoxColumn6.HeaderText = "Updated";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.Combo_departamento);
            this.groupControl1.Controls.Add(this.Btn_filtrar);
            this.groupControl1.Controls.Add(this.Btn_asignar);
            this.groupControl1.Controls.Add(this.Txt_codigo_departamento);
            this.groupControl1.Controls.Add(this.Txt_codigo_turno);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.Combo_turno);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(554, 106);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Elija el Turno / Departamento";
            // 
            // Combo_departamento
            // 
            this.Combo_departamento.EnterMoveNextControl = true;
            this.Combo_departamento.Location = new System.Drawing.Point(109, 75);
            this.Combo_departamento.Name = "Combo_departamento";
            this.Combo_departamento.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Combo_departamento.Properties.Appearance.Options.UseFont = true;
            this.Combo_departamento.Properties.AutoSearchColumnIndex = 1;
            this.Combo_departamento.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.Combo_departamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_departamento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("codigo_departamento", "Código", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("descripcion", "Descripción")});
            this.Combo_departamento.Properties.NullText = "Seleccionar";
            this.Combo_departamento.Properties.NullValuePrompt = "Seleccionar";
            this.Combo_departamento.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.Combo_departamento.Properties.PopupSizeable = false;
            this.Combo_departamento.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.Combo_departamento.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.Combo_departamento.Size = new System.Drawing.Size(258, 20);
            this.Combo_departamento.TabIndex = 1;
            this.Combo_departamento.EditValueChanged += new System.EventHandler(this.Combo_departamento_EditValueChanged);
            // 
            // Btn_filtrar
            // 
            this.Btn_filtrar.Enabled = false;
            this.Btn_filtrar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_filtrar.ImageOptions.SvgImage")));
            this.Btn_filtrar.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Btn_filtrar.Location = new System.Drawing.Point(448, 69);
            this.Btn_filtrar.Name = "Btn_filtrar";
            this.Btn_filtrar.Size = new System.Drawing.Size(64, 31);
            this.Btn_filtrar.TabIndex = 3;
            this.Btn_filtrar.Text = "Filtrar";
            this.Btn_filtrar.Click += new System.EventHandler(this.Btn_filtrar_Click);
            // 
            // Btn_asignar
            // 
            this.Btn_asignar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_asignar.ImageOptions.SvgImage")));
            this.Btn_asignar.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Btn_asignar.Location = new System.Drawing.Point(448, 32);
            this.Btn_asignar.Name = "Btn_asignar";
            this.Btn_asignar.Size = new System.Drawing.Size(64, 31);
            this.Btn_asignar.TabIndex = 2;
            this.Btn_asignar.Text = "Asignar";
            this.Btn_asignar.Click += new System.EventHandler(this.Btn_asignar_Click);
            // 
            // Txt_codigo_departamento
            // 
            this.Txt_codigo_departamento.Enabled = false;
            this.Txt_codigo_departamento.EnterMoveNextControl = true;
            this.Txt_codigo_departamento.Location = new System.Drawing.Point(373, 75);
            this.Txt_codigo_departamento.Name = "Txt_codigo_departamento";
            this.Txt_codigo_departamento.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Txt_codigo_departamento.Properties.Mask.EditMask = "\\d+";
            this.Txt_codigo_departamento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Txt_codigo_departamento.Properties.Mask.SaveLiteral = false;
            this.Txt_codigo_departamento.Properties.MaxLength = 6;
            this.Txt_codigo_departamento.Size = new System.Drawing.Size(62, 20);
            this.Txt_codigo_departamento.TabIndex = 77;
            // 
            // Txt_codigo_turno
            // 
            this.Txt_codigo_turno.Enabled = false;
            this.Txt_codigo_turno.EnterMoveNextControl = true;
            this.Txt_codigo_turno.Location = new System.Drawing.Point(373, 49);
            this.Txt_codigo_turno.Name = "Txt_codigo_turno";
            this.Txt_codigo_turno.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Txt_codigo_turno.Properties.AutoHeight = false;
            this.Txt_codigo_turno.Properties.Mask.IgnoreMaskBlank = false;
            this.Txt_codigo_turno.Properties.Mask.SaveLiteral = false;
            this.Txt_codigo_turno.Properties.Mask.ShowPlaceHolders = false;
            this.Txt_codigo_turno.Properties.MaxLength = 6;
            this.Txt_codigo_turno.Size = new System.Drawing.Size(62, 20);
            this.Txt_codigo_turno.TabIndex = 76;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(387, 30);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(33, 13);
            this.labelControl4.TabIndex = 75;
            this.labelControl4.Text = "Código";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(208, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 74;
            this.labelControl3.Text = "Descripción";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(29, 78);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(73, 13);
            this.labelControl2.TabIndex = 73;
            this.labelControl2.Text = "&Departamento:";
            // 
            // Combo_turno
            // 
            this.Combo_turno.EnterMoveNextControl = true;
            this.Combo_turno.Location = new System.Drawing.Point(109, 49);
            this.Combo_turno.Name = "Combo_turno";
            this.Combo_turno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Combo_turno.Properties.Appearance.Options.UseFont = true;
            this.Combo_turno.Properties.AutoSearchColumnIndex = 1;
            this.Combo_turno.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.Combo_turno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_turno.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("codigo_programa", "Código", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("descripcion", "Descripción")});
            this.Combo_turno.Properties.NullText = "Seleccionar";
            this.Combo_turno.Properties.NullValuePrompt = "Seleccionar";
            this.Combo_turno.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.Combo_turno.Properties.PopupSizeable = false;
            this.Combo_turno.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.Combo_turno.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.Combo_turno.Size = new System.Drawing.Size(258, 20);
            this.Combo_turno.TabIndex = 0;
            this.Combo_turno.EditValueChanged += new System.EventHandler(this.Combo_turno_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(70, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "&Turno:";
            // 
            // GbEmpleados
            // 
            this.GbEmpleados.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.GbEmpleados.Appearance.Options.UseBackColor = true;
            this.GbEmpleados.Controls.Add(this.Label_total_empleados);
            this.GbEmpleados.Controls.Add(this.chk_todos_empleados);
            this.GbEmpleados.Controls.Add(this.dgridControl_empleados);
            this.GbEmpleados.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.GbEmpleados.Location = new System.Drawing.Point(12, 127);
            this.GbEmpleados.Name = "GbEmpleados";
            this.GbEmpleados.Size = new System.Drawing.Size(554, 264);
            this.GbEmpleados.TabIndex = 2;
            this.GbEmpleados.Text = "Selección de Empleados";
            // 
            // Label_total_empleados
            // 
            this.Label_total_empleados.AllowHtmlString = true;
            this.Label_total_empleados.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_total_empleados.Appearance.Options.UseFont = true;
            this.Label_total_empleados.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.Label_total_empleados.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_total_empleados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Label_total_empleados.ImageOptions.Image")));
            this.Label_total_empleados.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.Label_total_empleados.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.Label_total_empleados.Location = new System.Drawing.Point(457, 27);
            this.Label_total_empleados.Name = "Label_total_empleados";
            this.Label_total_empleados.Size = new System.Drawing.Size(89, 20);
            this.Label_total_empleados.TabIndex = 87;
            this.Label_total_empleados.Text = "0 Empleado(s)";
            // 
            // chk_todos_empleados
            // 
            this.chk_todos_empleados.EnterMoveNextControl = true;
            this.chk_todos_empleados.Location = new System.Drawing.Point(6, 29);
            this.chk_todos_empleados.Name = "chk_todos_empleados";
            this.chk_todos_empleados.Properties.AutoHeight = false;
            this.chk_todos_empleados.Properties.Caption = "Seleccionar Todos";
            this.chk_todos_empleados.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_todos_empleados.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_todos_empleados.Properties.ValueChecked = "S";
            this.chk_todos_empleados.Properties.ValueGrayed = "N";
            this.chk_todos_empleados.Properties.ValueUnchecked = "N";
            this.chk_todos_empleados.Size = new System.Drawing.Size(153, 19);
            this.chk_todos_empleados.TabIndex = 0;
            this.chk_todos_empleados.CheckedChanged += new System.EventHandler(this.Chk_todos_empleados_CheckedChanged);
            // 
            // dgridControl_empleados
            // 
            this.dgridControl_empleados.Location = new System.Drawing.Point(6, 50);
            this.dgridControl_empleados.MainView = this.dgrid_empleados;
            this.dgridControl_empleados.Name = "dgridControl_empleados";
            this.dgridControl_empleados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.dgridControl_empleados.Size = new System.Drawing.Size(543, 207);
            this.dgridControl_empleados.TabIndex = 1;
            this.dgridControl_empleados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_empleados});
            // 
            // dgrid_empleados
            // 
            this.dgrid_empleados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn1});
            this.dgrid_empleados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_empleados.GridControl = this.dgridControl_empleados;
            this.dgrid_empleados.Name = "dgrid_empleados";
            this.dgrid_empleados.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_empleados.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_empleados.OptionsCustomization.AllowColumnResizing = false;
            this.dgrid_empleados.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_empleados.OptionsFind.AlwaysVisible = true;
            this.dgrid_empleados.OptionsFind.ShowCloseButton = false;
            this.dgrid_empleados.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_empleados.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_empleados.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_empleados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_empleados.OptionsView.ColumnAutoWidth = false;
            this.dgrid_empleados.OptionsView.ShowGroupPanel = false;
            this.dgrid_empleados.OptionsView.ShowIndicator = false;
            this.dgrid_empleados.ColumnFilterChanged += new System.EventHandler(this.Dgrid_empleados_ColumnFilterChanged);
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
            this.repositoryItemCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = 1;
            this.repositoryItemCheckEdit2.ValueGrayed = -1;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Código";
            this.gridColumn3.FieldName = "codigo_empleado";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 60;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nombres";
            this.gridColumn4.FieldName = "nombres";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 155;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Apellidos";
            this.gridColumn5.FieldName = "apellidos";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 155;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Cód. Dpto.";
            this.gridColumn6.FieldName = "codigo_departamento";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 70;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Turno";
            this.gridColumn7.FieldName = "codigo_programa";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 65;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Updated";
            this.gridColumn1.FieldName = "updated";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gb_botones_generales
            // 
            this.gb_botones_generales.Controls.Add(this.btn_salvar);
            this.gb_botones_generales.Controls.Add(this.btn_salir);
            this.gb_botones_generales.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.gb_botones_generales.Location = new System.Drawing.Point(390, 396);
            this.gb_botones_generales.Name = "gb_botones_generales";
            this.gb_botones_generales.ShowCaption = false;
            this.gb_botones_generales.Size = new System.Drawing.Size(176, 52);
            this.gb_botones_generales.TabIndex = 1;
            // 
            // btn_salvar
            // 
            this.btn_salvar.Enabled = false;
            this.btn_salvar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_salvar.ImageOptions.Image")));
            this.btn_salvar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_salvar.Location = new System.Drawing.Point(18, 6);
            this.btn_salvar.Name = "btn_salvar";
            this.btn_salvar.Size = new System.Drawing.Size(67, 40);
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Text = "Salvar Cambios";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Salva los cambios realizados a Este Registro";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btn_salvar.SuperTip = superToolTip1;
            this.btn_salvar.TabIndex = 0;
            this.btn_salvar.Tag = "1";
            this.btn_salvar.Text = "Sal&var";
            this.btn_salvar.Click += new System.EventHandler(this.Btn_salvar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_salir.ImageOptions.Image")));
            this.btn_salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_salir.Location = new System.Drawing.Point(92, 6);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(67, 40);
            toolTipTitleItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem2.Text = "Salir";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Salir de esta Ventana";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btn_salir.SuperTip = superToolTip2;
            this.btn_salir.TabIndex = 1;
            this.btn_salir.Tag = "6";
            this.btn_salir.Text = "&Salir";
            this.btn_salir.Click += new System.EventHandler(this.Btn_salir_Click);
            // 
            // Asignar_Turno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 454);
            this.Controls.Add(this.gb_botones_generales);
            this.Controls.Add(this.GbEmpleados);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Asignar_Turno.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "Asignar_Turno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Asignar Turno";
            this.Load += new System.EventHandler(this.Asignar_Turno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_departamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_departamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_turno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_turno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GbEmpleados)).EndInit();
            this.GbEmpleados.ResumeLayout(false);
            this.GbEmpleados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_todos_empleados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_empleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_empleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).EndInit();
            this.gb_botones_generales.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit Combo_turno;
        private DevExpress.XtraEditors.ButtonEdit Txt_codigo_turno;
        private DevExpress.XtraEditors.SimpleButton Btn_filtrar;
        private DevExpress.XtraEditors.SimpleButton Btn_asignar;
        private DevExpress.XtraEditors.ButtonEdit Txt_codigo_departamento;
        private DevExpress.XtraEditors.LookUpEdit Combo_departamento;
        private DevExpress.XtraEditors.GroupControl GbEmpleados;
        private DevExpress.XtraEditors.CheckEdit chk_todos_empleados;
        private DevExpress.XtraGrid.GridControl dgridControl_empleados;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_empleados;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.GroupControl gb_botones_generales;
        private DevExpress.XtraEditors.SimpleButton btn_salir;
        private DevExpress.XtraEditors.SimpleButton btn_salvar;
        private DevExpress.XtraEditors.LabelControl Label_total_empleados;
    }
}
