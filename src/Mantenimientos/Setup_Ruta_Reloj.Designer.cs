namespace Reloj.Mantenimientos
{
    partial class Setup_Ruta_Reloj
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setup_Ruta_Reloj));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this.Combo_terminal = new DevExpress.XtraEditors.LookUpEdit();
            this.Btn_terminal = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chk_computadora = new DevExpress.XtraEditors.CheckEdit();
            this.Txt_formato = new DevExpress.XtraEditors.ButtonEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.Btn_nuevo = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_salir = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_salvar = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Btn_borrar = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.Txt_ruta_reloj = new DevExpress.XtraEditors.TextEdit();
            this.Chk_BaseDatosExterna = new DevExpress.XtraEditors.CheckEdit();
            this.Combo_reloj = new DevExpress.XtraEditors.LookUpEdit();
            this.Btn_reloj = new DevExpress.XtraEditors.SimpleButton();
            this.Txt_comentario = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dgridControl_consulta = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_consulta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.txt_codigo_registro = new DevExpress.XtraEditors.TextEdit();
            this.Btn_Copiar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.Gb_BaseDatosExterna = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_UsuarioExt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_NombreServidorExt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_NombreBaseDatosExt = new DevExpress.XtraEditors.TextEdit();
            this.Txt_ClaveExt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ColeccionImagenes2 = new DevExpress.Utils.ImageCollection(this.components);
            this.ColeccionImagenes = new DevExpress.Utils.SvgImageCollection(this.components);
            this.splitContenedorPrincipal = new DevExpress.XtraEditors.SplitContainerControl();
            this.TabPane_Pincipal = new DevExpress.XtraBars.Navigation.TabPane();
            this.Tab_Mantenimiento = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.Tab_Consulta = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gb_cantidad_registros = new DevExpress.XtraEditors.GroupControl();
            this.lbl_records = new DevExpress.XtraEditors.LabelControl();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.DgridControl_ConsultaGeneral = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_ConsultaGeneral = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_terminal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_computadora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_formato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ruta_reloj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_BaseDatosExterna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_reloj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_comentario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_consulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_consulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo_registro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_BaseDatosExterna)).BeginInit();
            this.Gb_BaseDatosExterna.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_UsuarioExt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_NombreServidorExt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_NombreBaseDatosExt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ClaveExt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColeccionImagenes2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColeccionImagenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContenedorPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContenedorPrincipal.Panel1)).BeginInit();
            this.splitContenedorPrincipal.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContenedorPrincipal.Panel2)).BeginInit();
            this.splitContenedorPrincipal.Panel2.SuspendLayout();
            this.splitContenedorPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabPane_Pincipal)).BeginInit();
            this.TabPane_Pincipal.SuspendLayout();
            this.Tab_Mantenimiento.SuspendLayout();
            this.Tab_Consulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_cantidad_registros)).BeginInit();
            this.gb_cantidad_registros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_ConsultaGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_ConsultaGeneral)).BeginInit();
            this.SuspendLayout();
            // 
            // Combo_terminal
            // 
            this.Combo_terminal.EnterMoveNextControl = true;
            this.Combo_terminal.Location = new System.Drawing.Point(88, 13);
            this.Combo_terminal.Name = "Combo_terminal";
            this.Combo_terminal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Combo_terminal.Properties.Appearance.Options.UseFont = true;
            this.Combo_terminal.Properties.AutoSearchColumnIndex = 1;
            this.Combo_terminal.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.Combo_terminal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_terminal.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("terminal", "Descripción")});
            this.Combo_terminal.Properties.NullText = "Seleccionar";
            this.Combo_terminal.Properties.NullValuePrompt = "Seleccionar";
            this.Combo_terminal.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.Combo_terminal.Properties.PopupSizeable = false;
            this.Combo_terminal.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.Combo_terminal.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.Combo_terminal.Size = new System.Drawing.Size(301, 20);
            this.Combo_terminal.TabIndex = 0;
            this.Combo_terminal.EditValueChanged += new System.EventHandler(this.Combo_terminal_EditValueChanged);
            this.Combo_terminal.Modified += new System.EventHandler(this.Combo_terminal_Modified);
            this.Combo_terminal.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Combo_terminal_EditValueChanging);
            // 
            // Btn_terminal
            // 
            this.Btn_terminal.Location = new System.Drawing.Point(395, 12);
            this.Btn_terminal.Name = "Btn_terminal";
            this.Btn_terminal.Size = new System.Drawing.Size(27, 22);
            this.Btn_terminal.TabIndex = 1;
            this.Btn_terminal.Text = "...";
            this.Btn_terminal.Click += new System.EventHandler(this.Btn_terminal_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(29, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(44, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "&Terminal:";
            // 
            // chk_computadora
            // 
            this.chk_computadora.EnterMoveNextControl = true;
            this.chk_computadora.Location = new System.Drawing.Point(324, 15);
            this.chk_computadora.Name = "chk_computadora";
            this.chk_computadora.Properties.AutoHeight = false;
            this.chk_computadora.Properties.AutoWidth = true;
            this.chk_computadora.Properties.Caption = "Computadora";
            this.chk_computadora.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggleSwitch;
            this.chk_computadora.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_computadora.Properties.ValueChecked = "S";
            this.chk_computadora.Properties.ValueGrayed = "N";
            this.chk_computadora.Properties.ValueUnchecked = "N";
            this.chk_computadora.Size = new System.Drawing.Size(92, 19);
            this.chk_computadora.TabIndex = 2;
            this.chk_computadora.Modified += new System.EventHandler(this.Chk_computadora_Modified);
            // 
            // Txt_formato
            // 
            this.Txt_formato.EnterMoveNextControl = true;
            this.Txt_formato.Location = new System.Drawing.Point(481, 15);
            this.Txt_formato.Name = "Txt_formato";
            this.Txt_formato.Properties.Mask.EditMask = "\\d+";
            this.Txt_formato.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Txt_formato.Properties.Mask.SaveLiteral = false;
            this.Txt_formato.Properties.MaxLength = 3;
            this.Txt_formato.Size = new System.Drawing.Size(41, 20);
            this.Txt_formato.TabIndex = 3;
            this.Txt_formato.Modified += new System.EventHandler(this.Txt_formato_Modified);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.Btn_nuevo);
            this.groupControl3.Controls.Add(this.Btn_salir);
            this.groupControl3.Controls.Add(this.Btn_salvar);
            this.groupControl3.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl3.Location = new System.Drawing.Point(383, 457);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(178, 50);
            this.groupControl3.TabIndex = 3;
            // 
            // Btn_nuevo
            // 
            this.Btn_nuevo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_nuevo.ImageOptions.Image")));
            this.Btn_nuevo.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_nuevo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.ImageAboveText;
            this.Btn_nuevo.Location = new System.Drawing.Point(5, 5);
            this.Btn_nuevo.Name = "Btn_nuevo";
            this.Btn_nuevo.Size = new System.Drawing.Size(52, 40);
            toolTipTitleItem1.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Text = "Añadir Registro";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Añade un registro Nuevo";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.Btn_nuevo.SuperTip = superToolTip1;
            this.Btn_nuevo.TabIndex = 0;
            this.Btn_nuevo.Tag = "0";
            this.Btn_nuevo.Text = "&Nuevo";
            this.Btn_nuevo.Click += new System.EventHandler(this.Btn_nuevo_Click);
            // 
            // Btn_salir
            // 
            this.Btn_salir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_salir.ImageOptions.Image")));
            this.Btn_salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_salir.Location = new System.Drawing.Point(121, 5);
            this.Btn_salir.Name = "Btn_salir";
            this.Btn_salir.Size = new System.Drawing.Size(52, 40);
            toolTipTitleItem2.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem2.Text = "Salir";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Salir de esta Ventana";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.Btn_salir.SuperTip = superToolTip2;
            this.Btn_salir.TabIndex = 2;
            this.Btn_salir.Tag = "6";
            this.Btn_salir.Text = "&Salir";
            this.Btn_salir.Click += new System.EventHandler(this.Btn_salir_Click);
            // 
            // Btn_salvar
            // 
            this.Btn_salvar.Enabled = false;
            this.Btn_salvar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_salvar.ImageOptions.Image")));
            this.Btn_salvar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_salvar.Location = new System.Drawing.Point(63, 5);
            this.Btn_salvar.Name = "Btn_salvar";
            this.Btn_salvar.Size = new System.Drawing.Size(52, 40);
            toolTipTitleItem3.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipTitleItem3.Text = "Salvar Cambios";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Salva los cambios realizados a Este Registro";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.Btn_salvar.SuperTip = superToolTip3;
            this.Btn_salvar.TabIndex = 1;
            this.Btn_salvar.Tag = "1";
            this.Btn_salvar.Text = "Sal&var";
            this.Btn_salvar.Click += new System.EventHandler(this.Btn_salvar_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.Btn_borrar);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(7, 457);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(69, 50);
            this.groupControl1.TabIndex = 3;
            // 
            // Btn_borrar
            // 
            this.Btn_borrar.Enabled = false;
            this.Btn_borrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_borrar.ImageOptions.Image")));
            this.Btn_borrar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_borrar.Location = new System.Drawing.Point(8, 5);
            this.Btn_borrar.Name = "Btn_borrar";
            this.Btn_borrar.Size = new System.Drawing.Size(52, 40);
            toolTipTitleItem4.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            toolTipTitleItem4.Text = "Borrar Registro";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Borrar Este Registro";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.Btn_borrar.SuperTip = superToolTip4;
            this.Btn_borrar.TabIndex = 0;
            this.Btn_borrar.Tag = "5";
            this.Btn_borrar.Text = "&Borrar";
            this.Btn_borrar.Click += new System.EventHandler(this.Btn_borrar_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.Txt_ruta_reloj);
            this.groupControl2.Controls.Add(this.Chk_BaseDatosExterna);
            this.groupControl2.Controls.Add(this.Combo_reloj);
            this.groupControl2.Controls.Add(this.Txt_formato);
            this.groupControl2.Controls.Add(this.Btn_reloj);
            this.groupControl2.Controls.Add(this.chk_computadora);
            this.groupControl2.Controls.Add(this.Txt_comentario);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl2.Location = new System.Drawing.Point(6, 41);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(542, 114);
            this.groupControl2.TabIndex = 6;
            // 
            // Txt_ruta_reloj
            // 
            this.Txt_ruta_reloj.EnterMoveNextControl = true;
            this.Txt_ruta_reloj.Location = new System.Drawing.Point(81, 61);
            this.Txt_ruta_reloj.Name = "Txt_ruta_reloj";
            this.Txt_ruta_reloj.Size = new System.Drawing.Size(441, 20);
            this.Txt_ruta_reloj.TabIndex = 5;
            this.Txt_ruta_reloj.Modified += new System.EventHandler(this.Txt_ruta_reloj_Modified);
            // 
            // Chk_BaseDatosExterna
            // 
            this.Chk_BaseDatosExterna.EnterMoveNextControl = true;
            this.Chk_BaseDatosExterna.Location = new System.Drawing.Point(324, 37);
            this.Chk_BaseDatosExterna.Name = "Chk_BaseDatosExterna";
            this.Chk_BaseDatosExterna.Properties.AutoHeight = false;
            this.Chk_BaseDatosExterna.Properties.AutoWidth = true;
            this.Chk_BaseDatosExterna.Properties.Caption = "Base de Datos Externa";
            this.Chk_BaseDatosExterna.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggleSwitch;
            this.Chk_BaseDatosExterna.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Chk_BaseDatosExterna.Properties.ValueChecked = "S";
            this.Chk_BaseDatosExterna.Properties.ValueGrayed = "N";
            this.Chk_BaseDatosExterna.Properties.ValueUnchecked = "N";
            this.Chk_BaseDatosExterna.Size = new System.Drawing.Size(137, 19);
            this.Chk_BaseDatosExterna.TabIndex = 4;
            this.Chk_BaseDatosExterna.CheckedChanged += new System.EventHandler(this.Chk_BaseDatosExterna_CheckedChanged);
            this.Chk_BaseDatosExterna.Modified += new System.EventHandler(this.Chk_BaseDatosExterna_Modified);
            // 
            // Combo_reloj
            // 
            this.Combo_reloj.EnterMoveNextControl = true;
            this.Combo_reloj.Location = new System.Drawing.Point(81, 15);
            this.Combo_reloj.Name = "Combo_reloj";
            this.Combo_reloj.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Combo_reloj.Properties.Appearance.Options.UseFont = true;
            this.Combo_reloj.Properties.AutoSearchColumnIndex = 1;
            this.Combo_reloj.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.Combo_reloj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_reloj.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("codigo_reloj", "Código", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("descripcion", "Descripción")});
            this.Combo_reloj.Properties.NullText = "Seleccionar";
            this.Combo_reloj.Properties.NullValuePrompt = "Seleccionar";
            this.Combo_reloj.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.Combo_reloj.Properties.PopupSizeable = false;
            this.Combo_reloj.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.Combo_reloj.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.Combo_reloj.Size = new System.Drawing.Size(200, 20);
            this.Combo_reloj.TabIndex = 0;
            this.Combo_reloj.Modified += new System.EventHandler(this.Combo_reloj_Modified);
            // 
            // Btn_reloj
            // 
            this.Btn_reloj.Location = new System.Drawing.Point(287, 14);
            this.Btn_reloj.Name = "Btn_reloj";
            this.Btn_reloj.Size = new System.Drawing.Size(27, 22);
            this.Btn_reloj.TabIndex = 1;
            this.Btn_reloj.Text = "...";
            this.Btn_reloj.Click += new System.EventHandler(this.Btn_reloj_Click);
            // 
            // Txt_comentario
            // 
            this.Txt_comentario.EnterMoveNextControl = true;
            this.Txt_comentario.Location = new System.Drawing.Point(81, 87);
            this.Txt_comentario.Name = "Txt_comentario";
            this.Txt_comentario.Size = new System.Drawing.Size(441, 20);
            this.Txt_comentario.TabIndex = 6;
            this.Txt_comentario.Modified += new System.EventHandler(this.Txt_comentario_Modified);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(431, 18);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(44, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "&Formato:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 90);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(59, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Comentario:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(18, 64);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Ruta Reloj:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(41, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "&Reloj:";
            // 
            // dgridControl_consulta
            // 
            this.dgridControl_consulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridControl_consulta.Location = new System.Drawing.Point(0, 0);
            this.dgridControl_consulta.MainView = this.Dgrid_consulta;
            this.dgridControl_consulta.Name = "dgridControl_consulta";
            this.dgridControl_consulta.Size = new System.Drawing.Size(554, 282);
            this.dgridControl_consulta.TabIndex = 0;
            this.dgridControl_consulta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_consulta});
            // 
            // Dgrid_consulta
            // 
            this.Dgrid_consulta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn8});
            this.Dgrid_consulta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.Dgrid_consulta.GridControl = this.dgridControl_consulta;
            this.Dgrid_consulta.Name = "Dgrid_consulta";
            this.Dgrid_consulta.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_consulta.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_consulta.OptionsCustomization.AllowQuickHideColumns = false;
            this.Dgrid_consulta.OptionsFind.AlwaysVisible = true;
            this.Dgrid_consulta.OptionsFind.ShowCloseButton = false;
            this.Dgrid_consulta.OptionsMenu.EnableColumnMenu = false;
            this.Dgrid_consulta.OptionsMenu.EnableFooterMenu = false;
            this.Dgrid_consulta.OptionsMenu.EnableGroupPanelMenu = false;
            this.Dgrid_consulta.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_consulta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Dgrid_consulta.OptionsView.ColumnAutoWidth = false;
            this.Dgrid_consulta.OptionsView.ShowGroupPanel = false;
            this.Dgrid_consulta.OptionsView.ShowIndicator = false;
            this.Dgrid_consulta.DoubleClick += new System.EventHandler(this.Dgrid_consulta_DoubleClick);
            this.Dgrid_consulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dgrid_consulta_KeyDown);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Ruta Reloj";
            this.gridColumn3.FieldName = "ruta_reloj";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 224;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Tipo de Reloj";
            this.gridColumn4.FieldName = "tipo_reloj";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 79;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Comentario";
            this.gridColumn5.FieldName = "comentario";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 122;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Formato";
            this.gridColumn6.FieldName = "formato";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 56;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Reloj";
            this.gridColumn7.FieldName = "reloj";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código Registro";
            this.gridColumn1.FieldName = "codigo_registro";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Valor Tipo Reloj";
            this.gridColumn2.FieldName = "valor_tipo_reloj";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Código Reloj";
            this.gridColumn8.FieldName = "codigo_reloj";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // groupControl4
            // 
            this.groupControl4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControl4.Appearance.Options.UseBackColor = true;
            this.groupControl4.Controls.Add(this.Btn_Copiar);
            this.groupControl4.Controls.Add(this.labelControl10);
            this.groupControl4.Controls.Add(this.labelControl1);
            this.groupControl4.Controls.Add(this.Combo_terminal);
            this.groupControl4.Controls.Add(this.groupControl2);
            this.groupControl4.Controls.Add(this.Btn_terminal);
            this.groupControl4.Controls.Add(this.txt_codigo_registro);
            this.groupControl4.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl4.Location = new System.Drawing.Point(6, 4);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.ShowCaption = false;
            this.groupControl4.Size = new System.Drawing.Size(555, 163);
            this.groupControl4.TabIndex = 0;
            // 
            // txt_codigo_registro
            // 
            this.txt_codigo_registro.Enabled = false;
            this.txt_codigo_registro.EnterMoveNextControl = true;
            this.txt_codigo_registro.Location = new System.Drawing.Point(477, 13);
            this.txt_codigo_registro.Name = "txt_codigo_registro";
            this.txt_codigo_registro.Properties.AutoHeight = false;
            this.txt_codigo_registro.Size = new System.Drawing.Size(59, 20);
            this.txt_codigo_registro.TabIndex = 5;
            this.txt_codigo_registro.Visible = false;
            // 
            // Btn_Copiar
            // 
            this.Btn_Copiar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_Copiar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_Copiar.ImageOptions.SvgImage")));
            this.Btn_Copiar.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Btn_Copiar.Location = new System.Drawing.Point(500, 3);
            this.Btn_Copiar.Name = "Btn_Copiar";
            this.Btn_Copiar.Size = new System.Drawing.Size(48, 36);
            this.Btn_Copiar.TabIndex = 2;
            this.Btn_Copiar.Text = "Copiar";
            this.Btn_Copiar.Visible = false;
            this.Btn_Copiar.Click += new System.EventHandler(this.Btn_Copiar_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(434, 16);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(37, 13);
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "Código:";
            this.labelControl10.Visible = false;
            // 
            // Gb_BaseDatosExterna
            // 
            this.Gb_BaseDatosExterna.Controls.Add(this.labelControl7);
            this.Gb_BaseDatosExterna.Controls.Add(this.Txt_UsuarioExt);
            this.Gb_BaseDatosExterna.Controls.Add(this.labelControl6);
            this.Gb_BaseDatosExterna.Controls.Add(this.Txt_NombreServidorExt);
            this.Gb_BaseDatosExterna.Controls.Add(this.labelControl8);
            this.Gb_BaseDatosExterna.Controls.Add(this.Txt_NombreBaseDatosExt);
            this.Gb_BaseDatosExterna.Controls.Add(this.Txt_ClaveExt);
            this.Gb_BaseDatosExterna.Controls.Add(this.labelControl9);
            this.Gb_BaseDatosExterna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gb_BaseDatosExterna.Location = new System.Drawing.Point(0, 0);
            this.Gb_BaseDatosExterna.Name = "Gb_BaseDatosExterna";
            this.Gb_BaseDatosExterna.ShowCaption = false;
            this.Gb_BaseDatosExterna.Size = new System.Drawing.Size(0, 0);
            this.Gb_BaseDatosExterna.TabIndex = 0;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(37, 7);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(125, 13);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "Nombre Servidor Externo:";
            // 
            // Txt_UsuarioExt
            // 
            this.Txt_UsuarioExt.EnterMoveNextControl = true;
            this.Txt_UsuarioExt.Location = new System.Drawing.Point(170, 58);
            this.Txt_UsuarioExt.Name = "Txt_UsuarioExt";
            this.Txt_UsuarioExt.Size = new System.Drawing.Size(329, 20);
            this.Txt_UsuarioExt.TabIndex = 2;
            this.Txt_UsuarioExt.Modified += new System.EventHandler(this.Txt_UsuarioExt_Modified);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 33);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(154, 13);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "Nombre Base de Datos Externa:";
            // 
            // Txt_NombreServidorExt
            // 
            this.Txt_NombreServidorExt.EnterMoveNextControl = true;
            this.Txt_NombreServidorExt.Location = new System.Drawing.Point(170, 6);
            this.Txt_NombreServidorExt.Name = "Txt_NombreServidorExt";
            this.Txt_NombreServidorExt.Size = new System.Drawing.Size(329, 20);
            this.Txt_NombreServidorExt.TabIndex = 0;
            this.Txt_NombreServidorExt.Modified += new System.EventHandler(this.Txt_NombreServidorExt_Modified);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(81, 59);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(81, 13);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "Usuario Externo:";
            // 
            // Txt_NombreBaseDatosExt
            // 
            this.Txt_NombreBaseDatosExt.EnterMoveNextControl = true;
            this.Txt_NombreBaseDatosExt.Location = new System.Drawing.Point(170, 32);
            this.Txt_NombreBaseDatosExt.Name = "Txt_NombreBaseDatosExt";
            this.Txt_NombreBaseDatosExt.Size = new System.Drawing.Size(329, 20);
            this.Txt_NombreBaseDatosExt.TabIndex = 1;
            this.Txt_NombreBaseDatosExt.Modified += new System.EventHandler(this.Txt_NombreBaseDatosExt_Modified);
            // 
            // Txt_ClaveExt
            // 
            this.Txt_ClaveExt.EnterMoveNextControl = true;
            this.Txt_ClaveExt.Location = new System.Drawing.Point(170, 84);
            this.Txt_ClaveExt.Name = "Txt_ClaveExt";
            this.Txt_ClaveExt.Properties.UseSystemPasswordChar = true;
            this.Txt_ClaveExt.Size = new System.Drawing.Size(329, 20);
            this.Txt_ClaveExt.TabIndex = 3;
            this.Txt_ClaveExt.Modified += new System.EventHandler(this.Txt_ClaveExt_Modified);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(90, 85);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(72, 13);
            this.labelControl9.TabIndex = 7;
            this.labelControl9.Text = "Clave Externa:";
            // 
            // ColeccionImagenes2
            // 
            this.ColeccionImagenes2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ColeccionImagenes2.ImageStream")));
            this.ColeccionImagenes2.InsertGalleryImage("additem_16x16.png", "images/actions/additem_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/additem_16x16.png"), 0);
            this.ColeccionImagenes2.Images.SetKeyName(0, "additem_16x16.png");
            this.ColeccionImagenes2.InsertGalleryImage("reset_16x16.png", "images/actions/reset_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/reset_16x16.png"), 1);
            this.ColeccionImagenes2.Images.SetKeyName(1, "reset_16x16.png");
            // 
            // ColeccionImagenes
            // 
            this.ColeccionImagenes.Add("resetchanges", "image://devav/actions/resetchanges.svg");
            // 
            // splitContenedorPrincipal
            // 
            this.splitContenedorPrincipal.Horizontal = false;
            this.splitContenedorPrincipal.IsSplitterFixed = true;
            this.splitContenedorPrincipal.Location = new System.Drawing.Point(7, 170);
            this.splitContenedorPrincipal.Name = "splitContenedorPrincipal";
            // 
            // splitContenedorPrincipal.Panel1
            // 
            this.splitContenedorPrincipal.Panel1.Controls.Add(this.Gb_BaseDatosExterna);
            this.splitContenedorPrincipal.Panel1.MinSize = 110;
            this.splitContenedorPrincipal.Panel1.Text = "Panel1";
            // 
            // splitContenedorPrincipal.Panel2
            // 
            this.splitContenedorPrincipal.Panel2.Controls.Add(this.dgridControl_consulta);
            this.splitContenedorPrincipal.Panel2.MinSize = 167;
            this.splitContenedorPrincipal.Panel2.Text = "Panel2";
            this.splitContenedorPrincipal.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.splitContenedorPrincipal.Size = new System.Drawing.Size(554, 282);
            this.splitContenedorPrincipal.SplitterPosition = 110;
            this.splitContenedorPrincipal.TabIndex = 2;
            this.splitContenedorPrincipal.Text = "splitContainerControl1";
            // 
            // TabPane_Pincipal
            // 
            this.TabPane_Pincipal.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.TabPane_Pincipal.Appearance.Options.UseTextOptions = true;
            this.TabPane_Pincipal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TabPane_Pincipal.Controls.Add(this.Tab_Mantenimiento);
            this.TabPane_Pincipal.Controls.Add(this.Tab_Consulta);
            this.TabPane_Pincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabPane_Pincipal.Location = new System.Drawing.Point(0, 0);
            this.TabPane_Pincipal.Name = "TabPane_Pincipal";
            this.TabPane_Pincipal.PageProperties.AppearanceCaption.Options.UseTextOptions = true;
            this.TabPane_Pincipal.PageProperties.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TabPane_Pincipal.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.TabPane_Pincipal.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.Tab_Mantenimiento,
            this.Tab_Consulta});
            this.TabPane_Pincipal.RegularSize = new System.Drawing.Size(570, 540);
            this.TabPane_Pincipal.SelectedPage = this.Tab_Mantenimiento;
            this.TabPane_Pincipal.Size = new System.Drawing.Size(570, 540);
            this.TabPane_Pincipal.TabAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.TabPane_Pincipal.TabIndex = 0;
            this.TabPane_Pincipal.TransitionAnimationProperties.FrameCount = 500;
            this.TabPane_Pincipal.TransitionType = DevExpress.Utils.Animation.Transitions.Push;
            // 
            // Tab_Mantenimiento
            // 
            this.Tab_Mantenimiento.Caption = "Mantenimiento";
            this.Tab_Mantenimiento.Controls.Add(this.groupControl4);
            this.Tab_Mantenimiento.Controls.Add(this.groupControl3);
            this.Tab_Mantenimiento.Controls.Add(this.splitContenedorPrincipal);
            this.Tab_Mantenimiento.Controls.Add(this.groupControl1);
            this.Tab_Mantenimiento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Tab_Mantenimiento.ImageOptions.Image")));
            this.Tab_Mantenimiento.Name = "Tab_Mantenimiento";
            this.Tab_Mantenimiento.Size = new System.Drawing.Size(570, 513);
            // 
            // Tab_Consulta
            // 
            this.Tab_Consulta.Caption = "Consulta";
            this.Tab_Consulta.Controls.Add(this.gb_cantidad_registros);
            this.Tab_Consulta.Controls.Add(this.groupControl7);
            this.Tab_Consulta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Tab_Consulta.ImageOptions.Image")));
            this.Tab_Consulta.Name = "Tab_Consulta";
            this.Tab_Consulta.Size = new System.Drawing.Size(570, 513);
            // 
            // gb_cantidad_registros
            // 
            this.gb_cantidad_registros.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gb_cantidad_registros.Appearance.Options.UseBackColor = true;
            this.gb_cantidad_registros.Controls.Add(this.lbl_records);
            this.gb_cantidad_registros.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_cantidad_registros.Location = new System.Drawing.Point(6, 482);
            this.gb_cantidad_registros.Name = "gb_cantidad_registros";
            this.gb_cantidad_registros.ShowCaption = false;
            this.gb_cantidad_registros.Size = new System.Drawing.Size(558, 22);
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
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.DgridControl_ConsultaGeneral);
            this.groupControl7.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl7.Location = new System.Drawing.Point(6, 10);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.ShowCaption = false;
            this.groupControl7.Size = new System.Drawing.Size(558, 465);
            this.groupControl7.TabIndex = 0;
            // 
            // DgridControl_ConsultaGeneral
            // 
            this.DgridControl_ConsultaGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgridControl_ConsultaGeneral.Location = new System.Drawing.Point(2, 2);
            this.DgridControl_ConsultaGeneral.MainView = this.Dgrid_ConsultaGeneral;
            this.DgridControl_ConsultaGeneral.Name = "DgridControl_ConsultaGeneral";
            this.DgridControl_ConsultaGeneral.Size = new System.Drawing.Size(554, 461);
            this.DgridControl_ConsultaGeneral.TabIndex = 2;
            this.DgridControl_ConsultaGeneral.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_ConsultaGeneral});
            // 
            // Dgrid_ConsultaGeneral
            // 
            this.Dgrid_ConsultaGeneral.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Dgrid_ConsultaGeneral.Appearance.FocusedRow.Options.UseFont = true;
            this.Dgrid_ConsultaGeneral.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn11,
            this.gridColumn15,
            this.gridColumn10,
            this.gridColumn12,
            this.gridColumn46,
            this.gridColumn9});
            this.Dgrid_ConsultaGeneral.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.Dgrid_ConsultaGeneral.GridControl = this.DgridControl_ConsultaGeneral;
            this.Dgrid_ConsultaGeneral.Name = "Dgrid_ConsultaGeneral";
            this.Dgrid_ConsultaGeneral.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_ConsultaGeneral.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_ConsultaGeneral.OptionsBehavior.Editable = false;
            this.Dgrid_ConsultaGeneral.OptionsCustomization.AllowQuickHideColumns = false;
            this.Dgrid_ConsultaGeneral.OptionsFind.AlwaysVisible = true;
            this.Dgrid_ConsultaGeneral.OptionsFind.ShowCloseButton = false;
            this.Dgrid_ConsultaGeneral.OptionsMenu.EnableFooterMenu = false;
            this.Dgrid_ConsultaGeneral.OptionsMenu.EnableGroupPanelMenu = false;
            this.Dgrid_ConsultaGeneral.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_ConsultaGeneral.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Dgrid_ConsultaGeneral.OptionsView.ColumnAutoWidth = false;
            this.Dgrid_ConsultaGeneral.OptionsView.ShowGroupPanel = false;
            this.Dgrid_ConsultaGeneral.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.Dgrid_ConsultaGeneral_PopupMenuShowing);
            this.Dgrid_ConsultaGeneral.ColumnFilterChanged += new System.EventHandler(this.Dgrid_ConsultaGeneral_ColumnFilterChanged);
            this.Dgrid_ConsultaGeneral.DoubleClick += new System.EventHandler(this.Dgrid_ConsultaGeneral_DoubleClick);
            this.Dgrid_ConsultaGeneral.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dgrid_ConsultaGeneral_KeyDown);
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Terminal";
            this.gridColumn13.FieldName = "terminal";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Reloj";
            this.gridColumn14.FieldName = "reloj";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Ruta Reloj";
            this.gridColumn11.FieldName = "ruta_reloj";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 145;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Tipo Reloj";
            this.gridColumn15.FieldName = "tipo_reloj";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 3;
            this.gridColumn15.Width = 80;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Comentario";
            this.gridColumn10.FieldName = "comentario";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            this.gridColumn10.Width = 185;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Formato";
            this.gridColumn12.FieldName = "formato";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 5;
            this.gridColumn12.Width = 60;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "Código";
            this.gridColumn46.FieldName = "codigo_reloj";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Width = 53;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Código Registro";
            this.gridColumn9.FieldName = "codigo_registro";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // Setup_Ruta_Reloj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 540);
            this.Controls.Add(this.TabPane_Pincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Setup_Ruta_Reloj.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setup_Ruta_Reloj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup General [Ruta de Relojes]";
            this.Load += new System.EventHandler(this.Setup_Ruta_Reloj_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Combo_terminal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_computadora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_formato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ruta_reloj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_BaseDatosExterna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_reloj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_comentario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_consulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_consulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo_registro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_BaseDatosExterna)).EndInit();
            this.Gb_BaseDatosExterna.ResumeLayout(false);
            this.Gb_BaseDatosExterna.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_UsuarioExt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_NombreServidorExt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_NombreBaseDatosExt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ClaveExt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColeccionImagenes2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColeccionImagenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContenedorPrincipal.Panel1)).EndInit();
            this.splitContenedorPrincipal.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContenedorPrincipal.Panel2)).EndInit();
            this.splitContenedorPrincipal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContenedorPrincipal)).EndInit();
            this.splitContenedorPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabPane_Pincipal)).EndInit();
            this.TabPane_Pincipal.ResumeLayout(false);
            this.Tab_Mantenimiento.ResumeLayout(false);
            this.Tab_Consulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gb_cantidad_registros)).EndInit();
            this.gb_cantidad_registros.ResumeLayout(false);
            this.gb_cantidad_registros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_ConsultaGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_ConsultaGeneral)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit Combo_terminal;
        private DevExpress.XtraEditors.SimpleButton Btn_terminal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chk_computadora;
        private DevExpress.XtraEditors.ButtonEdit Txt_formato;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SimpleButton Btn_salir;
        private DevExpress.XtraEditors.SimpleButton Btn_salvar;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton Btn_borrar;
        private DevExpress.XtraEditors.SimpleButton Btn_nuevo;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit Txt_ruta_reloj;
        private DevExpress.XtraEditors.LookUpEdit Combo_reloj;
        private DevExpress.XtraEditors.SimpleButton Btn_reloj;
        private DevExpress.XtraEditors.TextEdit Txt_comentario;
        private DevExpress.XtraGrid.GridControl dgridControl_consulta;
        private DevExpress.XtraGrid.Views.Grid.GridView Dgrid_consulta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.TextEdit Txt_NombreServidorExt;
        private DevExpress.XtraEditors.CheckEdit Chk_BaseDatosExterna;
        private DevExpress.XtraEditors.TextEdit Txt_NombreBaseDatosExt;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit Txt_UsuarioExt;
        private DevExpress.XtraEditors.TextEdit Txt_ClaveExt;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.GroupControl Gb_BaseDatosExterna;
        private DevExpress.Utils.ImageCollection ColeccionImagenes2;
        private DevExpress.Utils.SvgImageCollection ColeccionImagenes;
        private DevExpress.XtraEditors.TextEdit txt_codigo_registro;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SplitContainerControl splitContenedorPrincipal;
        private DevExpress.XtraEditors.SimpleButton Btn_Copiar;
        private DevExpress.XtraBars.Navigation.TabPane TabPane_Pincipal;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tab_Mantenimiento;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tab_Consulta;
        private DevExpress.XtraEditors.GroupControl gb_cantidad_registros;
        private DevExpress.XtraEditors.LabelControl lbl_records;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraGrid.GridControl DgridControl_ConsultaGeneral;
        private DevExpress.XtraGrid.Views.Grid.GridView Dgrid_ConsultaGeneral;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
    }
}
