namespace Reloj.Mantenimientos
{
    partial class Registro_Manual_Ponches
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Registro_Manual_Ponches));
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
            this.proceso_segundo_plano = new System.ComponentModel.BackgroundWorker();
            this.gb_botones_generales = new DevExpress.XtraEditors.GroupControl();
            this.Btn_salvar = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_salir = new DevExpress.XtraEditors.SimpleButton();
            this.gb_inferior = new DevExpress.XtraEditors.GroupControl();
            this.label_mensaje = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_codigo_empleado = new DevExpress.XtraEditors.TextEdit();
            this.barra_progreso = new DevExpress.XtraEditors.ProgressBarControl();
            this.txt_nombres_empleado = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gb_cabecera = new DevExpress.XtraEditors.GroupControl();
            this.Seleccion_hora = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Combo_razon = new DevExpress.XtraEditors.LookUpEdit();
            this.Seleccion_fecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).BeginInit();
            this.gb_botones_generales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_inferior)).BeginInit();
            this.gb_inferior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo_empleado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra_progreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombres_empleado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_cabecera)).BeginInit();
            this.gb_cabecera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Seleccion_hora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_razon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Seleccion_fecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Seleccion_fecha.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_botones_generales
            // 
            this.gb_botones_generales.Controls.Add(this.Btn_salvar);
            this.gb_botones_generales.Controls.Add(this.Btn_salir);
            this.gb_botones_generales.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.gb_botones_generales.Location = new System.Drawing.Point(452, 79);
            this.gb_botones_generales.Name = "gb_botones_generales";
            this.gb_botones_generales.ShowCaption = false;
            this.gb_botones_generales.Size = new System.Drawing.Size(87, 94);
            this.gb_botones_generales.TabIndex = 36;
            // 
            // Btn_salvar
            // 
            this.Btn_salvar.Enabled = false;
            this.Btn_salvar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_salvar.ImageOptions.Image")));
            this.Btn_salvar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_salvar.Location = new System.Drawing.Point(10, 6);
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
            this.Btn_salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_salir.Location = new System.Drawing.Point(10, 49);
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
            // gb_inferior
            // 
            this.gb_inferior.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gb_inferior.CaptionImageOptions.SvgImage")));
            this.gb_inferior.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gb_inferior.Controls.Add(this.label_mensaje);
            this.gb_inferior.Controls.Add(this.labelControl3);
            this.gb_inferior.Controls.Add(this.labelControl7);
            this.gb_inferior.Controls.Add(this.txt_codigo_empleado);
            this.gb_inferior.Controls.Add(this.barra_progreso);
            this.gb_inferior.Controls.Add(this.txt_nombres_empleado);
            this.gb_inferior.Controls.Add(this.labelControl4);
            this.gb_inferior.Location = new System.Drawing.Point(5, 79);
            this.gb_inferior.Name = "gb_inferior";
            this.gb_inferior.Size = new System.Drawing.Size(441, 94);
            this.gb_inferior.TabIndex = 37;
            this.gb_inferior.Text = "Avance del Proceso";
            // 
            // label_mensaje
            // 
            this.label_mensaje.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_mensaje.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.label_mensaje.Appearance.Options.UseFont = true;
            this.label_mensaje.Appearance.Options.UseForeColor = true;
            this.label_mensaje.Location = new System.Drawing.Point(54, 57);
            this.label_mensaje.Name = "label_mensaje";
            this.label_mensaje.Size = new System.Drawing.Size(155, 13);
            this.label_mensaje.TabIndex = 25;
            this.label_mensaje.Text = "Sin progreso para informar.";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = "Código:";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(7, 57);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(41, 13);
            this.labelControl7.TabIndex = 24;
            this.labelControl7.Text = "Estado:";
            // 
            // txt_codigo_empleado
            // 
            this.txt_codigo_empleado.EnterMoveNextControl = true;
            this.txt_codigo_empleado.Location = new System.Drawing.Point(54, 29);
            this.txt_codigo_empleado.Name = "txt_codigo_empleado";
            this.txt_codigo_empleado.Properties.ReadOnly = true;
            this.txt_codigo_empleado.Size = new System.Drawing.Size(74, 20);
            this.txt_codigo_empleado.TabIndex = 15;
            // 
            // barra_progreso
            // 
            this.barra_progreso.Location = new System.Drawing.Point(4, 73);
            this.barra_progreso.Name = "barra_progreso";
            this.barra_progreso.Properties.ShowTitle = true;
            this.barra_progreso.ShowProgressInTaskBar = true;
            this.barra_progreso.Size = new System.Drawing.Size(428, 15);
            this.barra_progreso.TabIndex = 23;
            // 
            // txt_nombres_empleado
            // 
            this.txt_nombres_empleado.EnterMoveNextControl = true;
            this.txt_nombres_empleado.Location = new System.Drawing.Point(198, 29);
            this.txt_nombres_empleado.Name = "txt_nombres_empleado";
            this.txt_nombres_empleado.Properties.ReadOnly = true;
            this.txt_nombres_empleado.Size = new System.Drawing.Size(234, 20);
            this.txt_nombres_empleado.TabIndex = 16;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(146, 32);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 13);
            this.labelControl4.TabIndex = 20;
            this.labelControl4.Text = "Nombres:";
            // 
            // gb_cabecera
            // 
            this.gb_cabecera.Controls.Add(this.Seleccion_hora);
            this.gb_cabecera.Controls.Add(this.labelControl1);
            this.gb_cabecera.Controls.Add(this.Combo_razon);
            this.gb_cabecera.Controls.Add(this.Seleccion_fecha);
            this.gb_cabecera.Controls.Add(this.labelControl2);
            this.gb_cabecera.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.gb_cabecera.Location = new System.Drawing.Point(5, 6);
            this.gb_cabecera.Name = "gb_cabecera";
            this.gb_cabecera.ShowCaption = false;
            this.gb_cabecera.Size = new System.Drawing.Size(534, 67);
            this.gb_cabecera.TabIndex = 28;
            // 
            // Seleccion_hora
            // 
            this.Seleccion_hora.EditValue = new System.DateTime(2019, 4, 9, 0, 0, 0, 0);
            this.Seleccion_hora.EnterMoveNextControl = true;
            this.Seleccion_hora.Location = new System.Drawing.Point(202, 10);
            this.Seleccion_hora.Name = "Seleccion_hora";
            this.Seleccion_hora.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.Seleccion_hora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Seleccion_hora.Properties.DisplayFormat.FormatString = "hh:mm:ss tt";
            this.Seleccion_hora.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Seleccion_hora.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.Seleccion_hora.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Seleccion_hora.Properties.MaskSettings.Set("mask", "HH:mm:ss");
            this.Seleccion_hora.Size = new System.Drawing.Size(100, 20);
            this.Seleccion_hora.TabIndex = 61;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(47, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 60;
            this.labelControl1.Text = "Razón:";
            // 
            // Combo_razon
            // 
            this.Combo_razon.EnterMoveNextControl = true;
            this.Combo_razon.Location = new System.Drawing.Point(88, 36);
            this.Combo_razon.Name = "Combo_razon";
            this.Combo_razon.Properties.AutoSearchColumnIndex = 1;
            this.Combo_razon.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.Combo_razon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Combo_razon.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("codigo_razon", "Código", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("descripcion", "Descripción")});
            this.Combo_razon.Properties.NullText = "Seleccionar";
            this.Combo_razon.Properties.NullValuePrompt = "Seleccionar";
            this.Combo_razon.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.Combo_razon.Properties.PopupSizeable = false;
            this.Combo_razon.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.Combo_razon.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.Combo_razon.Size = new System.Drawing.Size(316, 20);
            this.Combo_razon.TabIndex = 59;
            this.Combo_razon.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_razon_ButtonClick);
            // 
            // Seleccion_fecha
            // 
            this.Seleccion_fecha.EditValue = null;
            this.Seleccion_fecha.EnterMoveNextControl = true;
            this.Seleccion_fecha.Location = new System.Drawing.Point(88, 10);
            this.Seleccion_fecha.Name = "Seleccion_fecha";
            this.Seleccion_fecha.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.Seleccion_fecha.Properties.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.Seleccion_fecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Seleccion_fecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Seleccion_fecha.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Seleccion_fecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Seleccion_fecha.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.Seleccion_fecha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Seleccion_fecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.Seleccion_fecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Seleccion_fecha.Properties.NullText = "Indicar Fecha";
            this.Seleccion_fecha.Properties.NullValuePrompt = "Indicar Fecha";
            this.Seleccion_fecha.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Seleccion_fecha.Properties.ShowWeekNumbers = true;
            this.Seleccion_fecha.Size = new System.Drawing.Size(108, 20);
            this.Seleccion_fecha.TabIndex = 57;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(66, 13);
            this.labelControl2.TabIndex = 58;
            this.labelControl2.Text = "Fecha / Hora:";
            // 
            // Registro_Manual_Ponches
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 180);
            this.Controls.Add(this.gb_cabecera);
            this.Controls.Add(this.gb_inferior);
            this.Controls.Add(this.gb_botones_generales);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Registro_Manual_Ponches.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Registro_Manual_Ponches";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registro Manual de Ponches";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Registro_Manual_Ponches_FormClosing);
            this.Load += new System.EventHandler(this.Registro_Manual_Ponches_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).EndInit();
            this.gb_botones_generales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gb_inferior)).EndInit();
            this.gb_inferior.ResumeLayout(false);
            this.gb_inferior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo_empleado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra_progreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombres_empleado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_cabecera)).EndInit();
            this.gb_cabecera.ResumeLayout(false);
            this.gb_cabecera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Seleccion_hora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_razon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Seleccion_fecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Seleccion_fecha.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.BackgroundWorker proceso_segundo_plano;
        private DevExpress.XtraEditors.GroupControl gb_botones_generales;
        private DevExpress.XtraEditors.SimpleButton Btn_salvar;
        private DevExpress.XtraEditors.SimpleButton Btn_salir;
        private DevExpress.XtraEditors.GroupControl gb_inferior;
        private DevExpress.XtraEditors.LabelControl label_mensaje;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_codigo_empleado;
        private DevExpress.XtraEditors.ProgressBarControl barra_progreso;
        private DevExpress.XtraEditors.TextEdit txt_nombres_empleado;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl gb_cabecera;
        private DevExpress.XtraEditors.DateEdit Seleccion_fecha;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TimeEdit Seleccion_hora;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit Combo_razon;
    }
}
