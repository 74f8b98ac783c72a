namespace Funciones_Comunes.Controles
{
    partial class Filtro_Nacionalidad_Sangre_Contrato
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
            this.Chk_Filtrar_por_Nacionalidad = new DevExpress.XtraEditors.CheckEdit();
            this.gb_nacionalidad = new DevExpress.XtraEditors.GroupControl();
            this.DgridControl_nacionalidad = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_nacionalidad = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Chk_Filtrar_por_Tipo_Sangre = new DevExpress.XtraEditors.CheckEdit();
            this.gb_tipo_sangre = new DevExpress.XtraEditors.GroupControl();
            this.DgridControl_tipo_sangre = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_tipo_sangre = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Chk_Filtrar_por_TipoContrato = new DevExpress.XtraEditors.CheckEdit();
            this.gb_tipo_contrato = new DevExpress.XtraEditors.GroupControl();
            this.DgridControl_tipo_contrato = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_tipo_contrato = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Filtrar_por_Nacionalidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_nacionalidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_nacionalidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_nacionalidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Filtrar_por_Tipo_Sangre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_tipo_sangre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_tipo_sangre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_tipo_sangre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Filtrar_por_TipoContrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_tipo_contrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_tipo_contrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_tipo_contrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            this.gb_nacionalidad.SuspendLayout();
            this.gb_tipo_sangre.SuspendLayout();
            this.gb_tipo_contrato.SuspendLayout();
            this.SuspendLayout();
            // 
            // Chk_Filtrar_por_Nacionalidad
            // 
            this.Chk_Filtrar_por_Nacionalidad.EnterMoveNextControl = true;
            this.Chk_Filtrar_por_Nacionalidad.Location = new System.Drawing.Point(3, 2);
            this.Chk_Filtrar_por_Nacionalidad.Name = "Chk_Filtrar_por_Nacionalidad";
            this.Chk_Filtrar_por_Nacionalidad.Properties.AutoHeight = false;
            this.Chk_Filtrar_por_Nacionalidad.Properties.AutoWidth = true;
            this.Chk_Filtrar_por_Nacionalidad.Properties.Caption = "Nacionalidad";
            this.Chk_Filtrar_por_Nacionalidad.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.Chk_Filtrar_por_Nacionalidad.Properties.NullStyle = (DevExpress.XtraEditors.Controls.StyleIndeterminate)0;
            this.Chk_Filtrar_por_Nacionalidad.Properties.ValueChecked = "S";
            this.Chk_Filtrar_por_Nacionalidad.Properties.ValueGrayed = "N";
            this.Chk_Filtrar_por_Nacionalidad.Properties.ValueUnchecked = "N";
            this.Chk_Filtrar_por_Nacionalidad.Size = new System.Drawing.Size(85, 19);
            this.Chk_Filtrar_por_Nacionalidad.TabIndex = 0;
            this.Chk_Filtrar_por_Nacionalidad.CheckedChanged += new System.EventHandler(this.Chk_Filtrar_por_Nacionalidad_CheckedChanged);
            // 
            // gb_nacionalidad
            // 
            this.gb_nacionalidad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gb_nacionalidad.Enabled = false;
            this.gb_nacionalidad.GroupStyle = (DevExpress.Utils.GroupStyle)2;
            this.gb_nacionalidad.Location = new System.Drawing.Point(0, 22);
            this.gb_nacionalidad.Name = "gb_nacionalidad";
            this.gb_nacionalidad.ShowCaption = false;
            this.gb_nacionalidad.Size = new System.Drawing.Size(88, 165);
            this.gb_nacionalidad.TabIndex = 1;
            // 
            // DgridControl_nacionalidad
            // 
            this.DgridControl_nacionalidad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgridControl_nacionalidad.Location = new System.Drawing.Point(3, 3);
            this.DgridControl_nacionalidad.MainView = this.Dgrid_nacionalidad;
            this.DgridControl_nacionalidad.Name = "DgridControl_nacionalidad";
            this.DgridControl_nacionalidad.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.DgridControl_nacionalidad.Size = new System.Drawing.Size(82, 159);
            this.DgridControl_nacionalidad.TabIndex = 2;
            this.DgridControl_nacionalidad.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_nacionalidad});
            // 
            // Dgrid_nacionalidad
            // 
            this.Dgrid_nacionalidad.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.Dgrid_nacionalidad.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.Dgrid_nacionalidad.GridControl = this.DgridControl_nacionalidad;
            this.Dgrid_nacionalidad.Name = "Dgrid_nacionalidad";
            this.Dgrid_nacionalidad.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_nacionalidad.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_nacionalidad.OptionsCustomization.AllowColumnResizing = false;
            this.Dgrid_nacionalidad.OptionsCustomization.AllowQuickHideColumns = false;
            this.Dgrid_nacionalidad.OptionsMenu.EnableColumnMenu = false;
            this.Dgrid_nacionalidad.OptionsMenu.EnableFooterMenu = false;
            this.Dgrid_nacionalidad.OptionsMenu.EnableGroupPanelMenu = false;
            this.Dgrid_nacionalidad.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Dgrid_nacionalidad.OptionsView.ColumnAutoWidth = false;
            this.Dgrid_nacionalidad.OptionsView.ShowColumnHeaders = false;
            this.Dgrid_nacionalidad.OptionsView.ShowGroupPanel = false;
            this.Dgrid_nacionalidad.OptionsView.ShowIndicator = false;
            this.Dgrid_nacionalidad.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Dgrid_nacionalidad_CellValueChanged);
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
            this.gridColumn1.Width = 22;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Descripción";
            this.gridColumn2.FieldName = "descripcion";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 100;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueGrayed = -1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            this.gb_nacionalidad.Controls.Add(this.DgridControl_nacionalidad);
            // 
            // Chk_Filtrar_por_Tipo_Sangre
            // 
            this.Chk_Filtrar_por_Tipo_Sangre.EnterMoveNextControl = true;
            this.Chk_Filtrar_por_Tipo_Sangre.Location = new System.Drawing.Point(94, 2);
            this.Chk_Filtrar_por_Tipo_Sangre.Name = "Chk_Filtrar_por_Tipo_Sangre";
            this.Chk_Filtrar_por_Tipo_Sangre.Properties.AutoHeight = false;
            this.Chk_Filtrar_por_Tipo_Sangre.Properties.AutoWidth = true;
            this.Chk_Filtrar_por_Tipo_Sangre.Properties.Caption = "Tipo Sangre";
            this.Chk_Filtrar_por_Tipo_Sangre.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.Chk_Filtrar_por_Tipo_Sangre.Properties.NullStyle = (DevExpress.XtraEditors.Controls.StyleIndeterminate)0;
            this.Chk_Filtrar_por_Tipo_Sangre.Properties.ValueChecked = "S";
            this.Chk_Filtrar_por_Tipo_Sangre.Properties.ValueGrayed = "N";
            this.Chk_Filtrar_por_Tipo_Sangre.Properties.ValueUnchecked = "N";
            this.Chk_Filtrar_por_Tipo_Sangre.Size = new System.Drawing.Size(85, 19);
            this.Chk_Filtrar_por_Tipo_Sangre.TabIndex = 7;
            this.Chk_Filtrar_por_Tipo_Sangre.CheckedChanged += new System.EventHandler(this.Chk_Filtrar_por_Tipo_Sangre_CheckedChanged);
            // 
            // gb_tipo_sangre
            // 
            this.gb_tipo_sangre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gb_tipo_sangre.Enabled = false;
            this.gb_tipo_sangre.GroupStyle = (DevExpress.Utils.GroupStyle)2;
            this.gb_tipo_sangre.Location = new System.Drawing.Point(91, 22);
            this.gb_tipo_sangre.Name = "gb_tipo_sangre";
            this.gb_tipo_sangre.ShowCaption = false;
            this.gb_tipo_sangre.Size = new System.Drawing.Size(88, 165);
            this.gb_tipo_sangre.TabIndex = 8;
            // 
            // DgridControl_tipo_sangre
            // 
            this.DgridControl_tipo_sangre.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgridControl_tipo_sangre.Location = new System.Drawing.Point(3, 3);
            this.DgridControl_tipo_sangre.MainView = this.Dgrid_tipo_sangre;
            this.DgridControl_tipo_sangre.Name = "DgridControl_tipo_sangre";
            this.DgridControl_tipo_sangre.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.DgridControl_tipo_sangre.Size = new System.Drawing.Size(82, 159);
            this.DgridControl_tipo_sangre.TabIndex = 9;
            this.DgridControl_tipo_sangre.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_tipo_sangre});
            // 
            // Dgrid_tipo_sangre
            // 
            this.Dgrid_tipo_sangre.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4});
            this.Dgrid_tipo_sangre.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.Dgrid_tipo_sangre.GridControl = this.DgridControl_tipo_sangre;
            this.Dgrid_tipo_sangre.Name = "Dgrid_tipo_sangre";
            this.Dgrid_tipo_sangre.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_tipo_sangre.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_tipo_sangre.OptionsCustomization.AllowColumnResizing = false;
            this.Dgrid_tipo_sangre.OptionsCustomization.AllowQuickHideColumns = false;
            this.Dgrid_tipo_sangre.OptionsMenu.EnableColumnMenu = false;
            this.Dgrid_tipo_sangre.OptionsMenu.EnableFooterMenu = false;
            this.Dgrid_tipo_sangre.OptionsMenu.EnableGroupPanelMenu = false;
            this.Dgrid_tipo_sangre.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Dgrid_tipo_sangre.OptionsView.ColumnAutoWidth = false;
            this.Dgrid_tipo_sangre.OptionsView.ShowColumnHeaders = false;
            this.Dgrid_tipo_sangre.OptionsView.ShowGroupPanel = false;
            this.Dgrid_tipo_sangre.OptionsView.ShowIndicator = false;
            this.Dgrid_tipo_sangre.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Dgrid_tipo_sangre_CellValueChanged);
            // 
            // gridColumn3
            // 
            this.gridColumn3.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn3.FieldName = "seleccion";
            this.gridColumn3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ShowCaption = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 22;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Descripción";
            this.gridColumn4.FieldName = "descripcion";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 100;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = 1;
            this.repositoryItemCheckEdit2.ValueGrayed = -1;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0;
            this.gb_tipo_sangre.Controls.Add(this.DgridControl_tipo_sangre);
            // 
            // Chk_Filtrar_por_TipoContrato
            // 
            this.Chk_Filtrar_por_TipoContrato.EnterMoveNextControl = true;
            this.Chk_Filtrar_por_TipoContrato.Location = new System.Drawing.Point(185, 2);
            this.Chk_Filtrar_por_TipoContrato.Name = "Chk_Filtrar_por_TipoContrato";
            this.Chk_Filtrar_por_TipoContrato.Properties.AutoHeight = false;
            this.Chk_Filtrar_por_TipoContrato.Properties.AutoWidth = true;
            this.Chk_Filtrar_por_TipoContrato.Properties.Caption = "Tipo Contrato";
            this.Chk_Filtrar_por_TipoContrato.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.Chk_Filtrar_por_TipoContrato.Properties.NullStyle = (DevExpress.XtraEditors.Controls.StyleIndeterminate)0;
            this.Chk_Filtrar_por_TipoContrato.Properties.ValueChecked = "S";
            this.Chk_Filtrar_por_TipoContrato.Properties.ValueGrayed = "N";
            this.Chk_Filtrar_por_TipoContrato.Properties.ValueUnchecked = "N";
            this.Chk_Filtrar_por_TipoContrato.Size = new System.Drawing.Size(85, 19);
            this.Chk_Filtrar_por_TipoContrato.TabIndex = 14;
            this.Chk_Filtrar_por_TipoContrato.CheckedChanged += new System.EventHandler(this.Chk_Filtrar_por_TipoContrato_CheckedChanged);
            // 
            // gb_tipo_contrato
            // 
            this.gb_tipo_contrato.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_tipo_contrato.Enabled = false;
            this.gb_tipo_contrato.GroupStyle = (DevExpress.Utils.GroupStyle)2;
            this.gb_tipo_contrato.Location = new System.Drawing.Point(182, 22);
            this.gb_tipo_contrato.Name = "gb_tipo_contrato";
            this.gb_tipo_contrato.ShowCaption = false;
            this.gb_tipo_contrato.Size = new System.Drawing.Size(88, 165);
            this.gb_tipo_contrato.TabIndex = 15;
            // 
            // DgridControl_tipo_contrato
            // 
            this.DgridControl_tipo_contrato.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgridControl_tipo_contrato.Location = new System.Drawing.Point(3, 3);
            this.DgridControl_tipo_contrato.MainView = this.Dgrid_tipo_contrato;
            this.DgridControl_tipo_contrato.Name = "DgridControl_tipo_contrato";
            this.DgridControl_tipo_contrato.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3});
            this.DgridControl_tipo_contrato.Size = new System.Drawing.Size(82, 159);
            this.DgridControl_tipo_contrato.TabIndex = 16;
            this.DgridControl_tipo_contrato.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_tipo_contrato});
            // 
            // Dgrid_tipo_contrato
            // 
            this.Dgrid_tipo_contrato.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6});
            this.Dgrid_tipo_contrato.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.Dgrid_tipo_contrato.GridControl = this.DgridControl_tipo_contrato;
            this.Dgrid_tipo_contrato.Name = "Dgrid_tipo_contrato";
            this.Dgrid_tipo_contrato.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_tipo_contrato.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_tipo_contrato.OptionsCustomization.AllowColumnResizing = false;
            this.Dgrid_tipo_contrato.OptionsCustomization.AllowQuickHideColumns = false;
            this.Dgrid_tipo_contrato.OptionsMenu.EnableColumnMenu = false;
            this.Dgrid_tipo_contrato.OptionsMenu.EnableFooterMenu = false;
            this.Dgrid_tipo_contrato.OptionsMenu.EnableGroupPanelMenu = false;
            this.Dgrid_tipo_contrato.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Dgrid_tipo_contrato.OptionsView.ColumnAutoWidth = false;
            this.Dgrid_tipo_contrato.OptionsView.ShowColumnHeaders = false;
            this.Dgrid_tipo_contrato.OptionsView.ShowGroupPanel = false;
            this.Dgrid_tipo_contrato.OptionsView.ShowIndicator = false;
            this.Dgrid_tipo_contrato.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Dgrid_tipo_contrato_CellValueChanged);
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
            this.gridColumn5.Width = 22;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Descripción";
            this.gridColumn6.FieldName = "descripcion";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 100;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.ValueChecked = 1;
            this.repositoryItemCheckEdit3.ValueGrayed = -1;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0;
            this.gb_tipo_contrato.Controls.Add(this.DgridControl_tipo_contrato);
            // 
            // Filtro_Nacionalidad_Sangre_Contrato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Chk_Filtrar_por_Nacionalidad);
            this.Controls.Add(this.gb_nacionalidad);
            this.Controls.Add(this.Chk_Filtrar_por_Tipo_Sangre);
            this.Controls.Add(this.gb_tipo_sangre);
            this.Controls.Add(this.Chk_Filtrar_por_TipoContrato);
            this.Controls.Add(this.gb_tipo_contrato);
            this.Name = "Filtro_Nacionalidad_Sangre_Contrato";
            this.Size = new System.Drawing.Size(271, 189);
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Filtrar_por_Nacionalidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_nacionalidad)).EndInit();
            this.gb_nacionalidad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_nacionalidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_nacionalidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Filtrar_por_Tipo_Sangre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_tipo_sangre)).EndInit();
            this.gb_tipo_sangre.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_tipo_sangre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_tipo_sangre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Filtrar_por_TipoContrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_tipo_contrato)).EndInit();
            this.gb_tipo_contrato.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_tipo_contrato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_tipo_contrato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public DevExpress.XtraEditors.CheckEdit Chk_Filtrar_por_Nacionalidad;
        private DevExpress.XtraEditors.GroupControl gb_nacionalidad;
        private DevExpress.XtraGrid.GridControl DgridControl_nacionalidad;
        internal DevExpress.XtraGrid.Views.Grid.GridView Dgrid_nacionalidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        public DevExpress.XtraEditors.CheckEdit Chk_Filtrar_por_Tipo_Sangre;
        private DevExpress.XtraEditors.GroupControl gb_tipo_sangre;
        private DevExpress.XtraGrid.GridControl DgridControl_tipo_sangre;
        internal DevExpress.XtraGrid.Views.Grid.GridView Dgrid_tipo_sangre;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        public DevExpress.XtraEditors.CheckEdit Chk_Filtrar_por_TipoContrato;
        private DevExpress.XtraEditors.GroupControl gb_tipo_contrato;
        private DevExpress.XtraGrid.GridControl DgridControl_tipo_contrato;
        internal DevExpress.XtraGrid.Views.Grid.GridView Dgrid_tipo_contrato;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    }
}
