namespace Reloj.Mantenimientos
{
    public partial class Master : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Master));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            this.control_filtro_ManoObra = new Funciones_Comunes.Controles.Filtro_ManoObra();
            this.gb_botones_generales = new DevExpress.XtraEditors.GroupControl();
            this.Btn_salir = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_imprimir = new DevExpress.XtraEditors.SimpleButton();
            this.gb_botones = new DevExpress.XtraEditors.GroupControl();
            this.Btn_hoja_hora = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_dia_libre = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_asignar_turnos = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ponchar_ausentes = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ponchar_individual = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_borrar_ponches = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_autorizacion = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_excepciones = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_cierre_diario = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_procesar_ponches = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_transferir_ponches = new DevExpress.XtraEditors.SimpleButton();
            this.Gb_Empleados = new DevExpress.XtraEditors.GroupControl();
            this.Label_total_empleados = new DevExpress.XtraEditors.LabelControl();
            this.Chk_todos_empleados = new DevExpress.XtraEditors.CheckEdit();
            this.dgridControl_empleados = new DevExpress.XtraGrid.GridControl();
            this.dgrid_empleados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Chk_activos = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.combo_tipo_pago = new DevExpress.XtraEditors.LookUpEdit();
            this.Chk_inactivos = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl77 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_codigo_turno = new DevExpress.XtraEditors.ButtonEdit();
            this.gb_fechas = new DevExpress.XtraEditors.GroupControl();
            this.Fecha_hasta = new DevExpress.XtraEditors.DateEdit();
            this.Fecha_desde = new DevExpress.XtraEditors.DateEdit();
            this.Lbl_Hasta = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Desde = new DevExpress.XtraEditors.LabelControl();
            this.gb_tipo_empleado = new DevExpress.XtraEditors.GroupControl();
            this.chk_produccion = new DevExpress.XtraEditors.CheckEdit();
            this.chk_por_hora = new DevExpress.XtraEditors.CheckEdit();
            this.chk_asalariado = new DevExpress.XtraEditors.CheckEdit();
            this.Gb_departamentos = new DevExpress.XtraEditors.GroupControl();
            this.Chk_inactivos_departamentos = new DevExpress.XtraEditors.CheckEdit();
            this.Chk_todos_departamentos = new DevExpress.XtraEditors.CheckEdit();
            this.dgridControl_departamentos = new DevExpress.XtraGrid.GridControl();
            this.dgrid_departamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gb_codigo_empleados_departamentos = new DevExpress.XtraEditors.GroupControl();
            this.Txt_codigo_hasta = new DevExpress.XtraEditors.ButtonEdit();
            this.Txt_codigo_desde = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Chk_limitar_por_departamentos = new DevExpress.XtraEditors.CheckEdit();
            this.Gb_opciones_limitar_departamentos = new DevExpress.XtraEditors.GroupControl();
            this.RadioGroup_rango_especificar = new DevExpress.XtraEditors.RadioGroup();
            this.Btn_ejecutar_consulta = new DevExpress.XtraEditors.SimpleButton();
            this.gb_filtrar_por = new DevExpress.XtraEditors.GroupControl();
            this.Radiogroup_empleado_departamento = new DevExpress.XtraEditors.RadioGroup();
            this.control_empresas_lineas = new Funciones_Comunes.Controles.Filtro_Empresas_Lineas();
            this.control_filtro_ocupacion = new Funciones_Comunes.Controles.Filtro_Ocupacion();
            this.control_filtro_region = new Funciones_Comunes.Controles.Filtro_Region();
            this.control_filtro_nacionalidad_sangre_contrato = new Funciones_Comunes.Controles.Filtro_Nacionalidad_Sangre_Contrato();
            this.Chk_filtrar_grupo_departamentos = new DevExpress.XtraEditors.CheckEdit();
            this.Gb_grupo_departamentos = new DevExpress.XtraEditors.GroupControl();
            this.dgridControl_grupo_departamentos = new DevExpress.XtraGrid.GridControl();
            this.dgrid_grupo_departamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Chk_todos_grupos_departamentos = new DevExpress.XtraEditors.CheckEdit();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.check_departamento = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tab_control_principal = new DevExpress.XtraTab.XtraTabControl();
            this.tab_filtros_principales = new DevExpress.XtraTab.XtraTabPage();
            this.Gb_ManoObra = new DevExpress.XtraEditors.GroupControl();
            this.tab_otros_filtros = new DevExpress.XtraTab.XtraTabPage();
            this.Gb_nacionalidad_sangre_contrato = new DevExpress.XtraEditors.GroupControl();
            this.Gb_Region = new DevExpress.XtraEditors.GroupControl();
            this.Gb_Ocupacion = new DevExpress.XtraEditors.GroupControl();
            this.Gb_EmpresaLinea = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).BeginInit();
            this.gb_botones_generales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones)).BeginInit();
            this.gb_botones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Empleados)).BeginInit();
            this.Gb_Empleados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_todos_empleados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_empleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_empleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_activos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo_pago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_inactivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_turno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_fechas)).BeginInit();
            this.gb_fechas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_tipo_empleado)).BeginInit();
            this.gb_tipo_empleado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_produccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_por_hora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_asalariado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_departamentos)).BeginInit();
            this.Gb_departamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_inactivos_departamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_todos_departamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_departamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_departamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_codigo_empleados_departamentos)).BeginInit();
            this.gb_codigo_empleados_departamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_hasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_desde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_limitar_por_departamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_opciones_limitar_departamentos)).BeginInit();
            this.Gb_opciones_limitar_departamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RadioGroup_rango_especificar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_filtrar_por)).BeginInit();
            this.gb_filtrar_por.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Radiogroup_empleado_departamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_filtrar_grupo_departamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_grupo_departamentos)).BeginInit();
            this.Gb_grupo_departamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_grupo_departamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_grupo_departamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_todos_grupos_departamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_control_principal)).BeginInit();
            this.tab_control_principal.SuspendLayout();
            this.tab_filtros_principales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_ManoObra)).BeginInit();
            this.Gb_ManoObra.SuspendLayout();
            this.tab_otros_filtros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_nacionalidad_sangre_contrato)).BeginInit();
            this.Gb_nacionalidad_sangre_contrato.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Region)).BeginInit();
            this.Gb_Region.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Ocupacion)).BeginInit();
            this.Gb_Ocupacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_EmpresaLinea)).BeginInit();
            this.Gb_EmpresaLinea.SuspendLayout();
            this.SuspendLayout();
            // 
            // control_filtro_ManoObra
            // 
            this.control_filtro_ManoObra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.control_filtro_ManoObra.Location = new System.Drawing.Point(0, 0);
            this.control_filtro_ManoObra.Name = "control_filtro_ManoObra";
            this.control_filtro_ManoObra.SeleccionUnica = false;
            this.control_filtro_ManoObra.Size = new System.Drawing.Size(114, 84);
            this.control_filtro_ManoObra.TabIndex = 76;
            this.control_filtro_ManoObra.ActualizarFiltro += new Funciones_Comunes.Controles.Filtro_ManoObra.Actualizar(this.Actualizar_filtro_mano_obra);
            // 
            // gb_botones_generales
            // 
            this.gb_botones_generales.Controls.Add(this.Btn_salir);
            this.gb_botones_generales.Controls.Add(this.Btn_imprimir);
            this.gb_botones_generales.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_botones_generales.Location = new System.Drawing.Point(530, 486);
            this.gb_botones_generales.Name = "gb_botones_generales";
            this.gb_botones_generales.ShowCaption = false;
            this.gb_botones_generales.Size = new System.Drawing.Size(176, 63);
            this.gb_botones_generales.TabIndex = 88;
            // 
            // Btn_salir
            // 
            this.Btn_salir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_salir.ImageOptions.Image")));
            this.Btn_salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_salir.Location = new System.Drawing.Point(92, 11);
            this.Btn_salir.Name = "Btn_salir";
            this.Btn_salir.Size = new System.Drawing.Size(67, 42);
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Text = "Salir";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Salir de esta Ventana";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.Btn_salir.SuperTip = superToolTip1;
            this.Btn_salir.TabIndex = 52;
            this.Btn_salir.Tag = "6";
            this.Btn_salir.Text = "&Salir";
            this.Btn_salir.Click += new System.EventHandler(this.Btn_salir_Click);
            // 
            // Btn_imprimir
            // 
            this.Btn_imprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_imprimir.ImageOptions.Image")));
            this.Btn_imprimir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_imprimir.Location = new System.Drawing.Point(18, 11);
            this.Btn_imprimir.Name = "Btn_imprimir";
            this.Btn_imprimir.Size = new System.Drawing.Size(67, 42);
            toolTipTitleItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem2.Text = "Imprimir Registros";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Imprimir Todos los Registros";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.Btn_imprimir.SuperTip = superToolTip2;
            this.Btn_imprimir.TabIndex = 51;
            this.Btn_imprimir.Tag = "4";
            this.Btn_imprimir.Text = "&Imprimir";
            this.Btn_imprimir.Click += new System.EventHandler(this.Btn_imprimir_Click);
            // 
            // gb_botones
            // 
            this.gb_botones.Controls.Add(this.Btn_hoja_hora);
            this.gb_botones.Controls.Add(this.Btn_dia_libre);
            this.gb_botones.Controls.Add(this.Btn_asignar_turnos);
            this.gb_botones.Controls.Add(this.Btn_ponchar_ausentes);
            this.gb_botones.Controls.Add(this.Btn_ponchar_individual);
            this.gb_botones.Controls.Add(this.Btn_borrar_ponches);
            this.gb_botones.Controls.Add(this.Btn_autorizacion);
            this.gb_botones.Controls.Add(this.Btn_excepciones);
            this.gb_botones.Controls.Add(this.Btn_cierre_diario);
            this.gb_botones.Controls.Add(this.Btn_procesar_ponches);
            this.gb_botones.Controls.Add(this.Btn_transferir_ponches);
            this.gb_botones.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_botones.Location = new System.Drawing.Point(5, 477);
            this.gb_botones.Name = "gb_botones";
            this.gb_botones.ShowCaption = false;
            this.gb_botones.Size = new System.Drawing.Size(496, 79);
            this.gb_botones.TabIndex = 87;
            // 
            // Btn_hoja_hora
            // 
            this.Btn_hoja_hora.Location = new System.Drawing.Point(415, 5);
            this.Btn_hoja_hora.Name = "Btn_hoja_hora";
            this.Btn_hoja_hora.Size = new System.Drawing.Size(76, 34);
            this.Btn_hoja_hora.TabIndex = 10;
            this.Btn_hoja_hora.Text = "&Hoja de\r\nHora ";
            this.Btn_hoja_hora.Click += new System.EventHandler(this.Btn_hoja_hora_Click);
            // 
            // Btn_dia_libre
            // 
            this.Btn_dia_libre.Location = new System.Drawing.Point(333, 43);
            this.Btn_dia_libre.Name = "Btn_dia_libre";
            this.Btn_dia_libre.Size = new System.Drawing.Size(76, 34);
            this.Btn_dia_libre.TabIndex = 9;
            this.Btn_dia_libre.Text = "&Día Libre";
            this.Btn_dia_libre.Click += new System.EventHandler(this.Btn_dia_libre_Click);
            // 
            // Btn_asignar_turnos
            // 
            this.Btn_asignar_turnos.Location = new System.Drawing.Point(333, 5);
            this.Btn_asignar_turnos.Name = "Btn_asignar_turnos";
            this.Btn_asignar_turnos.Size = new System.Drawing.Size(76, 34);
            this.Btn_asignar_turnos.TabIndex = 8;
            this.Btn_asignar_turnos.Text = "Asignar\r\nTurno ";
            this.Btn_asignar_turnos.Click += new System.EventHandler(this.Btn_asignar_turnos_Click);
            // 
            // Btn_ponchar_ausentes
            // 
            this.Btn_ponchar_ausentes.Location = new System.Drawing.Point(251, 43);
            this.Btn_ponchar_ausentes.Name = "Btn_ponchar_ausentes";
            this.Btn_ponchar_ausentes.Size = new System.Drawing.Size(76, 34);
            this.Btn_ponchar_ausentes.TabIndex = 7;
            this.Btn_ponchar_ausentes.Text = "Ponchar \r\nAusentes ";
            this.Btn_ponchar_ausentes.Click += new System.EventHandler(this.Btn_ponchar_ausentes_Click);
            // 
            // Btn_ponchar_individual
            // 
            this.Btn_ponchar_individual.Location = new System.Drawing.Point(251, 5);
            this.Btn_ponchar_individual.Name = "Btn_ponchar_individual";
            this.Btn_ponchar_individual.Size = new System.Drawing.Size(76, 34);
            this.Btn_ponchar_individual.TabIndex = 6;
            this.Btn_ponchar_individual.Text = "Ponchar\r\nIndividual ";
            this.Btn_ponchar_individual.Click += new System.EventHandler(this.Btn_ponchar_individual_Click);
            // 
            // Btn_borrar_ponches
            // 
            this.Btn_borrar_ponches.Location = new System.Drawing.Point(169, 43);
            this.Btn_borrar_ponches.Name = "Btn_borrar_ponches";
            this.Btn_borrar_ponches.Size = new System.Drawing.Size(76, 34);
            this.Btn_borrar_ponches.TabIndex = 5;
            this.Btn_borrar_ponches.Text = "B&orrar \r\nPonches ";
            this.Btn_borrar_ponches.Click += new System.EventHandler(this.Btn_borrar_ponches_Click);
            // 
            // Btn_autorizacion
            // 
            this.Btn_autorizacion.Location = new System.Drawing.Point(169, 5);
            this.Btn_autorizacion.Name = "Btn_autorizacion";
            this.Btn_autorizacion.Size = new System.Drawing.Size(76, 34);
            this.Btn_autorizacion.TabIndex = 4;
            this.Btn_autorizacion.Text = "&Autorización";
            this.Btn_autorizacion.Click += new System.EventHandler(this.Btn_autorizacion_Click);
            // 
            // Btn_excepciones
            // 
            this.Btn_excepciones.Location = new System.Drawing.Point(87, 43);
            this.Btn_excepciones.Name = "Btn_excepciones";
            this.Btn_excepciones.Size = new System.Drawing.Size(76, 34);
            this.Btn_excepciones.TabIndex = 3;
            this.Btn_excepciones.Text = "E&xcepciones";
            this.Btn_excepciones.Click += new System.EventHandler(this.Btn_excepciones_Click);
            // 
            // Btn_cierre_diario
            // 
            this.Btn_cierre_diario.Location = new System.Drawing.Point(87, 5);
            this.Btn_cierre_diario.Name = "Btn_cierre_diario";
            this.Btn_cierre_diario.Size = new System.Drawing.Size(76, 34);
            this.Btn_cierre_diario.TabIndex = 2;
            this.Btn_cierre_diario.Text = "Cierre Diario ";
            this.Btn_cierre_diario.Click += new System.EventHandler(this.Btn_cierre_diario_Click);
            // 
            // Btn_procesar_ponches
            // 
            this.Btn_procesar_ponches.Location = new System.Drawing.Point(5, 43);
            this.Btn_procesar_ponches.Name = "Btn_procesar_ponches";
            this.Btn_procesar_ponches.Size = new System.Drawing.Size(76, 34);
            this.Btn_procesar_ponches.TabIndex = 1;
            this.Btn_procesar_ponches.Text = "Procesar \r\nPonches ";
            this.Btn_procesar_ponches.Click += new System.EventHandler(this.Btn_procesar_ponches_Click);
            // 
            // Btn_transferir_ponches
            // 
            this.Btn_transferir_ponches.Location = new System.Drawing.Point(5, 5);
            this.Btn_transferir_ponches.Name = "Btn_transferir_ponches";
            this.Btn_transferir_ponches.Size = new System.Drawing.Size(76, 34);
            this.Btn_transferir_ponches.TabIndex = 0;
            this.Btn_transferir_ponches.Text = "Transferir\r\nPonches ";
            this.Btn_transferir_ponches.Click += new System.EventHandler(this.Btn_transferir_ponches_Click);
            // 
            // Gb_Empleados
            // 
            this.Gb_Empleados.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Gb_Empleados.Appearance.Options.UseBackColor = true;
            this.Gb_Empleados.Controls.Add(this.Label_total_empleados);
            this.Gb_Empleados.Controls.Add(this.Chk_todos_empleados);
            this.Gb_Empleados.Controls.Add(this.dgridControl_empleados);
            this.Gb_Empleados.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_Empleados.Location = new System.Drawing.Point(5, 247);
            this.Gb_Empleados.Name = "Gb_Empleados";
            this.Gb_Empleados.Size = new System.Drawing.Size(728, 228);
            this.Gb_Empleados.TabIndex = 86;
            this.Gb_Empleados.Text = "Selección de Empleados";
            // 
            // Label_total_empleados
            // 
            this.Label_total_empleados.AllowHtmlString = true;
            this.Label_total_empleados.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_total_empleados.Appearance.Options.UseFont = true;
            this.Label_total_empleados.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.Label_total_empleados.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_total_empleados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Label_total_empleados.ImageOptions.Image")));
            this.Label_total_empleados.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.Label_total_empleados.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.Label_total_empleados.Location = new System.Drawing.Point(603, 16);
            this.Label_total_empleados.Name = "Label_total_empleados";
            this.Label_total_empleados.Size = new System.Drawing.Size(92, 20);
            this.Label_total_empleados.TabIndex = 86;
            this.Label_total_empleados.Text = "0 Empleados";
            // 
            // Chk_todos_empleados
            // 
            this.Chk_todos_empleados.EnterMoveNextControl = true;
            this.Chk_todos_empleados.Location = new System.Drawing.Point(6, 18);
            this.Chk_todos_empleados.Name = "Chk_todos_empleados";
            this.Chk_todos_empleados.Properties.AutoHeight = false;
            this.Chk_todos_empleados.Properties.Caption = "Seleccionar Todos";
            this.Chk_todos_empleados.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.Chk_todos_empleados.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Chk_todos_empleados.Properties.ValueChecked = "S";
            this.Chk_todos_empleados.Properties.ValueGrayed = "N";
            this.Chk_todos_empleados.Properties.ValueUnchecked = "N";
            this.Chk_todos_empleados.Size = new System.Drawing.Size(153, 19);
            this.Chk_todos_empleados.TabIndex = 74;
            this.Chk_todos_empleados.CheckedChanged += new System.EventHandler(this.Chk_todos_empleados_CheckedChanged);
            // 
            // dgridControl_empleados
            // 
            this.dgridControl_empleados.Location = new System.Drawing.Point(6, 39);
            this.dgridControl_empleados.MainView = this.dgrid_empleados;
            this.dgridControl_empleados.Name = "dgridControl_empleados";
            this.dgridControl_empleados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.dgridControl_empleados.Size = new System.Drawing.Size(716, 185);
            this.dgridControl_empleados.TabIndex = 20;
            this.dgridControl_empleados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_empleados});
            // 
            // dgrid_empleados
            // 
            this.dgrid_empleados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.dgrid_empleados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_empleados.GridControl = this.dgridControl_empleados;
            this.dgrid_empleados.Name = "dgrid_empleados";
            this.dgrid_empleados.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_empleados.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_empleados.OptionsCustomization.AllowColumnResizing = false;
            this.dgrid_empleados.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_empleados.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_empleados.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_empleados.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_empleados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_empleados.OptionsView.ColumnAutoWidth = false;
            this.dgrid_empleados.OptionsView.ShowGroupPanel = false;
            this.dgrid_empleados.OptionsView.ShowIndicator = false;
            this.dgrid_empleados.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.Dgrid_empleados_PopupMenuShowing);
            // 
            // gridColumn2
            // 
            this.gridColumn2.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn2.FieldName = "seleccion";
            this.gridColumn2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ShowCaption = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 30;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = 1;
            this.repositoryItemCheckEdit2.ValueGrayed = -1;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Código";
            this.gridColumn3.FieldName = "codigo_empleado";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 60;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nombres";
            this.gridColumn4.FieldName = "nombres";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 170;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Apellidos";
            this.gridColumn5.FieldName = "apellidos";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 170;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Dpto.";
            this.gridColumn6.FieldName = "codigo_departamento";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 60;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Ocupación";
            this.gridColumn7.FieldName = "ocupacion";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 250;
            // 
            // Chk_activos
            // 
            this.Chk_activos.EditValue = "S";
            this.Chk_activos.EnterMoveNextControl = true;
            this.Chk_activos.Location = new System.Drawing.Point(650, 173);
            this.Chk_activos.Name = "Chk_activos";
            this.Chk_activos.Properties.AutoHeight = false;
            this.Chk_activos.Properties.Caption = "Activos";
            this.Chk_activos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.Chk_activos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Chk_activos.Properties.ValueChecked = "S";
            this.Chk_activos.Properties.ValueGrayed = "N";
            this.Chk_activos.Properties.ValueUnchecked = "N";
            this.Chk_activos.Size = new System.Drawing.Size(65, 19);
            this.Chk_activos.TabIndex = 83;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.combo_tipo_pago);
            this.groupControl3.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl3.Location = new System.Drawing.Point(509, 37);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(223, 45);
            this.groupControl3.TabIndex = 72;
            this.groupControl3.Text = "Tipo de Pago";
            // 
            // combo_tipo_pago
            // 
            this.combo_tipo_pago.EnterMoveNextControl = true;
            this.combo_tipo_pago.Location = new System.Drawing.Point(13, 20);
            this.combo_tipo_pago.Name = "combo_tipo_pago";
            this.combo_tipo_pago.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipo_pago.Properties.Appearance.Options.UseFont = true;
            this.combo_tipo_pago.Properties.AutoSearchColumnIndex = 1;
            this.combo_tipo_pago.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.combo_tipo_pago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_tipo_pago.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tipo_pago", "Código", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripción")});
            this.combo_tipo_pago.Properties.NullText = "Seleccionar";
            this.combo_tipo_pago.Properties.NullValuePrompt = "Seleccionar";
            this.combo_tipo_pago.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.combo_tipo_pago.Properties.PopupSizeable = false;
            this.combo_tipo_pago.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.combo_tipo_pago.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.combo_tipo_pago.Size = new System.Drawing.Size(180, 20);
            this.combo_tipo_pago.TabIndex = 71;
            this.combo_tipo_pago.EditValueChanged += new System.EventHandler(this.Combo_tipo_pago_EditValueChanged);
            // 
            // Chk_inactivos
            // 
            this.Chk_inactivos.EnterMoveNextControl = true;
            this.Chk_inactivos.Location = new System.Drawing.Point(515, 173);
            this.Chk_inactivos.Name = "Chk_inactivos";
            this.Chk_inactivos.Properties.AutoHeight = false;
            this.Chk_inactivos.Properties.Caption = "Incluir Inactivos";
            this.Chk_inactivos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.Chk_inactivos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Chk_inactivos.Properties.ValueChecked = "S";
            this.Chk_inactivos.Properties.ValueGrayed = "N";
            this.Chk_inactivos.Properties.ValueUnchecked = "N";
            this.Chk_inactivos.Size = new System.Drawing.Size(103, 19);
            this.Chk_inactivos.TabIndex = 82;
            this.Chk_inactivos.CheckedChanged += new System.EventHandler(this.Chk_inactivos_CheckedChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl77);
            this.groupControl2.Controls.Add(this.Txt_codigo_turno);
            this.groupControl2.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl2.Location = new System.Drawing.Point(509, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(223, 30);
            this.groupControl2.TabIndex = 72;
            // 
            // labelControl77
            // 
            this.labelControl77.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl77.Appearance.Options.UseFont = true;
            this.labelControl77.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl77.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl77.Location = new System.Drawing.Point(12, 7);
            this.labelControl77.Name = "labelControl77";
            this.labelControl77.Size = new System.Drawing.Size(32, 13);
            this.labelControl77.TabIndex = 37;
            this.labelControl77.Text = "Turno:";
            // 
            // Txt_codigo_turno
            // 
            this.Txt_codigo_turno.EnterMoveNextControl = true;
            this.Txt_codigo_turno.Location = new System.Drawing.Point(51, 5);
            this.Txt_codigo_turno.Name = "Txt_codigo_turno";
            this.Txt_codigo_turno.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Txt_codigo_turno.Properties.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Txt_codigo_turno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Txt_codigo_turno.Properties.MaskSettings.Set("showPlaceholders", false);
            this.Txt_codigo_turno.Properties.MaskSettings.Set("ignoreMaskBlank", false);
            this.Txt_codigo_turno.Properties.MaskSettings.Set("saveLiterals", false);
            this.Txt_codigo_turno.Properties.MaxLength = 6;
            this.Txt_codigo_turno.Size = new System.Drawing.Size(110, 20);
            this.Txt_codigo_turno.TabIndex = 0;
            this.Txt_codigo_turno.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Txt_codigo_turno_ButtonClick);
            this.Txt_codigo_turno.Validating += new System.ComponentModel.CancelEventHandler(this.Txt_codigo_turno_Validating);
            // 
            // gb_fechas
            // 
            this.gb_fechas.Controls.Add(this.Fecha_hasta);
            this.gb_fechas.Controls.Add(this.Fecha_desde);
            this.gb_fechas.Controls.Add(this.Lbl_Hasta);
            this.gb_fechas.Controls.Add(this.Lbl_Desde);
            this.gb_fechas.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_fechas.Location = new System.Drawing.Point(508, 181);
            this.gb_fechas.Name = "gb_fechas";
            this.gb_fechas.ShowCaption = false;
            this.gb_fechas.Size = new System.Drawing.Size(226, 64);
            this.gb_fechas.TabIndex = 81;
            this.gb_fechas.Visible = false;
            // 
            // Fecha_hasta
            // 
            this.Fecha_hasta.EditValue = null;
            this.Fecha_hasta.EnterMoveNextControl = true;
            this.Fecha_hasta.Location = new System.Drawing.Point(69, 39);
            this.Fecha_hasta.Name = "Fecha_hasta";
            this.Fecha_hasta.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.Fecha_hasta.Properties.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            toolTipTitleItem3.Text = "Limpiar Fecha";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.Fecha_hasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, superToolTip3, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Fecha_hasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_hasta.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Fecha_hasta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_hasta.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.Fecha_hasta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_hasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_hasta.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.Fecha_hasta.Properties.NullText = "Indicar Fecha";
            this.Fecha_hasta.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_hasta.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_hasta.Properties.ShowWeekNumbers = true;
            this.Fecha_hasta.Size = new System.Drawing.Size(124, 20);
            this.Fecha_hasta.TabIndex = 40;
            this.Fecha_hasta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Fecha_hasta_ButtonClick);
            this.Fecha_hasta.EditValueChanged += new System.EventHandler(this.Fecha_hasta_EditValueChanged);
            // 
            // Fecha_desde
            // 
            this.Fecha_desde.EditValue = null;
            this.Fecha_desde.EnterMoveNextControl = true;
            this.Fecha_desde.Location = new System.Drawing.Point(69, 16);
            this.Fecha_desde.Name = "Fecha_desde";
            this.Fecha_desde.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.Fecha_desde.Properties.AutoHeight = false;
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            toolTipTitleItem4.Text = "Limpiar Fecha";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.Fecha_desde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, superToolTip4, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Fecha_desde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_desde.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Fecha_desde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_desde.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.Fecha_desde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_desde.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_desde.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.Fecha_desde.Properties.NullText = "Indicar Fecha";
            this.Fecha_desde.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_desde.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_desde.Properties.ShowWeekNumbers = true;
            this.Fecha_desde.Size = new System.Drawing.Size(124, 20);
            this.Fecha_desde.TabIndex = 39;
            this.Fecha_desde.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Fecha_desde_ButtonClick);
            this.Fecha_desde.EditValueChanged += new System.EventHandler(this.Fecha_desde_EditValueChanged);
            // 
            // Lbl_Hasta
            // 
            this.Lbl_Hasta.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Hasta.Appearance.Options.UseFont = true;
            this.Lbl_Hasta.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.Lbl_Hasta.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.Lbl_Hasta.Location = new System.Drawing.Point(32, 42);
            this.Lbl_Hasta.Name = "Lbl_Hasta";
            this.Lbl_Hasta.Size = new System.Drawing.Size(32, 13);
            this.Lbl_Hasta.TabIndex = 42;
            this.Lbl_Hasta.Text = "Hasta:";
            // 
            // Lbl_Desde
            // 
            this.Lbl_Desde.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Desde.Appearance.Options.UseFont = true;
            this.Lbl_Desde.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.Lbl_Desde.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.Lbl_Desde.Location = new System.Drawing.Point(32, 19);
            this.Lbl_Desde.Name = "Lbl_Desde";
            this.Lbl_Desde.Size = new System.Drawing.Size(34, 13);
            this.Lbl_Desde.TabIndex = 41;
            this.Lbl_Desde.Text = "Desde:";
            // 
            // gb_tipo_empleado
            // 
            this.gb_tipo_empleado.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gb_tipo_empleado.Controls.Add(this.chk_produccion);
            this.gb_tipo_empleado.Controls.Add(this.chk_por_hora);
            this.gb_tipo_empleado.Controls.Add(this.chk_asalariado);
            this.gb_tipo_empleado.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_tipo_empleado.Location = new System.Drawing.Point(508, 88);
            this.gb_tipo_empleado.Name = "gb_tipo_empleado";
            this.gb_tipo_empleado.Size = new System.Drawing.Size(113, 84);
            this.gb_tipo_empleado.TabIndex = 71;
            this.gb_tipo_empleado.Text = "Tipo Empleado";
            // 
            // chk_produccion
            // 
            this.chk_produccion.EditValue = "P";
            this.chk_produccion.EnterMoveNextControl = true;
            this.chk_produccion.Location = new System.Drawing.Point(9, 59);
            this.chk_produccion.Name = "chk_produccion";
            this.chk_produccion.Properties.AutoWidth = true;
            this.chk_produccion.Properties.Caption = "Producción";
            this.chk_produccion.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chk_produccion.Properties.ValueChecked = "P";
            this.chk_produccion.Properties.ValueUnchecked = "";
            this.chk_produccion.Size = new System.Drawing.Size(79, 22);
            this.chk_produccion.TabIndex = 21;
            // 
            // chk_por_hora
            // 
            this.chk_por_hora.EditValue = "H";
            this.chk_por_hora.EnterMoveNextControl = true;
            this.chk_por_hora.Location = new System.Drawing.Point(9, 39);
            this.chk_por_hora.Name = "chk_por_hora";
            this.chk_por_hora.Properties.AutoWidth = true;
            this.chk_por_hora.Properties.Caption = "Por Hora";
            this.chk_por_hora.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chk_por_hora.Properties.ValueChecked = "H";
            this.chk_por_hora.Properties.ValueUnchecked = "";
            this.chk_por_hora.Size = new System.Drawing.Size(69, 22);
            this.chk_por_hora.TabIndex = 20;
            // 
            // chk_asalariado
            // 
            this.chk_asalariado.EditValue = "A";
            this.chk_asalariado.EnterMoveNextControl = true;
            this.chk_asalariado.Location = new System.Drawing.Point(9, 18);
            this.chk_asalariado.Name = "chk_asalariado";
            this.chk_asalariado.Properties.AutoWidth = true;
            this.chk_asalariado.Properties.Caption = "Asalariado";
            this.chk_asalariado.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chk_asalariado.Properties.ValueChecked = "A";
            this.chk_asalariado.Properties.ValueUnchecked = "";
            this.chk_asalariado.Size = new System.Drawing.Size(77, 22);
            this.chk_asalariado.TabIndex = 19;
            // 
            // Gb_departamentos
            // 
            this.Gb_departamentos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Gb_departamentos.Appearance.Options.UseBackColor = true;
            this.Gb_departamentos.Controls.Add(this.Chk_inactivos_departamentos);
            this.Gb_departamentos.Controls.Add(this.Chk_todos_departamentos);
            this.Gb_departamentos.Controls.Add(this.dgridControl_departamentos);
            this.Gb_departamentos.Enabled = false;
            this.Gb_departamentos.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_departamentos.Location = new System.Drawing.Point(5, 89);
            this.Gb_departamentos.Name = "Gb_departamentos";
            this.Gb_departamentos.Size = new System.Drawing.Size(498, 156);
            this.Gb_departamentos.TabIndex = 71;
            this.Gb_departamentos.Text = "Selección de Departamentos";
            // 
            // Chk_inactivos_departamentos
            // 
            this.Chk_inactivos_departamentos.EnterMoveNextControl = true;
            this.Chk_inactivos_departamentos.Location = new System.Drawing.Point(358, 18);
            this.Chk_inactivos_departamentos.Name = "Chk_inactivos_departamentos";
            this.Chk_inactivos_departamentos.Properties.AutoHeight = false;
            this.Chk_inactivos_departamentos.Properties.Caption = "Mostrar Inactivos";
            this.Chk_inactivos_departamentos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.Chk_inactivos_departamentos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Chk_inactivos_departamentos.Properties.ValueChecked = "S";
            this.Chk_inactivos_departamentos.Properties.ValueGrayed = "N";
            this.Chk_inactivos_departamentos.Properties.ValueUnchecked = "N";
            this.Chk_inactivos_departamentos.Size = new System.Drawing.Size(134, 19);
            this.Chk_inactivos_departamentos.TabIndex = 75;
            this.Chk_inactivos_departamentos.CheckedChanged += new System.EventHandler(this.Chk_inactivos_departamentos_CheckedChanged);
            // 
            // Chk_todos_departamentos
            // 
            this.Chk_todos_departamentos.EnterMoveNextControl = true;
            this.Chk_todos_departamentos.Location = new System.Drawing.Point(6, 18);
            this.Chk_todos_departamentos.Name = "Chk_todos_departamentos";
            this.Chk_todos_departamentos.Properties.AutoHeight = false;
            this.Chk_todos_departamentos.Properties.Caption = "Seleccionar Todos";
            this.Chk_todos_departamentos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.Chk_todos_departamentos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Chk_todos_departamentos.Properties.ValueChecked = "S";
            this.Chk_todos_departamentos.Properties.ValueGrayed = "N";
            this.Chk_todos_departamentos.Properties.ValueUnchecked = "N";
            this.Chk_todos_departamentos.Size = new System.Drawing.Size(153, 19);
            this.Chk_todos_departamentos.TabIndex = 74;
            this.Chk_todos_departamentos.CheckedChanged += new System.EventHandler(this.Chk_todos_departamentos_CheckedChanged);
            // 
            // dgridControl_departamentos
            // 
            this.dgridControl_departamentos.Location = new System.Drawing.Point(6, 40);
            this.dgridControl_departamentos.MainView = this.dgrid_departamentos;
            this.dgridControl_departamentos.Name = "dgridControl_departamentos";
            this.dgridControl_departamentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.dgridControl_departamentos.Size = new System.Drawing.Size(486, 111);
            this.dgridControl_departamentos.TabIndex = 20;
            this.dgridControl_departamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_departamentos});
            // 
            // dgrid_departamentos
            // 
            this.dgrid_departamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn1});
            this.dgrid_departamentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_departamentos.GridControl = this.dgridControl_departamentos;
            this.dgrid_departamentos.Name = "dgrid_departamentos";
            this.dgrid_departamentos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_departamentos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_departamentos.OptionsCustomization.AllowColumnResizing = false;
            this.dgrid_departamentos.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_departamentos.OptionsMenu.EnableColumnMenu = false;
            this.dgrid_departamentos.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_departamentos.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_departamentos.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_departamentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_departamentos.OptionsView.ColumnAutoWidth = false;
            this.dgrid_departamentos.OptionsView.ShowGroupPanel = false;
            this.dgrid_departamentos.OptionsView.ShowIndicator = false;
            this.dgrid_departamentos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Dgrid_departamentos_CellValueChanged);
            // 
            // gridColumn46
            // 
            this.gridColumn46.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn46.FieldName = "seleccion";
            this.gridColumn46.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.ShowCaption = false;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 0;
            this.gridColumn46.Width = 30;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueGrayed = -1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Código";
            this.gridColumn47.FieldName = "codigo_departamento";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 1;
            this.gridColumn47.Width = 85;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "Descripción";
            this.gridColumn48.FieldName = "descripcion";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 2;
            this.gridColumn48.Width = 370;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Cód. Empresa";
            this.gridColumn1.FieldName = "codigo_empresa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 100;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gb_codigo_empleados_departamentos);
            this.groupControl1.Controls.Add(this.Chk_limitar_por_departamentos);
            this.groupControl1.Controls.Add(this.Gb_opciones_limitar_departamentos);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(118, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(385, 84);
            this.groupControl1.TabIndex = 71;
            // 
            // gb_codigo_empleados_departamentos
            // 
            this.gb_codigo_empleados_departamentos.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gb_codigo_empleados_departamentos.Controls.Add(this.Txt_codigo_hasta);
            this.gb_codigo_empleados_departamentos.Controls.Add(this.Txt_codigo_desde);
            this.gb_codigo_empleados_departamentos.Controls.Add(this.labelControl2);
            this.gb_codigo_empleados_departamentos.Controls.Add(this.labelControl1);
            this.gb_codigo_empleados_departamentos.Enabled = false;
            this.gb_codigo_empleados_departamentos.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_codigo_empleados_departamentos.Location = new System.Drawing.Point(181, 10);
            this.gb_codigo_empleados_departamentos.Name = "gb_codigo_empleados_departamentos";
            this.gb_codigo_empleados_departamentos.ShowCaption = false;
            this.gb_codigo_empleados_departamentos.Size = new System.Drawing.Size(194, 68);
            this.gb_codigo_empleados_departamentos.TabIndex = 74;
            // 
            // Txt_codigo_hasta
            // 
            this.Txt_codigo_hasta.EnterMoveNextControl = true;
            this.Txt_codigo_hasta.Location = new System.Drawing.Point(59, 39);
            this.Txt_codigo_hasta.Name = "Txt_codigo_hasta";
            this.Txt_codigo_hasta.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            editorButtonImageOptions6.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions6.SvgImage")));
            editorButtonImageOptions6.SvgImageSize = new System.Drawing.Size(14, 14);
            this.Txt_codigo_hasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Txt_codigo_hasta.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.Txt_codigo_hasta.Properties.MaskSettings.Set("mask", "\\d+");
            this.Txt_codigo_hasta.Properties.MaskSettings.Set("saveLiterals", false);
            this.Txt_codigo_hasta.Properties.MaskSettings.Set("allowBlankInput", true);
            this.Txt_codigo_hasta.Properties.MaskSettings.Set("placeholder", '\0');
            this.Txt_codigo_hasta.Properties.MaskSettings.Set("showPlaceholders", false);
            this.Txt_codigo_hasta.Properties.MaskSettings.Set("isAutoComplete", false);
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
            this.Txt_codigo_desde.Location = new System.Drawing.Point(59, 10);
            this.Txt_codigo_desde.Name = "Txt_codigo_desde";
            this.Txt_codigo_desde.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            editorButtonImageOptions7.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions7.SvgImage")));
            editorButtonImageOptions7.SvgImageSize = new System.Drawing.Size(14, 14);
            this.Txt_codigo_desde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Txt_codigo_desde.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.Txt_codigo_desde.Properties.MaskSettings.Set("mask", "\\d+");
            this.Txt_codigo_desde.Properties.MaskSettings.Set("saveLiterals", false);
            this.Txt_codigo_desde.Properties.MaskSettings.Set("allowBlankInput", true);
            this.Txt_codigo_desde.Properties.MaskSettings.Set("showPlaceholders", false);
            this.Txt_codigo_desde.Properties.MaskSettings.Set("placeholder", '\0');
            this.Txt_codigo_desde.Properties.MaskSettings.Set("isAutoComplete", false);
            this.Txt_codigo_desde.Properties.MaxLength = 6;
            this.Txt_codigo_desde.Size = new System.Drawing.Size(116, 20);
            this.Txt_codigo_desde.TabIndex = 2;
            this.Txt_codigo_desde.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Txt_codigo_desde_ButtonClick);
            this.Txt_codigo_desde.TextChanged += new System.EventHandler(this.Txt_codigo_desde_TextChanged);
            this.Txt_codigo_desde.Validating += new System.ComponentModel.CancelEventHandler(this.Txt_codigo_desde_Validating);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Hasta:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Desde:";
            // 
            // Chk_limitar_por_departamentos
            // 
            this.Chk_limitar_por_departamentos.EnterMoveNextControl = true;
            this.Chk_limitar_por_departamentos.Location = new System.Drawing.Point(8, 9);
            this.Chk_limitar_por_departamentos.Name = "Chk_limitar_por_departamentos";
            this.Chk_limitar_por_departamentos.Properties.AutoHeight = false;
            this.Chk_limitar_por_departamentos.Properties.Caption = "Limitar por Departamentos";
            this.Chk_limitar_por_departamentos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.Chk_limitar_por_departamentos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Chk_limitar_por_departamentos.Properties.ValueChecked = "S";
            this.Chk_limitar_por_departamentos.Properties.ValueGrayed = "N";
            this.Chk_limitar_por_departamentos.Properties.ValueUnchecked = "N";
            this.Chk_limitar_por_departamentos.Size = new System.Drawing.Size(153, 19);
            this.Chk_limitar_por_departamentos.TabIndex = 73;
            this.Chk_limitar_por_departamentos.CheckedChanged += new System.EventHandler(this.Chk_limitar_por_departamentos_CheckedChanged);
            // 
            // Gb_opciones_limitar_departamentos
            // 
            this.Gb_opciones_limitar_departamentos.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Gb_opciones_limitar_departamentos.AppearanceCaption.Options.UseFont = true;
            this.Gb_opciones_limitar_departamentos.Controls.Add(this.RadioGroup_rango_especificar);
            this.Gb_opciones_limitar_departamentos.Enabled = false;
            this.Gb_opciones_limitar_departamentos.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_opciones_limitar_departamentos.Location = new System.Drawing.Point(8, 34);
            this.Gb_opciones_limitar_departamentos.Name = "Gb_opciones_limitar_departamentos";
            this.Gb_opciones_limitar_departamentos.ShowCaption = false;
            this.Gb_opciones_limitar_departamentos.Size = new System.Drawing.Size(164, 43);
            this.Gb_opciones_limitar_departamentos.TabIndex = 72;
            // 
            // RadioGroup_rango_especificar
            // 
            this.RadioGroup_rango_especificar.EditValue = "R";
            this.RadioGroup_rango_especificar.EnterMoveNextControl = true;
            this.RadioGroup_rango_especificar.Location = new System.Drawing.Point(4, 4);
            this.RadioGroup_rango_especificar.Name = "RadioGroup_rango_especificar";
            this.RadioGroup_rango_especificar.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.RadioGroup_rango_especificar.Properties.Appearance.Options.UseBackColor = true;
            this.RadioGroup_rango_especificar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.RadioGroup_rango_especificar.Properties.ColumnIndent = 0;
            this.RadioGroup_rango_especificar.Properties.Columns = 1;
            this.RadioGroup_rango_especificar.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("R", "Entre un Rango"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("E", "Especificar")});
            this.RadioGroup_rango_especificar.Size = new System.Drawing.Size(124, 40);
            this.RadioGroup_rango_especificar.TabIndex = 0;
            this.RadioGroup_rango_especificar.SelectedIndexChanged += new System.EventHandler(this.RadioGroup_rango_especificar_SelectedIndexChanged);
            // 
            // Btn_ejecutar_consulta
            // 
            this.Btn_ejecutar_consulta.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_ejecutar_consulta.ImageOptions.SvgImage")));
            this.Btn_ejecutar_consulta.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Btn_ejecutar_consulta.Location = new System.Drawing.Point(5, 60);
            this.Btn_ejecutar_consulta.Name = "Btn_ejecutar_consulta";
            this.Btn_ejecutar_consulta.Size = new System.Drawing.Size(111, 27);
            this.Btn_ejecutar_consulta.TabIndex = 3;
            this.Btn_ejecutar_consulta.Text = "Ejecutar Consulta";
            this.Btn_ejecutar_consulta.Click += new System.EventHandler(this.Btn_ejecutar_consulta_Click);
            // 
            // gb_filtrar_por
            // 
            this.gb_filtrar_por.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gb_filtrar_por.AppearanceCaption.Options.UseFont = true;
            this.gb_filtrar_por.Controls.Add(this.Radiogroup_empleado_departamento);
            this.gb_filtrar_por.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_filtrar_por.Location = new System.Drawing.Point(5, -1);
            this.gb_filtrar_por.Name = "gb_filtrar_por";
            this.gb_filtrar_por.Size = new System.Drawing.Size(110, 58);
            this.gb_filtrar_por.TabIndex = 71;
            this.gb_filtrar_por.Text = "Filtrar Por";
            // 
            // Radiogroup_empleado_departamento
            // 
            this.Radiogroup_empleado_departamento.EditValue = "D";
            this.Radiogroup_empleado_departamento.EnterMoveNextControl = true;
            this.Radiogroup_empleado_departamento.Location = new System.Drawing.Point(4, 16);
            this.Radiogroup_empleado_departamento.Name = "Radiogroup_empleado_departamento";
            this.Radiogroup_empleado_departamento.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Radiogroup_empleado_departamento.Properties.Appearance.Options.UseBackColor = true;
            this.Radiogroup_empleado_departamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Radiogroup_empleado_departamento.Properties.ColumnIndent = 0;
            this.Radiogroup_empleado_departamento.Properties.Columns = 1;
            this.Radiogroup_empleado_departamento.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("E", "Empleado"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("D", "Departamento")});
            this.Radiogroup_empleado_departamento.Size = new System.Drawing.Size(96, 42);
            this.Radiogroup_empleado_departamento.TabIndex = 0;
            this.Radiogroup_empleado_departamento.SelectedIndexChanged += new System.EventHandler(this.Radiogroup_empleado_departamento_SelectedIndexChanged);
            // 
            // control_empresas_lineas
            // 
            this.control_empresas_lineas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.control_empresas_lineas.Location = new System.Drawing.Point(0, 0);
            this.control_empresas_lineas.Name = "control_empresas_lineas";
            this.control_empresas_lineas.Size = new System.Drawing.Size(441, 282);
            this.control_empresas_lineas.TabIndex = 88;
            this.control_empresas_lineas.ActualizarFiltro += new Funciones_Comunes.Controles.Filtro_Empresas_Lineas.Actualizar(this.Actualizar_filtro_empresas_lineas);
            this.control_empresas_lineas.ActualizarDepartamentos += new Funciones_Comunes.Controles.Filtro_Empresas_Lineas.Actualizar_Departamento(this.Actualizar_filtro_departamentos);
            // 
            // control_filtro_ocupacion
            // 
            this.control_filtro_ocupacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.control_filtro_ocupacion.Location = new System.Drawing.Point(0, 0);
            this.control_filtro_ocupacion.Name = "control_filtro_ocupacion";
            this.control_filtro_ocupacion.Size = new System.Drawing.Size(444, 207);
            this.control_filtro_ocupacion.TabIndex = 87;
            this.control_filtro_ocupacion.ActualizarFiltro += new Funciones_Comunes.Controles.Filtro_Ocupacion.Actualizar(this.Actualizar_filtro_ocupacion);
            // 
            // control_filtro_region
            // 
            this.control_filtro_region.Dock = System.Windows.Forms.DockStyle.Fill;
            this.control_filtro_region.Location = new System.Drawing.Point(0, 0);
            this.control_filtro_region.Name = "control_filtro_region";
            this.control_filtro_region.Size = new System.Drawing.Size(276, 151);
            this.control_filtro_region.TabIndex = 86;
            this.control_filtro_region.ActualizarFiltro += new Funciones_Comunes.Controles.Filtro_Region.Actualizar(this.Actualizar_filtro_region);
            // 
            // control_filtro_nacionalidad_sangre_contrato
            // 
            this.control_filtro_nacionalidad_sangre_contrato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.control_filtro_nacionalidad_sangre_contrato.Location = new System.Drawing.Point(0, 0);
            this.control_filtro_nacionalidad_sangre_contrato.Name = "control_filtro_nacionalidad_sangre_contrato";
            this.control_filtro_nacionalidad_sangre_contrato.Size = new System.Drawing.Size(271, 189);
            this.control_filtro_nacionalidad_sangre_contrato.TabIndex = 85;
            this.control_filtro_nacionalidad_sangre_contrato.ActualizarFiltro += new Funciones_Comunes.Controles.Filtro_Nacionalidad_Sangre_Contrato.Actualizar(this.Actualizar_filtro_nacionalidad_sangre_contrato);
            // 
            // Chk_filtrar_grupo_departamentos
            // 
            this.Chk_filtrar_grupo_departamentos.EnterMoveNextControl = true;
            this.Chk_filtrar_grupo_departamentos.Location = new System.Drawing.Point(467, 155);
            this.Chk_filtrar_grupo_departamentos.Name = "Chk_filtrar_grupo_departamentos";
            this.Chk_filtrar_grupo_departamentos.Properties.AutoHeight = false;
            this.Chk_filtrar_grupo_departamentos.Properties.Caption = "Filtrar por Grupo Departamentos";
            this.Chk_filtrar_grupo_departamentos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.Chk_filtrar_grupo_departamentos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Chk_filtrar_grupo_departamentos.Properties.ValueChecked = "S";
            this.Chk_filtrar_grupo_departamentos.Properties.ValueGrayed = "N";
            this.Chk_filtrar_grupo_departamentos.Properties.ValueUnchecked = "N";
            this.Chk_filtrar_grupo_departamentos.Size = new System.Drawing.Size(188, 19);
            this.Chk_filtrar_grupo_departamentos.TabIndex = 84;
            this.Chk_filtrar_grupo_departamentos.CheckedChanged += new System.EventHandler(this.Chk_filtrar_grupo_departamentos_CheckedChanged);
            // 
            // Gb_grupo_departamentos
            // 
            this.Gb_grupo_departamentos.Controls.Add(this.dgridControl_grupo_departamentos);
            this.Gb_grupo_departamentos.Controls.Add(this.Chk_todos_grupos_departamentos);
            this.Gb_grupo_departamentos.Enabled = false;
            this.Gb_grupo_departamentos.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_grupo_departamentos.Location = new System.Drawing.Point(458, 163);
            this.Gb_grupo_departamentos.Name = "Gb_grupo_departamentos";
            this.Gb_grupo_departamentos.ShowCaption = false;
            this.Gb_grupo_departamentos.Size = new System.Drawing.Size(270, 145);
            this.Gb_grupo_departamentos.TabIndex = 83;
            // 
            // dgridControl_grupo_departamentos
            // 
            this.dgridControl_grupo_departamentos.Location = new System.Drawing.Point(7, 35);
            this.dgridControl_grupo_departamentos.MainView = this.dgrid_grupo_departamentos;
            this.dgridControl_grupo_departamentos.Name = "dgridControl_grupo_departamentos";
            this.dgridControl_grupo_departamentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3});
            this.dgridControl_grupo_departamentos.Size = new System.Drawing.Size(259, 105);
            this.dgridControl_grupo_departamentos.TabIndex = 85;
            this.dgridControl_grupo_departamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_grupo_departamentos});
            // 
            // dgrid_grupo_departamentos
            // 
            this.dgrid_grupo_departamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.dgrid_grupo_departamentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_grupo_departamentos.GridControl = this.dgridControl_grupo_departamentos;
            this.dgrid_grupo_departamentos.Name = "dgrid_grupo_departamentos";
            this.dgrid_grupo_departamentos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_grupo_departamentos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_grupo_departamentos.OptionsCustomization.AllowColumnResizing = false;
            this.dgrid_grupo_departamentos.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_grupo_departamentos.OptionsMenu.EnableColumnMenu = false;
            this.dgrid_grupo_departamentos.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_grupo_departamentos.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_grupo_departamentos.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_grupo_departamentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_grupo_departamentos.OptionsView.ColumnAutoWidth = false;
            this.dgrid_grupo_departamentos.OptionsView.ShowGroupPanel = false;
            this.dgrid_grupo_departamentos.OptionsView.ShowIndicator = false;
            this.dgrid_grupo_departamentos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Dgrid_grupo_departamentos_CellValueChanged);
            // 
            // gridColumn8
            // 
            this.gridColumn8.ColumnEdit = this.repositoryItemCheckEdit3;
            this.gridColumn8.FieldName = "seleccion";
            this.gridColumn8.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ShowCaption = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 30;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.ValueChecked = 1;
            this.repositoryItemCheckEdit3.ValueGrayed = -1;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Código";
            this.gridColumn9.FieldName = "codigo_grupo";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Width = 85;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Descripción";
            this.gridColumn10.FieldName = "descripcion";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Width = 350;
            // 
            // Chk_todos_grupos_departamentos
            // 
            this.Chk_todos_grupos_departamentos.EditValue = "S";
            this.Chk_todos_grupos_departamentos.EnterMoveNextControl = true;
            this.Chk_todos_grupos_departamentos.Location = new System.Drawing.Point(30, 13);
            this.Chk_todos_grupos_departamentos.Name = "Chk_todos_grupos_departamentos";
            this.Chk_todos_grupos_departamentos.Properties.AutoHeight = false;
            this.Chk_todos_grupos_departamentos.Properties.Caption = "Seleccionar Todos";
            this.Chk_todos_grupos_departamentos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.Chk_todos_grupos_departamentos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Chk_todos_grupos_departamentos.Properties.ValueChecked = "S";
            this.Chk_todos_grupos_departamentos.Properties.ValueGrayed = "N";
            this.Chk_todos_grupos_departamentos.Properties.ValueUnchecked = "N";
            this.Chk_todos_grupos_departamentos.Size = new System.Drawing.Size(141, 19);
            this.Chk_todos_grupos_departamentos.TabIndex = 86;
            this.Chk_todos_grupos_departamentos.CheckedChanged += new System.EventHandler(this.Chk_todos_grupos_departamentos_CheckedChanged);
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "seleccion";
            this.dataGridViewCheckBoxColumn3.FalseValue = "0";
            this.dataGridViewCheckBoxColumn3.HeaderText = "";
            this.dataGridViewCheckBoxColumn3.MinimumWidth = 20;
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn3.TrueValue = "1";
            this.dataGridViewCheckBoxColumn3.Width = 20;
            // 
            // check_departamento
            // 
            this.check_departamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.check_departamento.DataPropertyName = "seleccion";
            this.check_departamento.FalseValue = "0";
            this.check_departamento.HeaderText = "";
            this.check_departamento.MinimumWidth = 20;
            this.check_departamento.Name = "check_departamento";
            this.check_departamento.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.check_departamento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.check_departamento.TrueValue = "1";
            this.check_departamento.Width = 20;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "apellidos";
            this.dataGridViewTextBoxColumn6.HeaderText = "Apellidos";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 170;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn6.Visible = false;
            this.dataGridViewTextBoxColumn6.Width = 170;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "codigo_departamento";
            this.dataGridViewTextBoxColumn7.HeaderText = "";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 52;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn7.Width = 52;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "descripcion";
            this.dataGridViewTextBoxColumn8.HeaderText = "";
            this.dataGridViewTextBoxColumn8.MinimumWidth = 350;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn8.Width = 350;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "codigo_empresa";
            this.dataGridViewTextBoxColumn9.HeaderText = "";
            this.dataGridViewTextBoxColumn9.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn9.Visible = false;
            this.dataGridViewTextBoxColumn9.Width = 40;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "codigo_departamento";
            this.dataGridViewTextBoxColumn10.HeaderText = "Código";
            this.dataGridViewTextBoxColumn10.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn10.Width = 350;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn11.DataPropertyName = "descripcion";
            this.dataGridViewTextBoxColumn11.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 350;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn11.Width = 350;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn12.DataPropertyName = "codigo_empresa";
            this.dataGridViewTextBoxColumn12.HeaderText = "Cód. Empresa";
            this.dataGridViewTextBoxColumn12.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn12.Width = 80;
            // 
            // tab_control_principal
            // 
            this.tab_control_principal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_control_principal.Location = new System.Drawing.Point(0, 0);
            this.tab_control_principal.Name = "tab_control_principal";
            this.tab_control_principal.SelectedTabPage = this.tab_filtros_principales;
            this.tab_control_principal.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.tab_control_principal.Size = new System.Drawing.Size(746, 593);
            this.tab_control_principal.TabIndex = 76;
            this.tab_control_principal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab_filtros_principales,
            this.tab_otros_filtros});
            this.tab_control_principal.TabPageWidth = 345;
            this.tab_control_principal.Transition.AllowTransition = DevExpress.Utils.DefaultBoolean.True;
            this.tab_control_principal.Transition.TransitionType = pushTransition1;
            // 
            // tab_filtros_principales
            // 
            this.tab_filtros_principales.Appearance.Header.Options.UseTextOptions = true;
            this.tab_filtros_principales.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tab_filtros_principales.Appearance.HeaderActive.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.tab_filtros_principales.Appearance.HeaderActive.Options.UseFont = true;
            this.tab_filtros_principales.Controls.Add(this.Gb_ManoObra);
            this.tab_filtros_principales.Controls.Add(this.Chk_inactivos);
            this.tab_filtros_principales.Controls.Add(this.gb_filtrar_por);
            this.tab_filtros_principales.Controls.Add(this.gb_botones_generales);
            this.tab_filtros_principales.Controls.Add(this.gb_botones);
            this.tab_filtros_principales.Controls.Add(this.Btn_ejecutar_consulta);
            this.tab_filtros_principales.Controls.Add(this.Gb_Empleados);
            this.tab_filtros_principales.Controls.Add(this.groupControl1);
            this.tab_filtros_principales.Controls.Add(this.Gb_departamentos);
            this.tab_filtros_principales.Controls.Add(this.gb_tipo_empleado);
            this.tab_filtros_principales.Controls.Add(this.Chk_activos);
            this.tab_filtros_principales.Controls.Add(this.gb_fechas);
            this.tab_filtros_principales.Controls.Add(this.groupControl3);
            this.tab_filtros_principales.Controls.Add(this.groupControl2);
            this.tab_filtros_principales.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tab_filtros_principales.ImageOptions.SvgImage")));
            this.tab_filtros_principales.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tab_filtros_principales.Name = "tab_filtros_principales";
            this.tab_filtros_principales.Size = new System.Drawing.Size(744, 561);
            this.tab_filtros_principales.Text = "FILTROS PRINCIPALES";
            // 
            // Gb_ManoObra
            // 
            this.Gb_ManoObra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Gb_ManoObra.Controls.Add(this.control_filtro_ManoObra);
            this.Gb_ManoObra.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_ManoObra.Location = new System.Drawing.Point(622, 88);
            this.Gb_ManoObra.Name = "Gb_ManoObra";
            this.Gb_ManoObra.ShowCaption = false;
            this.Gb_ManoObra.Size = new System.Drawing.Size(114, 84);
            this.Gb_ManoObra.TabIndex = 87;
            // 
            // tab_otros_filtros
            // 
            this.tab_otros_filtros.Appearance.Header.Options.UseTextOptions = true;
            this.tab_otros_filtros.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tab_otros_filtros.Appearance.HeaderActive.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.tab_otros_filtros.Appearance.HeaderActive.Options.UseFont = true;
            this.tab_otros_filtros.Controls.Add(this.Gb_nacionalidad_sangre_contrato);
            this.tab_otros_filtros.Controls.Add(this.Gb_Region);
            this.tab_otros_filtros.Controls.Add(this.Gb_Ocupacion);
            this.tab_otros_filtros.Controls.Add(this.Gb_EmpresaLinea);
            this.tab_otros_filtros.Controls.Add(this.Chk_filtrar_grupo_departamentos);
            this.tab_otros_filtros.Controls.Add(this.Gb_grupo_departamentos);
            this.tab_otros_filtros.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tab_otros_filtros.ImageOptions.SvgImage")));
            this.tab_otros_filtros.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tab_otros_filtros.Name = "tab_otros_filtros";
            this.tab_otros_filtros.Size = new System.Drawing.Size(744, 561);
            this.tab_otros_filtros.Text = "OTROS FILTROS";
            // 
            // Gb_nacionalidad_sangre_contrato
            // 
            this.Gb_nacionalidad_sangre_contrato.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Gb_nacionalidad_sangre_contrato.Controls.Add(this.control_filtro_nacionalidad_sangre_contrato);
            this.Gb_nacionalidad_sangre_contrato.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_nacionalidad_sangre_contrato.Location = new System.Drawing.Point(458, 314);
            this.Gb_nacionalidad_sangre_contrato.Name = "Gb_nacionalidad_sangre_contrato";
            this.Gb_nacionalidad_sangre_contrato.ShowCaption = false;
            this.Gb_nacionalidad_sangre_contrato.Size = new System.Drawing.Size(271, 189);
            this.Gb_nacionalidad_sangre_contrato.TabIndex = 91;
            // 
            // Gb_Region
            // 
            this.Gb_Region.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Gb_Region.Controls.Add(this.control_filtro_region);
            this.Gb_Region.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_Region.Location = new System.Drawing.Point(455, 2);
            this.Gb_Region.Name = "Gb_Region";
            this.Gb_Region.ShowCaption = false;
            this.Gb_Region.Size = new System.Drawing.Size(276, 151);
            this.Gb_Region.TabIndex = 89;
            // 
            // Gb_Ocupacion
            // 
            this.Gb_Ocupacion.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Gb_Ocupacion.Controls.Add(this.control_filtro_ocupacion);
            this.Gb_Ocupacion.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_Ocupacion.Location = new System.Drawing.Point(6, 286);
            this.Gb_Ocupacion.Name = "Gb_Ocupacion";
            this.Gb_Ocupacion.ShowCaption = false;
            this.Gb_Ocupacion.Size = new System.Drawing.Size(444, 207);
            this.Gb_Ocupacion.TabIndex = 90;
            // 
            // Gb_EmpresaLinea
            // 
            this.Gb_EmpresaLinea.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Gb_EmpresaLinea.Controls.Add(this.control_empresas_lineas);
            this.Gb_EmpresaLinea.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_EmpresaLinea.Location = new System.Drawing.Point(4, 1);
            this.Gb_EmpresaLinea.Name = "Gb_EmpresaLinea";
            this.Gb_EmpresaLinea.ShowCaption = false;
            this.Gb_EmpresaLinea.Size = new System.Drawing.Size(441, 282);
            this.Gb_EmpresaLinea.TabIndex = 89;
            // 
            // Master
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 593);
            this.Controls.Add(this.tab_control_principal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Master.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "Master";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selección de Empleados Activos";
            this.Load += new System.EventHandler(this.Master_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).EndInit();
            this.gb_botones_generales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones)).EndInit();
            this.gb_botones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Empleados)).EndInit();
            this.Gb_Empleados.ResumeLayout(false);
            this.Gb_Empleados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_todos_empleados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_empleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_empleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_activos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo_pago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_inactivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_turno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_fechas)).EndInit();
            this.gb_fechas.ResumeLayout(false);
            this.gb_fechas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_tipo_empleado)).EndInit();
            this.gb_tipo_empleado.ResumeLayout(false);
            this.gb_tipo_empleado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_produccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_por_hora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_asalariado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_departamentos)).EndInit();
            this.Gb_departamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Chk_inactivos_departamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_todos_departamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_departamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_departamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gb_codigo_empleados_departamentos)).EndInit();
            this.gb_codigo_empleados_departamentos.ResumeLayout(false);
            this.gb_codigo_empleados_departamentos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_hasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo_desde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_limitar_por_departamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_opciones_limitar_departamentos)).EndInit();
            this.Gb_opciones_limitar_departamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RadioGroup_rango_especificar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_filtrar_por)).EndInit();
            this.gb_filtrar_por.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Radiogroup_empleado_departamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_filtrar_grupo_departamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_grupo_departamentos)).EndInit();
            this.Gb_grupo_departamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_grupo_departamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_grupo_departamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_todos_grupos_departamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_control_principal)).EndInit();
            this.tab_control_principal.ResumeLayout(false);
            this.tab_filtros_principales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_ManoObra)).EndInit();
            this.Gb_ManoObra.ResumeLayout(false);
            this.tab_otros_filtros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_nacionalidad_sangre_contrato)).EndInit();
            this.Gb_nacionalidad_sangre_contrato.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Region)).EndInit();
            this.Gb_Region.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Ocupacion)).EndInit();
            this.Gb_Ocupacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_EmpresaLinea)).EndInit();
            this.Gb_EmpresaLinea.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
