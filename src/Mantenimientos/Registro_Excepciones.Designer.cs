namespace Reloj.Mantenimientos
{
    partial class Registro_Excepciones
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Registro_Excepciones));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gb_botones_generales = new DevExpress.XtraEditors.GroupControl();
            this.Btn_salvar = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_salir = new DevExpress.XtraEditors.SimpleButton();
            this.gb_cabecera = new DevExpress.XtraEditors.GroupControl();
            this.Txt_total_horas = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Fecha_hasta = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Fecha_desde = new DevExpress.XtraEditors.DateEdit();
            this.Combo_tipo_hora = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label_mensaje = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.barra_progreso = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).BeginInit();
            this.gb_botones_generales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_cabecera)).BeginInit();
            this.gb_cabecera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_total_horas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_tipo_hora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barra_progreso.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_botones_generales
            // 
            this.gb_botones_generales.Controls.Add(this.Btn_salvar);
            this.gb_botones_generales.Controls.Add(this.Btn_salir);
            this.gb_botones_generales.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_botones_generales.Location = new System.Drawing.Point(376, 12);
            this.gb_botones_generales.Name = "gb_botones_generales";
            this.gb_botones_generales.ShowCaption = false;
            this.gb_botones_generales.Size = new System.Drawing.Size(87, 104);
            this.gb_botones_generales.TabIndex = 35;
            // 
            // Btn_salvar
            // 
            this.Btn_salvar.Enabled = false;
            this.Btn_salvar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_salvar.ImageOptions.Image")));
            this.Btn_salvar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.Btn_salvar.Location = new System.Drawing.Point(10, 9);
            this.Btn_salvar.Name = "Btn_salvar";
            this.Btn_salvar.Size = new System.Drawing.Size(67, 40);
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Text = "Salvar Cambios";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Salva los cambios realizados a Este Registro";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.Btn_salvar.SuperTip = superToolTip1;
            this.Btn_salvar.TabIndex = 0;
            this.Btn_salvar.Tag = "1";
            this.Btn_salvar.Text = "Sal&var";
            this.Btn_salvar.Click += new System.EventHandler(this.Btn_salvar_Click);
            // 
            // Btn_salir
            // 
            this.Btn_salir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_salir.ImageOptions.Image")));
            this.Btn_salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.Btn_salir.Location = new System.Drawing.Point(10, 56);
            this.Btn_salir.Name = "Btn_salir";
            this.Btn_salir.Size = new System.Drawing.Size(67, 40);
            toolTipTitleItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem2.Text = "Salir";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Salir de esta Ventana";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.Btn_salir.SuperTip = superToolTip2;
            this.Btn_salir.TabIndex = 1;
            this.Btn_salir.Tag = "6";
            this.Btn_salir.Text = "&Salir";
            this.Btn_salir.Click += new System.EventHandler(this.Btn_salir_Click);
            // 
            // gb_cabecera
            // 
            this.gb_cabecera.Controls.Add(this.Txt_total_horas);
            this.gb_cabecera.Controls.Add(this.labelControl4);
            this.gb_cabecera.Controls.Add(this.Fecha_hasta);
            this.gb_cabecera.Controls.Add(this.labelControl2);
            this.gb_cabecera.Controls.Add(this.labelControl3);
            this.gb_cabecera.Controls.Add(this.Fecha_desde);
            this.gb_cabecera.Controls.Add(this.Combo_tipo_hora);
            this.gb_cabecera.Controls.Add(this.labelControl1);
            this.gb_cabecera.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_cabecera.Location = new System.Drawing.Point(8, 12);
            this.gb_cabecera.Name = "gb_cabecera";
            this.gb_cabecera.ShowCaption = false;
            this.gb_cabecera.Size = new System.Drawing.Size(362, 104);
            this.gb_cabecera.TabIndex = 36;
            this.gb_cabecera.Text = "w";
            // 
            // Txt_total_horas
            // 
            this.Txt_total_horas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.Txt_total_horas.EnterMoveNextControl = true;
            this.Txt_total_horas.Location = new System.Drawing.Point(81, 74);
            this.Txt_total_horas.Name = "Txt_total_horas";
            this.Txt_total_horas.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_total_horas.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Txt_total_horas.Properties.AutoHeight = false;
            this.Txt_total_horas.Properties.Mask.EditMask = "n2";
            this.Txt_total_horas.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_total_horas.Properties.Mask.SaveLiteral = false;
            this.Txt_total_horas.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_total_horas.Properties.MaxLength = 6;
            this.Txt_total_horas.Properties.NullText = "0.00";
            this.Txt_total_horas.Properties.NullValuePrompt = "0.00";
            this.Txt_total_horas.Size = new System.Drawing.Size(86, 20);
            this.Txt_total_horas.TabIndex = 53;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 77);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(59, 13);
            this.labelControl4.TabIndex = 52;
            this.labelControl4.Text = "Total Horas:";
            // 
            // Fecha_hasta
            // 
            this.Fecha_hasta.EditValue = null;
            this.Fecha_hasta.EnterMoveNextControl = true;
            this.Fecha_hasta.Location = new System.Drawing.Point(248, 45);
            this.Fecha_hasta.Name = "Fecha_hasta";
            this.Fecha_hasta.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.Fecha_hasta.Properties.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.Fecha_hasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Fecha_hasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_hasta.Properties.DisplayFormat.FormatString = "dd MMM  yyyy";
            this.Fecha_hasta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_hasta.Properties.EditFormat.FormatString = "dd MMM  yyyy";
            this.Fecha_hasta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_hasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_hasta.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.Fecha_hasta.Properties.NullText = "Indicar Fecha";
            this.Fecha_hasta.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_hasta.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_hasta.Properties.ShowWeekNumbers = true;
            this.Fecha_hasta.Size = new System.Drawing.Size(104, 20);
            this.Fecha_hasta.TabIndex = 49;
            this.Fecha_hasta.EditValueChanged += new System.EventHandler(this.Fecha_hasta_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(33, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 13);
            this.labelControl2.TabIndex = 50;
            this.labelControl2.Text = "Desde:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(209, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 51;
            this.labelControl3.Text = "Hasta:";
            // 
            // Fecha_desde
            // 
            this.Fecha_desde.EditValue = null;
            this.Fecha_desde.EnterMoveNextControl = true;
            this.Fecha_desde.Location = new System.Drawing.Point(80, 45);
            this.Fecha_desde.Name = "Fecha_desde";
            this.Fecha_desde.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.Fecha_desde.Properties.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.Fecha_desde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Fecha_desde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_desde.Properties.DisplayFormat.FormatString = "dd MMM  yyyy";
            this.Fecha_desde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_desde.Properties.EditFormat.FormatString = "dd MMM  yyyy";
            this.Fecha_desde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_desde.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_desde.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.Fecha_desde.Properties.NullText = "Indicar Fecha";
            this.Fecha_desde.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_desde.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_desde.Properties.ShowWeekNumbers = true;
            this.Fecha_desde.Size = new System.Drawing.Size(104, 20);
            this.Fecha_desde.TabIndex = 48;
            this.Fecha_desde.EditValueChanged += new System.EventHandler(this.Fecha_desde_EditValueChanged);
            // 
            // Combo_tipo_hora
            // 
            this.Combo_tipo_hora.EnterMoveNextControl = true;
            this.Combo_tipo_hora.Location = new System.Drawing.Point(80, 15);
            this.Combo_tipo_hora.Name = "Combo_tipo_hora";
            this.Combo_tipo_hora.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Combo_tipo_hora.Properties.Appearance.Options.UseFont = true;
            this.Combo_tipo_hora.Properties.AutoSearchColumnIndex = 1;
            this.Combo_tipo_hora.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.Combo_tipo_hora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_tipo_hora.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("codigo_tipo_hora", "Código", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("descripcion", "Descripción")});
            this.Combo_tipo_hora.Properties.NullText = "Seleccionar";
            this.Combo_tipo_hora.Properties.NullValuePrompt = "Seleccionar";
            this.Combo_tipo_hora.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.Combo_tipo_hora.Properties.PopupSizeable = false;
            this.Combo_tipo_hora.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.Combo_tipo_hora.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.Combo_tipo_hora.Size = new System.Drawing.Size(272, 20);
            this.Combo_tipo_hora.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Tipo Hora:";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.label_mensaje);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.barra_progreso);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(8, 123);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(455, 47);
            this.groupControl1.TabIndex = 37;
            // 
            // label_mensaje
            // 
            this.label_mensaje.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_mensaje.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.label_mensaje.Appearance.Options.UseFont = true;
            this.label_mensaje.Appearance.Options.UseForeColor = true;
            this.label_mensaje.Location = new System.Drawing.Point(63, 10);
            this.label_mensaje.Name = "label_mensaje";
            this.label_mensaje.Size = new System.Drawing.Size(155, 13);
            this.label_mensaje.TabIndex = 28;
            this.label_mensaje.Text = "Sin progreso para informar.";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(16, 10);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(41, 13);
            this.labelControl7.TabIndex = 27;
            this.labelControl7.Text = "Estado:";
            // 
            // barra_progreso
            // 
            this.barra_progreso.Location = new System.Drawing.Point(13, 26);
            this.barra_progreso.Name = "barra_progreso";
            this.barra_progreso.Properties.ShowTitle = true;
            this.barra_progreso.ShowProgressInTaskBar = true;
            this.barra_progreso.Size = new System.Drawing.Size(428, 15);
            this.barra_progreso.TabIndex = 26;
            // 
            // Registro_Excepciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 179);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gb_cabecera);
            this.Controls.Add(this.gb_botones_generales);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Registro_Excepciones.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Registro_Excepciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registro Excepciones";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Registro_Excepciones_FormClosing);
            this.Load += new System.EventHandler(this.Registro_Excepciones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).EndInit();
            this.gb_botones_generales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gb_cabecera)).EndInit();
            this.gb_cabecera.ResumeLayout(false);
            this.gb_cabecera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_total_horas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_tipo_hora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barra_progreso.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gb_botones_generales;
        private DevExpress.XtraEditors.SimpleButton Btn_salvar;
        private DevExpress.XtraEditors.SimpleButton Btn_salir;
        private DevExpress.XtraEditors.GroupControl gb_cabecera;
        private DevExpress.XtraEditors.LookUpEdit Combo_tipo_hora;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit Fecha_hasta;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit Fecha_desde;
        private DevExpress.XtraEditors.TextEdit Txt_total_horas;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl label_mensaje;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ProgressBarControl barra_progreso;



    }
}
