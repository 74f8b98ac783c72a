namespace Reloj.Mantenimientos
{
    partial class Mantenimiento_Reglas_Pago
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
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mantenimiento_Reglas_Pago));
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_porciento_pago_hora = new DevExpress.XtraEditors.ButtonEdit();
            this.Chk_omitir_incentivos = new DevExpress.XtraEditors.CheckEdit();
            this.Chk_necesita_autorizar = new DevExpress.XtraEditors.CheckEdit();
            this.Chk_considerar_ausencia = new DevExpress.XtraEditors.CheckEdit();
            this.Radiog_tipos_horas = new DevExpress.XtraEditors.RadioGroup();
            this.gb_tipo_horas1 = new DevExpress.XtraEditors.GroupControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.xtraTab_secundario = new DevExpress.XtraTab.XtraTabControl();
            this.page_datos_generales = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.Chk_totalizar_horas_nomina = new DevExpress.XtraEditors.CheckEdit();
            this.Chk_HorasExtras = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_margen_horas_diarias = new DevExpress.XtraEditors.ButtonEdit();
            this.Txt_precio_hora_fijo = new DevExpress.XtraEditors.ButtonEdit();
            this.Txt_orden = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_codigo_externo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Chk_pagar_octavo_dia = new DevExpress.XtraEditors.CheckEdit();
            this.Chk_usar_pfs = new DevExpress.XtraEditors.CheckEdit();
            this.Chk_descontar_horas = new DevExpress.XtraEditors.CheckEdit();
            this.Chk_mostrar_importacion = new DevExpress.XtraEditors.CheckEdit();
            this.Chk_mostrar_parametros = new DevExpress.XtraEditors.CheckEdit();
            this.Chk_inactivar = new DevExpress.XtraEditors.CheckEdit();
            this.Txt_descripcion = new DevExpress.XtraEditors.TextEdit();
            this.Txt_codigo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tabPane_principal = new DevExpress.XtraBars.Navigation.TabPane();
            this.tab_mantenimiento = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.Botones = new Funciones_Comunes.Controles.ControlBotones();
            this.tab_consulta = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gb_cantidad_registros = new DevExpress.XtraEditors.GroupControl();
            this.lbl_records = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.dgridControl_consulta = new DevExpress.XtraGrid.GridControl();
            this.dgrid_consulta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_porciento_pago_hora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_omitir_incentivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_necesita_autorizar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_considerar_ausencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Radiog_tipos_horas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_tipo_horas1)).BeginInit();
            this.gb_tipo_horas1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab_secundario)).BeginInit();
            this.xtraTab_secundario.SuspendLayout();
            this.page_datos_generales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_totalizar_horas_nomina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_HorasExtras.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_margen_horas_diarias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_precio_hora_fijo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_orden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_externo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_pagar_octavo_dia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_usar_pfs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_descontar_horas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_mostrar_importacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_mostrar_parametros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_inactivar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_descripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane_principal)).BeginInit();
            this.tabPane_principal.SuspendLayout();
            this.tab_mantenimiento.SuspendLayout();
            this.tab_consulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_cantidad_registros)).BeginInit();
            this.gb_cantidad_registros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_consulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_consulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "codigo_tipo_hora";
            this.dataGridViewTextBoxColumn1.HeaderText = "Cód. Tipo Hora";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 85;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 85;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "descripcion";
            this.dataGridViewTextBoxColumn2.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 277;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 277;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "tipo_hora";
            this.dataGridViewTextBoxColumn3.HeaderText = "Tipo de Hora";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 92;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 92;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(36, 42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Descripción:";
            // 
            // Txt_porciento_pago_hora
            // 
            this.Txt_porciento_pago_hora.EnterMoveNextControl = true;
            this.Txt_porciento_pago_hora.Location = new System.Drawing.Point(109, 16);
            this.Txt_porciento_pago_hora.Name = "Txt_porciento_pago_hora";
            this.Txt_porciento_pago_hora.Properties.Mask.EditMask = "n";
            this.Txt_porciento_pago_hora.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_porciento_pago_hora.Properties.Mask.SaveLiteral = false;
            this.Txt_porciento_pago_hora.Properties.MaxLength = 6;
            this.Txt_porciento_pago_hora.Size = new System.Drawing.Size(88, 20);
            this.Txt_porciento_pago_hora.TabIndex = 1;
            this.Txt_porciento_pago_hora.Modified += new System.EventHandler(this.Txt_porciento_pago_hora_Modified);
            // 
            // Chk_omitir_incentivos
            // 
            this.Chk_omitir_incentivos.EnterMoveNextControl = true;
            this.Chk_omitir_incentivos.Location = new System.Drawing.Point(14, 47);
            this.Chk_omitir_incentivos.Name = "Chk_omitir_incentivos";
            this.Chk_omitir_incentivos.Properties.AutoHeight = false;
            this.Chk_omitir_incentivos.Properties.AutoWidth = true;
            this.Chk_omitir_incentivos.Properties.Caption = "Omitir Incentivos";
            this.Chk_omitir_incentivos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.Chk_omitir_incentivos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.Chk_omitir_incentivos.Properties.ValueChecked = "S";
            this.Chk_omitir_incentivos.Properties.ValueGrayed = "N";
            this.Chk_omitir_incentivos.Properties.ValueUnchecked = "N";
            this.Chk_omitir_incentivos.Size = new System.Drawing.Size(108, 19);
            this.Chk_omitir_incentivos.TabIndex = 2;
            this.Chk_omitir_incentivos.Modified += new System.EventHandler(this.Chk_omitir_incentivos_Modified);
            // 
            // Chk_necesita_autorizar
            // 
            this.Chk_necesita_autorizar.EnterMoveNextControl = true;
            this.Chk_necesita_autorizar.Location = new System.Drawing.Point(165, 83);
            this.Chk_necesita_autorizar.Name = "Chk_necesita_autorizar";
            this.Chk_necesita_autorizar.Properties.AutoHeight = false;
            this.Chk_necesita_autorizar.Properties.AutoWidth = true;
            this.Chk_necesita_autorizar.Properties.Caption = "Necesita Autorizar";
            this.Chk_necesita_autorizar.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.Chk_necesita_autorizar.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.Chk_necesita_autorizar.Properties.ValueChecked = "S";
            this.Chk_necesita_autorizar.Properties.ValueGrayed = "N";
            this.Chk_necesita_autorizar.Properties.ValueUnchecked = "N";
            this.Chk_necesita_autorizar.Size = new System.Drawing.Size(115, 19);
            this.Chk_necesita_autorizar.TabIndex = 6;
            this.Chk_necesita_autorizar.Modified += new System.EventHandler(this.Chk_necesita_autorizar_Modified);
            // 
            // Chk_considerar_ausencia
            // 
            this.Chk_considerar_ausencia.EnterMoveNextControl = true;
            this.Chk_considerar_ausencia.Location = new System.Drawing.Point(14, 72);
            this.Chk_considerar_ausencia.Name = "Chk_considerar_ausencia";
            this.Chk_considerar_ausencia.Properties.AutoHeight = false;
            this.Chk_considerar_ausencia.Properties.AutoWidth = true;
            this.Chk_considerar_ausencia.Properties.Caption = "Considerar en Ausencia";
            this.Chk_considerar_ausencia.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.Chk_considerar_ausencia.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.Chk_considerar_ausencia.Properties.ValueChecked = "S";
            this.Chk_considerar_ausencia.Properties.ValueGrayed = "N";
            this.Chk_considerar_ausencia.Properties.ValueUnchecked = "N";
            this.Chk_considerar_ausencia.Size = new System.Drawing.Size(140, 19);
            this.Chk_considerar_ausencia.TabIndex = 3;
            this.Chk_considerar_ausencia.Modified += new System.EventHandler(this.Chk_considerar_ausencia_Modified);
            // 
            // Radiog_tipos_horas
            // 
            this.Radiog_tipos_horas.EditValue = "N";
            this.Radiog_tipos_horas.EnterMoveNextControl = true;
            this.Radiog_tipos_horas.Location = new System.Drawing.Point(5, 16);
            this.Radiog_tipos_horas.Name = "Radiog_tipos_horas";
            this.Radiog_tipos_horas.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Radiog_tipos_horas.Properties.Appearance.Options.UseBackColor = true;
            this.Radiog_tipos_horas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Radiog_tipos_horas.Properties.ColumnIndent = 0;
            this.Radiog_tipos_horas.Properties.Columns = 1;
            this.Radiog_tipos_horas.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "Normales"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Casa"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("E", "Excepcional"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("X", "Extra")});
            this.Radiog_tipos_horas.Size = new System.Drawing.Size(136, 115);
            this.Radiog_tipos_horas.TabIndex = 0;
            this.Radiog_tipos_horas.Modified += new System.EventHandler(this.Radiog_tipos_horas_Modified);
            // 
            // gb_tipo_horas1
            // 
            this.gb_tipo_horas1.Controls.Add(this.separatorControl1);
            this.gb_tipo_horas1.Controls.Add(this.Radiog_tipos_horas);
            this.gb_tipo_horas1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_tipo_horas1.Location = new System.Drawing.Point(331, 63);
            this.gb_tipo_horas1.Name = "gb_tipo_horas1";
            this.gb_tipo_horas1.Size = new System.Drawing.Size(146, 174);
            this.gb_tipo_horas1.TabIndex = 6;
            this.gb_tipo_horas1.Text = "Tipo de Horas";
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(3, 44);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(0);
            this.separatorControl1.Size = new System.Drawing.Size(140, 6);
            this.separatorControl1.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(87, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "% Pago por Hora:";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.xtraTab_secundario);
            this.groupControl1.Controls.Add(this.Chk_inactivar);
            this.groupControl1.Controls.Add(this.Txt_descripcion);
            this.groupControl1.Controls.Add(this.Txt_codigo);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.gb_tipo_horas1);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(12, 14);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(489, 250);
            this.groupControl1.TabIndex = 0;
            // 
            // xtraTab_secundario
            // 
            this.xtraTab_secundario.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraTab_secundario.Appearance.Options.UseBackColor = true;
            this.xtraTab_secundario.AppearancePage.Header.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            this.xtraTab_secundario.AppearancePage.Header.Options.UseForeColor = true;
            this.xtraTab_secundario.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTab_secundario.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTab_secundario.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtraTab_secundario.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTab_secundario.Location = new System.Drawing.Point(5, 67);
            this.xtraTab_secundario.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTab_secundario.Name = "xtraTab_secundario";
            this.xtraTab_secundario.SelectedTabPage = this.page_datos_generales;
            this.xtraTab_secundario.Size = new System.Drawing.Size(320, 175);
            this.xtraTab_secundario.TabIndex = 5;
            this.xtraTab_secundario.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.page_datos_generales,
            this.xtraTabPage2});
            this.xtraTab_secundario.Transition.AllowTransition = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTab_secundario.Transition.EasingMode = DevExpress.Data.Utils.EasingMode.EaseInOut;
            pushTransition1.Parameters.FrameCount = 500;
            pushTransition1.Parameters.FrameInterval = 10000;
            this.xtraTab_secundario.Transition.TransitionType = pushTransition1;
            // 
            // page_datos_generales
            // 
            this.page_datos_generales.Controls.Add(this.groupControl2);
            this.page_datos_generales.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("page_datos_generales.ImageOptions.Image")));
            this.page_datos_generales.Name = "page_datos_generales";
            this.page_datos_generales.Size = new System.Drawing.Size(318, 143);
            this.page_datos_generales.Text = "Datos Generales";
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControl2.Appearance.Options.UseBackColor = true;
            this.groupControl2.Controls.Add(this.Chk_totalizar_horas_nomina);
            this.groupControl2.Controls.Add(this.Chk_HorasExtras);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.Chk_necesita_autorizar);
            this.groupControl2.Controls.Add(this.Chk_omitir_incentivos);
            this.groupControl2.Controls.Add(this.Chk_considerar_ausencia);
            this.groupControl2.Controls.Add(this.Txt_porciento_pago_hora);
            this.groupControl2.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl2.Location = new System.Drawing.Point(5, 5);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(303, 134);
            this.groupControl2.TabIndex = 0;
            // 
            // Chk_totalizar_horas_nomina
            // 
            this.Chk_totalizar_horas_nomina.EnterMoveNextControl = true;
            this.Chk_totalizar_horas_nomina.Location = new System.Drawing.Point(14, 97);
            this.Chk_totalizar_horas_nomina.Name = "Chk_totalizar_horas_nomina";
            this.Chk_totalizar_horas_nomina.Properties.AutoHeight = false;
            this.Chk_totalizar_horas_nomina.Properties.AutoWidth = true;
            this.Chk_totalizar_horas_nomina.Properties.Caption = "Totalizar Horas Nómina";
            this.Chk_totalizar_horas_nomina.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.Chk_totalizar_horas_nomina.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.Chk_totalizar_horas_nomina.Properties.ValueChecked = "S";
            this.Chk_totalizar_horas_nomina.Properties.ValueGrayed = "N";
            this.Chk_totalizar_horas_nomina.Properties.ValueUnchecked = "N";
            this.Chk_totalizar_horas_nomina.Size = new System.Drawing.Size(137, 19);
            this.Chk_totalizar_horas_nomina.TabIndex = 4;
            this.Chk_totalizar_horas_nomina.Modified += new System.EventHandler(this.Chk_totalizar_horas_nomina_Modified);
            // 
            // Chk_HorasExtras
            // 
            this.Chk_HorasExtras.EnterMoveNextControl = true;
            this.Chk_HorasExtras.Location = new System.Drawing.Point(165, 47);
            this.Chk_HorasExtras.Name = "Chk_HorasExtras";
            this.Chk_HorasExtras.Properties.Appearance.Options.UseTextOptions = true;
            this.Chk_HorasExtras.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Chk_HorasExtras.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.Chk_HorasExtras.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Chk_HorasExtras.Properties.AutoHeight = false;
            this.Chk_HorasExtras.Properties.Caption = "Tomar en Cuenta              Para Horas Extras";
            this.Chk_HorasExtras.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.Chk_HorasExtras.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.Chk_HorasExtras.Properties.ValueChecked = "S";
            this.Chk_HorasExtras.Properties.ValueGrayed = "N";
            this.Chk_HorasExtras.Properties.ValueUnchecked = "N";
            this.Chk_HorasExtras.Size = new System.Drawing.Size(115, 30);
            this.Chk_HorasExtras.TabIndex = 5;
            this.Chk_HorasExtras.Modified += new System.EventHandler(this.Chk_HorasExtras_Modified);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.groupControl4);
            this.xtraTabPage2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage2.ImageOptions.Image")));
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(318, 143);
            this.xtraTabPage2.Text = "Otros Datos";
            // 
            // groupControl4
            // 
            this.groupControl4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControl4.Appearance.Options.UseBackColor = true;
            this.groupControl4.Controls.Add(this.labelControl7);
            this.groupControl4.Controls.Add(this.labelControl6);
            this.groupControl4.Controls.Add(this.Txt_margen_horas_diarias);
            this.groupControl4.Controls.Add(this.Txt_precio_hora_fijo);
            this.groupControl4.Controls.Add(this.Txt_orden);
            this.groupControl4.Controls.Add(this.labelControl5);
            this.groupControl4.Controls.Add(this.Txt_codigo_externo);
            this.groupControl4.Controls.Add(this.labelControl4);
            this.groupControl4.Controls.Add(this.Chk_pagar_octavo_dia);
            this.groupControl4.Controls.Add(this.Chk_usar_pfs);
            this.groupControl4.Controls.Add(this.Chk_descontar_horas);
            this.groupControl4.Controls.Add(this.Chk_mostrar_importacion);
            this.groupControl4.Controls.Add(this.Chk_mostrar_parametros);
            this.groupControl4.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl4.Location = new System.Drawing.Point(5, 5);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.ShowCaption = false;
            this.groupControl4.Size = new System.Drawing.Size(303, 134);
            this.groupControl4.TabIndex = 0;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.Location = new System.Drawing.Point(16, 66);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(67, 26);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "Margen Horas \r\nDiarias:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(5, 42);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(79, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Precio Hora Fijo:";
            // 
            // Txt_margen_horas_diarias
            // 
            this.Txt_margen_horas_diarias.EnterMoveNextControl = true;
            this.Txt_margen_horas_diarias.Location = new System.Drawing.Point(92, 68);
            this.Txt_margen_horas_diarias.Name = "Txt_margen_horas_diarias";
            this.Txt_margen_horas_diarias.Properties.Mask.EditMask = "n";
            this.Txt_margen_horas_diarias.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_margen_horas_diarias.Properties.Mask.SaveLiteral = false;
            this.Txt_margen_horas_diarias.Properties.MaxLength = 6;
            this.Txt_margen_horas_diarias.Size = new System.Drawing.Size(59, 20);
            this.Txt_margen_horas_diarias.TabIndex = 11;
            this.Txt_margen_horas_diarias.Modified += new System.EventHandler(this.Txt_margen_horas_diarias_Modified);
            // 
            // Txt_precio_hora_fijo
            // 
            this.Txt_precio_hora_fijo.EnterMoveNextControl = true;
            this.Txt_precio_hora_fijo.Location = new System.Drawing.Point(92, 42);
            this.Txt_precio_hora_fijo.Name = "Txt_precio_hora_fijo";
            this.Txt_precio_hora_fijo.Properties.Mask.EditMask = "n";
            this.Txt_precio_hora_fijo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_precio_hora_fijo.Properties.Mask.SaveLiteral = false;
            this.Txt_precio_hora_fijo.Properties.MaxLength = 6;
            this.Txt_precio_hora_fijo.Size = new System.Drawing.Size(59, 20);
            this.Txt_precio_hora_fijo.TabIndex = 9;
            this.Txt_precio_hora_fijo.Modified += new System.EventHandler(this.Txt_precio_hora_fijo_Modified);
            // 
            // Txt_orden
            // 
            this.Txt_orden.EnterMoveNextControl = true;
            this.Txt_orden.Location = new System.Drawing.Point(92, 98);
            this.Txt_orden.Name = "Txt_orden";
            this.Txt_orden.Properties.AutoHeight = false;
            this.Txt_orden.Properties.Mask.EditMask = "n0";
            this.Txt_orden.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_orden.Properties.MaxLength = 6;
            this.Txt_orden.Size = new System.Drawing.Size(58, 20);
            this.Txt_orden.TabIndex = 0;
            this.Txt_orden.Modified += new System.EventHandler(this.Txt_orden_Modified);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(49, 105);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(34, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "Orden:";
            // 
            // Txt_codigo_externo
            // 
            this.Txt_codigo_externo.EnterMoveNextControl = true;
            this.Txt_codigo_externo.Location = new System.Drawing.Point(92, 16);
            this.Txt_codigo_externo.Name = "Txt_codigo_externo";
            this.Txt_codigo_externo.Properties.AutoHeight = false;
            this.Txt_codigo_externo.Properties.Mask.EditMask = "n0";
            this.Txt_codigo_externo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_codigo_externo.Properties.MaxLength = 6;
            this.Txt_codigo_externo.Size = new System.Drawing.Size(59, 20);
            this.Txt_codigo_externo.TabIndex = 7;
            this.Txt_codigo_externo.Modified += new System.EventHandler(this.Txt_codigo_externo_Modified);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 20);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(78, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Código Externo:";
            // 
            // Chk_pagar_octavo_dia
            // 
            this.Chk_pagar_octavo_dia.EnterMoveNextControl = true;
            this.Chk_pagar_octavo_dia.Location = new System.Drawing.Point(161, 109);
            this.Chk_pagar_octavo_dia.Name = "Chk_pagar_octavo_dia";
            this.Chk_pagar_octavo_dia.Properties.AutoHeight = false;
            this.Chk_pagar_octavo_dia.Properties.AutoWidth = true;
            this.Chk_pagar_octavo_dia.Properties.Caption = "Pagar octavo día";
            this.Chk_pagar_octavo_dia.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.Chk_pagar_octavo_dia.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.Chk_pagar_octavo_dia.Properties.ValueChecked = "S";
            this.Chk_pagar_octavo_dia.Properties.ValueGrayed = "N";
            this.Chk_pagar_octavo_dia.Properties.ValueUnchecked = "N";
            this.Chk_pagar_octavo_dia.Size = new System.Drawing.Size(108, 19);
            this.Chk_pagar_octavo_dia.TabIndex = 5;
            this.Chk_pagar_octavo_dia.Modified += new System.EventHandler(this.Chk_pagar_octavo_dia_Modified);
            // 
            // Chk_usar_pfs
            // 
            this.Chk_usar_pfs.EnterMoveNextControl = true;
            this.Chk_usar_pfs.Location = new System.Drawing.Point(161, 84);
            this.Chk_usar_pfs.Name = "Chk_usar_pfs";
            this.Chk_usar_pfs.Properties.AutoHeight = false;
            this.Chk_usar_pfs.Properties.AutoWidth = true;
            this.Chk_usar_pfs.Properties.Caption = "Usar en PFS";
            this.Chk_usar_pfs.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.Chk_usar_pfs.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.Chk_usar_pfs.Properties.ValueChecked = "S";
            this.Chk_usar_pfs.Properties.ValueGrayed = "N";
            this.Chk_usar_pfs.Properties.ValueUnchecked = "N";
            this.Chk_usar_pfs.Size = new System.Drawing.Size(85, 19);
            this.Chk_usar_pfs.TabIndex = 4;
            this.Chk_usar_pfs.Modified += new System.EventHandler(this.Chk_usar_pfs_Modified);
            // 
            // Chk_descontar_horas
            // 
            this.Chk_descontar_horas.EnterMoveNextControl = true;
            this.Chk_descontar_horas.Location = new System.Drawing.Point(161, 59);
            this.Chk_descontar_horas.Name = "Chk_descontar_horas";
            this.Chk_descontar_horas.Properties.AutoHeight = false;
            this.Chk_descontar_horas.Properties.AutoWidth = true;
            this.Chk_descontar_horas.Properties.Caption = "Descontar Horas";
            this.Chk_descontar_horas.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.Chk_descontar_horas.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.Chk_descontar_horas.Properties.ValueChecked = "S";
            this.Chk_descontar_horas.Properties.ValueGrayed = "N";
            this.Chk_descontar_horas.Properties.ValueUnchecked = "N";
            this.Chk_descontar_horas.Size = new System.Drawing.Size(107, 19);
            this.Chk_descontar_horas.TabIndex = 3;
            this.Chk_descontar_horas.Modified += new System.EventHandler(this.Chk_descontar_horas_Modified);
            // 
            // Chk_mostrar_importacion
            // 
            this.Chk_mostrar_importacion.EnterMoveNextControl = true;
            this.Chk_mostrar_importacion.Location = new System.Drawing.Point(161, 9);
            this.Chk_mostrar_importacion.Name = "Chk_mostrar_importacion";
            this.Chk_mostrar_importacion.Properties.AutoHeight = false;
            this.Chk_mostrar_importacion.Properties.AutoWidth = true;
            this.Chk_mostrar_importacion.Properties.Caption = "Motrar en importación";
            this.Chk_mostrar_importacion.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.Chk_mostrar_importacion.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.Chk_mostrar_importacion.Properties.ValueChecked = "S";
            this.Chk_mostrar_importacion.Properties.ValueGrayed = "N";
            this.Chk_mostrar_importacion.Properties.ValueUnchecked = "N";
            this.Chk_mostrar_importacion.Size = new System.Drawing.Size(132, 19);
            this.Chk_mostrar_importacion.TabIndex = 1;
            this.Chk_mostrar_importacion.Modified += new System.EventHandler(this.Chk_mostrar_importacion_Modified);
            // 
            // Chk_mostrar_parametros
            // 
            this.Chk_mostrar_parametros.EnterMoveNextControl = true;
            this.Chk_mostrar_parametros.Location = new System.Drawing.Point(161, 34);
            this.Chk_mostrar_parametros.Name = "Chk_mostrar_parametros";
            this.Chk_mostrar_parametros.Properties.AutoHeight = false;
            this.Chk_mostrar_parametros.Properties.AutoWidth = true;
            this.Chk_mostrar_parametros.Properties.Caption = "Mostrar en parámetros";
            this.Chk_mostrar_parametros.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.Chk_mostrar_parametros.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.Chk_mostrar_parametros.Properties.ValueChecked = "S";
            this.Chk_mostrar_parametros.Properties.ValueGrayed = "N";
            this.Chk_mostrar_parametros.Properties.ValueUnchecked = "N";
            this.Chk_mostrar_parametros.Size = new System.Drawing.Size(137, 19);
            this.Chk_mostrar_parametros.TabIndex = 2;
            this.Chk_mostrar_parametros.Modified += new System.EventHandler(this.Chk_mostrar_parametros_Modified);
            // 
            // Chk_inactivar
            // 
            this.Chk_inactivar.EnterMoveNextControl = true;
            this.Chk_inactivar.Location = new System.Drawing.Point(221, 10);
            this.Chk_inactivar.Name = "Chk_inactivar";
            this.Chk_inactivar.Properties.AutoHeight = false;
            this.Chk_inactivar.Properties.AutoWidth = true;
            this.Chk_inactivar.Properties.Caption = "Inactivar";
            this.Chk_inactivar.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.Chk_inactivar.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.Chk_inactivar.Properties.ValueChecked = "S";
            this.Chk_inactivar.Properties.ValueGrayed = "N";
            this.Chk_inactivar.Properties.ValueUnchecked = "N";
            this.Chk_inactivar.Size = new System.Drawing.Size(70, 19);
            this.Chk_inactivar.TabIndex = 4;
            this.Chk_inactivar.Modified += new System.EventHandler(this.Chk_inactivar_Modified);
            // 
            // Txt_descripcion
            // 
            this.Txt_descripcion.EnterMoveNextControl = true;
            this.Txt_descripcion.Location = new System.Drawing.Point(103, 39);
            this.Txt_descripcion.Name = "Txt_descripcion";
            this.Txt_descripcion.Size = new System.Drawing.Size(369, 20);
            this.Txt_descripcion.TabIndex = 3;
            this.Txt_descripcion.Modified += new System.EventHandler(this.Txt_descripcion_Modified);
            // 
            // Txt_codigo
            // 
            this.Txt_codigo.Enabled = false;
            this.Txt_codigo.EnterMoveNextControl = true;
            this.Txt_codigo.Location = new System.Drawing.Point(103, 10);
            this.Txt_codigo.Name = "Txt_codigo";
            this.Txt_codigo.Properties.AutoHeight = false;
            this.Txt_codigo.Properties.MaxLength = 6;
            this.Txt_codigo.Size = new System.Drawing.Size(58, 20);
            this.Txt_codigo.TabIndex = 1;
            this.Txt_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_codigo_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(57, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Código:";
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
            this.tabPane_principal.RegularSize = new System.Drawing.Size(510, 392);
            this.tabPane_principal.SelectedPage = this.tab_mantenimiento;
            this.tabPane_principal.Size = new System.Drawing.Size(510, 392);
            this.tabPane_principal.TabAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.tabPane_principal.TabIndex = 0;
            this.tabPane_principal.TransitionAnimationProperties.FrameCount = 500;
            this.tabPane_principal.TransitionType = DevExpress.Utils.Animation.Transitions.Dissolve;
            // 
            // tab_mantenimiento
            // 
            this.tab_mantenimiento.Caption = "Mantenimiento";
            this.tab_mantenimiento.Controls.Add(this.groupControl1);
            this.tab_mantenimiento.Controls.Add(this.Botones);
            this.tab_mantenimiento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tab_mantenimiento.ImageOptions.Image")));
            this.tab_mantenimiento.Name = "tab_mantenimiento";
            this.tab_mantenimiento.Size = new System.Drawing.Size(510, 365);
            // 
            // Botones
            // 
            this.Botones.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Botones.Appearance.Options.UseBackColor = true;
            this.Botones.BorrarEnabled = false;
            this.Botones.CambiarNuevoCancelar = false;
            this.Botones.Location = new System.Drawing.Point(55, 292);
            this.Botones.Name = "Botones";
            this.Botones.SalvarEnabled = true;
            this.Botones.Size = new System.Drawing.Size(403, 52);
            this.Botones.TabIndex = 1;
            this.Botones.Boton_Nuevo_click += new System.EventHandler(this.Botones_Boton_Nuevo_click);
            this.Botones.Boton_Salvar_click += new System.EventHandler(this.Botones_Boton_Salvar_click);
            this.Botones.Boton_Anterior_click += new System.EventHandler(this.Botones_Boton_Anterior_click);
            this.Botones.Boton_Proximo_click += new System.EventHandler(this.Botones_Boton_Proximo_click);
            this.Botones.Boton_Imprimir_click += new System.EventHandler(this.Botones_Boton_Imprimir_click);
            this.Botones.Boton_Borrar_click += new System.EventHandler(this.Botones_Boton_Borrar_click);
            this.Botones.Boton_Salir_click += new System.EventHandler(this.Botones_Boton_Salir_click);
            // 
            // tab_consulta
            // 
            this.tab_consulta.Caption = "Consulta";
            this.tab_consulta.Controls.Add(this.gb_cantidad_registros);
            this.tab_consulta.Controls.Add(this.groupControl3);
            this.tab_consulta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tab_consulta.ImageOptions.Image")));
            this.tab_consulta.Name = "tab_consulta";
            this.tab_consulta.Size = new System.Drawing.Size(510, 360);
            // 
            // gb_cantidad_registros
            // 
            this.gb_cantidad_registros.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gb_cantidad_registros.Appearance.Options.UseBackColor = true;
            this.gb_cantidad_registros.Controls.Add(this.lbl_records);
            this.gb_cantidad_registros.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_cantidad_registros.Location = new System.Drawing.Point(6, 331);
            this.gb_cantidad_registros.Name = "gb_cantidad_registros";
            this.gb_cantidad_registros.ShowCaption = false;
            this.gb_cantidad_registros.Size = new System.Drawing.Size(498, 22);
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
            this.lbl_records.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lbl_records.Location = new System.Drawing.Point(9, 1);
            this.lbl_records.Name = "lbl_records";
            this.lbl_records.Size = new System.Drawing.Size(123, 20);
            this.lbl_records.TabIndex = 29;
            this.lbl_records.Text = "Records Encontrados";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.dgridControl_consulta);
            this.groupControl3.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl3.Location = new System.Drawing.Point(6, 4);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(498, 322);
            this.groupControl3.TabIndex = 0;
            // 
            // dgridControl_consulta
            // 
            this.dgridControl_consulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridControl_consulta.Location = new System.Drawing.Point(2, 2);
            this.dgridControl_consulta.MainView = this.dgrid_consulta;
            this.dgridControl_consulta.Name = "dgridControl_consulta";
            this.dgridControl_consulta.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.dgridControl_consulta.Size = new System.Drawing.Size(494, 318);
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
            this.gridColumn48,
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.dgrid_consulta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_consulta.GridControl = this.dgridControl_consulta;
            this.dgrid_consulta.Name = "dgrid_consulta";
            this.dgrid_consulta.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_consulta.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_consulta.OptionsCustomization.AllowColumnResizing = false;
            this.dgrid_consulta.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_consulta.OptionsFind.AlwaysVisible = true;
            this.dgrid_consulta.OptionsFind.ShowCloseButton = false;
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
            this.gridColumn47.Caption = "Cód. Tipo Hora";
            this.gridColumn47.FieldName = "codigo_tipo_hora";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 0;
            this.gridColumn47.Width = 100;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "Descripción";
            this.gridColumn48.FieldName = "descripcion";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 1;
            this.gridColumn48.Width = 277;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Tipo Hora";
            this.gridColumn1.FieldName = "tipo_hora";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 110;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Omitir Incentivo";
            this.gridColumn3.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn3.FieldName = "quitar_incentivo";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 88;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "S";
            this.repositoryItemCheckEdit1.ValueGrayed = "";
            this.repositoryItemCheckEdit1.ValueUnchecked = "N";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Necesita Autorizar";
            this.gridColumn2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn2.FieldName = "necesita_autorizar";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 110;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Considerar en Ausencia";
            this.gridColumn4.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn4.FieldName = "considerar_ausencia";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            this.gridColumn4.Width = 130;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Totalizar Horas Nómina";
            this.gridColumn5.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn5.FieldName = "totalizar_horas_nomina";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            this.gridColumn5.Width = 130;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Tomar Horas Extras";
            this.gridColumn6.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn6.FieldName = "agrupar_extra";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn6.Width = 130;
            // 
            // Mantenimiento_Reglas_Pago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 392);
            this.Controls.Add(this.tabPane_principal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Mantenimiento_Reglas_Pago.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "Mantenimiento_Reglas_Pago";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mantenimiento de Tipos de Horas";
            this.Load += new System.EventHandler(this.Mantenimiento_Reglas_Pago_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_porciento_pago_hora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_omitir_incentivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_necesita_autorizar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_considerar_ausencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Radiog_tipos_horas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_tipo_horas1)).EndInit();
            this.gb_tipo_horas1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab_secundario)).EndInit();
            this.xtraTab_secundario.ResumeLayout(false);
            this.page_datos_generales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_totalizar_horas_nomina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_HorasExtras.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_margen_horas_diarias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_precio_hora_fijo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_orden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_externo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_pagar_octavo_dia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_usar_pfs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_descontar_horas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_mostrar_importacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_mostrar_parametros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_inactivar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_descripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane_principal)).EndInit();
            this.tabPane_principal.ResumeLayout(false);
            this.tab_mantenimiento.ResumeLayout(false);
            this.tab_consulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gb_cantidad_registros)).EndInit();
            this.gb_cantidad_registros.ResumeLayout(false);
            this.gb_cantidad_registros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_consulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_consulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit Txt_porciento_pago_hora;
        private DevExpress.XtraEditors.CheckEdit Chk_considerar_ausencia;
        private DevExpress.XtraEditors.CheckEdit Chk_necesita_autorizar;
        private DevExpress.XtraEditors.CheckEdit Chk_omitir_incentivos;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl gb_tipo_horas1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.RadioGroup Radiog_tipos_horas;
        private DevExpress.XtraBars.Navigation.TabPane tabPane_principal;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tab_mantenimiento;
        private Funciones_Comunes.Controles.ControlBotones Botones;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tab_consulta;
        private DevExpress.XtraEditors.GroupControl gb_cantidad_registros;
        private DevExpress.XtraEditors.LabelControl lbl_records;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl dgridControl_consulta;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_consulta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.TextEdit Txt_codigo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit Chk_inactivar;
        private DevExpress.XtraEditors.TextEdit Txt_descripcion;
        private DevExpress.XtraTab.XtraTabControl xtraTab_secundario;
        private DevExpress.XtraTab.XtraTabPage page_datos_generales;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.CheckEdit Chk_totalizar_horas_nomina;
        private DevExpress.XtraEditors.CheckEdit Chk_HorasExtras;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ButtonEdit Txt_margen_horas_diarias;
        private DevExpress.XtraEditors.ButtonEdit Txt_precio_hora_fijo;
        private DevExpress.XtraEditors.TextEdit Txt_orden;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit Txt_codigo_externo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit Chk_pagar_octavo_dia;
        private DevExpress.XtraEditors.CheckEdit Chk_usar_pfs;
        private DevExpress.XtraEditors.CheckEdit Chk_descontar_horas;
        private DevExpress.XtraEditors.CheckEdit Chk_mostrar_importacion;
        private DevExpress.XtraEditors.CheckEdit Chk_mostrar_parametros;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    }
}
