namespace Reloj.Mantenimientos
{
    partial class Autorizacion_Horas_Corregir
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgridControl_datos = new DevExpress.XtraGrid.GridControl();
            this.dgrid_datos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gb_botones = new DevExpress.XtraEditors.GroupControl();
            this.Btn_salvar = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_salir = new DevExpress.XtraEditors.SimpleButton();
            this.label_total_registros = new DevExpress.XtraEditors.LabelControl();
            this.label_mensaje = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_datos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_datos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones)).BeginInit();
            this.gb_botones.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgridControl_datos
            // 
            this.dgridControl_datos.Location = new System.Drawing.Point(6, 7);
            this.dgridControl_datos.MainView = this.dgrid_datos;
            this.dgridControl_datos.Name = "dgridControl_datos";
            this.dgridControl_datos.Size = new System.Drawing.Size(700, 330);
            this.dgridControl_datos.TabIndex = 0;
            this.dgridControl_datos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_datos});
            // 
            // dgrid_datos
            // 
            this.dgrid_datos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.dgrid_datos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_datos.GridControl = this.dgridControl_datos;
            this.dgrid_datos.Name = "dgrid_datos";
            this.dgrid_datos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_datos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_datos.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_datos.OptionsMenu.EnableColumnMenu = false;
            this.dgrid_datos.OptionsView.ColumnAutoWidth = false;
            this.dgrid_datos.OptionsView.ShowGroupPanel = false;
            this.dgrid_datos.OptionsView.ShowIndicator = false;
            this.dgrid_datos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Dgrid_datos_CellValueChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.FieldName = "codigo_empleado";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 55;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nombres";
            this.gridColumn2.FieldName = "nombres";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 190;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Depto.";
            this.gridColumn3.FieldName = "codigo_departamento";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 50;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Fecha";
            this.gridColumn4.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn4.FieldName = "fecha";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 70;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Tipo Hora";
            this.gridColumn5.FieldName = "tipo_hora";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 130;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Total Horas";
            this.gridColumn6.DisplayFormat.FormatString = "n2";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "total_hora";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 75;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Total Autorizado";
            this.gridColumn7.DisplayFormat.FormatString = "n2";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "total_autorizado";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 95;
            // 
            // gb_botones
            // 
            this.gb_botones.Controls.Add(this.Btn_salvar);
            this.gb_botones.Controls.Add(this.Btn_salir);
            this.gb_botones.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_botones.Location = new System.Drawing.Point(712, 7);
            this.gb_botones.Name = "gb_botones";
            this.gb_botones.ShowCaption = false;
            this.gb_botones.Size = new System.Drawing.Size(83, 118);
            this.gb_botones.TabIndex = 1;
            // 
            // Btn_salvar
            // 
            this.Btn_salvar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_salvar.Location = new System.Drawing.Point(8, 14);
            this.Btn_salvar.Name = "Btn_salvar";
            this.Btn_salvar.Size = new System.Drawing.Size(67, 42);
            this.Btn_salvar.TabIndex = 0;
            this.Btn_salvar.Tag = "6";
            this.Btn_salvar.Text = "S&alvar";
            this.Btn_salvar.Click += new System.EventHandler(this.Btn_salvar_Click);
            // 
            // Btn_salir
            // 
            this.Btn_salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_salir.Location = new System.Drawing.Point(8, 62);
            this.Btn_salir.Name = "Btn_salir";
            this.Btn_salir.Size = new System.Drawing.Size(67, 42);
            this.Btn_salir.TabIndex = 1;
            this.Btn_salir.Tag = "6";
            this.Btn_salir.Text = "&Salir";
            this.Btn_salir.Click += new System.EventHandler(this.Btn_salir_Click);
            // 
            // label_total_registros
            // 
            this.label_total_registros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_total_registros.Appearance.Options.UseFont = true;
            this.label_total_registros.Location = new System.Drawing.Point(9, 345);
            this.label_total_registros.Name = "label_total_registros";
            this.label_total_registros.Size = new System.Drawing.Size(85, 13);
            this.label_total_registros.TabIndex = 2;
            this.label_total_registros.Text = "0 Registro(s)";
            // 
            // label_mensaje
            // 
            this.label_mensaje.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_mensaje.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_mensaje.Appearance.Options.UseFont = true;
            this.label_mensaje.Appearance.Options.UseForeColor = true;
            this.label_mensaje.Location = new System.Drawing.Point(160, 345);
            this.label_mensaje.Name = "label_mensaje";
            this.label_mensaje.Size = new System.Drawing.Size(300, 13);
            this.label_mensaje.TabIndex = 3;
            this.label_mensaje.Text = "";
            // 
            // Autorizacion_Horas_Corregir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 366);
            this.Controls.Add(this.label_mensaje);
            this.Controls.Add(this.label_total_registros);
            this.Controls.Add(this.gb_botones);
            this.Controls.Add(this.dgridControl_datos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Autorizacion_Horas_Corregir";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Corregir/Autorizar Horas";
            this.Load += new System.EventHandler(this.Autorizacion_Horas_Corregir_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_datos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_datos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones)).EndInit();
            this.gb_botones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl dgridControl_datos;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_datos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.GroupControl gb_botones;
        private DevExpress.XtraEditors.SimpleButton Btn_salvar;
        private DevExpress.XtraEditors.SimpleButton Btn_salir;
        private DevExpress.XtraEditors.LabelControl label_total_registros;
        private DevExpress.XtraEditors.LabelControl label_mensaje;
    }
}
