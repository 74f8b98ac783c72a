namespace Funciones_Comunes.Controles
{
    partial class Filtro_ManoObra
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
            this.Chk_Mano_Obra = new DevExpress.XtraEditors.CheckEdit();
            this.gb_mano_obra = new DevExpress.XtraEditors.GroupControl();
            this.DgridControl_mano_obra = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_mano_obra = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Mano_Obra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_mano_obra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_mano_obra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_mano_obra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.gb_mano_obra.SuspendLayout();
            this.SuspendLayout();
            // 
            // Chk_Mano_Obra
            // 
            this.Chk_Mano_Obra.EnterMoveNextControl = true;
            this.Chk_Mano_Obra.Location = new System.Drawing.Point(3, 0);
            this.Chk_Mano_Obra.Name = "Chk_Mano_Obra";
            this.Chk_Mano_Obra.Properties.AutoHeight = false;
            this.Chk_Mano_Obra.Properties.AutoWidth = true;
            this.Chk_Mano_Obra.Properties.Caption = "Mano de Obra";
            this.Chk_Mano_Obra.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.Chk_Mano_Obra.Properties.NullStyle = (DevExpress.XtraEditors.Controls.StyleIndeterminate)0;
            this.Chk_Mano_Obra.Properties.ValueChecked = "S";
            this.Chk_Mano_Obra.Properties.ValueGrayed = "N";
            this.Chk_Mano_Obra.Properties.ValueUnchecked = "N";
            this.Chk_Mano_Obra.Size = new System.Drawing.Size(108, 19);
            this.Chk_Mano_Obra.TabIndex = 0;
            this.Chk_Mano_Obra.CheckedChanged += new System.EventHandler(this.Chk_Mano_Obra_CheckedChanged);
            // 
            // gb_mano_obra
            // 
            this.gb_mano_obra.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_mano_obra.Enabled = false;
            this.gb_mano_obra.GroupStyle = (DevExpress.Utils.GroupStyle)2;
            this.gb_mano_obra.Location = new System.Drawing.Point(0, 20);
            this.gb_mano_obra.Name = "gb_mano_obra";
            this.gb_mano_obra.ShowCaption = false;
            this.gb_mano_obra.Size = new System.Drawing.Size(114, 64);
            this.gb_mano_obra.TabIndex = 1;
            // 
            // DgridControl_mano_obra
            // 
            this.DgridControl_mano_obra.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgridControl_mano_obra.Location = new System.Drawing.Point(3, 3);
            this.DgridControl_mano_obra.MainView = this.Dgrid_mano_obra;
            this.DgridControl_mano_obra.Name = "DgridControl_mano_obra";
            this.DgridControl_mano_obra.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.DgridControl_mano_obra.Size = new System.Drawing.Size(108, 58);
            this.DgridControl_mano_obra.TabIndex = 2;
            this.DgridControl_mano_obra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_mano_obra});
            // 
            // Dgrid_mano_obra
            // 
            this.Dgrid_mano_obra.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.Dgrid_mano_obra.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.Dgrid_mano_obra.GridControl = this.DgridControl_mano_obra;
            this.Dgrid_mano_obra.Name = "Dgrid_mano_obra";
            this.Dgrid_mano_obra.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_mano_obra.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_mano_obra.OptionsCustomization.AllowColumnResizing = false;
            this.Dgrid_mano_obra.OptionsCustomization.AllowQuickHideColumns = false;
            this.Dgrid_mano_obra.OptionsMenu.EnableColumnMenu = false;
            this.Dgrid_mano_obra.OptionsMenu.EnableFooterMenu = false;
            this.Dgrid_mano_obra.OptionsMenu.EnableGroupPanelMenu = false;
            this.Dgrid_mano_obra.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Dgrid_mano_obra.OptionsView.ColumnAutoWidth = false;
            this.Dgrid_mano_obra.OptionsView.ShowColumnHeaders = false;
            this.Dgrid_mano_obra.OptionsView.ShowGroupPanel = false;
            this.Dgrid_mano_obra.OptionsView.ShowIndicator = false;
            this.Dgrid_mano_obra.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Dgrid_mano_obra_CellValueChanged);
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
            this.gridColumn2.Caption = "Descripción";
            this.gridColumn2.FieldName = "descripcion";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 80;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueGrayed = -1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            this.gb_mano_obra.Controls.Add(this.DgridControl_mano_obra);
            // 
            // Filtro_ManoObra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Chk_Mano_Obra);
            this.Controls.Add(this.gb_mano_obra);
            this.Name = "Filtro_ManoObra";
            this.Size = new System.Drawing.Size(114, 84);
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Mano_Obra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_mano_obra)).EndInit();
            this.gb_mano_obra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_mano_obra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_mano_obra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public DevExpress.XtraEditors.CheckEdit Chk_Mano_Obra;
        private DevExpress.XtraEditors.GroupControl gb_mano_obra;
        private DevExpress.XtraGrid.GridControl DgridControl_mano_obra;
        internal DevExpress.XtraGrid.Views.Grid.GridView Dgrid_mano_obra;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
