/*
 * Builds the two-tab employee filter form for hour reports, wiring a cancellable,
 * progress-reporting background worker and control change events to the form's handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Funciones_Comunes;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Reloj.Reportes
{
    public partial class Filtrar_Empleados : XtraForm
    {
        /// <summary>
        /// Check editors hold "S"/"N" or letter codes, not booleans, and grid selection columns
        /// hold 1/0, so code reading them must compare those values.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.Animation.PushTransition pushTransition11 = new DevExpress.Utils.Animation.PushTransition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Filtrar_Empleados));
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.check_departamento = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.proceso_segundo_plano = new System.ComponentModel.BackgroundWorker();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tab_principal = new DevExpress.XtraTab.XtraTabControl();
            this.Tab_filtro_principales = new DevExpress.XtraTab.XtraTabPage();
            this.Gb_ManoObra = new DevExpress.XtraEditors.GroupControl();
            this.control_filtro_ManoObra = new Funciones_Comunes.Controles.Filtro_ManoObra();
            this.Filtro_Cabecera = new Reloj.Controles.Filtro_Cabecera();
            this.combo_forma_reporte = new DevExpress.XtraEditors.LookUpEdit();
            this.chk_horas_pagar = new DevExpress.XtraEditors.CheckEdit();
            this.chk_filtrar_dias = new DevExpress.XtraEditors.CheckEdit();
            this.gb_filtrar_dias = new DevExpress.XtraEditors.GroupControl();
            this.txt_dia_hasta = new DevExpress.XtraEditors.TextEdit();
            this.txt_dia_desde = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.chk_filtrar_tipos_horas = new DevExpress.XtraEditors.CheckEdit();
            this.gb_tipos_horas = new DevExpress.XtraEditors.GroupControl();
            this.chk_todos_tipo_horas = new DevExpress.XtraEditors.CheckEdit();
            this.dgridControl_tipos_horas = new DevExpress.XtraGrid.GridControl();
            this.dgrid_tipos_horas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gb_rango_fechas = new DevExpress.XtraEditors.GroupControl();
            this.gb_nomina = new DevExpress.XtraEditors.GroupControl();
            this.txt_ano_nomina = new DevExpress.XtraEditors.SpinEdit();
            this.txt_al_nomina = new DevExpress.XtraEditors.DateEdit();
            this.txt_del_nomina = new DevExpress.XtraEditors.DateEdit();
            this.combo_periodo_nomina = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.gb_limites_fechas = new DevExpress.XtraEditors.GroupControl();
            this.Fecha_hasta = new DevExpress.XtraEditors.DateEdit();
            this.Fecha_desde = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Radiob_fecha_periodo = new DevExpress.XtraEditors.RadioGroup();
            this.gb_periodo = new DevExpress.XtraEditors.GroupControl();
            this.txt_ano_periodo = new DevExpress.XtraEditors.SpinEdit();
            this.txt_al_periodo = new DevExpress.XtraEditors.DateEdit();
            this.txt_del_periodo = new DevExpress.XtraEditors.DateEdit();
            this.combo_periodo = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.combo_tipo_pago = new DevExpress.XtraEditors.LookUpEdit();
            this.gb_botones_generales = new DevExpress.XtraEditors.GroupControl();
            this.btn_imprimir = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_detener = new DevExpress.XtraEditors.SimpleButton();
            this.btn_salir = new DevExpress.XtraEditors.SimpleButton();
            this.label_tipo_reporte = new DevExpress.XtraEditors.LabelControl();
            this.gb_tipo_empleado = new DevExpress.XtraEditors.GroupControl();
            this.chk_produccion = new DevExpress.XtraEditors.CheckEdit();
            this.chk_por_hora = new DevExpress.XtraEditors.CheckEdit();
            this.chk_asalariado = new DevExpress.XtraEditors.CheckEdit();
            this.combo_tipo_reporte = new DevExpress.XtraEditors.LookUpEdit();
            this.barra_progreso = new DevExpress.XtraEditors.ProgressBarControl();
            this.chk_salto_pagina = new DevExpress.XtraEditors.CheckEdit();
            this.chk_agrupar_dpto = new DevExpress.XtraEditors.CheckEdit();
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
            this.chk_filtrar_estatus = new DevExpress.XtraEditors.CheckEdit();
            this.gb_filtrar_estatus = new DevExpress.XtraEditors.GroupControl();
            this.chk_inactivos = new DevExpress.XtraEditors.CheckEdit();
            this.chk_activos = new DevExpress.XtraEditors.CheckEdit();
            this.gb_sexo = new DevExpress.XtraEditors.GroupControl();
            this.chk_masculino = new DevExpress.XtraEditors.CheckEdit();
            this.chk_femenino = new DevExpress.XtraEditors.CheckEdit();
            this.Tab_otros_filtros = new DevExpress.XtraTab.XtraTabPage();
            this.Gb_Region = new DevExpress.XtraEditors.GroupControl();
            this.control_filtro_region = new Funciones_Comunes.Controles.Filtro_Region();
            this.Gb_Ocupacion = new DevExpress.XtraEditors.GroupControl();
            this.control_filtro_ocupacion = new Funciones_Comunes.Controles.Filtro_Ocupacion();
            this.Gb_nacionalidad_sangre_contrato = new DevExpress.XtraEditors.GroupControl();
            this.control_filtro_nacionalidad_sangre_contrato = new Funciones_Comunes.Controles.Filtro_Nacionalidad_Sangre_Contrato();
            this.Gb_EmpresaLinea = new DevExpress.XtraEditors.GroupControl();
            this.control_empresas_lineas = new Funciones_Comunes.Controles.Filtro_Empresas_Lineas();
            this.chk_filtrar_grupo_departamentos = new DevExpress.XtraEditors.CheckEdit();
            this.gb_grupo_departamentos = new DevExpress.XtraEditors.GroupControl();
            this.dgridControl_grupo_departamentos = new DevExpress.XtraGrid.GridControl();
            this.dgrid_grupo_departamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chk_todos_grupos_departamentos = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_principal)).BeginInit();
            this.Tab_principal.SuspendLayout();
            this.Tab_filtro_principales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_ManoObra)).BeginInit();
            this.Gb_ManoObra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_forma_reporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_horas_pagar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_filtrar_dias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_filtrar_dias)).BeginInit();
            this.gb_filtrar_dias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dia_hasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dia_desde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_filtrar_tipos_horas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_tipos_horas)).BeginInit();
            this.gb_tipos_horas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_todos_tipo_horas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_tipos_horas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_tipos_horas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_rango_fechas)).BeginInit();
            this.gb_rango_fechas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_nomina)).BeginInit();
            this.gb_nomina.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ano_nomina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_al_nomina.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_al_nomina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_del_nomina.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_del_nomina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo_nomina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_limites_fechas)).BeginInit();
            this.gb_limites_fechas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Radiob_fecha_periodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_periodo)).BeginInit();
            this.gb_periodo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ano_periodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_al_periodo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_al_periodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_del_periodo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_del_periodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo_pago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).BeginInit();
            this.gb_botones_generales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_tipo_empleado)).BeginInit();
            this.gb_tipo_empleado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_produccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_por_hora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_asalariado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo_reporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra_progreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_salto_pagina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_agrupar_dpto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_departamentos)).BeginInit();
            this.Gb_departamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_inactivos_departamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_todos_departamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_departamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_departamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_filtrar_estatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_filtrar_estatus)).BeginInit();
            this.gb_filtrar_estatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_inactivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_activos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_sexo)).BeginInit();
            this.gb_sexo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_masculino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_femenino.Properties)).BeginInit();
            this.Tab_otros_filtros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Region)).BeginInit();
            this.Gb_Region.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Ocupacion)).BeginInit();
            this.Gb_Ocupacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_nacionalidad_sangre_contrato)).BeginInit();
            this.Gb_nacionalidad_sangre_contrato.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_EmpresaLinea)).BeginInit();
            this.Gb_EmpresaLinea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_filtrar_grupo_departamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_grupo_departamentos)).BeginInit();
            this.gb_grupo_departamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_grupo_departamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_grupo_departamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_todos_grupos_departamentos.Properties)).BeginInit();
            this.SuspendLayout();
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
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "seleccion";
            this.dataGridViewCheckBoxColumn1.FalseValue = "0";
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.MinimumWidth = 20;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.TrueValue = "1";
            this.dataGridViewCheckBoxColumn1.Width = 20;
            // 
            // proceso_segundo_plano
            // 
            this.proceso_segundo_plano.WorkerReportsProgress = true;
            this.proceso_segundo_plano.WorkerSupportsCancellation = true;
            this.proceso_segundo_plano.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Ejecutando_proceso);
            this.proceso_segundo_plano.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.Progreso_proceso);
            this.proceso_segundo_plano.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Proceso_completo);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "codigo_grupo";
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 52;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 52;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "descripcion";
            this.dataGridViewTextBoxColumn2.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 370;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.Width = 370;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "codigo_tipo_hora";
            this.dataGridViewTextBoxColumn3.HeaderText = "";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 52;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 52;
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
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn13.DataPropertyName = "descripcion";
            this.dataGridViewTextBoxColumn13.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn13.MinimumWidth = 375;
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn13.Width = 375;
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
            // Tab_principal
            // 
            this.Tab_principal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_principal.Location = new System.Drawing.Point(0, 0);
            this.Tab_principal.Name = "Tab_principal";
            this.Tab_principal.SelectedTabPage = this.Tab_filtro_principales;
            this.Tab_principal.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.Tab_principal.Size = new System.Drawing.Size(793, 586);
            this.Tab_principal.TabIndex = 0;
            this.Tab_principal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Tab_filtro_principales,
            this.Tab_otros_filtros});
            this.Tab_principal.TabPageWidth = 370;
            this.Tab_principal.Transition.AllowTransition = DevExpress.Utils.DefaultBoolean.True;
            this.Tab_principal.Transition.TransitionType = pushTransition11;
            // 
            // Tab_filtro_principales
            // 
            this.Tab_filtro_principales.Appearance.Header.Options.UseTextOptions = true;
            this.Tab_filtro_principales.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Tab_filtro_principales.Appearance.HeaderActive.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Tab_filtro_principales.Appearance.HeaderActive.Options.UseFont = true;
            this.Tab_filtro_principales.Controls.Add(this.Gb_ManoObra);
            this.Tab_filtro_principales.Controls.Add(this.Filtro_Cabecera);
            this.Tab_filtro_principales.Controls.Add(this.combo_forma_reporte);
            this.Tab_filtro_principales.Controls.Add(this.chk_horas_pagar);
            this.Tab_filtro_principales.Controls.Add(this.chk_filtrar_dias);
            this.Tab_filtro_principales.Controls.Add(this.gb_filtrar_dias);
            this.Tab_filtro_principales.Controls.Add(this.chk_filtrar_tipos_horas);
            this.Tab_filtro_principales.Controls.Add(this.gb_tipos_horas);
            this.Tab_filtro_principales.Controls.Add(this.gb_rango_fechas);
            this.Tab_filtro_principales.Controls.Add(this.gb_botones_generales);
            this.Tab_filtro_principales.Controls.Add(this.label_tipo_reporte);
            this.Tab_filtro_principales.Controls.Add(this.gb_tipo_empleado);
            this.Tab_filtro_principales.Controls.Add(this.combo_tipo_reporte);
            this.Tab_filtro_principales.Controls.Add(this.barra_progreso);
            this.Tab_filtro_principales.Controls.Add(this.chk_salto_pagina);
            this.Tab_filtro_principales.Controls.Add(this.chk_agrupar_dpto);
            this.Tab_filtro_principales.Controls.Add(this.Gb_departamentos);
            this.Tab_filtro_principales.Controls.Add(this.chk_filtrar_estatus);
            this.Tab_filtro_principales.Controls.Add(this.gb_filtrar_estatus);
            this.Tab_filtro_principales.Controls.Add(this.gb_sexo);
            this.Tab_filtro_principales.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Tab_filtro_principales.ImageOptions.SvgImage")));
            this.Tab_filtro_principales.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Tab_filtro_principales.Name = "Tab_filtro_principales";
            this.Tab_filtro_principales.Size = new System.Drawing.Size(791, 554);
            this.Tab_filtro_principales.Text = "FILTROS PRINCIPALES";
            // 
            // Gb_ManoObra
            // 
            this.Gb_ManoObra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Gb_ManoObra.Controls.Add(this.control_filtro_ManoObra);
            this.Gb_ManoObra.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.Gb_ManoObra.Location = new System.Drawing.Point(442, 169);
            this.Gb_ManoObra.Name = "Gb_ManoObra";
            this.Gb_ManoObra.ShowCaption = false;
            this.Gb_ManoObra.Size = new System.Drawing.Size(112, 81);
            this.Gb_ManoObra.TabIndex = 108;
            // 
            // control_filtro_ManoObra
            // 
            this.control_filtro_ManoObra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.control_filtro_ManoObra.Location = new System.Drawing.Point(0, 0);
            this.control_filtro_ManoObra.Name = "control_filtro_ManoObra";
            this.control_filtro_ManoObra.SeleccionUnica = false;
            this.control_filtro_ManoObra.Size = new System.Drawing.Size(112, 81);
            this.control_filtro_ManoObra.TabIndex = 7;
            this.control_filtro_ManoObra.ActualizarFiltro += new Funciones_Comunes.Controles.Filtro_ManoObra.Actualizar(this.Actualizar_filtro_mano_obra);
            // 
            // Filtro_Cabecera
            // 
            this.Filtro_Cabecera.Location = new System.Drawing.Point(0, 0);
            this.Filtro_Cabecera.Name = "Filtro_Cabecera";
            this.Filtro_Cabecera.Size = new System.Drawing.Size(787, 87);
            this.Filtro_Cabecera.TabIndex = 0;
            this.Filtro_Cabecera.EspecificarEnabled += new Reloj.Controles.Filtro_Cabecera.EspecificarChanged(this.Filtro_Cabecera_EspecificarEnabled);
            // 
            // combo_forma_reporte
            // 
            this.combo_forma_reporte.EnterMoveNextControl = true;
            this.combo_forma_reporte.Location = new System.Drawing.Point(564, 409);
            this.combo_forma_reporte.Name = "combo_forma_reporte";
            this.combo_forma_reporte.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_forma_reporte.Properties.Appearance.Options.UseFont = true;
            this.combo_forma_reporte.Properties.AutoSearchColumnIndex = 1;
            this.combo_forma_reporte.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.combo_forma_reporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_forma_reporte.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("descripcion", "Descripción")});
            this.combo_forma_reporte.Properties.NullText = "Seleccionar";
            this.combo_forma_reporte.Properties.NullValuePrompt = "Seleccionar";
            this.combo_forma_reporte.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.combo_forma_reporte.Properties.PopupSizeable = false;
            this.combo_forma_reporte.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.combo_forma_reporte.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.combo_forma_reporte.Size = new System.Drawing.Size(216, 20);
            this.combo_forma_reporte.TabIndex = 17;
            // 
            // chk_horas_pagar
            // 
            this.chk_horas_pagar.EditValue = null;
            this.chk_horas_pagar.EnterMoveNextControl = true;
            this.chk_horas_pagar.Location = new System.Drawing.Point(443, 463);
            this.chk_horas_pagar.Name = "chk_horas_pagar";
            this.chk_horas_pagar.Properties.AutoWidth = true;
            this.chk_horas_pagar.Properties.Caption = "Sólo Horas a Pagar";
            this.chk_horas_pagar.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.chk_horas_pagar.Properties.ValueChecked = null;
            this.chk_horas_pagar.Properties.ValueUnchecked = "";
            this.chk_horas_pagar.Size = new System.Drawing.Size(118, 22);
            this.chk_horas_pagar.TabIndex = 13;
            // 
            // chk_filtrar_dias
            // 
            this.chk_filtrar_dias.EditValue = "S";
            this.chk_filtrar_dias.EnterMoveNextControl = true;
            this.chk_filtrar_dias.Location = new System.Drawing.Point(450, 390);
            this.chk_filtrar_dias.Name = "chk_filtrar_dias";
            this.chk_filtrar_dias.Properties.AutoHeight = false;
            this.chk_filtrar_dias.Properties.AutoWidth = true;
            this.chk_filtrar_dias.Properties.Caption = "Filtrar Dias";
            this.chk_filtrar_dias.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.chk_filtrar_dias.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_filtrar_dias.Properties.ValueChecked = "S";
            this.chk_filtrar_dias.Properties.ValueGrayed = "N";
            this.chk_filtrar_dias.Properties.ValueUnchecked = "N";
            this.chk_filtrar_dias.Size = new System.Drawing.Size(78, 19);
            this.chk_filtrar_dias.TabIndex = 11;
            this.chk_filtrar_dias.CheckedChanged += new System.EventHandler(this.Chk_filtrar_dias_CheckedChanged);
            // 
            // gb_filtrar_dias
            // 
            this.gb_filtrar_dias.Controls.Add(this.txt_dia_hasta);
            this.gb_filtrar_dias.Controls.Add(this.txt_dia_desde);
            this.gb_filtrar_dias.Controls.Add(this.labelControl6);
            this.gb_filtrar_dias.Controls.Add(this.labelControl7);
            this.gb_filtrar_dias.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.gb_filtrar_dias.Location = new System.Drawing.Point(443, 398);
            this.gb_filtrar_dias.Name = "gb_filtrar_dias";
            this.gb_filtrar_dias.ShowCaption = false;
            this.gb_filtrar_dias.Size = new System.Drawing.Size(113, 64);
            this.gb_filtrar_dias.TabIndex = 12;
            this.gb_filtrar_dias.Visible = false;
            // 
            // txt_dia_hasta
            // 
            this.txt_dia_hasta.EditValue = ((short)(0));
            this.txt_dia_hasta.EnterMoveNextControl = true;
            this.txt_dia_hasta.Location = new System.Drawing.Point(55, 38);
            this.txt_dia_hasta.Name = "txt_dia_hasta";
            this.txt_dia_hasta.Properties.Mask.EditMask = "n0";
            this.txt_dia_hasta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_dia_hasta.Properties.MaxLength = 4;
            this.txt_dia_hasta.Size = new System.Drawing.Size(43, 20);
            this.txt_dia_hasta.TabIndex = 3;
            // 
            // txt_dia_desde
            // 
            this.txt_dia_desde.EditValue = ((short)(0));
            this.txt_dia_desde.EnterMoveNextControl = true;
            this.txt_dia_desde.Location = new System.Drawing.Point(55, 14);
            this.txt_dia_desde.Name = "txt_dia_desde";
            this.txt_dia_desde.Properties.Mask.EditMask = "n0";
            this.txt_dia_desde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_dia_desde.Properties.MaxLength = 4;
            this.txt_dia_desde.Size = new System.Drawing.Size(43, 20);
            this.txt_dia_desde.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(16, 40);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(32, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Hasta:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(14, 15);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(34, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Desde:";
            // 
            // chk_filtrar_tipos_horas
            // 
            this.chk_filtrar_tipos_horas.EnterMoveNextControl = true;
            this.chk_filtrar_tipos_horas.Location = new System.Drawing.Point(9, 326);
            this.chk_filtrar_tipos_horas.Name = "chk_filtrar_tipos_horas";
            this.chk_filtrar_tipos_horas.Properties.AutoHeight = false;
            this.chk_filtrar_tipos_horas.Properties.AutoWidth = true;
            this.chk_filtrar_tipos_horas.Properties.Caption = "Filtrar por Tipos de Horas";
            this.chk_filtrar_tipos_horas.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.chk_filtrar_tipos_horas.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_filtrar_tipos_horas.Properties.ValueChecked = "S";
            this.chk_filtrar_tipos_horas.Properties.ValueGrayed = "N";
            this.chk_filtrar_tipos_horas.Properties.ValueUnchecked = "N";
            this.chk_filtrar_tipos_horas.Size = new System.Drawing.Size(148, 19);
            this.chk_filtrar_tipos_horas.TabIndex = 4;
            this.chk_filtrar_tipos_horas.CheckedChanged += new System.EventHandler(this.Chk_filtrar_tipos_horas_CheckedChanged);
            // 
            // gb_tipos_horas
            // 
            this.gb_tipos_horas.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gb_tipos_horas.Appearance.Options.UseBackColor = true;
            this.gb_tipos_horas.Controls.Add(this.chk_todos_tipo_horas);
            this.gb_tipos_horas.Controls.Add(this.dgridControl_tipos_horas);
            this.gb_tipos_horas.Enabled = false;
            this.gb_tipos_horas.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.gb_tipos_horas.Location = new System.Drawing.Point(3, 327);
            this.gb_tipos_horas.Name = "gb_tipos_horas";
            this.gb_tipos_horas.Size = new System.Drawing.Size(433, 203);
            this.gb_tipos_horas.TabIndex = 5;
            // 
            // chk_todos_tipo_horas
            // 
            this.chk_todos_tipo_horas.EditValue = "S";
            this.chk_todos_tipo_horas.EnterMoveNextControl = true;
            this.chk_todos_tipo_horas.Location = new System.Drawing.Point(6, 21);
            this.chk_todos_tipo_horas.Name = "chk_todos_tipo_horas";
            this.chk_todos_tipo_horas.Properties.AutoHeight = false;
            this.chk_todos_tipo_horas.Properties.AutoWidth = true;
            this.chk_todos_tipo_horas.Properties.Caption = "Seleccionar Todos";
            this.chk_todos_tipo_horas.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.chk_todos_tipo_horas.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_todos_tipo_horas.Properties.ValueChecked = "S";
            this.chk_todos_tipo_horas.Properties.ValueGrayed = "N";
            this.chk_todos_tipo_horas.Properties.ValueUnchecked = "N";
            this.chk_todos_tipo_horas.Size = new System.Drawing.Size(113, 19);
            this.chk_todos_tipo_horas.TabIndex = 0;
            this.chk_todos_tipo_horas.CheckedChanged += new System.EventHandler(this.Chk_seleccionar_todos_tipos_horas_CheckedChanged);
            // 
            // dgridControl_tipos_horas
            // 
            this.dgridControl_tipos_horas.Location = new System.Drawing.Point(6, 43);
            this.dgridControl_tipos_horas.MainView = this.dgrid_tipos_horas;
            this.dgridControl_tipos_horas.Name = "dgridControl_tipos_horas";
            this.dgridControl_tipos_horas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.dgridControl_tipos_horas.Size = new System.Drawing.Size(422, 154);
            this.dgridControl_tipos_horas.TabIndex = 1;
            this.dgridControl_tipos_horas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_tipos_horas});
            // 
            // dgrid_tipos_horas
            // 
            this.dgrid_tipos_horas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.dgrid_tipos_horas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_tipos_horas.GridControl = this.dgridControl_tipos_horas;
            this.dgrid_tipos_horas.Name = "dgrid_tipos_horas";
            this.dgrid_tipos_horas.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_tipos_horas.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_tipos_horas.OptionsCustomization.AllowColumnResizing = false;
            this.dgrid_tipos_horas.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_tipos_horas.OptionsMenu.EnableColumnMenu = false;
            this.dgrid_tipos_horas.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_tipos_horas.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_tipos_horas.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_tipos_horas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_tipos_horas.OptionsView.ColumnAutoWidth = false;
            this.dgrid_tipos_horas.OptionsView.ShowGroupPanel = false;
            this.dgrid_tipos_horas.OptionsView.ShowIndicator = false;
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
            this.repositoryItemCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = 1;
            this.repositoryItemCheckEdit2.ValueGrayed = -1;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Código";
            this.gridColumn3.FieldName = "codigo_tipo_hora";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Width = 85;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Descripción";
            this.gridColumn4.FieldName = "descripcion";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 385;
            // 
            // gb_rango_fechas
            // 
            this.gb_rango_fechas.Controls.Add(this.gb_nomina);
            this.gb_rango_fechas.Controls.Add(this.gb_limites_fechas);
            this.gb_rango_fechas.Controls.Add(this.Radiob_fecha_periodo);
            this.gb_rango_fechas.Controls.Add(this.gb_periodo);
            this.gb_rango_fechas.Controls.Add(this.combo_tipo_pago);
            this.gb_rango_fechas.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.gb_rango_fechas.Location = new System.Drawing.Point(561, 83);
            this.gb_rango_fechas.Name = "gb_rango_fechas";
            this.gb_rango_fechas.Size = new System.Drawing.Size(222, 324);
            this.gb_rango_fechas.TabIndex = 16;
            this.gb_rango_fechas.Text = "Rango de Fecha";
            // 
            // gb_nomina
            // 
            this.gb_nomina.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gb_nomina.CaptionImageOptions.SvgImage")));
            this.gb_nomina.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gb_nomina.Controls.Add(this.txt_ano_nomina);
            this.gb_nomina.Controls.Add(this.txt_al_nomina);
            this.gb_nomina.Controls.Add(this.txt_del_nomina);
            this.gb_nomina.Controls.Add(this.combo_periodo_nomina);
            this.gb_nomina.Controls.Add(this.labelControl11);
            this.gb_nomina.Controls.Add(this.labelControl12);
            this.gb_nomina.Controls.Add(this.labelControl13);
            this.gb_nomina.Controls.Add(this.labelControl14);
            this.gb_nomina.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_nomina.Location = new System.Drawing.Point(9, 206);
            this.gb_nomina.Name = "gb_nomina";
            this.gb_nomina.Size = new System.Drawing.Size(205, 109);
            this.gb_nomina.TabIndex = 3;
            this.gb_nomina.Text = "Hasta la Nómina";
            // 
            // txt_ano_nomina
            // 
            this.txt_ano_nomina.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ano_nomina.EnterMoveNextControl = true;
            this.txt_ano_nomina.Location = new System.Drawing.Point(6, 43);
            this.txt_ano_nomina.Name = "txt_ano_nomina";
            this.txt_ano_nomina.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_ano_nomina.Properties.IsFloatValue = false;
            this.txt_ano_nomina.Properties.Mask.EditMask = "\\d+";
            this.txt_ano_nomina.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_ano_nomina.Properties.MaxLength = 4;
            this.txt_ano_nomina.Size = new System.Drawing.Size(65, 20);
            this.txt_ano_nomina.TabIndex = 2;
            // 
            // txt_al_nomina
            // 
            this.txt_al_nomina.EditValue = null;
            this.txt_al_nomina.EnterMoveNextControl = true;
            this.txt_al_nomina.Location = new System.Drawing.Point(106, 84);
            this.txt_al_nomina.Name = "txt_al_nomina";
            this.txt_al_nomina.Properties.AutoHeight = false;
            this.txt_al_nomina.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_al_nomina.Properties.DisplayFormat.FormatString = "dd MMM yyyy";
            this.txt_al_nomina.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_al_nomina.Properties.EditFormat.FormatString = "dd MMM yyyy";
            this.txt_al_nomina.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_al_nomina.Properties.Mask.EditMask = "dd MMM yyyy";
            this.txt_al_nomina.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_al_nomina.Properties.ReadOnly = true;
            this.txt_al_nomina.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.txt_al_nomina.Properties.ShowWeekNumbers = true;
            this.txt_al_nomina.Size = new System.Drawing.Size(94, 20);
            this.txt_al_nomina.TabIndex = 7;
            // 
            // txt_del_nomina
            // 
            this.txt_del_nomina.EditValue = null;
            this.txt_del_nomina.EnterMoveNextControl = true;
            this.txt_del_nomina.Location = new System.Drawing.Point(6, 84);
            this.txt_del_nomina.Name = "txt_del_nomina";
            this.txt_del_nomina.Properties.AutoHeight = false;
            this.txt_del_nomina.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_del_nomina.Properties.DisplayFormat.FormatString = "dd MMM yyyy";
            this.txt_del_nomina.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_del_nomina.Properties.EditFormat.FormatString = "dd MMM yyyy";
            this.txt_del_nomina.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_del_nomina.Properties.Mask.EditMask = "dd MMM yyyy";
            this.txt_del_nomina.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_del_nomina.Properties.ReadOnly = true;
            this.txt_del_nomina.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.txt_del_nomina.Properties.ShowWeekNumbers = true;
            this.txt_del_nomina.Size = new System.Drawing.Size(94, 20);
            this.txt_del_nomina.TabIndex = 6;
            // 
            // combo_periodo_nomina
            // 
            this.combo_periodo_nomina.EnterMoveNextControl = true;
            this.combo_periodo_nomina.Location = new System.Drawing.Point(83, 43);
            this.combo_periodo_nomina.Name = "combo_periodo_nomina";
            this.combo_periodo_nomina.Properties.AutoSearchColumnIndex = 1;
            this.combo_periodo_nomina.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.combo_periodo_nomina.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_periodo_nomina.Properties.DropDownRows = 10;
            this.combo_periodo_nomina.Properties.NullText = "Seleccionar";
            this.combo_periodo_nomina.Properties.NullValuePrompt = "Seleccionar";
            this.combo_periodo_nomina.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.combo_periodo_nomina.Properties.PopupSizeable = false;
            this.combo_periodo_nomina.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.combo_periodo_nomina.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.combo_periodo_nomina.Properties.ShowFooter = false;
            this.combo_periodo_nomina.Size = new System.Drawing.Size(117, 20);
            this.combo_periodo_nomina.TabIndex = 3;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.labelControl11.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl11.Location = new System.Drawing.Point(108, 68);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(13, 13);
            this.labelControl11.TabIndex = 5;
            this.labelControl11.Text = "Al:";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.labelControl12.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl12.Location = new System.Drawing.Point(8, 68);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(22, 13);
            this.labelControl12.TabIndex = 4;
            this.labelControl12.Text = "Del: ";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.labelControl13.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl13.Location = new System.Drawing.Point(83, 27);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(40, 13);
            this.labelControl13.TabIndex = 1;
            this.labelControl13.Text = "Período:";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.labelControl14.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl14.Location = new System.Drawing.Point(7, 27);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(23, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Año:";
            // 
            // gb_limites_fechas
            // 
            this.gb_limites_fechas.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gb_limites_fechas.CaptionImageOptions.SvgImage")));
            this.gb_limites_fechas.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gb_limites_fechas.Controls.Add(this.Fecha_hasta);
            this.gb_limites_fechas.Controls.Add(this.Fecha_desde);
            this.gb_limites_fechas.Controls.Add(this.labelControl3);
            this.gb_limites_fechas.Controls.Add(this.labelControl4);
            this.gb_limites_fechas.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_limites_fechas.Location = new System.Drawing.Point(8, 90);
            this.gb_limites_fechas.Name = "gb_limites_fechas";
            this.gb_limites_fechas.Size = new System.Drawing.Size(206, 87);
            this.gb_limites_fechas.TabIndex = 2;
            this.gb_limites_fechas.Text = "Límites de Fecha";
            // 
            // Fecha_hasta
            // 
            this.Fecha_hasta.EditValue = null;
            this.Fecha_hasta.EnterMoveNextControl = true;
            this.Fecha_hasta.Location = new System.Drawing.Point(56, 62);
            this.Fecha_hasta.Name = "Fecha_hasta";
            this.Fecha_hasta.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.Fecha_hasta.Properties.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.Fecha_hasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Fecha_hasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_hasta.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Fecha_hasta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_hasta.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.Fecha_hasta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_hasta.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.Fecha_hasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_hasta.Properties.NullText = "Indicar Fecha";
            this.Fecha_hasta.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_hasta.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_hasta.Properties.ShowWeekNumbers = true;
            this.Fecha_hasta.Size = new System.Drawing.Size(124, 20);
            this.Fecha_hasta.TabIndex = 3;
            this.Fecha_hasta.EditValueChanged += new System.EventHandler(this.Fecha_hasta_EditValueChanged);
            this.Fecha_hasta.Validating += new System.ComponentModel.CancelEventHandler(this.Fecha_hasta_Validating);
            // 
            // Fecha_desde
            // 
            this.Fecha_desde.EditValue = null;
            this.Fecha_desde.EnterMoveNextControl = true;
            this.Fecha_desde.Location = new System.Drawing.Point(56, 31);
            this.Fecha_desde.Name = "Fecha_desde";
            this.Fecha_desde.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.Fecha_desde.Properties.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.Fecha_desde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Fecha_desde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_desde.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Fecha_desde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_desde.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.Fecha_desde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_desde.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.Fecha_desde.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_desde.Properties.NullText = "Indicar Fecha";
            this.Fecha_desde.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_desde.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_desde.Properties.ShowWeekNumbers = true;
            this.Fecha_desde.Size = new System.Drawing.Size(124, 20);
            this.Fecha_desde.TabIndex = 1;
            this.Fecha_desde.EditValueChanged += new System.EventHandler(this.Fecha_desde_EditValueChanged);
            this.Fecha_desde.Validating += new System.ComponentModel.CancelEventHandler(this.Fecha_desde_Validating);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl3.Location = new System.Drawing.Point(28, 65);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(13, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Al:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.labelControl4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl4.Location = new System.Drawing.Point(28, 34);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(22, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Del: ";
            // 
            // Radiob_fecha_periodo
            // 
            this.Radiob_fecha_periodo.EditValue = "F";
            this.Radiob_fecha_periodo.EnterMoveNextControl = true;
            this.Radiob_fecha_periodo.Location = new System.Drawing.Point(5, 47);
            this.Radiob_fecha_periodo.Name = "Radiob_fecha_periodo";
            this.Radiob_fecha_periodo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Radiob_fecha_periodo.Properties.Appearance.Options.UseBackColor = true;
            this.Radiob_fecha_periodo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Radiob_fecha_periodo.Properties.ColumnIndent = 0;
            this.Radiob_fecha_periodo.Properties.Columns = 1;
            this.Radiob_fecha_periodo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("F", "Fechas"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Período")});
            this.Radiob_fecha_periodo.Size = new System.Drawing.Size(185, 42);
            this.Radiob_fecha_periodo.TabIndex = 1;
            this.Radiob_fecha_periodo.SelectedIndexChanged += new System.EventHandler(this.Radiob_fecha_periodo_SelectedIndexChanged);
            // 
            // gb_periodo
            // 
            this.gb_periodo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gb_periodo.CaptionImageOptions.SvgImage")));
            this.gb_periodo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gb_periodo.Controls.Add(this.txt_ano_periodo);
            this.gb_periodo.Controls.Add(this.txt_al_periodo);
            this.gb_periodo.Controls.Add(this.txt_del_periodo);
            this.gb_periodo.Controls.Add(this.combo_periodo);
            this.gb_periodo.Controls.Add(this.labelControl8);
            this.gb_periodo.Controls.Add(this.labelControl9);
            this.gb_periodo.Controls.Add(this.labelControl10);
            this.gb_periodo.Controls.Add(this.labelControl22);
            this.gb_periodo.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_periodo.Location = new System.Drawing.Point(9, 90);
            this.gb_periodo.Name = "gb_periodo";
            this.gb_periodo.Size = new System.Drawing.Size(205, 109);
            this.gb_periodo.TabIndex = 106;
            this.gb_periodo.Text = "Período";
            // 
            // txt_ano_periodo
            // 
            this.txt_ano_periodo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ano_periodo.Location = new System.Drawing.Point(6, 43);
            this.txt_ano_periodo.Name = "txt_ano_periodo";
            this.txt_ano_periodo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_ano_periodo.Properties.IsFloatValue = false;
            this.txt_ano_periodo.Properties.Mask.EditMask = "\\d+";
            this.txt_ano_periodo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_ano_periodo.Properties.MaxLength = 4;
            this.txt_ano_periodo.Size = new System.Drawing.Size(65, 20);
            this.txt_ano_periodo.TabIndex = 2;
            this.txt_ano_periodo.ValueChanged += new System.EventHandler(this.Txt_ano_periodo_ValueChanged);
            // 
            // txt_al_periodo
            // 
            this.txt_al_periodo.EditValue = null;
            this.txt_al_periodo.EnterMoveNextControl = true;
            this.txt_al_periodo.Location = new System.Drawing.Point(106, 84);
            this.txt_al_periodo.Name = "txt_al_periodo";
            this.txt_al_periodo.Properties.AutoHeight = false;
            this.txt_al_periodo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_al_periodo.Properties.DisplayFormat.FormatString = "dd MMM yyyy";
            this.txt_al_periodo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_al_periodo.Properties.EditFormat.FormatString = "dd MMM yyyy";
            this.txt_al_periodo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_al_periodo.Properties.Mask.EditMask = "dd MMM yyyy";
            this.txt_al_periodo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_al_periodo.Properties.ReadOnly = true;
            this.txt_al_periodo.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.txt_al_periodo.Properties.ShowWeekNumbers = true;
            this.txt_al_periodo.Size = new System.Drawing.Size(94, 20);
            this.txt_al_periodo.TabIndex = 7;
            // 
            // txt_del_periodo
            // 
            this.txt_del_periodo.EditValue = null;
            this.txt_del_periodo.EnterMoveNextControl = true;
            this.txt_del_periodo.Location = new System.Drawing.Point(6, 84);
            this.txt_del_periodo.Name = "txt_del_periodo";
            this.txt_del_periodo.Properties.AutoHeight = false;
            this.txt_del_periodo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_del_periodo.Properties.DisplayFormat.FormatString = "dd MMM yyyy";
            this.txt_del_periodo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_del_periodo.Properties.EditFormat.FormatString = "dd MMM yyyy";
            this.txt_del_periodo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_del_periodo.Properties.Mask.EditMask = "dd MMM yyyy";
            this.txt_del_periodo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_del_periodo.Properties.ReadOnly = true;
            this.txt_del_periodo.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.txt_del_periodo.Properties.ShowWeekNumbers = true;
            this.txt_del_periodo.Size = new System.Drawing.Size(94, 20);
            this.txt_del_periodo.TabIndex = 6;
            // 
            // combo_periodo
            // 
            this.combo_periodo.Location = new System.Drawing.Point(83, 43);
            this.combo_periodo.Name = "combo_periodo";
            this.combo_periodo.Properties.AutoSearchColumnIndex = 1;
            this.combo_periodo.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.combo_periodo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_periodo.Properties.DropDownRows = 10;
            this.combo_periodo.Properties.NullText = "Seleccionar";
            this.combo_periodo.Properties.NullValuePrompt = "Seleccionar";
            this.combo_periodo.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.combo_periodo.Properties.PopupSizeable = false;
            this.combo_periodo.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.combo_periodo.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.combo_periodo.Properties.ShowFooter = false;
            this.combo_periodo.Size = new System.Drawing.Size(117, 20);
            this.combo_periodo.TabIndex = 3;
            this.combo_periodo.EditValueChanged += new System.EventHandler(this.Combo_periodo_pago_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.labelControl8.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl8.Location = new System.Drawing.Point(108, 68);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(13, 13);
            this.labelControl8.TabIndex = 5;
            this.labelControl8.Text = "Al:";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.labelControl9.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl9.Location = new System.Drawing.Point(8, 68);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(22, 13);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "Del: ";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.labelControl10.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl10.Location = new System.Drawing.Point(83, 27);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(40, 13);
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Text = "Período:";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.labelControl22.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl22.Location = new System.Drawing.Point(7, 27);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(23, 13);
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = "Año:";
            // 
            // combo_tipo_pago
            // 
            this.combo_tipo_pago.EnterMoveNextControl = true;
            this.combo_tipo_pago.Location = new System.Drawing.Point(5, 25);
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
            this.combo_tipo_pago.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.combo_tipo_pago.Properties.PopupSizeable = false;
            this.combo_tipo_pago.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.combo_tipo_pago.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.combo_tipo_pago.Size = new System.Drawing.Size(212, 20);
            this.combo_tipo_pago.TabIndex = 0;
            this.combo_tipo_pago.EditValueChanged += new System.EventHandler(this.combo_tipo_pago_EditValueChanged);
            // 
            // gb_botones_generales
            // 
            this.gb_botones_generales.Controls.Add(this.btn_imprimir);
            this.gb_botones_generales.Controls.Add(this.Btn_detener);
            this.gb_botones_generales.Controls.Add(this.btn_salir);
            this.gb_botones_generales.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.gb_botones_generales.Location = new System.Drawing.Point(620, 474);
            this.gb_botones_generales.Name = "gb_botones_generales";
            this.gb_botones_generales.ShowCaption = false;
            this.gb_botones_generales.Size = new System.Drawing.Size(160, 52);
            this.gb_botones_generales.TabIndex = 20;
            // 
            // btn_imprimir
            // 
            this.btn_imprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_imprimir.ImageOptions.Image")));
            this.btn_imprimir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_imprimir.Location = new System.Drawing.Point(11, 5);
            this.btn_imprimir.Name = "btn_imprimir";
            this.btn_imprimir.Size = new System.Drawing.Size(67, 42);
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Text = "Imprimir Registros";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Imprimir Todos los Registros";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btn_imprimir.SuperTip = superToolTip1;
            this.btn_imprimir.TabIndex = 2;
            this.btn_imprimir.Tag = "4";
            this.btn_imprimir.Text = "&Imprimir";
            this.btn_imprimir.Click += new System.EventHandler(this.Btn_imprimir_Click);
            // 
            // Btn_detener
            // 
            this.Btn_detener.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_detener.ImageOptions.ImageToTextIndent = 0;
            this.Btn_detener.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.Btn_detener.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_detener.ImageOptions.SvgImage")));
            this.Btn_detener.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.Btn_detener.Location = new System.Drawing.Point(11, 5);
            this.Btn_detener.Name = "Btn_detener";
            this.Btn_detener.Size = new System.Drawing.Size(67, 42);
            this.Btn_detener.TabIndex = 1;
            this.Btn_detener.Text = "&Detener";
            this.Btn_detener.Click += new System.EventHandler(this.Btn_detener_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_salir.ImageOptions.Image")));
            this.btn_salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_salir.Location = new System.Drawing.Point(84, 5);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(67, 42);
            toolTipTitleItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem2.Text = "Salir";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Salir de esta Ventana";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btn_salir.SuperTip = superToolTip2;
            this.btn_salir.TabIndex = 0;
            this.btn_salir.Tag = "6";
            this.btn_salir.Text = "&Salir";
            this.btn_salir.Click += new System.EventHandler(this.Btn_salir_Click);
            // 
            // label_tipo_reporte
            // 
            this.label_tipo_reporte.Location = new System.Drawing.Point(564, 432);
            this.label_tipo_reporte.Name = "label_tipo_reporte";
            this.label_tipo_reporte.Size = new System.Drawing.Size(77, 13);
            this.label_tipo_reporte.TabIndex = 18;
            this.label_tipo_reporte.Text = "Tipo de Reporte";
            // 
            // gb_tipo_empleado
            // 
            this.gb_tipo_empleado.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gb_tipo_empleado.Controls.Add(this.chk_produccion);
            this.gb_tipo_empleado.Controls.Add(this.chk_por_hora);
            this.gb_tipo_empleado.Controls.Add(this.chk_asalariado);
            this.gb_tipo_empleado.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.gb_tipo_empleado.Location = new System.Drawing.Point(442, 83);
            this.gb_tipo_empleado.Name = "gb_tipo_empleado";
            this.gb_tipo_empleado.Size = new System.Drawing.Size(113, 84);
            this.gb_tipo_empleado.TabIndex = 6;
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
            this.chk_produccion.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.chk_produccion.Properties.ValueChecked = "P";
            this.chk_produccion.Properties.ValueUnchecked = "";
            this.chk_produccion.Size = new System.Drawing.Size(79, 22);
            this.chk_produccion.TabIndex = 2;
            // 
            // chk_por_hora
            // 
            this.chk_por_hora.EditValue = "H";
            this.chk_por_hora.EnterMoveNextControl = true;
            this.chk_por_hora.Location = new System.Drawing.Point(9, 39);
            this.chk_por_hora.Name = "chk_por_hora";
            this.chk_por_hora.Properties.AutoWidth = true;
            this.chk_por_hora.Properties.Caption = "Por Hora";
            this.chk_por_hora.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.chk_por_hora.Properties.ValueChecked = "H";
            this.chk_por_hora.Properties.ValueUnchecked = "";
            this.chk_por_hora.Size = new System.Drawing.Size(69, 22);
            this.chk_por_hora.TabIndex = 1;
            // 
            // chk_asalariado
            // 
            this.chk_asalariado.EditValue = "A";
            this.chk_asalariado.EnterMoveNextControl = true;
            this.chk_asalariado.Location = new System.Drawing.Point(9, 18);
            this.chk_asalariado.Name = "chk_asalariado";
            this.chk_asalariado.Properties.AutoWidth = true;
            this.chk_asalariado.Properties.Caption = "Asalariado";
            this.chk_asalariado.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.chk_asalariado.Properties.ValueChecked = "A";
            this.chk_asalariado.Properties.ValueUnchecked = "";
            this.chk_asalariado.Size = new System.Drawing.Size(77, 22);
            this.chk_asalariado.TabIndex = 0;
            // 
            // combo_tipo_reporte
            // 
            this.combo_tipo_reporte.EnterMoveNextControl = true;
            this.combo_tipo_reporte.Location = new System.Drawing.Point(564, 449);
            this.combo_tipo_reporte.Name = "combo_tipo_reporte";
            this.combo_tipo_reporte.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipo_reporte.Properties.Appearance.Options.UseFont = true;
            this.combo_tipo_reporte.Properties.AutoSearchColumnIndex = 1;
            this.combo_tipo_reporte.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.combo_tipo_reporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_tipo_reporte.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("descripcion", "Descripción", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.combo_tipo_reporte.Properties.NullText = "Seleccionar";
            this.combo_tipo_reporte.Properties.NullValuePrompt = "Seleccionar";
            this.combo_tipo_reporte.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.combo_tipo_reporte.Properties.PopupSizeable = false;
            this.combo_tipo_reporte.Properties.PopupWidth = 230;
            this.combo_tipo_reporte.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.combo_tipo_reporte.Size = new System.Drawing.Size(216, 20);
            this.combo_tipo_reporte.TabIndex = 19;
            this.combo_tipo_reporte.EditValueChanged += new System.EventHandler(this.Combo_tipo_reporte_EditValueChanged);
            // 
            // barra_progreso
            // 
            this.barra_progreso.Location = new System.Drawing.Point(4, 536);
            this.barra_progreso.Name = "barra_progreso";
            this.barra_progreso.Properties.ShowTitle = true;
            this.barra_progreso.ShowProgressInTaskBar = true;
            this.barra_progreso.Size = new System.Drawing.Size(776, 15);
            this.barra_progreso.TabIndex = 21;
            this.barra_progreso.Visible = false;
            // 
            // chk_salto_pagina
            // 
            this.chk_salto_pagina.EditValue = "";
            this.chk_salto_pagina.EnterMoveNextControl = true;
            this.chk_salto_pagina.Location = new System.Drawing.Point(443, 508);
            this.chk_salto_pagina.Name = "chk_salto_pagina";
            this.chk_salto_pagina.Properties.AutoWidth = true;
            this.chk_salto_pagina.Properties.Caption = "Salto de Página";
            this.chk_salto_pagina.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.chk_salto_pagina.Properties.ValueChecked = null;
            this.chk_salto_pagina.Properties.ValueUnchecked = "";
            this.chk_salto_pagina.Size = new System.Drawing.Size(101, 22);
            this.chk_salto_pagina.TabIndex = 15;
            // 
            // chk_agrupar_dpto
            // 
            this.chk_agrupar_dpto.EditValue = null;
            this.chk_agrupar_dpto.EnterMoveNextControl = true;
            this.chk_agrupar_dpto.Location = new System.Drawing.Point(443, 486);
            this.chk_agrupar_dpto.Name = "chk_agrupar_dpto";
            this.chk_agrupar_dpto.Properties.AutoWidth = true;
            this.chk_agrupar_dpto.Properties.Caption = "Agrupar Por Dpto.";
            this.chk_agrupar_dpto.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.chk_agrupar_dpto.Properties.ValueChecked = null;
            this.chk_agrupar_dpto.Properties.ValueUnchecked = "";
            this.chk_agrupar_dpto.Size = new System.Drawing.Size(115, 22);
            this.chk_agrupar_dpto.TabIndex = 14;
            // 
            // Gb_departamentos
            // 
            this.Gb_departamentos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Gb_departamentos.Appearance.Options.UseBackColor = true;
            this.Gb_departamentos.Controls.Add(this.Chk_inactivos_departamentos);
            this.Gb_departamentos.Controls.Add(this.Chk_todos_departamentos);
            this.Gb_departamentos.Controls.Add(this.dgridControl_departamentos);
            this.Gb_departamentos.Enabled = false;
            this.Gb_departamentos.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.Gb_departamentos.Location = new System.Drawing.Point(3, 83);
            this.Gb_departamentos.Name = "Gb_departamentos";
            this.Gb_departamentos.Size = new System.Drawing.Size(433, 241);
            this.Gb_departamentos.TabIndex = 3;
            this.Gb_departamentos.Text = "Selección de Departamentos";
            // 
            // Chk_inactivos_departamentos
            // 
            this.Chk_inactivos_departamentos.EnterMoveNextControl = true;
            this.Chk_inactivos_departamentos.Location = new System.Drawing.Point(317, 18);
            this.Chk_inactivos_departamentos.Name = "Chk_inactivos_departamentos";
            this.Chk_inactivos_departamentos.Properties.AutoHeight = false;
            this.Chk_inactivos_departamentos.Properties.AutoWidth = true;
            this.Chk_inactivos_departamentos.Properties.Caption = "Mostrar Inactivos";
            this.Chk_inactivos_departamentos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.Chk_inactivos_departamentos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Chk_inactivos_departamentos.Properties.ValueChecked = "S";
            this.Chk_inactivos_departamentos.Properties.ValueGrayed = "N";
            this.Chk_inactivos_departamentos.Properties.ValueUnchecked = "N";
            this.Chk_inactivos_departamentos.Size = new System.Drawing.Size(111, 19);
            this.Chk_inactivos_departamentos.TabIndex = 1;
            this.Chk_inactivos_departamentos.CheckedChanged += new System.EventHandler(this.Chk_inactivos_departamentos_CheckedChanged);
            // 
            // Chk_todos_departamentos
            // 
            this.Chk_todos_departamentos.EditValue = "S";
            this.Chk_todos_departamentos.EnterMoveNextControl = true;
            this.Chk_todos_departamentos.Location = new System.Drawing.Point(6, 18);
            this.Chk_todos_departamentos.Name = "Chk_todos_departamentos";
            this.Chk_todos_departamentos.Properties.AutoHeight = false;
            this.Chk_todos_departamentos.Properties.Caption = "Seleccionar Todos";
            this.Chk_todos_departamentos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.Chk_todos_departamentos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Chk_todos_departamentos.Properties.ValueChecked = "S";
            this.Chk_todos_departamentos.Properties.ValueGrayed = "N";
            this.Chk_todos_departamentos.Properties.ValueUnchecked = "N";
            this.Chk_todos_departamentos.Size = new System.Drawing.Size(153, 19);
            this.Chk_todos_departamentos.TabIndex = 0;
            this.Chk_todos_departamentos.CheckedChanged += new System.EventHandler(this.Chk_todos_departamentos_CheckedChanged);
            // 
            // dgridControl_departamentos
            // 
            this.dgridControl_departamentos.Location = new System.Drawing.Point(6, 40);
            this.dgridControl_departamentos.MainView = this.dgrid_departamentos;
            this.dgridControl_departamentos.Name = "dgridControl_departamentos";
            this.dgridControl_departamentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.dgridControl_departamentos.Size = new System.Drawing.Size(423, 196);
            this.dgridControl_departamentos.TabIndex = 2;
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
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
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
            // chk_filtrar_estatus
            // 
            this.chk_filtrar_estatus.EditValue = "S";
            this.chk_filtrar_estatus.EnterMoveNextControl = true;
            this.chk_filtrar_estatus.Location = new System.Drawing.Point(449, 252);
            this.chk_filtrar_estatus.Name = "chk_filtrar_estatus";
            this.chk_filtrar_estatus.Properties.AutoHeight = false;
            this.chk_filtrar_estatus.Properties.AutoWidth = true;
            this.chk_filtrar_estatus.Properties.Caption = "Filtrar Estatus";
            this.chk_filtrar_estatus.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.chk_filtrar_estatus.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_filtrar_estatus.Properties.ValueChecked = "S";
            this.chk_filtrar_estatus.Properties.ValueGrayed = "N";
            this.chk_filtrar_estatus.Properties.ValueUnchecked = "N";
            this.chk_filtrar_estatus.Size = new System.Drawing.Size(94, 19);
            this.chk_filtrar_estatus.TabIndex = 8;
            this.chk_filtrar_estatus.CheckedChanged += new System.EventHandler(this.Chk_filtrar_estatus_CheckedChanged);
            // 
            // gb_filtrar_estatus
            // 
            this.gb_filtrar_estatus.Controls.Add(this.chk_inactivos);
            this.gb_filtrar_estatus.Controls.Add(this.chk_activos);
            this.gb_filtrar_estatus.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.gb_filtrar_estatus.Location = new System.Drawing.Point(442, 260);
            this.gb_filtrar_estatus.Name = "gb_filtrar_estatus";
            this.gb_filtrar_estatus.ShowCaption = false;
            this.gb_filtrar_estatus.Size = new System.Drawing.Size(113, 64);
            this.gb_filtrar_estatus.TabIndex = 9;
            // 
            // chk_inactivos
            // 
            this.chk_inactivos.EditValue = null;
            this.chk_inactivos.EnterMoveNextControl = true;
            this.chk_inactivos.Location = new System.Drawing.Point(12, 38);
            this.chk_inactivos.Name = "chk_inactivos";
            this.chk_inactivos.Properties.AutoWidth = true;
            this.chk_inactivos.Properties.Caption = "Inactivos";
            this.chk_inactivos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.chk_inactivos.Properties.ValueChecked = null;
            this.chk_inactivos.Properties.ValueUnchecked = "";
            this.chk_inactivos.Size = new System.Drawing.Size(71, 22);
            this.chk_inactivos.TabIndex = 1;
            // 
            // chk_activos
            // 
            this.chk_activos.EditValue = null;
            this.chk_activos.EnterMoveNextControl = true;
            this.chk_activos.Location = new System.Drawing.Point(12, 16);
            this.chk_activos.Name = "chk_activos";
            this.chk_activos.Properties.AutoWidth = true;
            this.chk_activos.Properties.Caption = "Activos";
            this.chk_activos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.chk_activos.Properties.ValueChecked = null;
            this.chk_activos.Properties.ValueUnchecked = "";
            this.chk_activos.Size = new System.Drawing.Size(62, 22);
            this.chk_activos.TabIndex = 0;
            // 
            // gb_sexo
            // 
            this.gb_sexo.Controls.Add(this.chk_masculino);
            this.gb_sexo.Controls.Add(this.chk_femenino);
            this.gb_sexo.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.gb_sexo.Location = new System.Drawing.Point(442, 324);
            this.gb_sexo.Name = "gb_sexo";
            this.gb_sexo.Size = new System.Drawing.Size(113, 64);
            this.gb_sexo.TabIndex = 10;
            this.gb_sexo.Text = "Sexo";
            // 
            // chk_masculino
            // 
            this.chk_masculino.EditValue = null;
            this.chk_masculino.EnterMoveNextControl = true;
            this.chk_masculino.Location = new System.Drawing.Point(10, 39);
            this.chk_masculino.Name = "chk_masculino";
            this.chk_masculino.Properties.AutoWidth = true;
            this.chk_masculino.Properties.Caption = "Masculino";
            this.chk_masculino.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.chk_masculino.Properties.ValueChecked = null;
            this.chk_masculino.Properties.ValueUnchecked = "";
            this.chk_masculino.Size = new System.Drawing.Size(73, 22);
            this.chk_masculino.TabIndex = 1;
            // 
            // chk_femenino
            // 
            this.chk_femenino.EditValue = null;
            this.chk_femenino.EnterMoveNextControl = true;
            this.chk_femenino.Location = new System.Drawing.Point(10, 17);
            this.chk_femenino.Name = "chk_femenino";
            this.chk_femenino.Properties.AutoWidth = true;
            this.chk_femenino.Properties.Caption = "Femenino";
            this.chk_femenino.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.chk_femenino.Properties.ValueChecked = null;
            this.chk_femenino.Properties.ValueUnchecked = "";
            this.chk_femenino.Size = new System.Drawing.Size(73, 22);
            this.chk_femenino.TabIndex = 0;
            // 
            // Tab_otros_filtros
            // 
            this.Tab_otros_filtros.Appearance.Header.Options.UseTextOptions = true;
            this.Tab_otros_filtros.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Tab_otros_filtros.Appearance.HeaderActive.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Tab_otros_filtros.Appearance.HeaderActive.Options.UseFont = true;
            this.Tab_otros_filtros.Controls.Add(this.Gb_Region);
            this.Tab_otros_filtros.Controls.Add(this.Gb_Ocupacion);
            this.Tab_otros_filtros.Controls.Add(this.Gb_nacionalidad_sangre_contrato);
            this.Tab_otros_filtros.Controls.Add(this.Gb_EmpresaLinea);
            this.Tab_otros_filtros.Controls.Add(this.chk_filtrar_grupo_departamentos);
            this.Tab_otros_filtros.Controls.Add(this.gb_grupo_departamentos);
            this.Tab_otros_filtros.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Tab_otros_filtros.ImageOptions.SvgImage")));
            this.Tab_otros_filtros.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Tab_otros_filtros.Name = "Tab_otros_filtros";
            this.Tab_otros_filtros.Size = new System.Drawing.Size(791, 554);
            this.Tab_otros_filtros.Text = "OTROS FILTROS";
            // 
            // Gb_Region
            // 
            this.Gb_Region.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Gb_Region.Controls.Add(this.control_filtro_region);
            this.Gb_Region.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.Gb_Region.Location = new System.Drawing.Point(455, 7);
            this.Gb_Region.Name = "Gb_Region";
            this.Gb_Region.ShowCaption = false;
            this.Gb_Region.Size = new System.Drawing.Size(280, 146);
            this.Gb_Region.TabIndex = 92;
            // 
            // control_filtro_region
            // 
            this.control_filtro_region.Dock = System.Windows.Forms.DockStyle.Fill;
            this.control_filtro_region.Location = new System.Drawing.Point(0, 0);
            this.control_filtro_region.Name = "control_filtro_region";
            this.control_filtro_region.Size = new System.Drawing.Size(280, 146);
            this.control_filtro_region.TabIndex = 86;
            this.control_filtro_region.ActualizarFiltro += new Funciones_Comunes.Controles.Filtro_Region.Actualizar(this.Actualizar_filtro_region);
            // 
            // Gb_Ocupacion
            // 
            this.Gb_Ocupacion.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Gb_Ocupacion.Controls.Add(this.control_filtro_ocupacion);
            this.Gb_Ocupacion.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.Gb_Ocupacion.Location = new System.Drawing.Point(7, 285);
            this.Gb_Ocupacion.Name = "Gb_Ocupacion";
            this.Gb_Ocupacion.ShowCaption = false;
            this.Gb_Ocupacion.Size = new System.Drawing.Size(443, 213);
            this.Gb_Ocupacion.TabIndex = 91;
            // 
            // control_filtro_ocupacion
            // 
            this.control_filtro_ocupacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.control_filtro_ocupacion.Location = new System.Drawing.Point(0, 0);
            this.control_filtro_ocupacion.Name = "control_filtro_ocupacion";
            this.control_filtro_ocupacion.Size = new System.Drawing.Size(443, 213);
            this.control_filtro_ocupacion.TabIndex = 87;
            this.control_filtro_ocupacion.ActualizarFiltro += new Funciones_Comunes.Controles.Filtro_Ocupacion.Actualizar(this.Actualizar_filtro_ocupacion);
            // 
            // Gb_nacionalidad_sangre_contrato
            // 
            this.Gb_nacionalidad_sangre_contrato.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Gb_nacionalidad_sangre_contrato.Controls.Add(this.control_filtro_nacionalidad_sangre_contrato);
            this.Gb_nacionalidad_sangre_contrato.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.Gb_nacionalidad_sangre_contrato.Location = new System.Drawing.Point(458, 314);
            this.Gb_nacionalidad_sangre_contrato.Name = "Gb_nacionalidad_sangre_contrato";
            this.Gb_nacionalidad_sangre_contrato.ShowCaption = false;
            this.Gb_nacionalidad_sangre_contrato.Size = new System.Drawing.Size(274, 180);
            this.Gb_nacionalidad_sangre_contrato.TabIndex = 90;
            // 
            // control_filtro_nacionalidad_sangre_contrato
            // 
            this.control_filtro_nacionalidad_sangre_contrato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.control_filtro_nacionalidad_sangre_contrato.Location = new System.Drawing.Point(0, 0);
            this.control_filtro_nacionalidad_sangre_contrato.Name = "control_filtro_nacionalidad_sangre_contrato";
            this.control_filtro_nacionalidad_sangre_contrato.Size = new System.Drawing.Size(274, 180);
            this.control_filtro_nacionalidad_sangre_contrato.TabIndex = 85;
            this.control_filtro_nacionalidad_sangre_contrato.ActualizarFiltro += new Funciones_Comunes.Controles.Filtro_Nacionalidad_Sangre_Contrato.Actualizar(this.Actualizar_filtro_nacionalidad_sangre_contrato);
            // 
            // Gb_EmpresaLinea
            // 
            this.Gb_EmpresaLinea.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Gb_EmpresaLinea.Controls.Add(this.control_empresas_lineas);
            this.Gb_EmpresaLinea.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.Gb_EmpresaLinea.Location = new System.Drawing.Point(5, 6);
            this.Gb_EmpresaLinea.Name = "Gb_EmpresaLinea";
            this.Gb_EmpresaLinea.ShowCaption = false;
            this.Gb_EmpresaLinea.Size = new System.Drawing.Size(443, 277);
            this.Gb_EmpresaLinea.TabIndex = 89;
            // 
            // control_empresas_lineas
            // 
            this.control_empresas_lineas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.control_empresas_lineas.Location = new System.Drawing.Point(0, 0);
            this.control_empresas_lineas.Name = "control_empresas_lineas";
            this.control_empresas_lineas.Size = new System.Drawing.Size(443, 277);
            this.control_empresas_lineas.TabIndex = 88;
            this.control_empresas_lineas.ActualizarFiltro += new Funciones_Comunes.Controles.Filtro_Empresas_Lineas.Actualizar(this.Actualizar_filtro_empresas_lineas);
            this.control_empresas_lineas.ActualizarDepartamentos += new Funciones_Comunes.Controles.Filtro_Empresas_Lineas.Actualizar_Departamento(this.Actualizar_filtro_departamentos);
            // 
            // chk_filtrar_grupo_departamentos
            // 
            this.chk_filtrar_grupo_departamentos.EnterMoveNextControl = true;
            this.chk_filtrar_grupo_departamentos.Location = new System.Drawing.Point(467, 155);
            this.chk_filtrar_grupo_departamentos.Name = "chk_filtrar_grupo_departamentos";
            this.chk_filtrar_grupo_departamentos.Properties.AutoHeight = false;
            this.chk_filtrar_grupo_departamentos.Properties.AutoWidth = true;
            this.chk_filtrar_grupo_departamentos.Properties.Caption = "Filtrar por Grupo Departamentos";
            this.chk_filtrar_grupo_departamentos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.chk_filtrar_grupo_departamentos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_filtrar_grupo_departamentos.Properties.ValueChecked = "S";
            this.chk_filtrar_grupo_departamentos.Properties.ValueGrayed = "N";
            this.chk_filtrar_grupo_departamentos.Properties.ValueUnchecked = "N";
            this.chk_filtrar_grupo_departamentos.Size = new System.Drawing.Size(183, 19);
            this.chk_filtrar_grupo_departamentos.TabIndex = 84;
            this.chk_filtrar_grupo_departamentos.CheckedChanged += new System.EventHandler(this.Chk_filtrar_grupo_departamentos_CheckedChanged);
            // 
            // gb_grupo_departamentos
            // 
            this.gb_grupo_departamentos.Controls.Add(this.dgridControl_grupo_departamentos);
            this.gb_grupo_departamentos.Controls.Add(this.chk_todos_grupos_departamentos);
            this.gb_grupo_departamentos.Enabled = false;
            this.gb_grupo_departamentos.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.gb_grupo_departamentos.Location = new System.Drawing.Point(458, 163);
            this.gb_grupo_departamentos.Name = "gb_grupo_departamentos";
            this.gb_grupo_departamentos.ShowCaption = false;
            this.gb_grupo_departamentos.Size = new System.Drawing.Size(273, 145);
            this.gb_grupo_departamentos.TabIndex = 83;
            // 
            // dgridControl_grupo_departamentos
            // 
            this.dgridControl_grupo_departamentos.Location = new System.Drawing.Point(7, 35);
            this.dgridControl_grupo_departamentos.MainView = this.dgrid_grupo_departamentos;
            this.dgridControl_grupo_departamentos.Name = "dgridControl_grupo_departamentos";
            this.dgridControl_grupo_departamentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit5});
            this.dgridControl_grupo_departamentos.Size = new System.Drawing.Size(259, 105);
            this.dgridControl_grupo_departamentos.TabIndex = 85;
            this.dgridControl_grupo_departamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_grupo_departamentos});
            // 
            // dgrid_grupo_departamentos
            // 
            this.dgrid_grupo_departamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17});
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
            // gridColumn15
            // 
            this.gridColumn15.ColumnEdit = this.repositoryItemCheckEdit5;
            this.gridColumn15.FieldName = "seleccion";
            this.gridColumn15.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.ShowCaption = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 0;
            this.gridColumn15.Width = 30;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.ValueChecked = 1;
            this.repositoryItemCheckEdit5.ValueGrayed = -1;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Código";
            this.gridColumn16.FieldName = "codigo_grupo";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Width = 85;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Descripción";
            this.gridColumn17.FieldName = "descripcion";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            this.gridColumn17.Width = 350;
            // 
            // chk_todos_grupos_departamentos
            // 
            this.chk_todos_grupos_departamentos.EditValue = "S";
            this.chk_todos_grupos_departamentos.EnterMoveNextControl = true;
            this.chk_todos_grupos_departamentos.Location = new System.Drawing.Point(30, 13);
            this.chk_todos_grupos_departamentos.Name = "chk_todos_grupos_departamentos";
            this.chk_todos_grupos_departamentos.Properties.AutoHeight = false;
            this.chk_todos_grupos_departamentos.Properties.AutoWidth = true;
            this.chk_todos_grupos_departamentos.Properties.Caption = "Seleccionar Todos";
            this.chk_todos_grupos_departamentos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.chk_todos_grupos_departamentos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_todos_grupos_departamentos.Properties.ValueChecked = "S";
            this.chk_todos_grupos_departamentos.Properties.ValueGrayed = "N";
            this.chk_todos_grupos_departamentos.Properties.ValueUnchecked = "N";
            this.chk_todos_grupos_departamentos.Size = new System.Drawing.Size(113, 19);
            this.chk_todos_grupos_departamentos.TabIndex = 86;
            this.chk_todos_grupos_departamentos.CheckedChanged += new System.EventHandler(this.Chk_todos_grupos_departamentos_CheckedChanged);
            // 
            // Filtrar_Empleados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 586);
            this.Controls.Add(this.Tab_principal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Filtrar_Empleados.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Filtrar_Empleados";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filtrar Empleados para Horas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Filtrar_Empleados_FormClosing);
            this.Load += new System.EventHandler(this.Filtrar_Empleados_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Tab_principal)).EndInit();
            this.Tab_principal.ResumeLayout(false);
            this.Tab_filtro_principales.ResumeLayout(false);
            this.Tab_filtro_principales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_ManoObra)).EndInit();
            this.Gb_ManoObra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.combo_forma_reporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_horas_pagar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_filtrar_dias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_filtrar_dias)).EndInit();
            this.gb_filtrar_dias.ResumeLayout(false);
            this.gb_filtrar_dias.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dia_hasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dia_desde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_filtrar_tipos_horas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_tipos_horas)).EndInit();
            this.gb_tipos_horas.ResumeLayout(false);
            this.gb_tipos_horas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_todos_tipo_horas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_tipos_horas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_tipos_horas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_rango_fechas)).EndInit();
            this.gb_rango_fechas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gb_nomina)).EndInit();
            this.gb_nomina.ResumeLayout(false);
            this.gb_nomina.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ano_nomina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_al_nomina.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_al_nomina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_del_nomina.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_del_nomina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo_nomina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_limites_fechas)).EndInit();
            this.gb_limites_fechas.ResumeLayout(false);
            this.gb_limites_fechas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Radiob_fecha_periodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_periodo)).EndInit();
            this.gb_periodo.ResumeLayout(false);
            this.gb_periodo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ano_periodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_al_periodo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_al_periodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_del_periodo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_del_periodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo_pago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones_generales)).EndInit();
            this.gb_botones_generales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gb_tipo_empleado)).EndInit();
            this.gb_tipo_empleado.ResumeLayout(false);
            this.gb_tipo_empleado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_produccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_por_hora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_asalariado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo_reporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra_progreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_salto_pagina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_agrupar_dpto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_departamentos)).EndInit();
            this.Gb_departamentos.ResumeLayout(false);
            this.Gb_departamentos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_inactivos_departamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_todos_departamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_departamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_departamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_filtrar_estatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_filtrar_estatus)).EndInit();
            this.gb_filtrar_estatus.ResumeLayout(false);
            this.gb_filtrar_estatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_inactivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_activos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_sexo)).EndInit();
            this.gb_sexo.ResumeLayout(false);
            this.gb_sexo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_masculino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_femenino.Properties)).EndInit();
            this.Tab_otros_filtros.ResumeLayout(false);
            this.Tab_otros_filtros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Region)).EndInit();
            this.Gb_Region.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Ocupacion)).EndInit();
            this.Gb_Ocupacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_nacionalidad_sangre_contrato)).EndInit();
            this.Gb_nacionalidad_sangre_contrato.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_EmpresaLinea)).EndInit();
            this.Gb_EmpresaLinea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_filtrar_grupo_departamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_grupo_departamentos)).EndInit();
            this.gb_grupo_departamentos.ResumeLayout(false);
            this.gb_grupo_departamentos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_grupo_departamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_grupo_departamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_todos_grupos_departamentos.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
