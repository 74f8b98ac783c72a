namespace Reloj.Controles
{
    partial class Filtro_Cabecera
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Filtro_Cabecera));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.Gb_filtrar_por = new DevExpress.XtraEditors.GroupControl();
            this.Radiogroup_Empleado_Departamento = new DevExpress.XtraEditors.RadioGroup();
            this.Gb_Opciones = new DevExpress.XtraEditors.GroupControl();
            this.Gb_Codigos_Empleados_Departamentos = new DevExpress.XtraEditors.GroupControl();
            this.Txt_codigo_hasta = new DevExpress.XtraEditors.ButtonEdit();
            this.Txt_codigo_desde = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Chk_Limitar_por_Departamentos = new DevExpress.XtraEditors.CheckEdit();
            this.Gb_opciones_limitar_departamentos = new DevExpress.XtraEditors.GroupControl();
            this.RadioGroup_Rango_Especificar = new DevExpress.XtraEditors.RadioGroup();
            this.Gb_turno = new DevExpress.XtraEditors.GroupControl();
            this.Combo_Tipo_Pago = new DevExpress.XtraEditors.LookUpEdit();
            this.Label_Tipo_Pago = new DevExpress.XtraEditors.LabelControl();
            this.Txt_descripcion_turno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl77 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Codigo_Turno = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_filtrar_por)).BeginInit();
            this.Gb_filtrar_por.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Radiogroup_Empleado_Departamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Opciones)).BeginInit();
            this.Gb_Opciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Codigos_Empleados_Departamentos)).BeginInit();
            this.Gb_Codigos_Empleados_Departamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_hasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_desde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Limitar_por_Departamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_opciones_limitar_departamentos)).BeginInit();
            this.Gb_opciones_limitar_departamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RadioGroup_Rango_Especificar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_turno)).BeginInit();
            this.Gb_turno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_Tipo_Pago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_descripcion_turno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Codigo_Turno.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Gb_filtrar_por
            // 
            this.Gb_filtrar_por.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Gb_filtrar_por.AppearanceCaption.Options.UseFont = true;
            this.Gb_filtrar_por.Controls.Add(this.Radiogroup_Empleado_Departamento);
            this.Gb_filtrar_por.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.Gb_filtrar_por.Location = new System.Drawing.Point(3, 0);
            this.Gb_filtrar_por.Name = "Gb_filtrar_por";
            this.Gb_filtrar_por.Size = new System.Drawing.Size(142, 83);
            this.Gb_filtrar_por.TabIndex = 0;
            this.Gb_filtrar_por.Text = "Filtrar Por";
            // 
            // Radiogroup_Empleado_Departamento
            // 
            this.Radiogroup_Empleado_Departamento.EditValue = "D";
            this.Radiogroup_Empleado_Departamento.EnterMoveNextControl = true;
            this.Radiogroup_Empleado_Departamento.Location = new System.Drawing.Point(4, 16);
            this.Radiogroup_Empleado_Departamento.Name = "Radiogroup_Empleado_Departamento";
            this.Radiogroup_Empleado_Departamento.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Radiogroup_Empleado_Departamento.Properties.Appearance.Options.UseBackColor = true;
            this.Radiogroup_Empleado_Departamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Radiogroup_Empleado_Departamento.Properties.ColumnIndent = 0;
            this.Radiogroup_Empleado_Departamento.Properties.Columns = 1;
            this.Radiogroup_Empleado_Departamento.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("E", "Empleado"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("D", "Departamento")});
            this.Radiogroup_Empleado_Departamento.Size = new System.Drawing.Size(133, 62);
            this.Radiogroup_Empleado_Departamento.TabIndex = 0;
            this.Radiogroup_Empleado_Departamento.SelectedIndexChanged += new System.EventHandler(this.Radiogroup_empleado_departamento_SelectedIndexChanged);
            // 
            // Gb_Opciones
            // 
            this.Gb_Opciones.Controls.Add(this.Gb_Codigos_Empleados_Departamentos);
            this.Gb_Opciones.Controls.Add(this.Chk_Limitar_por_Departamentos);
            this.Gb_Opciones.Controls.Add(this.Gb_opciones_limitar_departamentos);
            this.Gb_Opciones.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.Gb_Opciones.Location = new System.Drawing.Point(151, 6);
            this.Gb_Opciones.Name = "Gb_Opciones";
            this.Gb_Opciones.ShowCaption = false;
            this.Gb_Opciones.Size = new System.Drawing.Size(402, 77);
            this.Gb_Opciones.TabIndex = 1;
            // 
            // Gb_Codigos_Empleados_Departamentos
            // 
            this.Gb_Codigos_Empleados_Departamentos.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Gb_Codigos_Empleados_Departamentos.Controls.Add(this.Txt_codigo_hasta);
            this.Gb_Codigos_Empleados_Departamentos.Controls.Add(this.Txt_codigo_desde);
            this.Gb_Codigos_Empleados_Departamentos.Controls.Add(this.labelControl2);
            this.Gb_Codigos_Empleados_Departamentos.Controls.Add(this.labelControl1);
            this.Gb_Codigos_Empleados_Departamentos.Enabled = false;
            this.Gb_Codigos_Empleados_Departamentos.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.Gb_Codigos_Empleados_Departamentos.Location = new System.Drawing.Point(198, 10);
            this.Gb_Codigos_Empleados_Departamentos.Name = "Gb_Codigos_Empleados_Departamentos";
            this.Gb_Codigos_Empleados_Departamentos.ShowCaption = false;
            this.Gb_Codigos_Empleados_Departamentos.Size = new System.Drawing.Size(194, 62);
            this.Gb_Codigos_Empleados_Departamentos.TabIndex = 2;
            // 
            // Txt_codigo_hasta
            // 
            this.Txt_codigo_hasta.EnterMoveNextControl = true;
            this.Txt_codigo_hasta.Location = new System.Drawing.Point(59, 33);
            this.Txt_codigo_hasta.Name = "Txt_codigo_hasta";
            this.Txt_codigo_hasta.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(14, 14);
            this.Txt_codigo_hasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Txt_codigo_hasta.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.Txt_codigo_hasta.Properties.MaskSettings.Set("mask", "\\d+");
            this.Txt_codigo_hasta.Properties.MaskSettings.Set("saveLiterals", false);
            this.Txt_codigo_hasta.Properties.MaskSettings.Set("showPlaceholders", false);
            this.Txt_codigo_hasta.Properties.MaskSettings.Set("placeholder", '\0');
            this.Txt_codigo_hasta.Properties.MaskSettings.Set("isAutoComplete", false);
            this.Txt_codigo_hasta.Properties.MaskSettings.Set("allowBlankInput", true);
            this.Txt_codigo_hasta.Properties.MaxLength = 6;
            this.Txt_codigo_hasta.Size = new System.Drawing.Size(116, 20);
            this.Txt_codigo_hasta.TabIndex = 3;
            this.Txt_codigo_hasta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Txt_codigo_hasta_ButtonClick);
            this.Txt_codigo_hasta.TextChanged += new System.EventHandler(this.Txt_codigo_hasta_TextChanged);
            this.Txt_codigo_hasta.Validating += new System.ComponentModel.CancelEventHandler(this.Txt_codigo_hasta_Validating);
            // 
            // Txt_codigo_desde
            // 
            this.Txt_codigo_desde.EnterMoveNextControl = true;
            this.Txt_codigo_desde.Location = new System.Drawing.Point(59, 7);
            this.Txt_codigo_desde.Name = "Txt_codigo_desde";
            this.Txt_codigo_desde.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(14, 14);
            this.Txt_codigo_desde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Txt_codigo_desde.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.Txt_codigo_desde.Properties.MaskSettings.Set("mask", "\\d+");
            this.Txt_codigo_desde.Properties.MaskSettings.Set("saveLiterals", false);
            this.Txt_codigo_desde.Properties.MaskSettings.Set("allowBlankInput", true);
            this.Txt_codigo_desde.Properties.MaskSettings.Set("isAutoComplete", false);
            this.Txt_codigo_desde.Properties.MaskSettings.Set("placeholder", '\0');
            this.Txt_codigo_desde.Properties.MaskSettings.Set("showPlaceholders", false);
            this.Txt_codigo_desde.Properties.MaxLength = 6;
            this.Txt_codigo_desde.Size = new System.Drawing.Size(116, 20);
            this.Txt_codigo_desde.TabIndex = 1;
            this.Txt_codigo_desde.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Txt_codigo_desde_ButtonClick);
            this.Txt_codigo_desde.TextChanged += new System.EventHandler(this.Txt_codigo_desde_TextChanged);
            this.Txt_codigo_desde.Validating += new System.ComponentModel.CancelEventHandler(this.Txt_codigo_desde_Validating);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Hasta:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Desde:";
            // 
            // Chk_Limitar_por_Departamentos
            // 
            this.Chk_Limitar_por_Departamentos.EnterMoveNextControl = true;
            this.Chk_Limitar_por_Departamentos.Location = new System.Drawing.Point(8, 5);
            this.Chk_Limitar_por_Departamentos.Name = "Chk_Limitar_por_Departamentos";
            this.Chk_Limitar_por_Departamentos.Properties.AutoHeight = false;
            this.Chk_Limitar_por_Departamentos.Properties.Caption = "Limitar por Departamentos";
            this.Chk_Limitar_por_Departamentos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.Chk_Limitar_por_Departamentos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.Chk_Limitar_por_Departamentos.Properties.ValueChecked = "S";
            this.Chk_Limitar_por_Departamentos.Properties.ValueGrayed = "N";
            this.Chk_Limitar_por_Departamentos.Properties.ValueUnchecked = "N";
            this.Chk_Limitar_por_Departamentos.Size = new System.Drawing.Size(153, 19);
            this.Chk_Limitar_por_Departamentos.TabIndex = 0;
            this.Chk_Limitar_por_Departamentos.CheckedChanged += new System.EventHandler(this.Chk_limitar_por_departamentos_CheckedChanged);
            // 
            // Gb_opciones_limitar_departamentos
            // 
            this.Gb_opciones_limitar_departamentos.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Gb_opciones_limitar_departamentos.AppearanceCaption.Options.UseFont = true;
            this.Gb_opciones_limitar_departamentos.Controls.Add(this.RadioGroup_Rango_Especificar);
            this.Gb_opciones_limitar_departamentos.Enabled = false;
            this.Gb_opciones_limitar_departamentos.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.Gb_opciones_limitar_departamentos.Location = new System.Drawing.Point(8, 28);
            this.Gb_opciones_limitar_departamentos.Name = "Gb_opciones_limitar_departamentos";
            this.Gb_opciones_limitar_departamentos.ShowCaption = false;
            this.Gb_opciones_limitar_departamentos.Size = new System.Drawing.Size(164, 43);
            this.Gb_opciones_limitar_departamentos.TabIndex = 1;
            // 
            // RadioGroup_Rango_Especificar
            // 
            this.RadioGroup_Rango_Especificar.EditValue = "R";
            this.RadioGroup_Rango_Especificar.EnterMoveNextControl = true;
            this.RadioGroup_Rango_Especificar.Location = new System.Drawing.Point(4, 4);
            this.RadioGroup_Rango_Especificar.Name = "RadioGroup_Rango_Especificar";
            this.RadioGroup_Rango_Especificar.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.RadioGroup_Rango_Especificar.Properties.Appearance.Options.UseBackColor = true;
            this.RadioGroup_Rango_Especificar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.RadioGroup_Rango_Especificar.Properties.ColumnIndent = 0;
            this.RadioGroup_Rango_Especificar.Properties.Columns = 1;
            this.RadioGroup_Rango_Especificar.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("R", "Entre un Rango"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("E", "Especificar")});
            this.RadioGroup_Rango_Especificar.Size = new System.Drawing.Size(124, 40);
            this.RadioGroup_Rango_Especificar.TabIndex = 0;
            this.RadioGroup_Rango_Especificar.SelectedIndexChanged += new System.EventHandler(this.RadioGroup_rango_especificar_SelectedIndexChanged);
            // 
            // Gb_turno
            // 
            this.Gb_turno.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Gb_turno.Controls.Add(this.Combo_Tipo_Pago);
            this.Gb_turno.Controls.Add(this.Label_Tipo_Pago);
            this.Gb_turno.Controls.Add(this.Txt_descripcion_turno);
            this.Gb_turno.Controls.Add(this.labelControl77);
            this.Gb_turno.Controls.Add(this.Txt_Codigo_Turno);
            this.Gb_turno.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.Gb_turno.Location = new System.Drawing.Point(560, 6);
            this.Gb_turno.Name = "Gb_turno";
            this.Gb_turno.ShowCaption = false;
            this.Gb_turno.Size = new System.Drawing.Size(223, 77);
            this.Gb_turno.TabIndex = 2;
            // 
            // Combo_Tipo_Pago
            // 
            this.Combo_Tipo_Pago.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Combo_Tipo_Pago.EnterMoveNextControl = true;
            this.Combo_Tipo_Pago.Location = new System.Drawing.Point(64, 43);
            this.Combo_Tipo_Pago.Name = "Combo_Tipo_Pago";
            this.Combo_Tipo_Pago.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Combo_Tipo_Pago.Properties.Appearance.Options.UseFont = true;
            this.Combo_Tipo_Pago.Properties.AutoSearchColumnIndex = 1;
            this.Combo_Tipo_Pago.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.Combo_Tipo_Pago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_Tipo_Pago.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tipo_pago", "Código", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripción")});
            this.Combo_Tipo_Pago.Properties.NullText = "Seleccionar";
            this.Combo_Tipo_Pago.Properties.NullValuePrompt = "Seleccionar";
            this.Combo_Tipo_Pago.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.Combo_Tipo_Pago.Properties.PopupSizeable = false;
            this.Combo_Tipo_Pago.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.Combo_Tipo_Pago.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.Combo_Tipo_Pago.Size = new System.Drawing.Size(152, 20);
            this.Combo_Tipo_Pago.TabIndex = 5;
            this.Combo_Tipo_Pago.Visible = false;
            this.Combo_Tipo_Pago.EditValueChanged += new System.EventHandler(this.Combo_Tipo_Pago_EditValueChanged);
            // 
            // Label_Tipo_Pago
            // 
            this.Label_Tipo_Pago.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Tipo_Pago.Appearance.Options.UseFont = true;
            this.Label_Tipo_Pago.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.Label_Tipo_Pago.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.Label_Tipo_Pago.Location = new System.Drawing.Point(7, 46);
            this.Label_Tipo_Pago.Name = "Label_Tipo_Pago";
            this.Label_Tipo_Pago.Size = new System.Drawing.Size(51, 13);
            this.Label_Tipo_Pago.TabIndex = 4;
            this.Label_Tipo_Pago.Text = "Tipo Pago:";
            this.Label_Tipo_Pago.Visible = false;
            // 
            // Txt_descripcion_turno
            // 
            this.Txt_descripcion_turno.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_descripcion_turno.Enabled = false;
            this.Txt_descripcion_turno.EnterMoveNextControl = true;
            this.Txt_descripcion_turno.Location = new System.Drawing.Point(22, 43);
            this.Txt_descripcion_turno.Name = "Txt_descripcion_turno";
            this.Txt_descripcion_turno.Size = new System.Drawing.Size(187, 20);
            this.Txt_descripcion_turno.TabIndex = 2;
            // 
            // labelControl77
            // 
            this.labelControl77.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl77.Appearance.Options.UseFont = true;
            this.labelControl77.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl77.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl77.Location = new System.Drawing.Point(26, 21);
            this.labelControl77.Name = "labelControl77";
            this.labelControl77.Size = new System.Drawing.Size(32, 13);
            this.labelControl77.TabIndex = 0;
            this.labelControl77.Text = "Turno:";
            // 
            // Txt_Codigo_Turno
            // 
            this.Txt_Codigo_Turno.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Codigo_Turno.EnterMoveNextControl = true;
            this.Txt_Codigo_Turno.Location = new System.Drawing.Point(64, 18);
            this.Txt_Codigo_Turno.Name = "Txt_Codigo_Turno";
            this.Txt_Codigo_Turno.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Txt_Codigo_Turno.Properties.AutoHeight = false;
            editorButtonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions3.SvgImage")));
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Txt_Codigo_Turno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Txt_Codigo_Turno.Properties.MaskSettings.Set("showPlaceholders", false);
            this.Txt_Codigo_Turno.Properties.MaskSettings.Set("ignoreMaskBlank", false);
            this.Txt_Codigo_Turno.Properties.MaskSettings.Set("saveLiterals", false);
            this.Txt_Codigo_Turno.Properties.MaxLength = 6;
            this.Txt_Codigo_Turno.Size = new System.Drawing.Size(110, 20);
            this.Txt_Codigo_Turno.TabIndex = 1;
            this.Txt_Codigo_Turno.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Txt_codigo_turno_ButtonClick);
            this.Txt_Codigo_Turno.Validating += new System.ComponentModel.CancelEventHandler(this.Txt_codigo_turno_Validating);
            // 
            // Filtro_Cabecera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Gb_filtrar_por);
            this.Controls.Add(this.Gb_Opciones);
            this.Controls.Add(this.Gb_turno);
            this.Name = "Filtro_Cabecera";
            this.Size = new System.Drawing.Size(787, 87);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_filtrar_por)).EndInit();
            this.Gb_filtrar_por.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Radiogroup_Empleado_Departamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Opciones)).EndInit();
            this.Gb_Opciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Codigos_Empleados_Departamentos)).EndInit();
            this.Gb_Codigos_Empleados_Departamentos.ResumeLayout(false);
            this.Gb_Codigos_Empleados_Departamentos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_hasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_desde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Limitar_por_Departamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_opciones_limitar_departamentos)).EndInit();
            this.Gb_opciones_limitar_departamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RadioGroup_Rango_Especificar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_turno)).EndInit();
            this.Gb_turno.ResumeLayout(false);
            this.Gb_turno.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_Tipo_Pago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_descripcion_turno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Codigo_Turno.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl Gb_filtrar_por;
        private DevExpress.XtraEditors.GroupControl Gb_Opciones;
        private DevExpress.XtraEditors.GroupControl Gb_Codigos_Empleados_Departamentos;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl Gb_opciones_limitar_departamentos;
        private DevExpress.XtraEditors.GroupControl Gb_turno;
        private DevExpress.XtraEditors.LabelControl labelControl77;
        private DevExpress.XtraEditors.LabelControl Label_Tipo_Pago;
        public DevExpress.XtraEditors.RadioGroup Radiogroup_Empleado_Departamento;
        public DevExpress.XtraEditors.CheckEdit Chk_Limitar_por_Departamentos;
        public DevExpress.XtraEditors.RadioGroup RadioGroup_Rango_Especificar;
        public DevExpress.XtraEditors.ButtonEdit Txt_Codigo_Turno;
        public DevExpress.XtraEditors.LookUpEdit Combo_Tipo_Pago;
        public DevExpress.XtraEditors.TextEdit Txt_descripcion_turno;
        public DevExpress.XtraEditors.ButtonEdit Txt_codigo_hasta;
        public DevExpress.XtraEditors.ButtonEdit Txt_codigo_desde;
    }
}
