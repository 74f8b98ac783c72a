namespace Reloj.Mantenimientos
{
    partial class Mantenimiento_Horarios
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mantenimiento_Horarios));
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.Chk_nocturno = new DevExpress.XtraEditors.CheckEdit();
            this.Chk_almuerzo = new DevExpress.XtraEditors.CheckEdit();
            this.Chk_inactivar = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_descripcion = new DevExpress.XtraEditors.TextEdit();
            this.gb_almuerzo = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Hora_entrada = new DevExpress.XtraEditors.TimeEdit();
            this.Hora_salida = new DevExpress.XtraEditors.TimeEdit();
            this.Txt_codigo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.gb_nocturno = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_incentivo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Hora_limite = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_margen_tardanza = new DevExpress.XtraEditors.TextEdit();
            this.Botones = new Funciones_Comunes.Controles.ControlBotones();
            this.GbDetalles = new DevExpress.XtraEditors.GroupControl();
            this.dgridControl_horarios = new DevExpress.XtraGrid.GridControl();
            this.dgrid_horarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Columna_decimal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Columna_check = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Columna_Hora3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Columna_hora = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.Columna_Hora2 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPane_principal = new DevExpress.XtraBars.Navigation.TabPane();
            this.tab_mantenimiento = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tab_consulta = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gb_cantidad_registros = new DevExpress.XtraEditors.GroupControl();
            this.lbl_records = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.dgridControl_consulta = new DevExpress.XtraGrid.GridControl();
            this.dgrid_consulta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_nocturno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_almuerzo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_inactivar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_descripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_almuerzo)).BeginInit();
            this.gb_almuerzo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Hora_entrada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hora_salida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_nocturno)).BeginInit();
            this.gb_nocturno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_incentivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hora_limite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_margen_tardanza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GbDetalles)).BeginInit();
            this.GbDetalles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_horarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_horarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Columna_decimal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Columna_check)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Columna_Hora3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Columna_hora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Columna_Hora2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane_principal)).BeginInit();
            this.tabPane_principal.SuspendLayout();
            this.tab_mantenimiento.SuspendLayout();
            this.tab_consulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_cantidad_registros)).BeginInit();
            this.gb_cantidad_registros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_consulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_consulta)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.Chk_nocturno);
            this.groupControl2.Controls.Add(this.Chk_almuerzo);
            this.groupControl2.Controls.Add(this.Chk_inactivar);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.Txt_descripcion);
            this.groupControl2.Controls.Add(this.gb_almuerzo);
            this.groupControl2.Controls.Add(this.Txt_codigo);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.gb_nocturno);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.Txt_margen_tardanza);
            this.groupControl2.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl2.Location = new System.Drawing.Point(8, 7);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(455, 174);
            this.groupControl2.TabIndex = 0;
            // 
            // Chk_nocturno
            // 
            this.Chk_nocturno.EnterMoveNextControl = true;
            this.Chk_nocturno.Location = new System.Drawing.Point(241, 98);
            this.Chk_nocturno.Name = "Chk_nocturno";
            this.Chk_nocturno.Properties.AutoHeight = false;
            this.Chk_nocturno.Properties.AutoWidth = true;
            this.Chk_nocturno.Properties.Caption = "Nocturno";
            this.Chk_nocturno.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.Chk_nocturno.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Chk_nocturno.Properties.ValueChecked = "S";
            this.Chk_nocturno.Properties.ValueGrayed = "N";
            this.Chk_nocturno.Properties.ValueUnchecked = "N";
            this.Chk_nocturno.Size = new System.Drawing.Size(71, 19);
            this.Chk_nocturno.TabIndex = 10;
            this.Chk_nocturno.CheckedChanged += new System.EventHandler(this.Chk_nocturno_CheckedChanged);
            this.Chk_nocturno.Modified += new System.EventHandler(this.Chk_nocturno_Modified);
            // 
            // Chk_almuerzo
            // 
            this.Chk_almuerzo.EnterMoveNextControl = true;
            this.Chk_almuerzo.Location = new System.Drawing.Point(13, 98);
            this.Chk_almuerzo.Name = "Chk_almuerzo";
            this.Chk_almuerzo.Properties.AutoHeight = false;
            this.Chk_almuerzo.Properties.AutoWidth = true;
            this.Chk_almuerzo.Properties.Caption = "Almuerzo";
            this.Chk_almuerzo.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.Chk_almuerzo.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Chk_almuerzo.Properties.ValueChecked = "S";
            this.Chk_almuerzo.Properties.ValueGrayed = "N";
            this.Chk_almuerzo.Properties.ValueUnchecked = "N";
            this.Chk_almuerzo.Size = new System.Drawing.Size(71, 19);
            this.Chk_almuerzo.TabIndex = 8;
            this.Chk_almuerzo.CheckedChanged += new System.EventHandler(this.Chk_almuerzo_CheckedChanged);
            this.Chk_almuerzo.Modified += new System.EventHandler(this.Chk_almuerzo_Modified);
            // 
            // Chk_inactivar
            // 
            this.Chk_inactivar.EnterMoveNextControl = true;
            this.Chk_inactivar.Location = new System.Drawing.Point(174, 16);
            this.Chk_inactivar.Name = "Chk_inactivar";
            this.Chk_inactivar.Properties.AutoHeight = false;
            this.Chk_inactivar.Properties.AutoWidth = true;
            this.Chk_inactivar.Properties.Caption = "Inactivar";
            this.Chk_inactivar.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.Chk_inactivar.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Chk_inactivar.Properties.ValueChecked = "S";
            this.Chk_inactivar.Properties.ValueGrayed = "N";
            this.Chk_inactivar.Properties.ValueUnchecked = "N";
            this.Chk_inactivar.Size = new System.Drawing.Size(70, 19);
            this.Chk_inactivar.TabIndex = 2;
            this.Chk_inactivar.Modified += new System.EventHandler(this.Chk_inactivar_Modified);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl6.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl6.Location = new System.Drawing.Point(59, 19);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(37, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Código:";
            // 
            // Txt_descripcion
            // 
            this.Txt_descripcion.EnterMoveNextControl = true;
            this.Txt_descripcion.Location = new System.Drawing.Point(102, 42);
            this.Txt_descripcion.Name = "Txt_descripcion";
            this.Txt_descripcion.Size = new System.Drawing.Size(349, 20);
            this.Txt_descripcion.TabIndex = 4;
            this.Txt_descripcion.Modified += new System.EventHandler(this.Txt_descripcion_Modified);
            // 
            // gb_almuerzo
            // 
            this.gb_almuerzo.Controls.Add(this.labelControl2);
            this.gb_almuerzo.Controls.Add(this.labelControl9);
            this.gb_almuerzo.Controls.Add(this.Hora_entrada);
            this.gb_almuerzo.Controls.Add(this.Hora_salida);
            this.gb_almuerzo.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_almuerzo.Location = new System.Drawing.Point(6, 107);
            this.gb_almuerzo.Name = "gb_almuerzo";
            this.gb_almuerzo.ShowCaption = false;
            this.gb_almuerzo.Size = new System.Drawing.Size(216, 60);
            this.gb_almuerzo.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl2.Location = new System.Drawing.Point(22, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(68, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Hora Entrada:";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl9.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl9.Location = new System.Drawing.Point(32, 37);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(58, 13);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "Hora Salida:";
            // 
            // Hora_entrada
            // 
            this.Hora_entrada.EditValue = new System.DateTime(2019, 4, 9, 0, 0, 0, 0);
            this.Hora_entrada.EnterMoveNextControl = true;
            this.Hora_entrada.Location = new System.Drawing.Point(95, 12);
            this.Hora_entrada.Name = "Hora_entrada";
            this.Hora_entrada.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Hora_entrada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left)});
            this.Hora_entrada.Properties.DisplayFormat.FormatString = "hh:mm tt";
            this.Hora_entrada.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Hora_entrada.Properties.EditFormat.FormatString = "HH:mm";
            this.Hora_entrada.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Hora_entrada.Properties.MaskSettings.Set("mask", "HH:mm");
            this.Hora_entrada.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.Hora_entrada.Size = new System.Drawing.Size(105, 20);
            this.Hora_entrada.TabIndex = 1;
            this.Hora_entrada.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Hora_entrada_ButtonClick);
            this.Hora_entrada.EditValueChanged += new System.EventHandler(this.Hora_entrada_EditValueChanged);
            this.Hora_entrada.Modified += new System.EventHandler(this.Hora_entrada_Modified);
            this.Hora_entrada.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hora_entrada_KeyDown);
            // 
            // Hora_salida
            // 
            this.Hora_salida.EditValue = new System.DateTime(2019, 4, 9, 0, 0, 0, 0);
            this.Hora_salida.EnterMoveNextControl = true;
            this.Hora_salida.Location = new System.Drawing.Point(95, 34);
            this.Hora_salida.Name = "Hora_salida";
            this.Hora_salida.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Hora_salida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left)});
            this.Hora_salida.Properties.DisplayFormat.FormatString = "hh:mm tt";
            this.Hora_salida.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Hora_salida.Properties.EditFormat.FormatString = "HH:mm";
            this.Hora_salida.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Hora_salida.Properties.MaskSettings.Set("mask", "HH:mm");
            this.Hora_salida.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.Hora_salida.Size = new System.Drawing.Size(105, 20);
            this.Hora_salida.TabIndex = 3;
            this.Hora_salida.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Hora_salida_ButtonClick);
            this.Hora_salida.EditValueChanged += new System.EventHandler(this.Hora_salida_EditValueChanged);
            this.Hora_salida.Modified += new System.EventHandler(this.Hora_salida_Modified);
            this.Hora_salida.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hora_salida_KeyDown);
            // 
            // Txt_codigo
            // 
            this.Txt_codigo.EnterMoveNextControl = true;
            this.Txt_codigo.Location = new System.Drawing.Point(102, 16);
            this.Txt_codigo.Name = "Txt_codigo";
            this.Txt_codigo.Size = new System.Drawing.Size(55, 20);
            this.Txt_codigo.TabIndex = 1;
            this.Txt_codigo.EditValueChanged += new System.EventHandler(this.Txt_codigo_EditValueChanged);
            this.Txt_codigo.Modified += new System.EventHandler(this.Txt_codigo_Modified);
            this.Txt_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_codigo_KeyDown);
            this.Txt_codigo.Validating += new System.ComponentModel.CancelEventHandler(this.Txt_codigo_Validating);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl7.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl7.Location = new System.Drawing.Point(8, 68);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(88, 13);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "Margen Tardanza:";
            // 
            // gb_nocturno
            // 
            this.gb_nocturno.Controls.Add(this.labelControl1);
            this.gb_nocturno.Controls.Add(this.Txt_incentivo);
            this.gb_nocturno.Controls.Add(this.labelControl3);
            this.gb_nocturno.Controls.Add(this.Hora_limite);
            this.gb_nocturno.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_nocturno.Location = new System.Drawing.Point(234, 107);
            this.gb_nocturno.Name = "gb_nocturno";
            this.gb_nocturno.ShowCaption = false;
            this.gb_nocturno.Size = new System.Drawing.Size(216, 60);
            this.gb_nocturno.TabIndex = 11;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl1.Location = new System.Drawing.Point(22, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Hora Limite:";
            // 
            // Txt_incentivo
            // 
            this.Txt_incentivo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.Txt_incentivo.Enabled = false;
            this.Txt_incentivo.EnterMoveNextControl = true;
            this.Txt_incentivo.Location = new System.Drawing.Point(87, 12);
            this.Txt_incentivo.Name = "Txt_incentivo";
            this.Txt_incentivo.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_incentivo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Txt_incentivo.Properties.AutoHeight = false;
            this.Txt_incentivo.Properties.Mask.EditMask = "n0";
            this.Txt_incentivo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_incentivo.Properties.Mask.SaveLiteral = false;
            this.Txt_incentivo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_incentivo.Properties.MaxLength = 2;
            this.Txt_incentivo.Properties.NullText = "0.00";
            this.Txt_incentivo.Properties.NullValuePrompt = "0.00";
            this.Txt_incentivo.Size = new System.Drawing.Size(40, 20);
            this.Txt_incentivo.TabIndex = 1;
            this.Txt_incentivo.Modified += new System.EventHandler(this.Txt_incentivo_Modified);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl3.Location = new System.Drawing.Point(32, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Incentivo:";
            // 
            // Hora_limite
            // 
            this.Hora_limite.EditValue = new System.DateTime(2019, 4, 9, 0, 0, 0, 0);
            this.Hora_limite.EnterMoveNextControl = true;
            this.Hora_limite.Location = new System.Drawing.Point(87, 34);
            this.Hora_limite.Name = "Hora_limite";
            this.Hora_limite.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Hora_limite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left)});
            this.Hora_limite.Properties.DisplayFormat.FormatString = "hh:mm tt";
            this.Hora_limite.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Hora_limite.Properties.EditFormat.FormatString = "HH:mm";
            this.Hora_limite.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Hora_limite.Properties.MaskSettings.Set("mask", "HH:mm");
            this.Hora_limite.Properties.NullText = "12:00 a. m.";
            this.Hora_limite.Properties.NullValuePrompt = "12:00 a. m.";
            this.Hora_limite.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.Hora_limite.Size = new System.Drawing.Size(105, 20);
            this.Hora_limite.TabIndex = 3;
            this.Hora_limite.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Hora_limite_ButtonClick);
            this.Hora_limite.Modified += new System.EventHandler(this.Hora_limite_Modified);
            this.Hora_limite.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hora_limite_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl5.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl5.Location = new System.Drawing.Point(38, 45);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(58, 13);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "Descripción:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl4.Location = new System.Drawing.Point(148, 68);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(37, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Minutos";
            // 
            // Txt_margen_tardanza
            // 
            this.Txt_margen_tardanza.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.Txt_margen_tardanza.EnterMoveNextControl = true;
            this.Txt_margen_tardanza.Location = new System.Drawing.Point(102, 65);
            this.Txt_margen_tardanza.Name = "Txt_margen_tardanza";
            this.Txt_margen_tardanza.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_margen_tardanza.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Txt_margen_tardanza.Properties.AutoHeight = false;
            this.Txt_margen_tardanza.Properties.Mask.EditMask = "n0";
            this.Txt_margen_tardanza.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_margen_tardanza.Properties.Mask.SaveLiteral = false;
            this.Txt_margen_tardanza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_margen_tardanza.Properties.MaxLength = 2;
            this.Txt_margen_tardanza.Properties.NullText = "0.00";
            this.Txt_margen_tardanza.Properties.NullValuePrompt = "0.00";
            this.Txt_margen_tardanza.Size = new System.Drawing.Size(40, 20);
            this.Txt_margen_tardanza.TabIndex = 6;
            this.Txt_margen_tardanza.Modified += new System.EventHandler(this.Txt_margen_tardanza_Modified);
            // 
            // Botones
            // 
            this.Botones.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Botones.Appearance.Options.UseBackColor = true;
            this.Botones.BorrarEnabled = false;
            this.Botones.CambiarNuevoCancelar = false;
            this.Botones.Hay_Cambios = false;
            this.Botones.IndiceSeleccionado = ((long)(0));
            this.Botones.Location = new System.Drawing.Point(31, 405);
            this.Botones.ModoRegistro = "ADD";
            this.Botones.Name = "Botones";
            this.Botones.SalvarEnabled = true;
            this.Botones.Size = new System.Drawing.Size(403, 51);
            this.Botones.TabIndex = 1;
            this.Botones.TotalRegistros = ((long)(0));
            this.Botones.Boton_Nuevo_click += new System.EventHandler(this.Botones_Boton_Nuevo_click);
            this.Botones.Boton_Salvar_click += new System.EventHandler(this.Botones_Boton_Salvar_click);
            this.Botones.Boton_Anterior_click += new System.EventHandler(this.Botones_Boton_Anterior_click);
            this.Botones.Boton_Proximo_click += new System.EventHandler(this.Botones_Boton_Proximo_click);
            this.Botones.Boton_Imprimir_click += new System.EventHandler(this.Botones_Boton_Imprimir_click);
            this.Botones.Boton_Borrar_click += new System.EventHandler(this.Botones_Boton_Borrar_click);
            this.Botones.Boton_Salir_click += new System.EventHandler(this.Botones_Boton_Salir_click);
            // 
            // GbDetalles
            // 
            this.GbDetalles.Controls.Add(this.dgridControl_horarios);
            this.GbDetalles.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.GbDetalles.Location = new System.Drawing.Point(8, 187);
            this.GbDetalles.Name = "GbDetalles";
            this.GbDetalles.ShowCaption = false;
            this.GbDetalles.Size = new System.Drawing.Size(455, 214);
            this.GbDetalles.TabIndex = 2;
            // 
            // dgridControl_horarios
            // 
            this.dgridControl_horarios.Location = new System.Drawing.Point(5, 5);
            this.dgridControl_horarios.MainView = this.dgrid_horarios;
            this.dgridControl_horarios.Name = "dgridControl_horarios";
            this.dgridControl_horarios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Columna_hora,
            this.Columna_decimal,
            this.Columna_check,
            this.Columna_Hora2,
            this.Columna_Hora3});
            this.dgridControl_horarios.Size = new System.Drawing.Size(445, 203);
            this.dgridControl_horarios.TabIndex = 0;
            this.dgridControl_horarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_horarios});
            // 
            // dgrid_horarios
            // 
            this.dgrid_horarios.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.dgrid_horarios.Appearance.FocusedRow.Options.UseFont = true;
            this.dgrid_horarios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn25,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.dgrid_horarios.FixedLineWidth = 3;
            this.dgrid_horarios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_horarios.GridControl = this.dgridControl_horarios;
            this.dgrid_horarios.Name = "dgrid_horarios";
            this.dgrid_horarios.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_horarios.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_horarios.OptionsBehavior.AllowSortAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.dgrid_horarios.OptionsCustomization.AllowColumnResizing = false;
            this.dgrid_horarios.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_horarios.OptionsCustomization.AllowSort = false;
            this.dgrid_horarios.OptionsMenu.EnableColumnMenu = false;
            this.dgrid_horarios.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_horarios.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_horarios.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_horarios.OptionsNavigation.EnterMoveNextColumn = true;
            this.dgrid_horarios.OptionsView.ColumnAutoWidth = false;
            this.dgrid_horarios.OptionsView.ShowGroupPanel = false;
            this.dgrid_horarios.OptionsView.ShowIndicator = false;
            this.dgrid_horarios.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.Dgrid_horarios_ValidatingEditor);
            this.dgrid_horarios.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.Dgrid_horarios_InvalidValueException);
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Día";
            this.gridColumn25.FieldName = "dia";
            this.gridColumn25.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 0;
            this.gridColumn25.Width = 65;
            // 
            // gridColumn31
            // 
            this.gridColumn31.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn31.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn31.Caption = "Planeada";
            this.gridColumn31.ColumnEdit = this.Columna_decimal;
            this.gridColumn31.FieldName = "planeada";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 1;
            this.gridColumn31.Width = 60;
            // 
            // Columna_decimal
            // 
            this.Columna_decimal.Appearance.Options.UseTextOptions = true;
            this.Columna_decimal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Columna_decimal.AppearanceFocused.Options.UseTextOptions = true;
            this.Columna_decimal.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Columna_decimal.AutoHeight = false;
            this.Columna_decimal.DisplayFormat.FormatString = "n2";
            this.Columna_decimal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Columna_decimal.EditFormat.FormatString = "n2";
            this.Columna_decimal.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Columna_decimal.Mask.EditMask = "n2";
            this.Columna_decimal.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Columna_decimal.Mask.SaveLiteral = false;
            this.Columna_decimal.Name = "Columna_decimal";
            this.Columna_decimal.NullText = "0.00";
            this.Columna_decimal.NullValuePrompt = "0.00";
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Requerido";
            this.gridColumn32.ColumnEdit = this.Columna_check;
            this.gridColumn32.FieldName = "requerido";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 2;
            this.gridColumn32.Width = 62;
            // 
            // Columna_check
            // 
            this.Columna_check.AutoHeight = false;
            this.Columna_check.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.Columna_check.Name = "Columna_check";
            this.Columna_check.ValueChecked = "S";
            this.Columna_check.ValueUnchecked = "N";
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Entrada";
            this.gridColumn28.ColumnEdit = this.Columna_Hora3;
            this.gridColumn28.FieldName = "entrada";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 3;
            this.gridColumn28.Width = 90;
            // 
            // Columna_Hora3
            // 
            this.Columna_Hora3.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Columna_Hora3.AutoHeight = false;
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Limpiar Celda";
            toolTipItem1.Text = "\r\nPulse este botón para limpiar los datos en esta celda.";
            toolTipItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipItem2.Text = "Nota: También para eliminar el valor de la celda puede\r\npulsar una de las siguientes teclas: \r\n\r\n● Delete               ● Backspace\r\n● Ctrl + Del          ● Ctrl + 0";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem2);
            this.Columna_Hora3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, superToolTip1, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Columna_Hora3.DisplayFormat.FormatString = "hh:mm tt";
            this.Columna_Hora3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Columna_Hora3.EditFormat.FormatString = "HH:mm";
            this.Columna_Hora3.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Columna_Hora3.Name = "Columna_Hora3";
            this.Columna_Hora3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Columna_hora_ButtonClick);
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Salida";
            this.gridColumn29.ColumnEdit = this.Columna_Hora3;
            this.gridColumn29.FieldName = "salida";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 4;
            this.gridColumn29.Width = 90;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.Caption = "Desc. Almuerzo";
            this.gridColumn1.ColumnEdit = this.Columna_decimal;
            this.gridColumn1.FieldName = "almuerzo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            this.gridColumn1.Width = 90;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Completar";
            this.gridColumn2.ColumnEdit = this.Columna_check;
            this.gridColumn2.FieldName = "completar";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 6;
            this.gridColumn2.Width = 62;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn3.Caption = "Limite Completar";
            this.gridColumn3.ColumnEdit = this.Columna_decimal;
            this.gridColumn3.FieldName = "limite_completar";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 7;
            this.gridColumn3.Width = 93;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn4.Caption = "Agregar Horas";
            this.gridColumn4.ColumnEdit = this.Columna_decimal;
            this.gridColumn4.FieldName = "horas_Agregar";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 8;
            this.gridColumn4.Width = 85;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Entrada Nocturna";
            this.gridColumn5.ColumnEdit = this.Columna_Hora3;
            this.gridColumn5.FieldName = "entrada_nocturna";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 9;
            this.gridColumn5.Width = 100;
            // 
            // Columna_hora
            // 
            this.Columna_hora.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Columna_hora.AutoHeight = false;
            toolTipTitleItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem2.Text = "Limpiar campo";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Pulse este botón para limpiar los datos\r\nen esta celda.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem3);
            this.Columna_hora.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, superToolTip2, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Columna_hora.DisplayFormat.FormatString = "hh:mm tt";
            this.Columna_hora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Columna_hora.EditFormat.FormatString = "HH:mm";
            this.Columna_hora.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Columna_hora.Mask.UseMaskAsDisplayFormat = true;
            this.Columna_hora.MaskSettings.Set("mask", "HH:mm");
            this.Columna_hora.Name = "Columna_hora";
            this.Columna_hora.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.Columna_hora.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Columna_hora_ButtonClick);
            // 
            // Columna_Hora2
            // 
            this.Columna_Hora2.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Columna_Hora2.AutoHeight = false;
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Limpiar Celda";
            toolTipItem4.Text = "Pulse este botón para limpiar los datos en esta celda.";
            toolTipItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipItem5.Text = "Nota: También para eliminar el valor de la celda puede\r\npulsar una de las siguientes teclas: \r\n\r\n● Delete               ● Backspace\r\n● Ctrl + Del          ● Ctrl + 0";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem4);
            superToolTip3.Items.Add(toolTipSeparatorItem2);
            superToolTip3.Items.Add(toolTipItem5);
            this.Columna_Hora2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, superToolTip3, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Columna_Hora2.DisplayFormat.FormatString = "hh:mm tt";
            this.Columna_Hora2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Columna_Hora2.EditFormat.FormatString = "HH:mm";
            this.Columna_Hora2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Columna_Hora2.MaskSettings.Set("mask", "HH:mm");
            this.Columna_Hora2.Name = "Columna_Hora2";
            this.Columna_Hora2.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.Columna_Hora2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Columna_hora_ButtonClick);
            this.Columna_Hora2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Columna_Hora2_KeyDown);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "dia";
            this.dataGridViewTextBoxColumn1.HeaderText = "Día";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 66;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 66;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "planeada";
            this.dataGridViewTextBoxColumn2.HeaderText = "Planeadas";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 65;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 65;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "entrada";
            dataGridViewCellStyle1.Format = "hh:mm tt";
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn3.HeaderText = "Entrada";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 70;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 70;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "salida";
            dataGridViewCellStyle2.Format = "hh:mm tt";
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn4.HeaderText = "Salida";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 70;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 70;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "almuerzo";
            dataGridViewCellStyle3.NullValue = "0.00";
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn5.HeaderText = "Desc. Almuerzo";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 104;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 104;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "limite_completar";
            this.dataGridViewTextBoxColumn6.HeaderText = "Limite Completar";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 107;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 107;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "horas_Agregar";
            this.dataGridViewTextBoxColumn7.HeaderText = "Agregar Horas";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 98;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 98;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "entrada_nocturna";
            dataGridViewCellStyle4.Format = "hh:mm tt";
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn8.HeaderText = "Entrada Nocturna";
            this.dataGridViewTextBoxColumn8.MinimumWidth = 114;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 114;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "codigo_turno";
            this.dataGridViewTextBoxColumn9.HeaderText = "Código Horario";
            this.dataGridViewTextBoxColumn9.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "descripcion";
            this.dataGridViewTextBoxColumn10.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            // 
            // tabPane_principal
            // 
            this.tabPane_principal.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.tabPane_principal.Appearance.Options.UseTextOptions = true;
            this.tabPane_principal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tabPane_principal.Controls.Add(this.tab_mantenimiento);
            this.tabPane_principal.Controls.Add(this.tab_consulta);
            this.tabPane_principal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane_principal.Location = new System.Drawing.Point(0, 0);
            this.tabPane_principal.Name = "tabPane_principal";
            this.tabPane_principal.PageProperties.AppearanceCaption.Options.UseTextOptions = true;
            this.tabPane_principal.PageProperties.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tabPane_principal.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabPane_principal.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tab_mantenimiento,
            this.tab_consulta});
            this.tabPane_principal.RegularSize = new System.Drawing.Size(477, 500);
            this.tabPane_principal.SelectedPage = this.tab_mantenimiento;
            this.tabPane_principal.Size = new System.Drawing.Size(477, 500);
            this.tabPane_principal.TabAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.tabPane_principal.TabIndex = 0;
            this.tabPane_principal.TransitionAnimationProperties.FrameCount = 500;
            this.tabPane_principal.TransitionType = DevExpress.Utils.Animation.Transitions.Dissolve;
            // 
            // tab_mantenimiento
            // 
            this.tab_mantenimiento.Caption = "Mantenimiento";
            this.tab_mantenimiento.Controls.Add(this.groupControl2);
            this.tab_mantenimiento.Controls.Add(this.GbDetalles);
            this.tab_mantenimiento.Controls.Add(this.Botones);
            this.tab_mantenimiento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tab_mantenimiento.ImageOptions.Image")));
            this.tab_mantenimiento.Name = "tab_mantenimiento";
            this.tab_mantenimiento.Size = new System.Drawing.Size(477, 473);
            // 
            // tab_consulta
            // 
            this.tab_consulta.Caption = "Consulta";
            this.tab_consulta.Controls.Add(this.gb_cantidad_registros);
            this.tab_consulta.Controls.Add(this.groupControl4);
            this.tab_consulta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tab_consulta.ImageOptions.Image")));
            this.tab_consulta.Name = "tab_consulta";
            this.tab_consulta.Size = new System.Drawing.Size(477, 468);
            // 
            // gb_cantidad_registros
            // 
            this.gb_cantidad_registros.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gb_cantidad_registros.Appearance.Options.UseBackColor = true;
            this.gb_cantidad_registros.Controls.Add(this.lbl_records);
            this.gb_cantidad_registros.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_cantidad_registros.Location = new System.Drawing.Point(5, 435);
            this.gb_cantidad_registros.Name = "gb_cantidad_registros";
            this.gb_cantidad_registros.ShowCaption = false;
            this.gb_cantidad_registros.Size = new System.Drawing.Size(468, 22);
            this.gb_cantidad_registros.TabIndex = 25;
            // 
            // lbl_records
            // 
            this.lbl_records.AllowHtmlString = true;
            this.lbl_records.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_records.Appearance.Options.UseFont = true;
            this.lbl_records.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lbl_records.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_records.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbl_records.ImageOptions.Image")));
            this.lbl_records.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lbl_records.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lbl_records.Location = new System.Drawing.Point(9, 1);
            this.lbl_records.Name = "lbl_records";
            this.lbl_records.Size = new System.Drawing.Size(123, 20);
            this.lbl_records.TabIndex = 29;
            this.lbl_records.Text = "Records Encontrados";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.dgridControl_consulta);
            this.groupControl4.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl4.Location = new System.Drawing.Point(5, 4);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.ShowCaption = false;
            this.groupControl4.Size = new System.Drawing.Size(468, 425);
            this.groupControl4.TabIndex = 0;
            // 
            // dgridControl_consulta
            // 
            this.dgridControl_consulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridControl_consulta.Location = new System.Drawing.Point(2, 2);
            this.dgridControl_consulta.MainView = this.dgrid_consulta;
            this.dgridControl_consulta.Name = "dgridControl_consulta";
            this.dgridControl_consulta.Size = new System.Drawing.Size(464, 421);
            this.dgridControl_consulta.TabIndex = 21;
            this.dgridControl_consulta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_consulta});
            // 
            // dgrid_consulta
            // 
            this.dgrid_consulta.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dgrid_consulta.Appearance.FocusedRow.Options.UseFont = true;
            this.dgrid_consulta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn47,
            this.gridColumn48});
            this.dgrid_consulta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_consulta.GridControl = this.dgridControl_consulta;
            this.dgrid_consulta.Name = "dgrid_consulta";
            this.dgrid_consulta.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_consulta.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_consulta.OptionsCustomization.AllowColumnResizing = false;
            this.dgrid_consulta.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_consulta.OptionsFind.AlwaysVisible = true;
            this.dgrid_consulta.OptionsFind.ShowCloseButton = false;
            this.dgrid_consulta.OptionsMenu.EnableColumnMenu = false;
            this.dgrid_consulta.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_consulta.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_consulta.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_consulta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_consulta.OptionsView.ColumnAutoWidth = false;
            this.dgrid_consulta.OptionsView.ShowGroupPanel = false;
            this.dgrid_consulta.OptionsView.ShowIndicator = false;
            this.dgrid_consulta.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.Dgrid_consulta_PopupMenuShowing);
            this.dgrid_consulta.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.Dgrid_consulta_FocusedRowChanged);
            this.dgrid_consulta.ColumnFilterChanged += new System.EventHandler(this.Dgrid_consulta_ColumnFilterChanged);
            this.dgrid_consulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dgrid_consulta_KeyDown);
            this.dgrid_consulta.DoubleClick += new System.EventHandler(this.Dgrid_consulta_DoubleClick);
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Código Horario";
            this.gridColumn47.FieldName = "codigo_turno";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 0;
            this.gridColumn47.Width = 80;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "Descripción";
            this.gridColumn48.FieldName = "descripcion";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 1;
            this.gridColumn48.Width = 382;
            // 
            // Mantenimiento_Horarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(477, 500);
            this.Controls.Add(this.tabPane_principal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Mantenimiento_Horarios.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "Mantenimiento_Horarios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup General [Mantenimiento Horarios]";
            this.Load += new System.EventHandler(this.Mantenimiento_Horarios_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_nocturno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_almuerzo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_inactivar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_descripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_almuerzo)).EndInit();
            this.gb_almuerzo.ResumeLayout(false);
            this.gb_almuerzo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Hora_entrada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hora_salida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_nocturno)).EndInit();
            this.gb_nocturno.ResumeLayout(false);
            this.gb_nocturno.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_incentivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hora_limite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_margen_tardanza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GbDetalles)).EndInit();
            this.GbDetalles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_horarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_horarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Columna_decimal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Columna_check)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Columna_Hora3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Columna_hora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Columna_Hora2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane_principal)).EndInit();
            this.tabPane_principal.ResumeLayout(false);
            this.tab_mantenimiento.ResumeLayout(false);
            this.tab_consulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gb_cantidad_registros)).EndInit();
            this.gb_cantidad_registros.ResumeLayout(false);
            this.gb_cantidad_registros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_consulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_consulta)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DevExpress.XtraGrid.GridControl dgridControl_horarios;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_horarios;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit Columna_hora;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Columna_decimal;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit Columna_check;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.GroupControl GbDetalles;
        private Funciones_Comunes.Controles.ControlBotones Botones;
        private DevExpress.XtraEditors.TextEdit Txt_incentivo;
        private DevExpress.XtraEditors.TimeEdit Hora_entrada;
        private DevExpress.XtraEditors.TimeEdit Hora_salida;
        private DevExpress.XtraEditors.CheckEdit Chk_almuerzo;
        private DevExpress.XtraEditors.GroupControl gb_almuerzo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckEdit Chk_nocturno;
        private DevExpress.XtraEditors.GroupControl gb_nocturno;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TimeEdit Hora_limite;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit Chk_inactivar;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit Txt_descripcion;
        private DevExpress.XtraEditors.TextEdit Txt_codigo;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit Txt_margen_tardanza;
        private DevExpress.XtraBars.Navigation.TabPane tabPane_principal;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tab_mantenimiento;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tab_consulta;
        private DevExpress.XtraEditors.GroupControl gb_cantidad_registros;
        private DevExpress.XtraEditors.LabelControl lbl_records;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl dgridControl_consulta;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_consulta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit Columna_Hora2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit Columna_Hora3;
    }
}
