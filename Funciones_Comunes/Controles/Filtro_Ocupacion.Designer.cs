namespace Funciones_Comunes.Controles
{
    partial class Filtro_Ocupacion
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
            this.Chk_Filtrar_Ocupacion = new DevExpress.XtraEditors.CheckEdit();
            this.gb_ocupacion = new DevExpress.XtraEditors.GroupControl();
            this.Chk_todos_ocupacion = new DevExpress.XtraEditors.CheckEdit();
            this.DgridControl_ocupacion = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_ocupacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Filtrar_Ocupacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_ocupacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_todos_ocupacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_ocupacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_ocupacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.gb_ocupacion.SuspendLayout();
            this.SuspendLayout();
            // 
            // Chk_Filtrar_Ocupacion
            // 
            this.Chk_Filtrar_Ocupacion.EnterMoveNextControl = true;
            this.Chk_Filtrar_Ocupacion.Location = new System.Drawing.Point(21, 2);
            this.Chk_Filtrar_Ocupacion.Name = "Chk_Filtrar_Ocupacion";
            this.Chk_Filtrar_Ocupacion.Properties.AutoHeight = false;
            this.Chk_Filtrar_Ocupacion.Properties.AutoWidth = true;
            this.Chk_Filtrar_Ocupacion.Properties.Caption = "Filtrar por Ocupación";
            this.Chk_Filtrar_Ocupacion.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.Chk_Filtrar_Ocupacion.Properties.NullStyle = (DevExpress.XtraEditors.Controls.StyleIndeterminate)0;
            this.Chk_Filtrar_Ocupacion.Properties.ValueChecked = "S";
            this.Chk_Filtrar_Ocupacion.Properties.ValueGrayed = "N";
            this.Chk_Filtrar_Ocupacion.Properties.ValueUnchecked = "N";
            this.Chk_Filtrar_Ocupacion.Size = new System.Drawing.Size(140, 19);
            this.Chk_Filtrar_Ocupacion.TabIndex = 0;
            this.Chk_Filtrar_Ocupacion.CheckedChanged += new System.EventHandler(this.Chk_Filtrar_Ocupacion_CheckedChanged);
            // 
            // gb_ocupacion
            // 
            this.gb_ocupacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_ocupacion.Enabled = false;
            this.gb_ocupacion.GroupStyle = (DevExpress.Utils.GroupStyle)2;
            this.gb_ocupacion.Location = new System.Drawing.Point(3, 11);
            this.gb_ocupacion.Name = "gb_ocupacion";
            this.gb_ocupacion.ShowCaption = false;
            this.gb_ocupacion.Size = new System.Drawing.Size(438, 193);
            this.gb_ocupacion.TabIndex = 1;
            // 
            // Chk_todos_ocupacion
            // 
            this.Chk_todos_ocupacion.EnterMoveNextControl = true;
            this.Chk_todos_ocupacion.Location = new System.Drawing.Point(7, 13);
            this.Chk_todos_ocupacion.Name = "Chk_todos_ocupacion";
            this.Chk_todos_ocupacion.Properties.AutoHeight = false;
            this.Chk_todos_ocupacion.Properties.AutoWidth = true;
            this.Chk_todos_ocupacion.Properties.Caption = "Seleccionar Todos";
            this.Chk_todos_ocupacion.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.Chk_todos_ocupacion.Properties.NullStyle = (DevExpress.XtraEditors.Controls.StyleIndeterminate)0;
            this.Chk_todos_ocupacion.Properties.ValueChecked = "S";
            this.Chk_todos_ocupacion.Properties.ValueGrayed = "N";
            this.Chk_todos_ocupacion.Properties.ValueUnchecked = "N";
            this.Chk_todos_ocupacion.Size = new System.Drawing.Size(113, 19);
            this.Chk_todos_ocupacion.TabIndex = 2;
            this.Chk_todos_ocupacion.CheckedChanged += new System.EventHandler(this.Chk_todos_ocupacion_CheckedChanged);
            this.gb_ocupacion.Controls.Add(this.Chk_todos_ocupacion);
            // 
            // DgridControl_ocupacion
            // 
            this.DgridControl_ocupacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgridControl_ocupacion.Location = new System.Drawing.Point(8, 35);
            this.DgridControl_ocupacion.MainView = this.Dgrid_ocupacion;
            this.DgridControl_ocupacion.Name = "DgridControl_ocupacion";
            this.DgridControl_ocupacion.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.DgridControl_ocupacion.Size = new System.Drawing.Size(422, 153);
            this.DgridControl_ocupacion.TabIndex = 3;
            this.DgridControl_ocupacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_ocupacion});
            // 
            // Dgrid_ocupacion
            // 
            this.Dgrid_ocupacion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.Dgrid_ocupacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.Dgrid_ocupacion.GridControl = this.DgridControl_ocupacion;
            this.Dgrid_ocupacion.Name = "Dgrid_ocupacion";
            this.Dgrid_ocupacion.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_ocupacion.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_ocupacion.OptionsCustomization.AllowColumnResizing = false;
            this.Dgrid_ocupacion.OptionsCustomization.AllowQuickHideColumns = false;
            this.Dgrid_ocupacion.OptionsMenu.EnableColumnMenu = false;
            this.Dgrid_ocupacion.OptionsMenu.EnableFooterMenu = false;
            this.Dgrid_ocupacion.OptionsMenu.EnableGroupPanelMenu = false;
            this.Dgrid_ocupacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Dgrid_ocupacion.OptionsView.ColumnAutoWidth = false;
            this.Dgrid_ocupacion.OptionsView.ShowColumnHeaders = false;
            this.Dgrid_ocupacion.OptionsView.ShowGroupPanel = false;
            this.Dgrid_ocupacion.OptionsView.ShowIndicator = false;
            this.Dgrid_ocupacion.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Dgrid_ocupacion_CellValueChanged);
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
            this.gridColumn2.FieldName = "codigo_ocupacion";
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
            this.gridColumn3.Width = 300;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueGrayed = -1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            this.gb_ocupacion.Controls.Add(this.DgridControl_ocupacion);
            // 
            // Filtro_Ocupacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Chk_Filtrar_Ocupacion);
            this.Controls.Add(this.gb_ocupacion);
            this.Name = "Filtro_Ocupacion";
            this.Size = new System.Drawing.Size(444, 207);
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Filtrar_Ocupacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_ocupacion)).EndInit();
            this.gb_ocupacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Chk_todos_ocupacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_ocupacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_ocupacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public DevExpress.XtraEditors.CheckEdit Chk_Filtrar_Ocupacion;
        private DevExpress.XtraEditors.GroupControl gb_ocupacion;
        private DevExpress.XtraEditors.CheckEdit Chk_todos_ocupacion;
        private DevExpress.XtraGrid.GridControl DgridControl_ocupacion;
        internal DevExpress.XtraGrid.Views.Grid.GridView Dgrid_ocupacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    }
}
