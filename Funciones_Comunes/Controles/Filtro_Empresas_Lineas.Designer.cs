namespace Funciones_Comunes.Controles
{
    partial class Filtro_Empresas_Lineas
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
            this.gb_empresas = new DevExpress.XtraEditors.GroupControl();
            this.Chk_Todos_Empresas = new DevExpress.XtraEditors.CheckEdit();
            this.DgridControl_empresas = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_empresas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gb_lineas = new DevExpress.XtraEditors.GroupControl();
            this.Chk_Todos_Lineas = new DevExpress.XtraEditors.CheckEdit();
            this.DgridControl_lineas = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_lineas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gb_empresas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Todos_Empresas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_empresas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_empresas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_lineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Todos_Lineas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_lineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_lineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.gb_empresas.SuspendLayout();
            this.gb_lineas.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_empresas
            // 
            this.gb_empresas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gb_empresas.Enabled = true;
            this.gb_empresas.GroupStyle = (DevExpress.Utils.GroupStyle)2;
            this.gb_empresas.Location = new System.Drawing.Point(3, 3);
            this.gb_empresas.Name = "gb_empresas";
            this.gb_empresas.ShowCaption = false;
            this.gb_empresas.Size = new System.Drawing.Size(215, 276);
            this.gb_empresas.TabIndex = 0;
            // 
            // Chk_Todos_Empresas
            // 
            this.Chk_Todos_Empresas.EnterMoveNextControl = true;
            this.Chk_Todos_Empresas.Location = new System.Drawing.Point(7, 6);
            this.Chk_Todos_Empresas.Name = "Chk_Todos_Empresas";
            this.Chk_Todos_Empresas.Properties.AutoHeight = false;
            this.Chk_Todos_Empresas.Properties.AutoWidth = true;
            this.Chk_Todos_Empresas.Properties.Caption = "Todas las Empresas";
            this.Chk_Todos_Empresas.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.Chk_Todos_Empresas.Properties.NullStyle = (DevExpress.XtraEditors.Controls.StyleIndeterminate)0;
            this.Chk_Todos_Empresas.Properties.ValueChecked = "S";
            this.Chk_Todos_Empresas.Properties.ValueGrayed = "N";
            this.Chk_Todos_Empresas.Properties.ValueUnchecked = "N";
            this.Chk_Todos_Empresas.Size = new System.Drawing.Size(130, 19);
            this.Chk_Todos_Empresas.TabIndex = 1;
            this.Chk_Todos_Empresas.CheckedChanged += new System.EventHandler(this.Chk_Todos_Empresas_CheckedChanged);
            this.gb_empresas.Controls.Add(this.Chk_Todos_Empresas);
            // 
            // DgridControl_empresas
            // 
            this.DgridControl_empresas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgridControl_empresas.Location = new System.Drawing.Point(6, 28);
            this.DgridControl_empresas.MainView = this.Dgrid_empresas;
            this.DgridControl_empresas.Name = "DgridControl_empresas";
            this.DgridControl_empresas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.DgridControl_empresas.Size = new System.Drawing.Size(203, 242);
            this.DgridControl_empresas.TabIndex = 2;
            this.DgridControl_empresas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_empresas});
            // 
            // Dgrid_empresas
            // 
            this.Dgrid_empresas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.Dgrid_empresas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.Dgrid_empresas.GridControl = this.DgridControl_empresas;
            this.Dgrid_empresas.Name = "Dgrid_empresas";
            this.Dgrid_empresas.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_empresas.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_empresas.OptionsCustomization.AllowColumnResizing = false;
            this.Dgrid_empresas.OptionsCustomization.AllowQuickHideColumns = false;
            this.Dgrid_empresas.OptionsMenu.EnableColumnMenu = false;
            this.Dgrid_empresas.OptionsMenu.EnableFooterMenu = false;
            this.Dgrid_empresas.OptionsMenu.EnableGroupPanelMenu = false;
            this.Dgrid_empresas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Dgrid_empresas.OptionsView.ColumnAutoWidth = false;
            this.Dgrid_empresas.OptionsView.ShowColumnHeaders = false;
            this.Dgrid_empresas.OptionsView.ShowGroupPanel = false;
            this.Dgrid_empresas.OptionsView.ShowIndicator = false;
            this.Dgrid_empresas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Dgrid_empresas_CellValueChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "seleccion";
            this.gridColumn1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ShowCaption = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 25;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Empresa";
            this.gridColumn2.FieldName = "codigo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 45;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Planta";
            this.gridColumn3.FieldName = "descripcion";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 120;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueGrayed = -1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            this.gb_empresas.Controls.Add(this.DgridControl_empresas);
            // 
            // gb_lineas
            // 
            this.gb_lineas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_lineas.Enabled = true;
            this.gb_lineas.GroupStyle = (DevExpress.Utils.GroupStyle)2;
            this.gb_lineas.Location = new System.Drawing.Point(222, 3);
            this.gb_lineas.Name = "gb_lineas";
            this.gb_lineas.ShowCaption = false;
            this.gb_lineas.Size = new System.Drawing.Size(216, 276);
            this.gb_lineas.TabIndex = 8;
            // 
            // Chk_Todos_Lineas
            // 
            this.Chk_Todos_Lineas.EnterMoveNextControl = true;
            this.Chk_Todos_Lineas.Location = new System.Drawing.Point(7, 6);
            this.Chk_Todos_Lineas.Name = "Chk_Todos_Lineas";
            this.Chk_Todos_Lineas.Properties.AutoHeight = false;
            this.Chk_Todos_Lineas.Properties.AutoWidth = true;
            this.Chk_Todos_Lineas.Properties.Caption = "Todas las Líneas";
            this.Chk_Todos_Lineas.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.Chk_Todos_Lineas.Properties.NullStyle = (DevExpress.XtraEditors.Controls.StyleIndeterminate)0;
            this.Chk_Todos_Lineas.Properties.ValueChecked = "S";
            this.Chk_Todos_Lineas.Properties.ValueGrayed = "N";
            this.Chk_Todos_Lineas.Properties.ValueUnchecked = "N";
            this.Chk_Todos_Lineas.Size = new System.Drawing.Size(130, 19);
            this.Chk_Todos_Lineas.TabIndex = 9;
            this.Chk_Todos_Lineas.CheckedChanged += new System.EventHandler(this.Chk_Todos_Lineas_CheckedChanged);
            this.gb_lineas.Controls.Add(this.Chk_Todos_Lineas);
            // 
            // DgridControl_lineas
            // 
            this.DgridControl_lineas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgridControl_lineas.Location = new System.Drawing.Point(6, 28);
            this.DgridControl_lineas.MainView = this.Dgrid_lineas;
            this.DgridControl_lineas.Name = "DgridControl_lineas";
            this.DgridControl_lineas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.DgridControl_lineas.Size = new System.Drawing.Size(204, 242);
            this.DgridControl_lineas.TabIndex = 10;
            this.DgridControl_lineas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_lineas});
            // 
            // Dgrid_lineas
            // 
            this.Dgrid_lineas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.Dgrid_lineas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.Dgrid_lineas.GridControl = this.DgridControl_lineas;
            this.Dgrid_lineas.Name = "Dgrid_lineas";
            this.Dgrid_lineas.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_lineas.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_lineas.OptionsCustomization.AllowColumnResizing = false;
            this.Dgrid_lineas.OptionsCustomization.AllowQuickHideColumns = false;
            this.Dgrid_lineas.OptionsMenu.EnableColumnMenu = false;
            this.Dgrid_lineas.OptionsMenu.EnableFooterMenu = false;
            this.Dgrid_lineas.OptionsMenu.EnableGroupPanelMenu = false;
            this.Dgrid_lineas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Dgrid_lineas.OptionsView.ColumnAutoWidth = false;
            this.Dgrid_lineas.OptionsView.ShowColumnHeaders = false;
            this.Dgrid_lineas.OptionsView.ShowGroupPanel = false;
            this.Dgrid_lineas.OptionsView.ShowIndicator = false;
            this.Dgrid_lineas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Dgrid_lineas_CellValueChanged);
            // 
            // gridColumn4
            // 
            this.gridColumn4.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn4.FieldName = "seleccion";
            this.gridColumn4.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ShowCaption = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 25;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Línea";
            this.gridColumn5.FieldName = "codigo";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 55;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Descripción";
            this.gridColumn6.FieldName = "descripcion";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 110;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = 1;
            this.repositoryItemCheckEdit2.ValueGrayed = -1;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0;
            this.gb_lineas.Controls.Add(this.DgridControl_lineas);
            // 
            // Filtro_Empresas_Lineas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb_empresas);
            this.Controls.Add(this.gb_lineas);
            this.Name = "Filtro_Empresas_Lineas";
            this.Size = new System.Drawing.Size(441, 282);
            ((System.ComponentModel.ISupportInitialize)(this.gb_empresas)).EndInit();
            this.gb_empresas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Todos_Empresas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_empresas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_empresas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_lineas)).EndInit();
            this.gb_lineas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Todos_Lineas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_lineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_lineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.GroupControl gb_empresas;
        public DevExpress.XtraEditors.CheckEdit Chk_Todos_Empresas;
        private DevExpress.XtraGrid.GridControl DgridControl_empresas;
        internal DevExpress.XtraGrid.Views.Grid.GridView Dgrid_empresas;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.GroupControl gb_lineas;
        public DevExpress.XtraEditors.CheckEdit Chk_Todos_Lineas;
        private DevExpress.XtraGrid.GridControl DgridControl_lineas;
        internal DevExpress.XtraGrid.Views.Grid.GridView Dgrid_lineas;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    }
}
