namespace Reloj.Procesos
{
    partial class Resultados_Transferencias
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Resultados_Transferencias));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label_rango_fecha = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btn_salir = new DevExpress.XtraEditors.SimpleButton();
            this.btn_imprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btn_exportar = new DevExpress.XtraEditors.SimpleButton();
            this.DgridControl_Consulta = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_Consulta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gb_cantidad_registros = new DevExpress.XtraEditors.GroupControl();
            this.Lbl_records = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_Consulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_Consulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_cantidad_registros)).BeginInit();
            this.gb_cantidad_registros.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.SeaGreen;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(131, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(140, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Informe de Resultados";
            // 
            // label_rango_fecha
            // 
            this.label_rango_fecha.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_rango_fecha.Appearance.Options.UseFont = true;
            this.label_rango_fecha.Location = new System.Drawing.Point(48, 39);
            this.label_rango_fecha.Name = "label_rango_fecha";
            this.label_rango_fecha.Size = new System.Drawing.Size(80, 13);
            this.label_rango_fecha.TabIndex = 2;
            this.label_rango_fecha.Text = "Desde / Hasta";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btn_salir);
            this.groupControl1.Controls.Add(this.btn_imprimir);
            this.groupControl1.Controls.Add(this.btn_exportar);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupControl1.Location = new System.Drawing.Point(397, 95);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(83, 149);
            this.groupControl1.TabIndex = 0;
            // 
            // btn_salir
            // 
            this.btn_salir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_salir.ImageOptions.Image")));
            this.btn_salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_salir.ImageOptions.ImageToTextIndent = 1;
            this.btn_salir.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btn_salir.Location = new System.Drawing.Point(5, 100);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(72, 40);
            this.btn_salir.TabIndex = 2;
            this.btn_salir.Text = "&Salir";
            this.btn_salir.Click += new System.EventHandler(this.Btn_salir_Click);
            // 
            // btn_imprimir
            // 
            this.btn_imprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_imprimir.ImageOptions.Image")));
            this.btn_imprimir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_imprimir.ImageOptions.ImageToTextIndent = 1;
            this.btn_imprimir.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btn_imprimir.Location = new System.Drawing.Point(5, 54);
            this.btn_imprimir.Name = "btn_imprimir";
            this.btn_imprimir.Size = new System.Drawing.Size(72, 40);
            this.btn_imprimir.TabIndex = 1;
            this.btn_imprimir.Text = "&Imprimir";
            this.btn_imprimir.Click += new System.EventHandler(this.Btn_imprimir_Click);
            // 
            // btn_exportar
            // 
            this.btn_exportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_exportar.ImageOptions.Image")));
            this.btn_exportar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_exportar.ImageOptions.ImageToTextIndent = 1;
            this.btn_exportar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btn_exportar.Location = new System.Drawing.Point(5, 8);
            this.btn_exportar.Name = "btn_exportar";
            this.btn_exportar.Size = new System.Drawing.Size(72, 40);
            this.btn_exportar.TabIndex = 0;
            this.btn_exportar.Text = "&Exportar";
            this.btn_exportar.Click += new System.EventHandler(this.Btn_exportar_Click);
            // 
            // DgridControl_Consulta
            // 
            this.DgridControl_Consulta.Location = new System.Drawing.Point(2, 55);
            this.DgridControl_Consulta.MainView = this.Dgrid_Consulta;
            this.DgridControl_Consulta.Name = "DgridControl_Consulta";
            this.DgridControl_Consulta.Size = new System.Drawing.Size(389, 251);
            this.DgridControl_Consulta.TabIndex = 1;
            this.DgridControl_Consulta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_Consulta});
            // 
            // Dgrid_Consulta
            // 
            this.Dgrid_Consulta.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Dgrid_Consulta.Appearance.FocusedRow.Options.UseFont = true;
            this.Dgrid_Consulta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.Dgrid_Consulta.FixedLineWidth = 3;
            this.Dgrid_Consulta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.Dgrid_Consulta.GridControl = this.DgridControl_Consulta;
            this.Dgrid_Consulta.Name = "Dgrid_Consulta";
            this.Dgrid_Consulta.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_Consulta.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_Consulta.OptionsBehavior.AllowSortAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.Dgrid_Consulta.OptionsBehavior.Editable = false;
            this.Dgrid_Consulta.OptionsCustomization.AllowQuickHideColumns = false;
            this.Dgrid_Consulta.OptionsCustomization.AllowSort = false;
            this.Dgrid_Consulta.OptionsMenu.EnableColumnMenu = false;
            this.Dgrid_Consulta.OptionsMenu.EnableFooterMenu = false;
            this.Dgrid_Consulta.OptionsMenu.EnableGroupPanelMenu = false;
            this.Dgrid_Consulta.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_Consulta.OptionsNavigation.EnterMoveNextColumn = true;
            this.Dgrid_Consulta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Dgrid_Consulta.OptionsView.ColumnAutoWidth = false;
            this.Dgrid_Consulta.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.Dgrid_Consulta.OptionsView.ShowGroupPanel = false;
            this.Dgrid_Consulta.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Log - Resultados";
            this.gridColumn1.FieldName = "Value";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 800;
            // 
            // gb_cantidad_registros
            // 
            this.gb_cantidad_registros.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gb_cantidad_registros.Appearance.Options.UseBackColor = true;
            this.gb_cantidad_registros.Controls.Add(this.Lbl_records);
            this.gb_cantidad_registros.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.gb_cantidad_registros.Location = new System.Drawing.Point(2, 310);
            this.gb_cantidad_registros.Name = "gb_cantidad_registros";
            this.gb_cantidad_registros.ShowCaption = false;
            this.gb_cantidad_registros.Size = new System.Drawing.Size(389, 22);
            this.gb_cantidad_registros.TabIndex = 26;
            // 
            // Lbl_records
            // 
            this.Lbl_records.AllowHtmlString = true;
            this.Lbl_records.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_records.Appearance.Options.UseFont = true;
            this.Lbl_records.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.Lbl_records.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_records.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbl_records.ImageOptions.Image")));
            this.Lbl_records.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.Lbl_records.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.Lbl_records.Location = new System.Drawing.Point(9, 1);
            this.Lbl_records.Name = "Lbl_records";
            this.Lbl_records.Size = new System.Drawing.Size(123, 20);
            this.Lbl_records.TabIndex = 29;
            this.Lbl_records.Text = "Records Encontrados";
            // 
            // Resultados_Transferencias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 336);
            this.Controls.Add(this.gb_cantidad_registros);
            this.Controls.Add(this.DgridControl_Consulta);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.label_rango_fecha);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Resultados_Transferencias.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "Resultados_Transferencias";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Resultados de Transferencia de Ponches";
            this.Load += new System.EventHandler(this.Resultados_Transferencia_Ponches_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_Consulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_Consulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_cantidad_registros)).EndInit();
            this.gb_cantidad_registros.ResumeLayout(false);
            this.gb_cantidad_registros.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl label_rango_fecha;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btn_salir;
        private DevExpress.XtraEditors.SimpleButton btn_imprimir;
        private DevExpress.XtraEditors.SimpleButton btn_exportar;
        private DevExpress.XtraGrid.GridControl DgridControl_Consulta;
        private DevExpress.XtraGrid.Views.Grid.GridView Dgrid_Consulta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.GroupControl gb_cantidad_registros;
        private DevExpress.XtraEditors.LabelControl Lbl_records;
    }
}
