namespace Reloj.Mantenimientos {
    partial class Reloj_Borrar_Ponches {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reloj_Borrar_Ponches));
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
            this.gb_empleados = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_codigo_empleado = new DevExpress.XtraEditors.TextEdit();
            this.barra_progreso = new DevExpress.XtraEditors.ProgressBarControl();
            this.txt_nombres_empleado = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_apellidos_empleado = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_departamento = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Btn_aceptar = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_salir = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_detener = new DevExpress.XtraEditors.SimpleButton();
            this.Fecha_final = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Fecha_inicial = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_empleados)).BeginInit();
            this.gb_empleados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo_empleado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra_progreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombres_empleado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_apellidos_empleado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_departamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_final.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_final.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_inicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_inicial.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_empleados
            // 
            this.gb_empleados.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gb_empleados.CaptionImageOptions.SvgImage")));
            this.gb_empleados.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gb_empleados.Controls.Add(this.labelControl3);
            this.gb_empleados.Controls.Add(this.txt_codigo_empleado);
            this.gb_empleados.Controls.Add(this.barra_progreso);
            this.gb_empleados.Controls.Add(this.txt_nombres_empleado);
            this.gb_empleados.Controls.Add(this.labelControl6);
            this.gb_empleados.Controls.Add(this.txt_apellidos_empleado);
            this.gb_empleados.Controls.Add(this.labelControl5);
            this.gb_empleados.Controls.Add(this.txt_departamento);
            this.gb_empleados.Controls.Add(this.labelControl4);
            this.gb_empleados.Location = new System.Drawing.Point(3, 39);
            this.gb_empleados.Name = "gb_empleados";
            this.gb_empleados.Size = new System.Drawing.Size(367, 183);
            this.gb_empleados.TabIndex = 33;
            this.gb_empleados.Text = "Datos Empleados";
            this.gb_empleados.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = "Código:";
            // 
            // txt_codigo_empleado
            // 
            this.txt_codigo_empleado.EnterMoveNextControl = true;
            this.txt_codigo_empleado.Location = new System.Drawing.Point(96, 31);
            this.txt_codigo_empleado.Name = "txt_codigo_empleado";
            this.txt_codigo_empleado.Properties.ReadOnly = true;
            this.txt_codigo_empleado.Size = new System.Drawing.Size(51, 20);
            this.txt_codigo_empleado.TabIndex = 15;
            // 
            // barra_progreso
            // 
            this.barra_progreso.Location = new System.Drawing.Point(4, 160);
            this.barra_progreso.Name = "barra_progreso";
            this.barra_progreso.Properties.ShowTitle = true;
            this.barra_progreso.ShowProgressInTaskBar = true;
            this.barra_progreso.Size = new System.Drawing.Size(358, 15);
            this.barra_progreso.TabIndex = 23;
            // 
            // txt_nombres_empleado
            // 
            this.txt_nombres_empleado.EnterMoveNextControl = true;
            this.txt_nombres_empleado.Location = new System.Drawing.Point(96, 57);
            this.txt_nombres_empleado.Name = "txt_nombres_empleado";
            this.txt_nombres_empleado.Properties.ReadOnly = true;
            this.txt_nombres_empleado.Size = new System.Drawing.Size(244, 20);
            this.txt_nombres_empleado.TabIndex = 16;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(11, 119);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(69, 13);
            this.labelControl6.TabIndex = 22;
            this.labelControl6.Text = "Deparamento:";
            // 
            // txt_apellidos_empleado
            // 
            this.txt_apellidos_empleado.EnterMoveNextControl = true;
            this.txt_apellidos_empleado.Location = new System.Drawing.Point(96, 86);
            this.txt_apellidos_empleado.Name = "txt_apellidos_empleado";
            this.txt_apellidos_empleado.Properties.ReadOnly = true;
            this.txt_apellidos_empleado.Size = new System.Drawing.Size(244, 20);
            this.txt_apellidos_empleado.TabIndex = 17;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 89);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(46, 13);
            this.labelControl5.TabIndex = 21;
            this.labelControl5.Text = "Apellidos:";
            // 
            // txt_departamento
            // 
            this.txt_departamento.EnterMoveNextControl = true;
            this.txt_departamento.Location = new System.Drawing.Point(96, 116);
            this.txt_departamento.Name = "txt_departamento";
            this.txt_departamento.Properties.ReadOnly = true;
            this.txt_departamento.Size = new System.Drawing.Size(244, 20);
            this.txt_departamento.TabIndex = 18;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 60);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 13);
            this.labelControl4.TabIndex = 20;
            this.labelControl4.Text = "Nombres:";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.Btn_aceptar);
            this.groupControl1.Controls.Add(this.Btn_salir);
            this.groupControl1.Controls.Add(this.Btn_detener);
            this.groupControl1.Location = new System.Drawing.Point(376, 39);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(83, 183);
            this.groupControl1.TabIndex = 24;
            // 
            // Btn_aceptar
            // 
            this.Btn_aceptar.Enabled = false;
            this.Btn_aceptar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_aceptar.ImageOptions.ImageToTextIndent = 0;
            this.Btn_aceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.Btn_aceptar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_aceptar.ImageOptions.SvgImage")));
            this.Btn_aceptar.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.Btn_aceptar.Location = new System.Drawing.Point(6, 13);
            this.Btn_aceptar.Name = "Btn_aceptar";
            this.Btn_aceptar.Size = new System.Drawing.Size(70, 42);
            this.Btn_aceptar.TabIndex = 0;
            this.Btn_aceptar.Text = "&Aceptar";
            this.Btn_aceptar.Click += new System.EventHandler(this.Btn_aceptar_Click);
            // 
            // Btn_salir
            // 
            this.Btn_salir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_salir.ImageOptions.Image")));
            this.Btn_salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_salir.ImageOptions.ImageToTextIndent = 0;
            this.Btn_salir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.Btn_salir.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.Btn_salir.Location = new System.Drawing.Point(6, 131);
            this.Btn_salir.Name = "Btn_salir";
            this.Btn_salir.Size = new System.Drawing.Size(70, 42);
            this.Btn_salir.TabIndex = 2;
            this.Btn_salir.Text = "&Salir";
            this.Btn_salir.Click += new System.EventHandler(this.Btn_salir_Click);
            // 
            // Btn_detener
            // 
            this.Btn_detener.Enabled = false;
            this.Btn_detener.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_detener.ImageOptions.ImageToTextIndent = 0;
            this.Btn_detener.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.Btn_detener.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_detener.ImageOptions.SvgImage")));
            this.Btn_detener.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.Btn_detener.Location = new System.Drawing.Point(6, 73);
            this.Btn_detener.Name = "Btn_detener";
            this.Btn_detener.Size = new System.Drawing.Size(70, 42);
            this.Btn_detener.TabIndex = 1;
            this.Btn_detener.Text = "&Detener";
            this.Btn_detener.Click += new System.EventHandler(this.Btn_detener_Click);
            // 
            // Fecha_final
            // 
            this.Fecha_final.EditValue = null;
            this.Fecha_final.EnterMoveNextControl = true;
            this.Fecha_final.Location = new System.Drawing.Point(313, 13);
            this.Fecha_final.Name = "Fecha_final";
            this.Fecha_final.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.Fecha_final.Properties.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.Fecha_final.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Fecha_final.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_final.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Fecha_final.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_final.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.Fecha_final.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_final.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.Fecha_final.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_final.Properties.NullText = "Indicar Fecha";
            this.Fecha_final.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_final.Properties.NullValuePromptShowForEmptyValue = true;
            this.Fecha_final.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_final.Properties.ShowWeekNumbers = true;
            this.Fecha_final.Size = new System.Drawing.Size(113, 20);
            this.Fecha_final.TabIndex = 55;
            this.Fecha_final.EditValueChanged += new System.EventHandler(this.Fecha_final_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 13);
            this.labelControl2.TabIndex = 56;
            this.labelControl2.Text = "Fecha Inicial:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(239, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 57;
            this.labelControl1.Text = "Fecha Final:";
            // 
            // Fecha_inicial
            // 
            this.Fecha_inicial.EditValue = null;
            this.Fecha_inicial.EnterMoveNextControl = true;
            this.Fecha_inicial.Location = new System.Drawing.Point(99, 13);
            this.Fecha_inicial.Name = "Fecha_inicial";
            this.Fecha_inicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.Fecha_inicial.Properties.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.Fecha_inicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Fecha_inicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_inicial.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Fecha_inicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_inicial.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.Fecha_inicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_inicial.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.Fecha_inicial.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_inicial.Properties.NullText = "Indicar Fecha";
            this.Fecha_inicial.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_inicial.Properties.NullValuePromptShowForEmptyValue = true;
            this.Fecha_inicial.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_inicial.Properties.ShowWeekNumbers = true;
            this.Fecha_inicial.Size = new System.Drawing.Size(113, 20);
            this.Fecha_inicial.TabIndex = 54;
            this.Fecha_inicial.EditValueChanged += new System.EventHandler(this.Fecha_inicial_EditValueChanged);
            // 
            // Reloj_Borrar_Ponches
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 228);
            this.Controls.Add(this.Fecha_inicial);
            this.Controls.Add(this.Fecha_final);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gb_empleados);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Reloj_Borrar_Ponches2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RELOJ [Borrar Ponches]";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Reloj_Borrar_Ponches_FormClosing);
            this.Load += new System.EventHandler(this.Reloj_Borrar_Ponches_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gb_empleados)).EndInit();
            this.gb_empleados.ResumeLayout(false);
            this.gb_empleados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo_empleado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra_progreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombres_empleado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_apellidos_empleado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_departamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_final.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_final.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_inicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_inicial.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gb_empleados;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_codigo_empleado;
        private DevExpress.XtraEditors.ProgressBarControl barra_progreso;
        private DevExpress.XtraEditors.TextEdit txt_nombres_empleado;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_apellidos_empleado;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_departamento;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton Btn_aceptar;
        private DevExpress.XtraEditors.SimpleButton Btn_salir;
        private DevExpress.XtraEditors.SimpleButton Btn_detener;
        private DevExpress.XtraEditors.DateEdit Fecha_final;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit Fecha_inicial;
    }
}
