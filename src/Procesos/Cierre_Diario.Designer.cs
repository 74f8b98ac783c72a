namespace Reloj.Procesos
{
    partial class Cierre_Diario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cierre_Diario));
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
            this.Btn_aceptar = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_detener = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_salir = new DevExpress.XtraEditors.SimpleButton();
            this.Gb_codigo_empleado = new DevExpress.XtraEditors.GroupControl();
            this.Txt_codigo_empleado_hasta = new DevExpress.XtraEditors.ButtonEdit();
            this.Txt_codigo_empleado_desde = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_codigo_empleado = new DevExpress.XtraEditors.TextEdit();
            this.txt_nombres_empleado = new DevExpress.XtraEditors.TextEdit();
            this.txt_apellidos_empleado = new DevExpress.XtraEditors.TextEdit();
            this.txt_departamento = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.barra_progreso = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.label_mensaje = new DevExpress.XtraEditors.LabelControl();
            this.Gb_superior = new DevExpress.XtraEditors.GroupControl();
            this.Filtro_Periodo = new Reloj.Controles.Filtro_Periodo();
            this.Gb_Botones = new DevExpress.XtraEditors.GroupControl();
            this.Gb_Periodo = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_codigo_empleado)).BeginInit();
            this.Gb_codigo_empleado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_empleado_hasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_empleado_desde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo_empleado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombres_empleado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_apellidos_empleado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_departamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra_progreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_superior)).BeginInit();
            this.Gb_superior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Botones)).BeginInit();
            this.Gb_Botones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Periodo)).BeginInit();
            this.Gb_Periodo.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_aceptar
            // 
            this.Btn_aceptar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_aceptar.ImageOptions.ImageToTextIndent = 0;
            this.Btn_aceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.Btn_aceptar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_aceptar.ImageOptions.SvgImage")));
            this.Btn_aceptar.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.Btn_aceptar.Location = new System.Drawing.Point(3, 9);
            this.Btn_aceptar.Name = "Btn_aceptar";
            this.Btn_aceptar.Size = new System.Drawing.Size(70, 42);
            this.Btn_aceptar.TabIndex = 0;
            this.Btn_aceptar.Text = "&Aceptar";
            this.Btn_aceptar.Click += new System.EventHandler(this.Btn_aceptar_Click);
            // 
            // Btn_detener
            // 
            this.Btn_detener.Enabled = false;
            this.Btn_detener.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_detener.ImageOptions.ImageToTextIndent = 0;
            this.Btn_detener.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.Btn_detener.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_detener.ImageOptions.SvgImage")));
            this.Btn_detener.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.Btn_detener.Location = new System.Drawing.Point(76, 9);
            this.Btn_detener.Name = "Btn_detener";
            this.Btn_detener.Size = new System.Drawing.Size(70, 42);
            this.Btn_detener.TabIndex = 1;
            this.Btn_detener.Text = "&Detener";
            this.Btn_detener.Click += new System.EventHandler(this.Btn_detener_Click);
            // 
            // Btn_salir
            // 
            this.Btn_salir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_salir.ImageOptions.Image")));
            this.Btn_salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_salir.ImageOptions.ImageToTextIndent = 0;
            this.Btn_salir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.Btn_salir.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.Btn_salir.Location = new System.Drawing.Point(149, 9);
            this.Btn_salir.Name = "Btn_salir";
            this.Btn_salir.Size = new System.Drawing.Size(70, 42);
            this.Btn_salir.TabIndex = 2;
            this.Btn_salir.Text = "&Salir";
            this.Btn_salir.Click += new System.EventHandler(this.Btn_salir_Click);
            // 
            // Gb_codigo_empleado
            // 
            this.Gb_codigo_empleado.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gb_codigo_empleado.CaptionImageOptions.SvgImage")));
            this.Gb_codigo_empleado.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Gb_codigo_empleado.Controls.Add(this.Txt_codigo_empleado_hasta);
            this.Gb_codigo_empleado.Controls.Add(this.Txt_codigo_empleado_desde);
            this.Gb_codigo_empleado.Controls.Add(this.labelControl2);
            this.Gb_codigo_empleado.Controls.Add(this.labelControl1);
            this.Gb_codigo_empleado.Location = new System.Drawing.Point(203, 197);
            this.Gb_codigo_empleado.Name = "Gb_codigo_empleado";
            this.Gb_codigo_empleado.Size = new System.Drawing.Size(222, 85);
            this.Gb_codigo_empleado.TabIndex = 1;
            this.Gb_codigo_empleado.Text = "Código Empleado";
            // 
            // Txt_codigo_empleado_hasta
            // 
            this.Txt_codigo_empleado_hasta.EnterMoveNextControl = true;
            this.Txt_codigo_empleado_hasta.Location = new System.Drawing.Point(50, 57);
            this.Txt_codigo_empleado_hasta.Name = "Txt_codigo_empleado_hasta";
            this.Txt_codigo_empleado_hasta.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(14, 14);
            this.Txt_codigo_empleado_hasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Txt_codigo_empleado_hasta.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.Txt_codigo_empleado_hasta.Properties.MaskSettings.Set("mask", "\\d+");
            this.Txt_codigo_empleado_hasta.Properties.MaskSettings.Set("saveLiterals", false);
            this.Txt_codigo_empleado_hasta.Properties.MaskSettings.Set("showPlaceholders", false);
            this.Txt_codigo_empleado_hasta.Properties.MaskSettings.Set("placeholder", '\0');
            this.Txt_codigo_empleado_hasta.Properties.MaskSettings.Set("isAutoComplete", false);
            this.Txt_codigo_empleado_hasta.Properties.MaskSettings.Set("allowBlankInput", true);
            this.Txt_codigo_empleado_hasta.Properties.MaxLength = 6;
            this.Txt_codigo_empleado_hasta.Size = new System.Drawing.Size(109, 20);
            this.Txt_codigo_empleado_hasta.TabIndex = 3;
            this.Txt_codigo_empleado_hasta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Txt_codigo_empleado_hasta_ButtonClick);
            this.Txt_codigo_empleado_hasta.TextChanged += new System.EventHandler(this.Txt_codigo_empleado_hasta_TextChanged);
            this.Txt_codigo_empleado_hasta.Validating += new System.ComponentModel.CancelEventHandler(this.Txt_codigo_empleado_hasta_Validating);
            // 
            // Txt_codigo_empleado_desde
            // 
            this.Txt_codigo_empleado_desde.EnterMoveNextControl = true;
            this.Txt_codigo_empleado_desde.Location = new System.Drawing.Point(50, 31);
            this.Txt_codigo_empleado_desde.Name = "Txt_codigo_empleado_desde";
            this.Txt_codigo_empleado_desde.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(14, 14);
            this.Txt_codigo_empleado_desde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Txt_codigo_empleado_desde.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.Txt_codigo_empleado_desde.Properties.MaskSettings.Set("mask", "\\d+");
            this.Txt_codigo_empleado_desde.Properties.MaskSettings.Set("saveLiterals", false);
            this.Txt_codigo_empleado_desde.Properties.MaskSettings.Set("allowBlankInput", true);
            this.Txt_codigo_empleado_desde.Properties.MaskSettings.Set("isAutoComplete", false);
            this.Txt_codigo_empleado_desde.Properties.MaskSettings.Set("showPlaceholders", false);
            this.Txt_codigo_empleado_desde.Properties.MaskSettings.Set("placeholder", '\0');
            this.Txt_codigo_empleado_desde.Properties.MaxLength = 6;
            this.Txt_codigo_empleado_desde.Size = new System.Drawing.Size(109, 20);
            this.Txt_codigo_empleado_desde.TabIndex = 2;
            this.Txt_codigo_empleado_desde.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Txt_codigo_empleado_desde_ButtonClick);
            this.Txt_codigo_empleado_desde.TextChanged += new System.EventHandler(this.Txt_codigo_empleado_desde_TextChanged);
            this.Txt_codigo_empleado_desde.Validating += new System.ComponentModel.CancelEventHandler(this.Txt_codigo_empleado_desde_Validating);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Hasta:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Desde:";
            // 
            // txt_codigo_empleado
            // 
            this.txt_codigo_empleado.EnterMoveNextControl = true;
            this.txt_codigo_empleado.Location = new System.Drawing.Point(96, 28);
            this.txt_codigo_empleado.Name = "txt_codigo_empleado";
            this.txt_codigo_empleado.Properties.ReadOnly = true;
            this.txt_codigo_empleado.Size = new System.Drawing.Size(51, 20);
            this.txt_codigo_empleado.TabIndex = 15;
            // 
            // txt_nombres_empleado
            // 
            this.txt_nombres_empleado.EnterMoveNextControl = true;
            this.txt_nombres_empleado.Location = new System.Drawing.Point(96, 54);
            this.txt_nombres_empleado.Name = "txt_nombres_empleado";
            this.txt_nombres_empleado.Properties.ReadOnly = true;
            this.txt_nombres_empleado.Size = new System.Drawing.Size(244, 20);
            this.txt_nombres_empleado.TabIndex = 16;
            // 
            // txt_apellidos_empleado
            // 
            this.txt_apellidos_empleado.EnterMoveNextControl = true;
            this.txt_apellidos_empleado.Location = new System.Drawing.Point(96, 83);
            this.txt_apellidos_empleado.Name = "txt_apellidos_empleado";
            this.txt_apellidos_empleado.Properties.ReadOnly = true;
            this.txt_apellidos_empleado.Size = new System.Drawing.Size(244, 20);
            this.txt_apellidos_empleado.TabIndex = 17;
            // 
            // txt_departamento
            // 
            this.txt_departamento.EnterMoveNextControl = true;
            this.txt_departamento.Location = new System.Drawing.Point(96, 113);
            this.txt_departamento.Name = "txt_departamento";
            this.txt_departamento.Properties.ReadOnly = true;
            this.txt_departamento.Size = new System.Drawing.Size(244, 20);
            this.txt_departamento.TabIndex = 18;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = "Código:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 57);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 13);
            this.labelControl4.TabIndex = 20;
            this.labelControl4.Text = "Nombres:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 86);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(46, 13);
            this.labelControl5.TabIndex = 21;
            this.labelControl5.Text = "Apellidos:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(11, 116);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(69, 13);
            this.labelControl6.TabIndex = 22;
            this.labelControl6.Text = "Deparamento:";
            // 
            // barra_progreso
            // 
            this.barra_progreso.Location = new System.Drawing.Point(4, 164);
            this.barra_progreso.Name = "barra_progreso";
            this.barra_progreso.Properties.ShowTitle = true;
            this.barra_progreso.ShowProgressInTaskBar = true;
            this.barra_progreso.Size = new System.Drawing.Size(409, 15);
            this.barra_progreso.TabIndex = 23;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(7, 148);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(41, 13);
            this.labelControl7.TabIndex = 24;
            this.labelControl7.Text = "Estado:";
            // 
            // label_mensaje
            // 
            this.label_mensaje.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_mensaje.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.label_mensaje.Appearance.Options.UseFont = true;
            this.label_mensaje.Appearance.Options.UseForeColor = true;
            this.label_mensaje.Location = new System.Drawing.Point(54, 148);
            this.label_mensaje.Name = "label_mensaje";
            this.label_mensaje.Size = new System.Drawing.Size(155, 13);
            this.label_mensaje.TabIndex = 25;
            this.label_mensaje.Text = "Sin progreso para informar.";
            // 
            // Gb_superior
            // 
            this.Gb_superior.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gb_superior.CaptionImageOptions.SvgImage")));
            this.Gb_superior.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Gb_superior.Controls.Add(this.label_mensaje);
            this.Gb_superior.Controls.Add(this.labelControl3);
            this.Gb_superior.Controls.Add(this.labelControl7);
            this.Gb_superior.Controls.Add(this.txt_codigo_empleado);
            this.Gb_superior.Controls.Add(this.barra_progreso);
            this.Gb_superior.Controls.Add(this.txt_nombres_empleado);
            this.Gb_superior.Controls.Add(this.labelControl6);
            this.Gb_superior.Controls.Add(this.txt_apellidos_empleado);
            this.Gb_superior.Controls.Add(this.labelControl5);
            this.Gb_superior.Controls.Add(this.txt_departamento);
            this.Gb_superior.Controls.Add(this.labelControl4);
            this.Gb_superior.Location = new System.Drawing.Point(7, 4);
            this.Gb_superior.Name = "Gb_superior";
            this.Gb_superior.Size = new System.Drawing.Size(418, 186);
            this.Gb_superior.TabIndex = 3;
            this.Gb_superior.Text = "Datos Empleados";
            // 
            // Filtro_Periodo
            // 
            this.Filtro_Periodo.Ano = "0";
            this.Filtro_Periodo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Filtro_Periodo.ExisteEnCalendario = false;
            this.Filtro_Periodo.Location = new System.Drawing.Point(0, 0);
            this.Filtro_Periodo.Name = "Filtro_Periodo";
            this.Filtro_Periodo.PeriodoPago = "";
            this.Filtro_Periodo.Size = new System.Drawing.Size(191, 149);
            this.Filtro_Periodo.TabIndex = 0;
            this.Filtro_Periodo.TipoPago = "";
            this.Filtro_Periodo.ActualizarRangoFechas += new Reloj.Controles.Filtro_Periodo.ObtenerRangoFechas(this.Filtro_Periodo_actualizar_rango_fechas);
            // 
            // Gb_Botones
            // 
            this.Gb_Botones.Controls.Add(this.Btn_aceptar);
            this.Gb_Botones.Controls.Add(this.Btn_salir);
            this.Gb_Botones.Controls.Add(this.Btn_detener);
            this.Gb_Botones.Location = new System.Drawing.Point(203, 286);
            this.Gb_Botones.Name = "Gb_Botones";
            this.Gb_Botones.ShowCaption = false;
            this.Gb_Botones.Size = new System.Drawing.Size(222, 60);
            this.Gb_Botones.TabIndex = 2;
            // 
            // Gb_Periodo
            // 
            this.Gb_Periodo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Gb_Periodo.Controls.Add(this.Filtro_Periodo);
            this.Gb_Periodo.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_Periodo.Location = new System.Drawing.Point(7, 197);
            this.Gb_Periodo.Name = "Gb_Periodo";
            this.Gb_Periodo.ShowCaption = false;
            this.Gb_Periodo.Size = new System.Drawing.Size(191, 149);
            this.Gb_Periodo.TabIndex = 26;
            // 
            // Cierre_Diario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 356);
            this.Controls.Add(this.Gb_Periodo);
            this.Controls.Add(this.Gb_Botones);
            this.Controls.Add(this.Gb_superior);
            this.Controls.Add(this.Gb_codigo_empleado);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Cierre_Diario.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "Cierre_Diario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sistema de Reloj [Cierre Diario]";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Cierre_Diario_FormClosing);
            this.Load += new System.EventHandler(this.Cierre_Diario_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_codigo_empleado)).EndInit();
            this.Gb_codigo_empleado.ResumeLayout(false);
            this.Gb_codigo_empleado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_empleado_hasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_empleado_desde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo_empleado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombres_empleado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_apellidos_empleado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_departamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra_progreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_superior)).EndInit();
            this.Gb_superior.ResumeLayout(false);
            this.Gb_superior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Botones)).EndInit();
            this.Gb_Botones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Periodo)).EndInit();
            this.Gb_Periodo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton Btn_aceptar;
        private DevExpress.XtraEditors.SimpleButton Btn_salir;
        private DevExpress.XtraEditors.SimpleButton Btn_detener;
        private DevExpress.XtraEditors.GroupControl Gb_codigo_empleado;
        private DevExpress.XtraEditors.ButtonEdit Txt_codigo_empleado_desde;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit Txt_codigo_empleado_hasta;
        private DevExpress.XtraEditors.LabelControl label_mensaje;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ProgressBarControl barra_progreso;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_departamento;
        private DevExpress.XtraEditors.TextEdit txt_apellidos_empleado;
        private DevExpress.XtraEditors.TextEdit txt_nombres_empleado;
        private DevExpress.XtraEditors.TextEdit txt_codigo_empleado;
        private DevExpress.XtraEditors.GroupControl Gb_superior;
        private Reloj.Controles.Filtro_Periodo Filtro_Periodo;
        private DevExpress.XtraEditors.GroupControl Gb_Botones;
        private DevExpress.XtraEditors.GroupControl Gb_Periodo;
    }
}
