namespace Reloj.Mantenimientos
{
    partial class SeleccionMesesImprimir
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeleccionMesesImprimir));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.gb_botones_generales = new DevExpress.XtraEditors.GroupControl();
            this.Btn_Imprimir = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Salir = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.DgridControl_Meses = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_Meses = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnaCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnaImagen = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColeccionImagen = new DevExpress.Utils.ImageCollection(this.components);
            this.Chk_SeleccionarTodos = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).BeginInit();
            this.gb_botones_generales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_Meses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_Meses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnaCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnaImagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColeccionImagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_SeleccionarTodos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_botones_generales
            // 
            this.gb_botones_generales.Controls.Add(this.Btn_Imprimir);
            this.gb_botones_generales.Controls.Add(this.Btn_Salir);
            this.gb_botones_generales.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_botones_generales.Location = new System.Drawing.Point(156, 321);
            this.gb_botones_generales.Name = "gb_botones_generales";
            this.gb_botones_generales.ShowCaption = false;
            this.gb_botones_generales.Size = new System.Drawing.Size(160, 53);
            this.gb_botones_generales.TabIndex = 2;
            // 
            // Btn_Imprimir
            // 
            this.Btn_Imprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Imprimir.ImageOptions.Image")));
            this.Btn_Imprimir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_Imprimir.Location = new System.Drawing.Point(11, 6);
            this.Btn_Imprimir.Name = "Btn_Imprimir";
            this.Btn_Imprimir.Size = new System.Drawing.Size(67, 42);
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Text = "Imprimir Registros";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Imprimir Todos los Registros";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.Btn_Imprimir.SuperTip = superToolTip1;
            this.Btn_Imprimir.TabIndex = 0;
            this.Btn_Imprimir.Tag = "4";
            this.Btn_Imprimir.Text = "&Imprimir";
            this.Btn_Imprimir.Click += new System.EventHandler(this.Btn_Imprimir_Click);
            // 
            // Btn_Salir
            // 
            this.Btn_Salir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Salir.ImageOptions.Image")));
            this.Btn_Salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_Salir.Location = new System.Drawing.Point(84, 6);
            this.Btn_Salir.Name = "Btn_Salir";
            this.Btn_Salir.Size = new System.Drawing.Size(67, 42);
            toolTipTitleItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem2.Text = "Salir";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Salir de esta Ventana";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.Btn_Salir.SuperTip = superToolTip2;
            this.Btn_Salir.TabIndex = 1;
            this.Btn_Salir.Tag = "6";
            this.Btn_Salir.Text = "&Salir";
            this.Btn_Salir.Click += new System.EventHandler(this.Btn_Salir_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Lista de Meses";
            // 
            // DgridControl_Meses
            // 
            this.DgridControl_Meses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgridControl_Meses.Location = new System.Drawing.Point(8, 27);
            this.DgridControl_Meses.MainView = this.Dgrid_Meses;
            this.DgridControl_Meses.Name = "DgridControl_Meses";
            this.DgridControl_Meses.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ColumnaCheck,
            this.ColumnaImagen});
            this.DgridControl_Meses.Size = new System.Drawing.Size(308, 290);
            this.DgridControl_Meses.TabIndex = 0;
            this.DgridControl_Meses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_Meses});
            // 
            // Dgrid_Meses
            // 
            this.Dgrid_Meses.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn1,
            this.gridColumn4});
            this.Dgrid_Meses.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.Dgrid_Meses.GridControl = this.DgridControl_Meses;
            this.Dgrid_Meses.Name = "Dgrid_Meses";
            this.Dgrid_Meses.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_Meses.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_Meses.OptionsCustomization.AllowColumnResizing = false;
            this.Dgrid_Meses.OptionsCustomization.AllowQuickHideColumns = false;
            this.Dgrid_Meses.OptionsMenu.EnableColumnMenu = false;
            this.Dgrid_Meses.OptionsMenu.EnableFooterMenu = false;
            this.Dgrid_Meses.OptionsMenu.EnableGroupPanelMenu = false;
            this.Dgrid_Meses.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_Meses.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Dgrid_Meses.OptionsView.ColumnAutoWidth = false;
            this.Dgrid_Meses.OptionsView.ShowColumnHeaders = false;
            this.Dgrid_Meses.OptionsView.ShowGroupPanel = false;
            this.Dgrid_Meses.OptionsView.ShowIndicator = false;
            this.Dgrid_Meses.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn2
            // 
            this.gridColumn2.ColumnEdit = this.ColumnaCheck;
            this.gridColumn2.FieldName = "seleccion";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ShowCaption = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 30;
            // 
            // ColumnaCheck
            // 
            this.ColumnaCheck.AutoHeight = false;
            this.ColumnaCheck.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle5;
            this.ColumnaCheck.Name = "ColumnaCheck";
            this.ColumnaCheck.ValueChecked = 1;
            this.ColumnaCheck.ValueGrayed = -1;
            this.ColumnaCheck.ValueUnchecked = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Mes";
            this.gridColumn3.FieldName = "mes";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Width = 60;
            // 
            // gridColumn1
            // 
            this.gridColumn1.ColumnEdit = this.ColumnaImagen;
            this.gridColumn1.FieldName = "imagen";
            this.gridColumn1.MaxWidth = 18;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 20;
            // 
            // ColumnaImagen
            // 
            this.ColumnaImagen.AllowFocused = false;
            this.ColumnaImagen.Name = "ColumnaImagen";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nombre Mes";
            this.gridColumn4.FieldName = "nombre_mes";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 253;
            // 
            // ColeccionImagen
            // 
            this.ColeccionImagen.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ColeccionImagen.ImageStream")));
            this.ColeccionImagen.Images.SetKeyName(0, "today_16x16.png");
            // 
            // Chk_SeleccionarTodos
            // 
            this.Chk_SeleccionarTodos.EditValue = "S";
            this.Chk_SeleccionarTodos.EnterMoveNextControl = true;
            this.Chk_SeleccionarTodos.Location = new System.Drawing.Point(197, 5);
            this.Chk_SeleccionarTodos.Name = "Chk_SeleccionarTodos";
            this.Chk_SeleccionarTodos.Properties.AutoHeight = false;
            this.Chk_SeleccionarTodos.Properties.Caption = "Seleccionar Todos";
            this.Chk_SeleccionarTodos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle5;
            this.Chk_SeleccionarTodos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Chk_SeleccionarTodos.Properties.ValueChecked = "S";
            this.Chk_SeleccionarTodos.Properties.ValueGrayed = "N";
            this.Chk_SeleccionarTodos.Properties.ValueUnchecked = "N";
            this.Chk_SeleccionarTodos.Size = new System.Drawing.Size(119, 19);
            this.Chk_SeleccionarTodos.TabIndex = 1;
            this.Chk_SeleccionarTodos.CheckedChanged += new System.EventHandler(this.Chk_SeleccionarTodos_CheckedChanged);
            // 
            // SeleccionMesesImprimir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(325, 379);
            this.Controls.Add(this.Chk_SeleccionarTodos);
            this.Controls.Add(this.DgridControl_Meses);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gb_botones_generales);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SeleccionMesesImprimir.IconOptions.SvgImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SeleccionMesesImprimir";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reloj [Selección de meses para imprimir]";
            this.Load += new System.EventHandler(this.SeleccionMesesImprimir_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).EndInit();
            this.gb_botones_generales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_Meses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_Meses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnaCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnaImagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColeccionImagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_SeleccionarTodos.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gb_botones_generales;
        private DevExpress.XtraEditors.SimpleButton Btn_Imprimir;
        private DevExpress.XtraEditors.SimpleButton Btn_Salir;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl DgridControl_Meses;
        private DevExpress.XtraGrid.Views.Grid.GridView Dgrid_Meses;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ColumnaCheck;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.Utils.ImageCollection ColeccionImagen;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit ColumnaImagen;
        private DevExpress.XtraEditors.CheckEdit Chk_SeleccionarTodos;
    }
}
