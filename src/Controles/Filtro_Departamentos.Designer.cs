namespace Reloj.Controles
{
    partial class Filtro_Departamentos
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
            this.Chk_filtrar_departamentos = new DevExpress.XtraEditors.CheckEdit();
            this.gb_departamentos = new DevExpress.XtraEditors.GroupControl();
            this.Chk_inactivos_departamentos = new DevExpress.XtraEditors.CheckEdit();
            this.DgridControl_departamentos = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_departamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Chk_todos_departamentos = new DevExpress.XtraEditors.CheckEdit();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_filtrar_departamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_departamentos)).BeginInit();
            this.gb_departamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_inactivos_departamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_departamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_departamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_todos_departamentos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Chk_filtrar_departamentos
            // 
            this.Chk_filtrar_departamentos.EnterMoveNextControl = true;
            this.Chk_filtrar_departamentos.Location = new System.Drawing.Point(21, 2);
            this.Chk_filtrar_departamentos.Name = "Chk_filtrar_departamentos";
            this.Chk_filtrar_departamentos.Properties.AutoHeight = false;
            this.Chk_filtrar_departamentos.Properties.AutoWidth = true;
            this.Chk_filtrar_departamentos.Properties.Caption = "Filtrar por Departamentos";
            this.Chk_filtrar_departamentos.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.Chk_filtrar_departamentos.Properties.NullStyle = (DevExpress.XtraEditors.Controls.StyleIndeterminate)0;
            this.Chk_filtrar_departamentos.Properties.ValueChecked = "S";
            this.Chk_filtrar_departamentos.Properties.ValueGrayed = "N";
            this.Chk_filtrar_departamentos.Properties.ValueUnchecked = "N";
            this.Chk_filtrar_departamentos.Size = new System.Drawing.Size(151, 19);
            this.Chk_filtrar_departamentos.TabIndex = 90;
            this.Chk_filtrar_departamentos.CheckedChanged += new System.EventHandler(this.Chk_filtrar_departamentos_CheckedChanged);
            // 
            // gb_departamentos
            // 
            this.gb_departamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_departamentos.Controls.Add(this.Chk_inactivos_departamentos);
            this.gb_departamentos.Controls.Add(this.DgridControl_departamentos);
            this.gb_departamentos.Controls.Add(this.Chk_todos_departamentos);
            this.gb_departamentos.Enabled = false;
            this.gb_departamentos.GroupStyle = (DevExpress.Utils.GroupStyle)2;
            this.gb_departamentos.Location = new System.Drawing.Point(3, 11);
            this.gb_departamentos.Name = "gb_departamentos";
            this.gb_departamentos.ShowCaption = false;
            this.gb_departamentos.Size = new System.Drawing.Size(441, 372);
            this.gb_departamentos.TabIndex = 89;
            // 
            // Chk_inactivos_departamentos
            // 
            this.Chk_inactivos_departamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Chk_inactivos_departamentos.EnterMoveNextControl = true;
            this.Chk_inactivos_departamentos.Location = new System.Drawing.Point(320, 13);
            this.Chk_inactivos_departamentos.Name = "Chk_inactivos_departamentos";
            this.Chk_inactivos_departamentos.Properties.AutoHeight = false;
            this.Chk_inactivos_departamentos.Properties.AutoWidth = true;
            this.Chk_inactivos_departamentos.Properties.Caption = "Mostrar Inactivos";
            this.Chk_inactivos_departamentos.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.Chk_inactivos_departamentos.Properties.NullStyle = (DevExpress.XtraEditors.Controls.StyleIndeterminate)0;
            this.Chk_inactivos_departamentos.Properties.ValueChecked = "S";
            this.Chk_inactivos_departamentos.Properties.ValueGrayed = "N";
            this.Chk_inactivos_departamentos.Properties.ValueUnchecked = "N";
            this.Chk_inactivos_departamentos.Size = new System.Drawing.Size(111, 19);
            this.Chk_inactivos_departamentos.TabIndex = 87;
            this.Chk_inactivos_departamentos.CheckedChanged += new System.EventHandler(this.Chk_inactivos_departamentos_CheckedChanged);
            // 
            // DgridControl_departamentos
            // 
            this.DgridControl_departamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgridControl_departamentos.Location = new System.Drawing.Point(8, 35);
            this.DgridControl_departamentos.MainView = this.Dgrid_departamentos;
            this.DgridControl_departamentos.Name = "DgridControl_departamentos";
            this.DgridControl_departamentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3});
            this.DgridControl_departamentos.Size = new System.Drawing.Size(425, 332);
            this.DgridControl_departamentos.TabIndex = 85;
            this.DgridControl_departamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_departamentos});
            // 
            // Dgrid_departamentos
            // 
            this.Dgrid_departamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn1});
            this.Dgrid_departamentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.Dgrid_departamentos.GridControl = this.DgridControl_departamentos;
            this.Dgrid_departamentos.Name = "Dgrid_departamentos";
            this.Dgrid_departamentos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_departamentos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_departamentos.OptionsCustomization.AllowColumnResizing = false;
            this.Dgrid_departamentos.OptionsCustomization.AllowQuickHideColumns = false;
            this.Dgrid_departamentos.OptionsMenu.EnableColumnMenu = false;
            this.Dgrid_departamentos.OptionsMenu.EnableFooterMenu = false;
            this.Dgrid_departamentos.OptionsMenu.EnableGroupPanelMenu = false;
            this.Dgrid_departamentos.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_departamentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Dgrid_departamentos.OptionsView.ColumnAutoWidth = false;
            this.Dgrid_departamentos.OptionsView.ShowColumnHeaders = false;
            this.Dgrid_departamentos.OptionsView.ShowGroupPanel = false;
            this.Dgrid_departamentos.OptionsView.ShowIndicator = false;
            this.Dgrid_departamentos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Dgrid_departamentos_CellValueChanged);
            // 
            // gridColumn8
            // 
            this.gridColumn8.ColumnEdit = this.repositoryItemCheckEdit3;
            this.gridColumn8.FieldName = "seleccion";
            this.gridColumn8.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ShowCaption = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 30;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.ValueChecked = 1;
            this.repositoryItemCheckEdit3.ValueGrayed = -1;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Código";
            this.gridColumn9.FieldName = "codigo_departamento";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn9.Width = 55;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Descripción";
            this.gridColumn10.FieldName = "descripcion";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 350;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Empresa";
            this.gridColumn1.FieldName = "codigo_empresa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 55;
            // 
            // Chk_todos_departamentos
            // 
            this.Chk_todos_departamentos.EditValue = "N";
            this.Chk_todos_departamentos.EnterMoveNextControl = true;
            this.Chk_todos_departamentos.Location = new System.Drawing.Point(7, 13);
            this.Chk_todos_departamentos.Name = "Chk_todos_departamentos";
            this.Chk_todos_departamentos.Properties.AutoHeight = false;
            this.Chk_todos_departamentos.Properties.AutoWidth = true;
            this.Chk_todos_departamentos.Properties.Caption = "Seleccionar Todos";
            this.Chk_todos_departamentos.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.Chk_todos_departamentos.Properties.NullStyle = (DevExpress.XtraEditors.Controls.StyleIndeterminate)0;
            this.Chk_todos_departamentos.Properties.ValueChecked = "S";
            this.Chk_todos_departamentos.Properties.ValueGrayed = "N";
            this.Chk_todos_departamentos.Properties.ValueUnchecked = "N";
            this.Chk_todos_departamentos.Size = new System.Drawing.Size(113, 19);
            this.Chk_todos_departamentos.TabIndex = 86;
            this.Chk_todos_departamentos.CheckedChanged += new System.EventHandler(this.Chk_todos_departamentos_CheckedChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "codigo_departamento";
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 52;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.Width = 52;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "descripcion";
            this.dataGridViewTextBoxColumn2.HeaderText = "";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 350;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.Width = 350;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "codigo_empresa";
            this.dataGridViewTextBoxColumn3.HeaderText = "";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.Width = 40;
            // 
            // Filtro_Departamentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Chk_filtrar_departamentos);
            this.Controls.Add(this.gb_departamentos);
            this.Name = "Filtro_Departamentos";
            this.Size = new System.Drawing.Size(447, 386);
            this.Load += new System.EventHandler(this.Filtro_Departamentos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Chk_filtrar_departamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_departamentos)).EndInit();
            this.gb_departamentos.ResumeLayout(false);
            this.gb_departamentos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_inactivos_departamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_departamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_departamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_todos_departamentos.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DevExpress.XtraEditors.CheckEdit Chk_filtrar_departamentos;
        private DevExpress.XtraEditors.GroupControl gb_departamentos;
        private DevExpress.XtraEditors.CheckEdit Chk_inactivos_departamentos;
        private DevExpress.XtraGrid.GridControl DgridControl_departamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView Dgrid_departamentos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.CheckEdit Chk_todos_departamentos;
    }
}
