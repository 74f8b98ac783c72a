namespace Reloj.Mantenimientos
{
    partial class Mantenimiento_Tiempos_Muertos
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mantenimiento_Tiempos_Muertos));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_descripcion = new DevExpress.XtraEditors.TextEdit();
            this.chk_pagar_minimo = new DevExpress.XtraEditors.CheckEdit();
            this.Txt_codigo_tiempo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_codigo_empleado = new DevExpress.XtraEditors.ButtonEdit();
            this.txt_nombre_empleado = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btn_agregar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_quitar = new DevExpress.XtraEditors.SimpleButton();
            this.dgridControl_empleados = new DevExpress.XtraGrid.GridControl();
            this.dgrid_empleados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.tab_interior = new DevExpress.XtraTab.XtraTabControl();
            this.tab_datos_generales = new DevExpress.XtraTab.XtraTabPage();
            this.tab_definicion_accesos = new DevExpress.XtraTab.XtraTabPage();
            this.tabPane_principal = new DevExpress.XtraBars.Navigation.TabPane();
            this.tab_mantenimiento = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.Botones = new Funciones_Comunes.Controles.ControlBotones();
            this.tab_consulta = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gb_cantidad_registros = new DevExpress.XtraEditors.GroupControl();
            this.lbl_records = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.dgridControl_consulta = new DevExpress.XtraGrid.GridControl();
            this.dgrid_consulta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ColumnaPagoMinimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnaPagoMinimo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_pagar_minimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_tiempo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo_empleado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre_empleado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_empleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_empleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab_interior)).BeginInit();
            this.tab_interior.SuspendLayout();
            this.tab_datos_generales.SuspendLayout();
            this.tab_definicion_accesos.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txt_descripcion);
            this.groupControl1.Controls.Add(this.chk_pagar_minimo);
            this.groupControl1.Controls.Add(this.Txt_codigo_tiempo);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(14, 20);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(490, 164);
            this.groupControl1.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(23, 88);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(97, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Pagar Por el Mínimo:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(61, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Descripción:";
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.EnterMoveNextControl = true;
            this.txt_descripcion.Location = new System.Drawing.Point(127, 56);
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Size = new System.Drawing.Size(347, 20);
            this.txt_descripcion.TabIndex = 1;
            this.txt_descripcion.Modified += new System.EventHandler(this.Txt_descripcion_Modified);
            // 
            // chk_pagar_minimo
            // 
            this.chk_pagar_minimo.EnterMoveNextControl = true;
            this.chk_pagar_minimo.Location = new System.Drawing.Point(127, 85);
            this.chk_pagar_minimo.Name = "chk_pagar_minimo";
            this.chk_pagar_minimo.Properties.AutoHeight = false;
            this.chk_pagar_minimo.Properties.AutoWidth = true;
            this.chk_pagar_minimo.Properties.Caption = "";
            this.chk_pagar_minimo.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.chk_pagar_minimo.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.chk_pagar_minimo.Properties.ValueChecked = "S";
            this.chk_pagar_minimo.Properties.ValueGrayed = "N";
            this.chk_pagar_minimo.Properties.ValueUnchecked = "N";
            this.chk_pagar_minimo.Size = new System.Drawing.Size(22, 19);
            this.chk_pagar_minimo.TabIndex = 2;
            this.chk_pagar_minimo.Modified += new System.EventHandler(this.Chk_pagar_minimo_Modified);
            // 
            // Txt_codigo_tiempo
            // 
            this.Txt_codigo_tiempo.Enabled = false;
            this.Txt_codigo_tiempo.EnterMoveNextControl = true;
            this.Txt_codigo_tiempo.Location = new System.Drawing.Point(127, 28);
            this.Txt_codigo_tiempo.Name = "Txt_codigo_tiempo";
            this.Txt_codigo_tiempo.Properties.AutoHeight = false;
            this.Txt_codigo_tiempo.Properties.MaxLength = 6;
            this.Txt_codigo_tiempo.Size = new System.Drawing.Size(58, 20);
            this.Txt_codigo_tiempo.TabIndex = 0;
            this.Txt_codigo_tiempo.EditValueChanged += new System.EventHandler(this.Txt_codigo_tiempo_EditValueChanged);
            this.Txt_codigo_tiempo.Modified += new System.EventHandler(this.Txt_codigo_tiempo_Modified);
            this.Txt_codigo_tiempo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_codigo_tiempo_KeyDown);
            this.Txt_codigo_tiempo.Validating += new System.ComponentModel.CancelEventHandler(this.Txt_codigo_tiempo_Validating);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(82, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Código:";
            // 
            // txt_codigo_empleado
            // 
            this.txt_codigo_empleado.EnterMoveNextControl = true;
            this.txt_codigo_empleado.Location = new System.Drawing.Point(62, 28);
            this.txt_codigo_empleado.Name = "txt_codigo_empleado";
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(14, 14);
            this.txt_codigo_empleado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txt_codigo_empleado.Properties.Mask.EditMask = "\\d+";
            this.txt_codigo_empleado.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_codigo_empleado.Properties.Mask.SaveLiteral = false;
            this.txt_codigo_empleado.Size = new System.Drawing.Size(64, 20);
            this.txt_codigo_empleado.TabIndex = 0;
            this.txt_codigo_empleado.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Txt_codigo_empleado_ButtonClick);
            this.txt_codigo_empleado.Validating += new System.ComponentModel.CancelEventHandler(this.Txt_codigo_empleado_Validating);
            // 
            // txt_nombre_empleado
            // 
            this.txt_nombre_empleado.EnterMoveNextControl = true;
            this.txt_nombre_empleado.Location = new System.Drawing.Point(132, 28);
            this.txt_nombre_empleado.Name = "txt_nombre_empleado";
            this.txt_nombre_empleado.Properties.ReadOnly = true;
            this.txt_nombre_empleado.Size = new System.Drawing.Size(352, 20);
            this.txt_nombre_empleado.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(132, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 13);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Nombres:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(62, 11);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(37, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Código:";
            // 
            // btn_agregar
            // 
            this.btn_agregar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_agregar.ImageOptions.ImageToTextIndent = 1;
            this.btn_agregar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_agregar.ImageOptions.SvgImage")));
            this.btn_agregar.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btn_agregar.Location = new System.Drawing.Point(10, 93);
            this.btn_agregar.Name = "btn_agregar";
            this.btn_agregar.Size = new System.Drawing.Size(46, 30);
            this.btn_agregar.TabIndex = 2;
            this.btn_agregar.Click += new System.EventHandler(this.Btn_agregar_Click);
            // 
            // btn_quitar
            // 
            this.btn_quitar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_quitar.ImageOptions.ImageToTextIndent = 1;
            this.btn_quitar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_quitar.ImageOptions.SvgImage")));
            this.btn_quitar.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btn_quitar.Location = new System.Drawing.Point(10, 129);
            this.btn_quitar.Name = "btn_quitar";
            this.btn_quitar.Size = new System.Drawing.Size(46, 30);
            this.btn_quitar.TabIndex = 3;
            this.btn_quitar.Click += new System.EventHandler(this.Btn_quitar_Click);
            // 
            // dgridControl_empleados
            // 
            this.dgridControl_empleados.Location = new System.Drawing.Point(62, 53);
            this.dgridControl_empleados.MainView = this.dgrid_empleados;
            this.dgridControl_empleados.Name = "dgridControl_empleados";
            this.dgridControl_empleados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.dgridControl_empleados.Size = new System.Drawing.Size(422, 170);
            this.dgridControl_empleados.TabIndex = 4;
            this.dgridControl_empleados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_empleados});
            // 
            // dgrid_empleados
            // 
            this.dgrid_empleados.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dgrid_empleados.Appearance.FocusedRow.Options.UseFont = true;
            this.dgrid_empleados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn47,
            this.gridColumn48});
            this.dgrid_empleados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_empleados.GridControl = this.dgridControl_empleados;
            this.dgrid_empleados.Name = "dgrid_empleados";
            this.dgrid_empleados.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_empleados.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_empleados.OptionsCustomization.AllowColumnResizing = false;
            this.dgrid_empleados.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_empleados.OptionsMenu.EnableColumnMenu = false;
            this.dgrid_empleados.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_empleados.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_empleados.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_empleados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_empleados.OptionsView.ColumnAutoWidth = false;
            this.dgrid_empleados.OptionsView.ShowGroupPanel = false;
            this.dgrid_empleados.OptionsView.ShowIndicator = false;
            this.dgrid_empleados.RowCountChanged += new System.EventHandler(this.Dgrid_empleados_RowCountChanged);
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Código";
            this.gridColumn47.FieldName = "codigo_empleado";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 0;
            this.gridColumn47.Width = 70;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "Nombres";
            this.gridColumn48.FieldName = "nombre";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 1;
            this.gridColumn48.Width = 347;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "S";
            this.repositoryItemCheckEdit1.ValueGrayed = "";
            this.repositoryItemCheckEdit1.ValueUnchecked = "N";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.txt_nombre_empleado);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.dgridControl_empleados);
            this.groupControl2.Controls.Add(this.txt_codigo_empleado);
            this.groupControl2.Controls.Add(this.btn_quitar);
            this.groupControl2.Controls.Add(this.btn_agregar);
            this.groupControl2.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl2.Location = new System.Drawing.Point(10, 5);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(494, 231);
            this.groupControl2.TabIndex = 0;
            // 
            // tab_interior
            // 
            this.tab_interior.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tab_interior.Appearance.Options.UseBackColor = true;
            this.tab_interior.AppearancePage.Header.Options.UseTextOptions = true;
            this.tab_interior.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tab_interior.Location = new System.Drawing.Point(8, 9);
            this.tab_interior.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.tab_interior.Name = "tab_interior";
            this.tab_interior.SelectedTabPage = this.tab_datos_generales;
            this.tab_interior.Size = new System.Drawing.Size(523, 280);
            this.tab_interior.TabIndex = 0;
            this.tab_interior.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab_datos_generales,
            this.tab_definicion_accesos});
            this.tab_interior.Transition.AllowTransition = DevExpress.Utils.DefaultBoolean.True;
            this.tab_interior.Transition.EasingMode = DevExpress.Data.Utils.EasingMode.EaseInOut;
            pushTransition1.Parameters.FrameCount = 500;
            pushTransition1.Parameters.FrameInterval = 10000;
            this.tab_interior.Transition.TransitionType = pushTransition1;
            // 
            // tab_datos_generales
            // 
            this.tab_datos_generales.Controls.Add(this.groupControl1);
            this.tab_datos_generales.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tab_datos_generales.ImageOptions.Image")));
            this.tab_datos_generales.Name = "tab_datos_generales";
            this.tab_datos_generales.Size = new System.Drawing.Size(521, 248);
            this.tab_datos_generales.Text = "Datos Generales";
            // 
            // tab_definicion_accesos
            // 
            this.tab_definicion_accesos.Controls.Add(this.groupControl2);
            this.tab_definicion_accesos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tab_definicion_accesos.ImageOptions.Image")));
            this.tab_definicion_accesos.Name = "tab_definicion_accesos";
            this.tab_definicion_accesos.Size = new System.Drawing.Size(521, 248);
            this.tab_definicion_accesos.Text = "Definición Accesos";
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
            this.tabPane_principal.RegularSize = new System.Drawing.Size(538, 390);
            this.tabPane_principal.SelectedPage = this.tab_mantenimiento;
            this.tabPane_principal.Size = new System.Drawing.Size(538, 390);
            this.tabPane_principal.TabAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.tabPane_principal.TabIndex = 0;
            this.tabPane_principal.TransitionAnimationProperties.FrameCount = 500;
            this.tabPane_principal.TransitionType = DevExpress.Utils.Animation.Transitions.Dissolve;
            // 
            // tab_mantenimiento
            // 
            this.tab_mantenimiento.Caption = "Mantenimiento";
            this.tab_mantenimiento.Controls.Add(this.tab_interior);
            this.tab_mantenimiento.Controls.Add(this.Botones);
            this.tab_mantenimiento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tab_mantenimiento.ImageOptions.Image")));
            this.tab_mantenimiento.Name = "tab_mantenimiento";
            this.tab_mantenimiento.Size = new System.Drawing.Size(538, 363);
            // 
            // Botones
            // 
            this.Botones.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Botones.Appearance.Options.UseBackColor = true;
            this.Botones.BorrarEnabled = false;
            this.Botones.CambiarNuevoCancelar = false;
            this.Botones.Hay_Cambios = false;
            this.Botones.IndiceSeleccionado = ((long)(0));
            this.Botones.Location = new System.Drawing.Point(68, 294);
            this.Botones.ModoRegistro = "ADD";
            this.Botones.Name = "Botones";
            this.Botones.SalvarEnabled = true;
            this.Botones.Size = new System.Drawing.Size(403, 52);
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
            // tab_consulta
            // 
            this.tab_consulta.Caption = "Consulta";
            this.tab_consulta.Controls.Add(this.gb_cantidad_registros);
            this.tab_consulta.Controls.Add(this.groupControl4);
            this.tab_consulta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tab_consulta.ImageOptions.Image")));
            this.tab_consulta.Name = "tab_consulta";
            this.tab_consulta.Size = new System.Drawing.Size(538, 363);
            // 
            // gb_cantidad_registros
            // 
            this.gb_cantidad_registros.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gb_cantidad_registros.Appearance.Options.UseBackColor = true;
            this.gb_cantidad_registros.Controls.Add(this.lbl_records);
            this.gb_cantidad_registros.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_cantidad_registros.Location = new System.Drawing.Point(6, 326);
            this.gb_cantidad_registros.Name = "gb_cantidad_registros";
            this.gb_cantidad_registros.ShowCaption = false;
            this.gb_cantidad_registros.Size = new System.Drawing.Size(524, 22);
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
            this.lbl_records.LineLocation = (DevExpress.XtraEditors.LineLocation)5;
            this.lbl_records.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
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
            this.groupControl4.Location = new System.Drawing.Point(8, 8);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.ShowCaption = false;
            this.groupControl4.Size = new System.Drawing.Size(522, 312);
            this.groupControl4.TabIndex = 0;
            // 
            // dgridControl_consulta
            // 
            this.dgridControl_consulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridControl_consulta.Location = new System.Drawing.Point(2, 2);
            this.dgridControl_consulta.MainView = this.dgrid_consulta;
            this.dgridControl_consulta.Name = "dgridControl_consulta";
            this.dgridControl_consulta.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.dgridControl_consulta.Size = new System.Drawing.Size(518, 308);
            this.dgridControl_consulta.TabIndex = 21;
            this.dgridControl_consulta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_consulta});
            // 
            // dgrid_consulta
            // 
            this.dgrid_consulta.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dgrid_consulta.Appearance.FocusedRow.Options.UseFont = true;
            this.dgrid_consulta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.ColumnaPagoMinimo,
            this.ColumnaPagoMinimo1});
            this.dgrid_consulta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_consulta.GridControl = this.dgridControl_consulta;
            this.dgrid_consulta.Name = "dgrid_consulta";
            this.dgrid_consulta.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_consulta.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_consulta.OptionsBehavior.Editable = false;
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código Tiempo";
            this.gridColumn1.FieldName = "codigo_tiempo_fuera";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 95;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Descripción";
            this.gridColumn2.FieldName = "descripcion";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 315;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = "S";
            this.repositoryItemCheckEdit2.ValueGrayed = "";
            this.repositoryItemCheckEdit2.ValueUnchecked = "N";
            // 
            // ColumnaPagoMinimo
            // 
            this.ColumnaPagoMinimo.Caption = "Pagar por el Mínimo";
            this.ColumnaPagoMinimo.ColumnEdit = this.repositoryItemCheckEdit2;
            this.ColumnaPagoMinimo.FieldName = "pago_minimo";
            this.ColumnaPagoMinimo.Name = "ColumnaPagoMinimo";
            this.ColumnaPagoMinimo.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.ColumnaPagoMinimo.Visible = true;
            this.ColumnaPagoMinimo.VisibleIndex = 2;
            this.ColumnaPagoMinimo.Width = 105;
            // 
            // ColumnaPagoMinimo1
            // 
            this.ColumnaPagoMinimo1.Caption = "Pagar por el Mínimo";
            this.ColumnaPagoMinimo1.FieldName = "pago_minimo1";
            this.ColumnaPagoMinimo1.Name = "ColumnaPagoMinimo1";
            this.ColumnaPagoMinimo1.Width = 105;
            // 
            // Mantenimiento_Tiempos_Muertos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 390);
            this.Controls.Add(this.tabPane_principal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Mantenimiento_Tiempos_Muertos.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "Mantenimiento_Tiempos_Muertos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuración Tiempos Muertos";
            this.Load += new System.EventHandler(this.Mantenimiento_Tiempos_Muertos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_pagar_minimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_tiempo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo_empleado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre_empleado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_empleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_empleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab_interior)).EndInit();
            this.tab_interior.ResumeLayout(false);
            this.tab_datos_generales.ResumeLayout(false);
            this.tab_definicion_accesos.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_descripcion;
        private DevExpress.XtraEditors.CheckEdit chk_pagar_minimo;
        private DevExpress.XtraEditors.TextEdit Txt_codigo_tiempo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_quitar;
        private DevExpress.XtraEditors.SimpleButton btn_agregar;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_nombre_empleado;
        private DevExpress.XtraEditors.ButtonEdit txt_codigo_empleado;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl dgridControl_empleados;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_empleados;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraTab.XtraTabControl tab_interior;
        private DevExpress.XtraTab.XtraTabPage tab_datos_generales;
        private DevExpress.XtraTab.XtraTabPage tab_definicion_accesos;
        private DevExpress.XtraBars.Navigation.TabPane tabPane_principal;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tab_mantenimiento;
        private Funciones_Comunes.Controles.ControlBotones Botones;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tab_consulta;
        private DevExpress.XtraEditors.GroupControl gb_cantidad_registros;
        private DevExpress.XtraEditors.LabelControl lbl_records;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl dgridControl_consulta;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_consulta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnaPagoMinimo;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnaPagoMinimo1;
    }
}
