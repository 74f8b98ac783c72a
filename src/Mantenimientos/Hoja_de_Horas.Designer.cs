namespace Reloj.Mantenimientos
{
    partial class Hoja_de_Horas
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Fecha_desde = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Fecha_hasta = new DevExpress.XtraEditors.DateEdit();
            this.Btn_consultar = new DevExpress.XtraEditors.SimpleButton();
            this.dgridControl_horas = new DevExpress.XtraGrid.GridControl();
            this.dgrid_horas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gb_botones = new DevExpress.XtraEditors.GroupControl();
            this.Btn_transferir = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_salvar = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_salir = new DevExpress.XtraEditors.SimpleButton();
            this.label_total_registros = new DevExpress.XtraEditors.LabelControl();
            this.label_mensaje = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_horas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_horas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones)).BeginInit();
            this.gb_botones.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Desde:";
            // 
            // Fecha_desde
            // 
            this.Fecha_desde.EditValue = null;
            this.Fecha_desde.EnterMoveNextControl = true;
            this.Fecha_desde.Location = new System.Drawing.Point(49, 9);
            this.Fecha_desde.Name = "Fecha_desde";
            this.Fecha_desde.Properties.AutoHeight = false;
            this.Fecha_desde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_desde.Properties.DisplayFormat.FormatString = "dd MMM  yyyy";
            this.Fecha_desde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_desde.Properties.EditFormat.FormatString = "dd MMM  yyyy";
            this.Fecha_desde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_desde.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.Fecha_desde.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_desde.Properties.NullText = "Indicar Fecha";
            this.Fecha_desde.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_desde.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_desde.Properties.ShowWeekNumbers = true;
            this.Fecha_desde.Size = new System.Drawing.Size(104, 20);
            this.Fecha_desde.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(167, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Hasta:";
            // 
            // Fecha_hasta
            // 
            this.Fecha_hasta.EditValue = null;
            this.Fecha_hasta.EnterMoveNextControl = true;
            this.Fecha_hasta.Location = new System.Drawing.Point(205, 9);
            this.Fecha_hasta.Name = "Fecha_hasta";
            this.Fecha_hasta.Properties.AutoHeight = false;
            this.Fecha_hasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_hasta.Properties.DisplayFormat.FormatString = "dd MMM  yyyy";
            this.Fecha_hasta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_hasta.Properties.EditFormat.FormatString = "dd MMM  yyyy";
            this.Fecha_hasta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_hasta.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.Fecha_hasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_hasta.Properties.NullText = "Indicar Fecha";
            this.Fecha_hasta.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_hasta.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_hasta.Properties.ShowWeekNumbers = true;
            this.Fecha_hasta.Size = new System.Drawing.Size(104, 20);
            this.Fecha_hasta.TabIndex = 3;
            // 
            // Btn_consultar
            // 
            this.Btn_consultar.Location = new System.Drawing.Point(321, 7);
            this.Btn_consultar.Name = "Btn_consultar";
            this.Btn_consultar.Size = new System.Drawing.Size(75, 24);
            this.Btn_consultar.TabIndex = 4;
            this.Btn_consultar.Text = "&Consultar";
            this.Btn_consultar.Click += new System.EventHandler(this.Btn_consultar_Click);
            // 
            // dgridControl_horas
            // 
            this.dgridControl_horas.Location = new System.Drawing.Point(6, 38);
            this.dgridControl_horas.MainView = this.dgrid_horas;
            this.dgridControl_horas.Name = "dgridControl_horas";
            this.dgridControl_horas.Size = new System.Drawing.Size(890, 360);
            this.dgridControl_horas.TabIndex = 5;
            this.dgridControl_horas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_horas});
            // 
            // dgrid_horas
            // 
            this.dgrid_horas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12});
            this.dgrid_horas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_horas.GridControl = this.dgridControl_horas;
            this.dgrid_horas.Name = "dgrid_horas";
            this.dgrid_horas.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_horas.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_horas.OptionsBehavior.Editable = false;
            this.dgrid_horas.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_horas.OptionsMenu.EnableColumnMenu = false;
            this.dgrid_horas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_horas.OptionsView.ColumnAutoWidth = false;
            this.dgrid_horas.OptionsView.ShowGroupPanel = false;
            this.dgrid_horas.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.FieldName = "codigo_empleado";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 55;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nombres";
            this.gridColumn2.FieldName = "nombres";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 170;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Día";
            this.gridColumn3.FieldName = "nombre_dia";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 65;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Fecha";
            this.gridColumn4.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn4.FieldName = "fecha_ponche";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 70;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Entrada Horario";
            this.gridColumn5.FieldName = "entrada";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 55;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Salida Horario";
            this.gridColumn6.FieldName = "salida";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 55;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Hora Entrada";
            this.gridColumn7.FieldName = "hora_entrada";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 115;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Hora Salida";
            this.gridColumn8.FieldName = "hora_salida";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 115;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Depto.";
            this.gridColumn9.FieldName = "codigo_departamento";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn9.Width = 50;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Horario";
            this.gridColumn10.FieldName = "codigo_turno";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            this.gridColumn10.Width = 50;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Comentario";
            this.gridColumn11.FieldName = "Comentario";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            this.gridColumn11.Width = 90;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Observación";
            this.gridColumn12.FieldName = "observacion";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            this.gridColumn12.Width = 100;
            // 
            // gb_botones
            // 
            this.gb_botones.Controls.Add(this.Btn_transferir);
            this.gb_botones.Controls.Add(this.Btn_salvar);
            this.gb_botones.Controls.Add(this.Btn_salir);
            this.gb_botones.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_botones.Location = new System.Drawing.Point(902, 38);
            this.gb_botones.Name = "gb_botones";
            this.gb_botones.ShowCaption = false;
            this.gb_botones.Size = new System.Drawing.Size(83, 167);
            this.gb_botones.TabIndex = 6;
            // 
            // Btn_transferir
            // 
            this.Btn_transferir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_transferir.Location = new System.Drawing.Point(8, 14);
            this.Btn_transferir.Name = "Btn_transferir";
            this.Btn_transferir.Size = new System.Drawing.Size(67, 42);
            this.Btn_transferir.TabIndex = 0;
            this.Btn_transferir.Tag = "6";
            this.Btn_transferir.Text = "&Transferir";
            this.Btn_transferir.Click += new System.EventHandler(this.Btn_transferir_Click);
            // 
            // Btn_salvar
            // 
            this.Btn_salvar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_salvar.Location = new System.Drawing.Point(8, 62);
            this.Btn_salvar.Name = "Btn_salvar";
            this.Btn_salvar.Size = new System.Drawing.Size(67, 42);
            this.Btn_salvar.TabIndex = 1;
            this.Btn_salvar.Tag = "6";
            this.Btn_salvar.Text = "S&alvar";
            this.Btn_salvar.Click += new System.EventHandler(this.Btn_salvar_Click);
            // 
            // Btn_salir
            // 
            this.Btn_salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_salir.Location = new System.Drawing.Point(8, 110);
            this.Btn_salir.Name = "Btn_salir";
            this.Btn_salir.Size = new System.Drawing.Size(67, 42);
            this.Btn_salir.TabIndex = 2;
            this.Btn_salir.Tag = "6";
            this.Btn_salir.Text = "&Salir";
            this.Btn_salir.Click += new System.EventHandler(this.Btn_salir_Click);
            // 
            // label_total_registros
            // 
            this.label_total_registros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_total_registros.Appearance.Options.UseFont = true;
            this.label_total_registros.Location = new System.Drawing.Point(9, 405);
            this.label_total_registros.Name = "label_total_registros";
            this.label_total_registros.Size = new System.Drawing.Size(85, 13);
            this.label_total_registros.TabIndex = 7;
            this.label_total_registros.Text = "0 Registro(s)";
            // 
            // label_mensaje
            // 
            this.label_mensaje.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_mensaje.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.label_mensaje.Appearance.Options.UseFont = true;
            this.label_mensaje.Appearance.Options.UseForeColor = true;
            this.label_mensaje.Location = new System.Drawing.Point(160, 405);
            this.label_mensaje.Name = "label_mensaje";
            this.label_mensaje.Size = new System.Drawing.Size(300, 13);
            this.label_mensaje.TabIndex = 8;
            this.label_mensaje.Text = "";
            // 
            // Hoja_de_Horas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 426);
            this.Controls.Add(this.label_mensaje);
            this.Controls.Add(this.label_total_registros);
            this.Controls.Add(this.gb_botones);
            this.Controls.Add(this.dgridControl_horas);
            this.Controls.Add(this.Btn_consultar);
            this.Controls.Add(this.Fecha_hasta);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.Fecha_desde);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Hoja_de_Horas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reloj [Hoja de Horas]";
            this.Load += new System.EventHandler(this.Hoja_de_Horas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_horas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_horas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones)).EndInit();
            this.gb_botones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit Fecha_desde;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit Fecha_hasta;
        private DevExpress.XtraEditors.SimpleButton Btn_consultar;
        private DevExpress.XtraGrid.GridControl dgridControl_horas;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_horas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.GroupControl gb_botones;
        private DevExpress.XtraEditors.SimpleButton Btn_transferir;
        private DevExpress.XtraEditors.SimpleButton Btn_salvar;
        private DevExpress.XtraEditors.SimpleButton Btn_salir;
        private DevExpress.XtraEditors.LabelControl label_total_registros;
        private DevExpress.XtraEditors.LabelControl label_mensaje;
    }
}
