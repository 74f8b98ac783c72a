namespace Reloj.Controles
{
    partial class Filtro_Periodo
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Filtro_Periodo));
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.Txt_ano = new DevExpress.XtraEditors.SpinEdit();
            this.Fecha_al = new DevExpress.XtraEditors.DateEdit();
            this.Fecha_del = new DevExpress.XtraEditors.DateEdit();
            this.Combo_periodo_pago = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Combo_tipo_pago = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ano.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_al.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_al.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_del.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_del.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_periodo_pago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_tipo_pago.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("groupControl1.CaptionImageOptions.SvgImage")));
            this.groupControl1.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.groupControl1.Controls.Add(this.separatorControl1);
            this.groupControl1.Controls.Add(this.Txt_ano);
            this.groupControl1.Controls.Add(this.Fecha_al);
            this.groupControl1.Controls.Add(this.Fecha_del);
            this.groupControl1.Controls.Add(this.Combo_periodo_pago);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.Combo_tipo_pago);
            this.groupControl1.Controls.Add(this.labelControl22);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(190, 149);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Período";
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(1, 93);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(1);
            this.separatorControl1.Size = new System.Drawing.Size(188, 6);
            this.separatorControl1.TabIndex = 39;
            // 
            // Txt_ano
            // 
            this.Txt_ano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.Txt_ano.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Txt_ano.EnterMoveNextControl = true;
            this.Txt_ano.Location = new System.Drawing.Point(6, 69);
            this.Txt_ano.Name = "Txt_ano";
            this.Txt_ano.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Txt_ano.Properties.IsFloatValue = false;
            this.Txt_ano.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.Txt_ano.Properties.MaskSettings.Set("mask", "\\d+");
            this.Txt_ano.Properties.MaxLength = 4;
            this.Txt_ano.Size = new System.Drawing.Size(57, 20);
            this.Txt_ano.TabIndex = 1;
            this.Txt_ano.ValueChanged += new System.EventHandler(this.Txt_ano_ValueChanged);
            // 
            // Fecha_al
            // 
            this.Fecha_al.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.Fecha_al.EditValue = null;
            this.Fecha_al.EnterMoveNextControl = true;
            this.Fecha_al.Location = new System.Drawing.Point(96, 124);
            this.Fecha_al.Name = "Fecha_al";
            this.Fecha_al.Properties.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.Fecha_al.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Fecha_al.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_al.Properties.DisplayFormat.FormatString = "dd MMM yy";
            this.Fecha_al.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_al.Properties.EditFormat.FormatString = "dd MMM yy";
            this.Fecha_al.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_al.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_al.Properties.MaskSettings.Set("mask", "dd MMM yy");
            this.Fecha_al.Properties.NullText = "Indicar Fecha";
            this.Fecha_al.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_al.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_al.Properties.ShowWeekNumbers = true;
            this.Fecha_al.Size = new System.Drawing.Size(88, 20);
            this.Fecha_al.TabIndex = 4;
            this.Fecha_al.EditValueChanged += new System.EventHandler(this.Fecha_al_EditValueChanged);
            // 
            // Fecha_del
            // 
            this.Fecha_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.Fecha_del.EditValue = null;
            this.Fecha_del.EnterMoveNextControl = true;
            this.Fecha_del.Location = new System.Drawing.Point(5, 124);
            this.Fecha_del.Name = "Fecha_del";
            this.Fecha_del.Properties.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.Fecha_del.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Fecha_del.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_del.Properties.DisplayFormat.FormatString = "dd MMM yy";
            this.Fecha_del.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_del.Properties.EditFormat.FormatString = "dd MMM yy";
            this.Fecha_del.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_del.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_del.Properties.MaskSettings.Set("mask", "dd MMM yy");
            this.Fecha_del.Properties.NullText = "Indicar Fecha";
            this.Fecha_del.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_del.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_del.Properties.ShowWeekNumbers = true;
            this.Fecha_del.Size = new System.Drawing.Size(88, 20);
            this.Fecha_del.TabIndex = 3;
            this.Fecha_del.EditValueChanged += new System.EventHandler(this.Fecha_del_EditValueChanged);
            // 
            // Combo_periodo_pago
            // 
            this.Combo_periodo_pago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.Combo_periodo_pago.EnterMoveNextControl = true;
            this.Combo_periodo_pago.Location = new System.Drawing.Point(71, 69);
            this.Combo_periodo_pago.Name = "Combo_periodo_pago";
            this.Combo_periodo_pago.Properties.AutoSearchColumnIndex = 1;
            this.Combo_periodo_pago.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.Combo_periodo_pago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_periodo_pago.Properties.DropDownRows = 10;
            this.Combo_periodo_pago.Properties.NullText = "Seleccionar";
            this.Combo_periodo_pago.Properties.NullValuePrompt = "Seleccionar";
            this.Combo_periodo_pago.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.Combo_periodo_pago.Properties.PopupSizeable = false;
            this.Combo_periodo_pago.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.Combo_periodo_pago.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.Combo_periodo_pago.Properties.ShowFooter = false;
            this.Combo_periodo_pago.Size = new System.Drawing.Size(112, 20);
            this.Combo_periodo_pago.TabIndex = 2;
            this.Combo_periodo_pago.EditValueChanged += new System.EventHandler(this.Combo_periodo_pago_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(99, 103);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(13, 13);
            this.labelControl2.TabIndex = 38;
            this.labelControl2.Text = "Al:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(7, 103);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(22, 13);
            this.labelControl3.TabIndex = 37;
            this.labelControl3.Text = "Del: ";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(71, 53);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "Período:";
            // 
            // Combo_tipo_pago
            // 
            this.Combo_tipo_pago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.Combo_tipo_pago.EnterMoveNextControl = true;
            this.Combo_tipo_pago.Location = new System.Drawing.Point(6, 29);
            this.Combo_tipo_pago.Name = "Combo_tipo_pago";
            this.Combo_tipo_pago.Properties.AutoSearchColumnIndex = 1;
            this.Combo_tipo_pago.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.Combo_tipo_pago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_tipo_pago.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tipo_pago", "Código", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripción")});
            this.Combo_tipo_pago.Properties.NullText = "Seleccionar";
            this.Combo_tipo_pago.Properties.NullValuePrompt = "Seleccionar";
            this.Combo_tipo_pago.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.Combo_tipo_pago.Properties.PopupSizeable = false;
            this.Combo_tipo_pago.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.Combo_tipo_pago.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.Combo_tipo_pago.Properties.ShowFooter = false;
            this.Combo_tipo_pago.Size = new System.Drawing.Size(177, 20);
            this.Combo_tipo_pago.TabIndex = 0;
            this.Combo_tipo_pago.EditValueChanged += new System.EventHandler(this.Combo_tipo_pago_EditValueChanged);
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl22.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl22.Location = new System.Drawing.Point(7, 53);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(23, 13);
            this.labelControl22.TabIndex = 35;
            this.labelControl22.Text = "Año:";
            // 
            // Filtro_Periodo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "Filtro_Periodo";
            this.Size = new System.Drawing.Size(190, 149);
            this.Load += new System.EventHandler(this.Filtro_Periodo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_al.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_al.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_del.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_del.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_periodo_pago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_tipo_pago.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit Combo_tipo_pago;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        public DevExpress.XtraEditors.LookUpEdit Combo_periodo_pago;
        public DevExpress.XtraEditors.SpinEdit Txt_ano;
        public DevExpress.XtraEditors.DateEdit Fecha_al;
        public DevExpress.XtraEditors.DateEdit Fecha_del;
    }
}
