namespace Funciones_Comunes.Controles
{
    partial class Filtro_Region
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
            this.Chk_Filtrar_por_Region = new DevExpress.XtraEditors.CheckEdit();
            this.gb_region = new DevExpress.XtraEditors.GroupControl();
            this.Chk_todos_region = new DevExpress.XtraEditors.CheckEdit();
            this.DgridControl_region = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_region = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Filtrar_por_Region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_region)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_todos_region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_region)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_region)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.gb_region.SuspendLayout();
            this.SuspendLayout();
            // 
            // Chk_Filtrar_por_Region
            // 
            this.Chk_Filtrar_por_Region.EnterMoveNextControl = true;
            this.Chk_Filtrar_por_Region.Location = new System.Drawing.Point(21, 2);
            this.Chk_Filtrar_por_Region.Name = "Chk_Filtrar_por_Region";
            this.Chk_Filtrar_por_Region.Properties.AutoHeight = false;
            this.Chk_Filtrar_por_Region.Properties.AutoWidth = true;
            this.Chk_Filtrar_por_Region.Properties.Caption = "Filtrar por Región";
            this.Chk_Filtrar_por_Region.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.Chk_Filtrar_por_Region.Properties.NullStyle = (DevExpress.XtraEditors.Controls.StyleIndeterminate)0;
            this.Chk_Filtrar_por_Region.Properties.ValueChecked = "S";
            this.Chk_Filtrar_por_Region.Properties.ValueGrayed = "N";
            this.Chk_Filtrar_por_Region.Properties.ValueUnchecked = "N";
            this.Chk_Filtrar_por_Region.Size = new System.Drawing.Size(120, 19);
            this.Chk_Filtrar_por_Region.TabIndex = 0;
            this.Chk_Filtrar_por_Region.CheckedChanged += new System.EventHandler(this.Chk_Filtrar_por_Region_CheckedChanged);
            // 
            // gb_region
            // 
            this.gb_region.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_region.Enabled = false;
            this.gb_region.GroupStyle = (DevExpress.Utils.GroupStyle)2;
            this.gb_region.Location = new System.Drawing.Point(3, 11);
            this.gb_region.Name = "gb_region";
            this.gb_region.ShowCaption = false;
            this.gb_region.Size = new System.Drawing.Size(270, 137);
            this.gb_region.TabIndex = 1;
            // 
            // Chk_todos_region
            // 
            this.Chk_todos_region.EnterMoveNextControl = true;
            this.Chk_todos_region.Location = new System.Drawing.Point(7, 13);
            this.Chk_todos_region.Name = "Chk_todos_region";
            this.Chk_todos_region.Properties.AutoHeight = false;
            this.Chk_todos_region.Properties.AutoWidth = true;
            this.Chk_todos_region.Properties.Caption = "Seleccionar Todos";
            this.Chk_todos_region.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.Chk_todos_region.Properties.NullStyle = (DevExpress.XtraEditors.Controls.StyleIndeterminate)0;
            this.Chk_todos_region.Properties.ValueChecked = "S";
            this.Chk_todos_region.Properties.ValueGrayed = "N";
            this.Chk_todos_region.Properties.ValueUnchecked = "N";
            this.Chk_todos_region.Size = new System.Drawing.Size(113, 19);
            this.Chk_todos_region.TabIndex = 2;
            this.Chk_todos_region.CheckedChanged += new System.EventHandler(this.Chk_todos_region_CheckedChanged);
            this.gb_region.Controls.Add(this.Chk_todos_region);
            // 
            // DgridControl_region
            // 
            this.DgridControl_region.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgridControl_region.Location = new System.Drawing.Point(8, 35);
            this.DgridControl_region.MainView = this.Dgrid_region;
            this.DgridControl_region.Name = "DgridControl_region";
            this.DgridControl_region.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.DgridControl_region.Size = new System.Drawing.Size(254, 97);
            this.DgridControl_region.TabIndex = 3;
            this.DgridControl_region.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_region});
            // 
            // Dgrid_region
            // 
            this.Dgrid_region.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.Dgrid_region.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.Dgrid_region.GridControl = this.DgridControl_region;
            this.Dgrid_region.Name = "Dgrid_region";
            this.Dgrid_region.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_region.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_region.OptionsCustomization.AllowColumnResizing = false;
            this.Dgrid_region.OptionsCustomization.AllowQuickHideColumns = false;
            this.Dgrid_region.OptionsMenu.EnableColumnMenu = false;
            this.Dgrid_region.OptionsMenu.EnableFooterMenu = false;
            this.Dgrid_region.OptionsMenu.EnableGroupPanelMenu = false;
            this.Dgrid_region.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Dgrid_region.OptionsView.ColumnAutoWidth = false;
            this.Dgrid_region.OptionsView.ShowColumnHeaders = false;
            this.Dgrid_region.OptionsView.ShowGroupPanel = false;
            this.Dgrid_region.OptionsView.ShowIndicator = false;
            this.Dgrid_region.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Dgrid_region_CellValueChanged);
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
            this.gridColumn1.Width = 30;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Código";
            this.gridColumn2.FieldName = "codigo_region";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 55;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Descripción";
            this.gridColumn3.FieldName = "descripcion";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 160;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueGrayed = -1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            this.gb_region.Controls.Add(this.DgridControl_region);
            // 
            // Filtro_Region
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Chk_Filtrar_por_Region);
            this.Controls.Add(this.gb_region);
            this.Name = "Filtro_Region";
            this.Size = new System.Drawing.Size(276, 151);
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Filtrar_por_Region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_region)).EndInit();
            this.gb_region.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Chk_todos_region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_region)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_region)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public DevExpress.XtraEditors.CheckEdit Chk_Filtrar_por_Region;
        private DevExpress.XtraEditors.GroupControl gb_region;
        private DevExpress.XtraEditors.CheckEdit Chk_todos_region;
        private DevExpress.XtraGrid.GridControl DgridControl_region;
        internal DevExpress.XtraGrid.Views.Grid.GridView Dgrid_region;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    }
}
