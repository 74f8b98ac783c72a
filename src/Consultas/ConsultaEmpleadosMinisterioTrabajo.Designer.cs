namespace Reloj.Consultas
{
    partial class ConsultaEmpleadosMinisterioTrabajo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsultaEmpleadosMinisterioTrabajo));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gb_datagrid = new DevExpress.XtraEditors.GroupControl();
            this.chk_seleccionar_todos = new DevExpress.XtraEditors.CheckEdit();
            this.dgridControl_empleados = new DevExpress.XtraGrid.GridControl();
            this.dgrid_empleados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gb_botones_generales = new DevExpress.XtraEditors.GroupControl();
            this.btn_imprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btn_salir = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_total_empleados = new DevExpress.XtraEditors.LabelControl();
            this.lbl_total_seleccionados = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gb_datagrid)).BeginInit();
            this.gb_datagrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_seleccionar_todos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_empleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_empleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).BeginInit();
            this.gb_botones_generales.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "descripcion";
            this.dataGridViewTextBoxColumn4.HeaderText = "";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 190;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn4.Width = 190;
            // 
            // gb_datagrid
            // 
            this.gb_datagrid.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gb_datagrid.Appearance.Options.UseBackColor = true;
            this.gb_datagrid.Controls.Add(this.chk_seleccionar_todos);
            this.gb_datagrid.Controls.Add(this.dgridControl_empleados);
            this.gb_datagrid.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_datagrid.Location = new System.Drawing.Point(7, 7);
            this.gb_datagrid.Name = "gb_datagrid";
            this.gb_datagrid.ShowCaption = false;
            this.gb_datagrid.Size = new System.Drawing.Size(807, 385);
            this.gb_datagrid.TabIndex = 4;
            // 
            // chk_seleccionar_todos
            // 
            this.chk_seleccionar_todos.EditValue = "S";
            this.chk_seleccionar_todos.Location = new System.Drawing.Point(6, 10);
            this.chk_seleccionar_todos.Name = "chk_seleccionar_todos";
            this.chk_seleccionar_todos.Properties.AutoHeight = false;
            this.chk_seleccionar_todos.Properties.AutoWidth = true;
            this.chk_seleccionar_todos.Properties.Caption = "Seleccionar Todos los Empleados";
            this.chk_seleccionar_todos.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.chk_seleccionar_todos.Properties.NullStyle = (DevExpress.XtraEditors.Controls.StyleIndeterminate)0;
            this.chk_seleccionar_todos.Properties.ValueChecked = "S";
            this.chk_seleccionar_todos.Properties.ValueGrayed = "N";
            this.chk_seleccionar_todos.Properties.ValueUnchecked = "N";
            this.chk_seleccionar_todos.Size = new System.Drawing.Size(183, 19);
            this.chk_seleccionar_todos.TabIndex = 0;
            this.chk_seleccionar_todos.CheckedChanged += new System.EventHandler(this.Chk_seleccionar_todos_CheckedChanged);
            // 
            // dgridControl_empleados
            // 
            this.dgridControl_empleados.Location = new System.Drawing.Point(6, 32);
            this.dgridControl_empleados.MainView = this.dgrid_empleados;
            this.dgridControl_empleados.Name = "dgridControl_empleados";
            this.dgridControl_empleados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.dgridControl_empleados.Size = new System.Drawing.Size(795, 348);
            this.dgridControl_empleados.TabIndex = 2;
            this.dgridControl_empleados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_empleados});
            // 
            // dgrid_empleados
            // 
            this.dgrid_empleados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn46,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn47,
            this.gridColumn48});
            this.dgrid_empleados.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)3;
            this.dgrid_empleados.GridControl = this.dgridControl_empleados;
            this.dgrid_empleados.Name = "dgrid_empleados";
            this.dgrid_empleados.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_empleados.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_empleados.OptionsCustomization.AllowColumnResizing = false;
            this.dgrid_empleados.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_empleados.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_empleados.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_empleados.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_empleados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_empleados.OptionsView.ColumnAutoWidth = false;
            this.dgrid_empleados.OptionsView.ShowGroupPanel = false;
            this.dgrid_empleados.OptionsView.ShowIndicator = false;
            this.dgrid_empleados.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.dgrid_empleados_PopupMenuShowing);
            this.dgrid_empleados.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Dgrid_empleados_CellValueChanged);
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "Selección";
            this.gridColumn46.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn46.FieldName = "seleccion";
            this.gridColumn46.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 0;
            this.gridColumn46.Width = 60;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueGrayed = -1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código ";
            this.gridColumn1.FieldName = "codigo_empleado";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 86;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nombres";
            this.gridColumn2.FieldName = "nombres";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 285;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Departamento";
            this.gridColumn47.FieldName = "codigo_departamento";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 3;
            this.gridColumn47.Width = 115;
            // 
            // gridColumn48
            // 
            this.gridColumn48.FieldName = "descripcion";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.OptionsColumn.ShowCaption = false;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 4;
            this.gridColumn48.Width = 274;
            // 
            // gb_botones_generales
            // 
            this.gb_botones_generales.Controls.Add(this.btn_imprimir);
            this.gb_botones_generales.Controls.Add(this.btn_salir);
            this.gb_botones_generales.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_botones_generales.Location = new System.Drawing.Point(654, 400);
            this.gb_botones_generales.Name = "gb_botones_generales";
            this.gb_botones_generales.ShowCaption = false;
            this.gb_botones_generales.Size = new System.Drawing.Size(160, 52);
            this.gb_botones_generales.TabIndex = 73;
            // 
            // btn_imprimir
            // 
            this.btn_imprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_imprimir.ImageOptions.Image")));
            this.btn_imprimir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_imprimir.Location = new System.Drawing.Point(11, 5);
            this.btn_imprimir.Name = "btn_imprimir";
            this.btn_imprimir.Size = new System.Drawing.Size(67, 42);
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Text = "Imprimir Registros";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Imprimir Todos los Registros";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btn_imprimir.SuperTip = superToolTip1;
            this.btn_imprimir.TabIndex = 2;
            this.btn_imprimir.Tag = "4";
            this.btn_imprimir.Text = "&Imprimir";
            this.btn_imprimir.Click += new System.EventHandler(this.Btn_imprimir_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_salir.ImageOptions.Image")));
            this.btn_salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_salir.Location = new System.Drawing.Point(84, 5);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(67, 42);
            toolTipTitleItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem2.Text = "Salir";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Salir de esta Ventana";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btn_salir.SuperTip = superToolTip2;
            this.btn_salir.TabIndex = 0;
            this.btn_salir.Tag = "6";
            this.btn_salir.Text = "&Salir";
            this.btn_salir.Click += new System.EventHandler(this.Btn_salir_Click);
            // 
            // lbl_total_empleados
            // 
            this.lbl_total_empleados.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_total_empleados.Appearance.Options.UseFont = true;
            this.lbl_total_empleados.Location = new System.Drawing.Point(13, 400);
            this.lbl_total_empleados.Name = "lbl_total_empleados";
            this.lbl_total_empleados.Size = new System.Drawing.Size(126, 13);
            this.lbl_total_empleados.TabIndex = 74;
            this.lbl_total_empleados.Text = "Total de Empleados: 0 ";
            // 
            // lbl_total_seleccionados
            // 
            this.lbl_total_seleccionados.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_total_seleccionados.Appearance.Options.UseFont = true;
            this.lbl_total_seleccionados.Location = new System.Drawing.Point(219, 400);
            this.lbl_total_seleccionados.Name = "lbl_total_seleccionados";
            this.lbl_total_seleccionados.Size = new System.Drawing.Size(128, 13);
            this.lbl_total_seleccionados.TabIndex = 75;
            this.lbl_total_seleccionados.Text = "Total Seleccionados: 0 ";
            // 
            // ConsultaEmpleadosMinisterioTrabajo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 462);
            this.Controls.Add(this.lbl_total_seleccionados);
            this.Controls.Add(this.lbl_total_empleados);
            this.Controls.Add(this.gb_botones_generales);
            this.Controls.Add(this.gb_datagrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ConsultaEmpleadosMinisterioTrabajo.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConsultaEmpleadosMinisterioTrabajo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selección de Empleados Para Reportar al Ministerio de Trabajo";
            this.Load += new System.EventHandler(this.ConsultaEmpleadosMinisterioTrabajo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gb_datagrid)).EndInit();
            this.gb_datagrid.ResumeLayout(false);
            this.gb_datagrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_seleccionar_todos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_empleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_empleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).EndInit();
            this.gb_botones_generales.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DevExpress.XtraEditors.GroupControl gb_datagrid;
        private DevExpress.XtraEditors.CheckEdit chk_seleccionar_todos;
        private DevExpress.XtraGrid.GridControl dgridControl_empleados;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_empleados;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.GroupControl gb_botones_generales;
        private DevExpress.XtraEditors.SimpleButton btn_imprimir;
        private DevExpress.XtraEditors.SimpleButton btn_salir;
        private DevExpress.XtraEditors.LabelControl lbl_total_empleados;
        private DevExpress.XtraEditors.LabelControl lbl_total_seleccionados;
    }
}
