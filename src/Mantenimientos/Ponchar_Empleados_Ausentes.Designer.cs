namespace Reloj.Mantenimientos
{
    partial class Ponchar_Empleados_Ausentes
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ponchar_Empleados_Ausentes));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_consulta = new DevExpress.XtraEditors.SimpleButton();
            this.gb_fechas = new DevExpress.XtraEditors.GroupControl();
            this.Fecha_final = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Fecha_inicial = new DevExpress.XtraEditors.DateEdit();
            this.hora_inicial = new DevExpress.XtraEditors.TimeEdit();
            this.hora_final = new DevExpress.XtraEditors.TimeEdit();
            this.gb_horas = new DevExpress.XtraEditors.GroupControl();
            this.chk_nocturno = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btn_ponchar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_salir = new DevExpress.XtraEditors.SimpleButton();
            this.label_total_registros = new DevExpress.XtraEditors.LabelControl();
            this.gb_datagrid = new DevExpress.XtraEditors.GroupControl();
            this.dgridControl_empleados = new DevExpress.XtraGrid.GridControl();
            this.dgrid_empleados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Column_check = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chk_seleccionar_todos = new DevExpress.XtraEditors.CheckEdit();
            this.barra_progreso = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.gb_fechas)).BeginInit();
            this.gb_fechas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_final.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_final.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_inicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_inicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hora_inicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hora_final.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_horas)).BeginInit();
            this.gb_horas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nocturno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_datagrid)).BeginInit();
            this.gb_datagrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_empleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_empleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Column_check)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_seleccionar_todos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra_progreso.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "fecha_inicial";
            this.dataGridViewTextBoxColumn4.HeaderText = "Desde";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 75;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn4.Width = 75;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "fecha_final";
            this.dataGridViewTextBoxColumn5.HeaderText = "Hasta";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 75;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn5.Width = 75;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "hora_entrada";
            dataGridViewCellStyle1.Format = "hh:mm:ss tt";
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn6.HeaderText = "Entrada Turno";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 85;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 85;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "hora_salida";
            dataGridViewCellStyle2.Format = "hh:mm:ss tt";
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn7.HeaderText = "Salida Turno";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 80;
            // 
            // Btn_consulta
            // 
            this.Btn_consulta.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_consulta.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_consulta.ImageOptions.SvgImage")));
            this.Btn_consulta.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.Btn_consulta.Location = new System.Drawing.Point(81, 38);
            this.Btn_consulta.Name = "Btn_consulta";
            this.Btn_consulta.Size = new System.Drawing.Size(83, 56);
            this.Btn_consulta.TabIndex = 85;
            this.Btn_consulta.Text = "&Consulta";
            this.Btn_consulta.Click += new System.EventHandler(this.Btn_consulta_Click);
            // 
            // gb_fechas
            // 
            this.gb_fechas.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gb_fechas.CaptionImageOptions.SvgImage")));
            this.gb_fechas.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gb_fechas.Controls.Add(this.Fecha_final);
            this.gb_fechas.Controls.Add(this.labelControl2);
            this.gb_fechas.Controls.Add(this.labelControl3);
            this.gb_fechas.Controls.Add(this.Fecha_inicial);
            this.gb_fechas.Location = new System.Drawing.Point(181, 12);
            this.gb_fechas.Name = "gb_fechas";
            this.gb_fechas.Size = new System.Drawing.Size(200, 100);
            this.gb_fechas.TabIndex = 2;
            this.gb_fechas.Text = "Fecha Inicial y Final";
            // 
            // Fecha_final
            // 
            this.Fecha_final.EditValue = null;
            this.Fecha_final.EnterMoveNextControl = true;
            this.Fecha_final.Location = new System.Drawing.Point(74, 71);
            this.Fecha_final.Name = "Fecha_final";
            this.Fecha_final.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.Fecha_final.Properties.AutoHeight = false;
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            this.Fecha_final.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Fecha_final.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_final.Properties.DisplayFormat.FormatString = "dd MMM yyyy";
            this.Fecha_final.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_final.Properties.EditFormat.FormatString = "dd MMM yyyy";
            this.Fecha_final.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_final.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_final.Properties.MaskSettings.Set("mask", "dd MMM yyyy");
            this.Fecha_final.Properties.NullText = "Indicar Fecha";
            this.Fecha_final.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_final.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_final.Properties.ShowWeekNumbers = true;
            this.Fecha_final.Size = new System.Drawing.Size(115, 20);
            this.Fecha_final.TabIndex = 1;
            this.Fecha_final.EditValueChanged += new System.EventHandler(this.Fecha_final_EditValueChanged);
            this.Fecha_final.Validating += new System.ComponentModel.CancelEventHandler(this.Fecha_final_Validating);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 13);
            this.labelControl2.TabIndex = 52;
            this.labelControl2.Text = "Fecha Inicial:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 74);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 13);
            this.labelControl3.TabIndex = 53;
            this.labelControl3.Text = "Fecha Final:";
            // 
            // Fecha_inicial
            // 
            this.Fecha_inicial.EditValue = null;
            this.Fecha_inicial.EnterMoveNextControl = true;
            this.Fecha_inicial.Location = new System.Drawing.Point(74, 45);
            this.Fecha_inicial.Name = "Fecha_inicial";
            this.Fecha_inicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.Fecha_inicial.Properties.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.Fecha_inicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Fecha_inicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_inicial.Properties.DisplayFormat.FormatString = "dd MMM yyyy";
            this.Fecha_inicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_inicial.Properties.EditFormat.FormatString = "dd MMM yyyy";
            this.Fecha_inicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_inicial.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_inicial.Properties.MaskSettings.Set("mask", "dd MMM yyyy");
            this.Fecha_inicial.Properties.NullText = "Indicar Fecha";
            this.Fecha_inicial.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_inicial.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_inicial.Properties.ShowWeekNumbers = true;
            this.Fecha_inicial.Size = new System.Drawing.Size(115, 20);
            this.Fecha_inicial.TabIndex = 0;
            this.Fecha_inicial.EditValueChanged += new System.EventHandler(this.Fecha_inicial_EditValueChanged);
            this.Fecha_inicial.Validating += new System.ComponentModel.CancelEventHandler(this.Fecha_inicial_Validating);
            // 
            // hora_inicial
            // 
            this.hora_inicial.EditValue = new System.DateTime(2019, 4, 9, 0, 0, 0, 0);
            this.hora_inicial.EnterMoveNextControl = true;
            this.hora_inicial.Location = new System.Drawing.Point(83, 45);
            this.hora_inicial.Name = "hora_inicial";
            this.hora_inicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.hora_inicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hora_inicial.Properties.DisplayFormat.FormatString = "hh:mm:ss tt";
            this.hora_inicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.hora_inicial.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.hora_inicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.hora_inicial.Properties.MaskSettings.Set("mask", "HH:mm:ss");
            this.hora_inicial.Size = new System.Drawing.Size(100, 20);
            this.hora_inicial.TabIndex = 62;
            this.hora_inicial.EditValueChanged += new System.EventHandler(this.Hora_inicial_EditValueChanged);
            // 
            // hora_final
            // 
            this.hora_final.EditValue = new System.DateTime(2019, 4, 9, 0, 0, 0, 0);
            this.hora_final.EnterMoveNextControl = true;
            this.hora_final.Location = new System.Drawing.Point(83, 71);
            this.hora_final.Name = "hora_final";
            this.hora_final.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.hora_final.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hora_final.Properties.DisplayFormat.FormatString = "hh:mm:ss tt";
            this.hora_final.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.hora_final.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.hora_final.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.hora_final.Properties.MaskSettings.Set("mask", "HH:mm:ss");
            this.hora_final.Size = new System.Drawing.Size(100, 20);
            this.hora_final.TabIndex = 63;
            this.hora_final.EditValueChanged += new System.EventHandler(this.Hora_final_EditValueChanged);
            // 
            // gb_horas
            // 
            this.gb_horas.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gb_horas.CaptionImageOptions.SvgImage")));
            this.gb_horas.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gb_horas.Controls.Add(this.chk_nocturno);
            this.gb_horas.Controls.Add(this.labelControl1);
            this.gb_horas.Controls.Add(this.hora_final);
            this.gb_horas.Controls.Add(this.labelControl4);
            this.gb_horas.Controls.Add(this.hora_inicial);
            this.gb_horas.Location = new System.Drawing.Point(390, 12);
            this.gb_horas.Name = "gb_horas";
            this.gb_horas.Size = new System.Drawing.Size(200, 100);
            this.gb_horas.TabIndex = 64;
            this.gb_horas.Text = "Hora Entrada y Salida";
            // 
            // chk_nocturno
            // 
            this.chk_nocturno.EnterMoveNextControl = true;
            this.chk_nocturno.Location = new System.Drawing.Point(17, 26);
            this.chk_nocturno.Name = "chk_nocturno";
            this.chk_nocturno.Properties.AutoHeight = false;
            this.chk_nocturno.Properties.AutoWidth = true;
            this.chk_nocturno.Properties.Caption = "Nocturno";
            this.chk_nocturno.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_nocturno.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_nocturno.Properties.ValueChecked = "S";
            this.chk_nocturno.Properties.ValueGrayed = "N";
            this.chk_nocturno.Properties.ValueUnchecked = "N";
            this.chk_nocturno.Size = new System.Drawing.Size(71, 19);
            this.chk_nocturno.TabIndex = 65;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 13);
            this.labelControl1.TabIndex = 52;
            this.labelControl1.Text = "Hora Inicial:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(22, 74);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 13);
            this.labelControl4.TabIndex = 53;
            this.labelControl4.Text = "Hora Final:";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btn_ponchar);
            this.groupControl1.Controls.Add(this.btn_salir);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(521, 429);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(163, 57);
            this.groupControl1.TabIndex = 78;
            // 
            // btn_ponchar
            // 
            this.btn_ponchar.Enabled = false;
            this.btn_ponchar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_ponchar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_ponchar.ImageOptions.SvgImage")));
            this.btn_ponchar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btn_ponchar.Location = new System.Drawing.Point(8, 7);
            this.btn_ponchar.Name = "btn_ponchar";
            this.btn_ponchar.Size = new System.Drawing.Size(72, 44);
            this.btn_ponchar.TabIndex = 55;
            this.btn_ponchar.Tag = "6";
            this.btn_ponchar.Text = "&Ponchar";
            this.btn_ponchar.Click += new System.EventHandler(this.Btn_ponchar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_salir.ImageOptions.Image")));
            this.btn_salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_salir.Location = new System.Drawing.Point(84, 7);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(72, 44);
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Text = "Salir";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Salir de esta Ventana";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btn_salir.SuperTip = superToolTip1;
            this.btn_salir.TabIndex = 53;
            this.btn_salir.Tag = "6";
            this.btn_salir.Text = "&Salir";
            this.btn_salir.Click += new System.EventHandler(this.Btn_salir_Click);
            // 
            // label_total_registros
            // 
            this.label_total_registros.AllowHtmlString = true;
            this.label_total_registros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_total_registros.Appearance.Options.UseFont = true;
            this.label_total_registros.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.label_total_registros.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.label_total_registros.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("label_total_registros.ImageOptions.Image")));
            this.label_total_registros.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.label_total_registros.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.label_total_registros.Location = new System.Drawing.Point(5, 427);
            this.label_total_registros.Name = "label_total_registros";
            this.label_total_registros.Size = new System.Drawing.Size(85, 20);
            this.label_total_registros.TabIndex = 90;
            this.label_total_registros.Text = "0 Registros";
            // 
            // gb_datagrid
            // 
            this.gb_datagrid.Controls.Add(this.dgridControl_empleados);
            this.gb_datagrid.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_datagrid.Location = new System.Drawing.Point(5, 123);
            this.gb_datagrid.Name = "gb_datagrid";
            this.gb_datagrid.ShowCaption = false;
            this.gb_datagrid.Size = new System.Drawing.Size(679, 300);
            this.gb_datagrid.TabIndex = 2;
            // 
            // dgridControl_empleados
            // 
            this.dgridControl_empleados.Location = new System.Drawing.Point(5, 10);
            this.dgridControl_empleados.MainView = this.dgrid_empleados;
            this.dgridControl_empleados.Name = "dgridControl_empleados";
            this.dgridControl_empleados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Column_check});
            this.dgridControl_empleados.Size = new System.Drawing.Size(669, 285);
            this.dgridControl_empleados.TabIndex = 77;
            this.dgridControl_empleados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_empleados});
            // 
            // dgrid_empleados
            // 
            this.dgrid_empleados.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.dgrid_empleados.Appearance.FocusedRow.Options.UseFont = true;
            this.dgrid_empleados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn6,
            this.gridColumn1,
            this.gridColumn5,
            this.gridColumn7});
            this.dgrid_empleados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_empleados.GridControl = this.dgridControl_empleados;
            this.dgrid_empleados.Name = "dgrid_empleados";
            this.dgrid_empleados.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_empleados.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_empleados.OptionsBehavior.AllowSortAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.dgrid_empleados.OptionsCustomization.AllowColumnResizing = false;
            this.dgrid_empleados.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_empleados.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_empleados.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_empleados.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_empleados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_empleados.OptionsView.AllowCellMerge = true;
            this.dgrid_empleados.OptionsView.ColumnAutoWidth = false;
            this.dgrid_empleados.OptionsView.ShowGroupPanel = false;
            this.dgrid_empleados.OptionsView.ShowIndicator = false;
            this.dgrid_empleados.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.Dgrid_empleados_PopupMenuShowing);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Seleccion";
            this.gridColumn8.ColumnEdit = this.Column_check;
            this.gridColumn8.FieldName = "seleccion";
            this.gridColumn8.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsColumn.ShowCaption = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 30;
            // 
            // Column_check
            // 
            this.Column_check.AutoHeight = false;
            this.Column_check.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.Column_check.Name = "Column_check";
            this.Column_check.ValueChecked = 1;
            this.Column_check.ValueGrayed = -1;
            this.Column_check.ValueUnchecked = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Código";
            this.gridColumn2.FieldName = "codigo_empleado";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 58;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Nombre";
            this.gridColumn3.FieldName = "nombre_completo";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 203;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Estatus Día";
            this.gridColumn4.FieldName = "estatus";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 90;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Fecha";
            this.gridColumn6.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn6.FieldName = "fecha_ponche";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 74;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Turno";
            this.gridColumn1.FieldName = "codigo_programa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            this.gridColumn1.Width = 40;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Entrada Turno";
            this.gridColumn5.FieldName = "hora_entrada";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            this.gridColumn5.Width = 85;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Salida Turno";
            this.gridColumn7.FieldName = "hora_salida";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            this.gridColumn7.Width = 85;
            // 
            // chk_seleccionar_todos
            // 
            this.chk_seleccionar_todos.EnterMoveNextControl = true;
            this.chk_seleccionar_todos.Location = new System.Drawing.Point(19, 112);
            this.chk_seleccionar_todos.Name = "chk_seleccionar_todos";
            this.chk_seleccionar_todos.Properties.AutoHeight = false;
            this.chk_seleccionar_todos.Properties.AutoWidth = true;
            this.chk_seleccionar_todos.Properties.Caption = "Seleccionar Todos";
            this.chk_seleccionar_todos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_seleccionar_todos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_seleccionar_todos.Properties.ValueChecked = "S";
            this.chk_seleccionar_todos.Properties.ValueGrayed = "N";
            this.chk_seleccionar_todos.Properties.ValueUnchecked = "N";
            this.chk_seleccionar_todos.Size = new System.Drawing.Size(113, 19);
            this.chk_seleccionar_todos.TabIndex = 78;
            this.chk_seleccionar_todos.CheckedChanged += new System.EventHandler(this.Chk_seleccionar_todos_CheckedChanged);
            // 
            // barra_progreso
            // 
            this.barra_progreso.Location = new System.Drawing.Point(3, 468);
            this.barra_progreso.Name = "barra_progreso";
            this.barra_progreso.Properties.ShowTitle = true;
            this.barra_progreso.ShowProgressInTaskBar = true;
            this.barra_progreso.Size = new System.Drawing.Size(509, 15);
            this.barra_progreso.TabIndex = 91;
            this.barra_progreso.Visible = false;
            // 
            // Ponchar_Empleados_Ausentes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 490);
            this.Controls.Add(this.barra_progreso);
            this.Controls.Add(this.chk_seleccionar_todos);
            this.Controls.Add(this.gb_datagrid);
            this.Controls.Add(this.label_total_registros);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gb_horas);
            this.Controls.Add(this.Btn_consulta);
            this.Controls.Add(this.gb_fechas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Ponchar_Empleados_Ausentes.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ponchar_Empleados_Ausentes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ponchar Empleados Ausentes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Ponchar_Empleados_Ausentes_FormClosing);
            this.Load += new System.EventHandler(this.Ponchar_Empleados_Ausentes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gb_fechas)).EndInit();
            this.gb_fechas.ResumeLayout(false);
            this.gb_fechas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_final.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_final.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_inicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_inicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hora_inicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hora_final.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_horas)).EndInit();
            this.gb_horas.ResumeLayout(false);
            this.gb_horas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nocturno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gb_datagrid)).EndInit();
            this.gb_datagrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_empleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_empleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Column_check)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_seleccionar_todos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra_progreso.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DevExpress.XtraEditors.SimpleButton Btn_consulta;
        private DevExpress.XtraEditors.GroupControl gb_fechas;
        private DevExpress.XtraEditors.DateEdit Fecha_final;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit Fecha_inicial;
        private DevExpress.XtraEditors.GroupControl gb_horas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TimeEdit hora_final;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TimeEdit hora_inicial;
        private DevExpress.XtraEditors.CheckEdit chk_nocturno;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btn_ponchar;
        private DevExpress.XtraEditors.SimpleButton btn_salir;
        private DevExpress.XtraEditors.LabelControl label_total_registros;
        private DevExpress.XtraEditors.GroupControl gb_datagrid;
        private DevExpress.XtraGrid.GridControl dgridControl_empleados;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_empleados;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit Column_check;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.CheckEdit chk_seleccionar_todos;
        private DevExpress.XtraEditors.ProgressBarControl barra_progreso;
    }
}
