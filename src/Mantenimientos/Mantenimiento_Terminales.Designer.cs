namespace Reloj.Mantenimientos
{
    partial class Mantenimiento_Terminales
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mantenimiento_Terminales));
            this.ListaImagenes = new System.Windows.Forms.ImageList(this.components);
            this.campos_requeridos = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabPane_principal = new DevExpress.XtraBars.Navigation.TabPane();
            this.tab_mantenimiento = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.Botones = new Funciones_Comunes.Controles.ControlBotones();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_funcion = new DevExpress.XtraEditors.TextEdit();
            this.Txt_usuario = new DevExpress.XtraEditors.TextEdit();
            this.Txt_terminal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tab_consulta = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gb_cantidad_registros = new DevExpress.XtraEditors.GroupControl();
            this.lbl_records = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.dgridControl_consulta = new DevExpress.XtraGrid.GridControl();
            this.dgrid_consulta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.campos_requeridos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane_principal)).BeginInit();
            this.tabPane_principal.SuspendLayout();
            this.tab_mantenimiento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_funcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_usuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_terminal.Properties)).BeginInit();
            this.tab_consulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_cantidad_registros)).BeginInit();
            this.gb_cantidad_registros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_consulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_consulta)).BeginInit();
            this.SuspendLayout();
            // 
            // ListaImagenes
            // 
            this.ListaImagenes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ListaImagenes.ImageStream")));
            this.ListaImagenes.TransparentColor = System.Drawing.Color.Transparent;
            this.ListaImagenes.Images.SetKeyName(0, "mantenimiento.png");
            this.ListaImagenes.Images.SetKeyName(1, "search.png");
            // 
            // campos_requeridos
            // 
            this.campos_requeridos.ContainerControl = this;
            this.campos_requeridos.Icon = ((System.Drawing.Icon)(resources.GetObject("campos_requeridos.Icon")));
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
            this.tabPane_principal.RegularSize = new System.Drawing.Size(473, 347);
            this.tabPane_principal.SelectedPage = this.tab_mantenimiento;
            this.tabPane_principal.Size = new System.Drawing.Size(473, 347);
            this.tabPane_principal.TabAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.tabPane_principal.TabIndex = 0;
            this.tabPane_principal.TransitionAnimationProperties.FrameCount = 500;
            this.tabPane_principal.TransitionType = DevExpress.Utils.Animation.Transitions.Fade;
            // 
            // tab_mantenimiento
            // 
            this.tab_mantenimiento.Caption = "Mantenimiento";
            this.tab_mantenimiento.Controls.Add(this.Botones);
            this.tab_mantenimiento.Controls.Add(this.groupControl1);
            this.tab_mantenimiento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tab_mantenimiento.ImageOptions.Image")));
            this.tab_mantenimiento.Name = "tab_mantenimiento";
            this.tab_mantenimiento.Size = new System.Drawing.Size(473, 315);
            // 
            // Botones
            // 
            this.Botones.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Botones.Appearance.Options.UseBackColor = true;
            this.Botones.BorrarEnabled = false;
            this.Botones.CambiarNuevoCancelar = false;
            this.Botones.Location = new System.Drawing.Point(38, 241);
            this.Botones.Name = "Botones";
            this.Botones.SalvarEnabled = true;
            this.Botones.Size = new System.Drawing.Size(403, 51);
            this.Botones.TabIndex = 1;
            this.Botones.Boton_Nuevo_click += new System.EventHandler(this.Botones_Boton_Nuevo_click);
            this.Botones.Boton_Salvar_click += new System.EventHandler(this.Botones_Boton_Salvar_click);
            this.Botones.Boton_Anterior_click += new System.EventHandler(this.Botones_Boton_Anterior_click);
            this.Botones.Boton_Proximo_click += new System.EventHandler(this.Botones_Boton_Proximo_click);
            this.Botones.Boton_Imprimir_click += new System.EventHandler(this.Botones_Boton_Imprimir_click);
            this.Botones.Boton_Borrar_click += new System.EventHandler(this.Botones_Boton_Borrar_click);
            this.Botones.Boton_Salir_click += new System.EventHandler(this.Botones_Boton_Salir_click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.Txt_funcion);
            this.groupControl1.Controls.Add(this.Txt_usuario);
            this.groupControl1.Controls.Add(this.Txt_terminal);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(12, 25);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(449, 110);
            this.groupControl1.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(33, 78);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "&Función:";
            // 
            // Txt_funcion
            // 
            this.Txt_funcion.EnterMoveNextControl = true;
            this.Txt_funcion.Location = new System.Drawing.Point(80, 75);
            this.Txt_funcion.Name = "Txt_funcion";
            this.Txt_funcion.Size = new System.Drawing.Size(344, 20);
            this.Txt_funcion.TabIndex = 4;
            this.Txt_funcion.Modified += new System.EventHandler(this.Txt_funcion_Modified);
            // 
            // Txt_usuario
            // 
            this.Txt_usuario.EnterMoveNextControl = true;
            this.Txt_usuario.Location = new System.Drawing.Point(80, 49);
            this.Txt_usuario.Name = "Txt_usuario";
            this.Txt_usuario.Size = new System.Drawing.Size(344, 20);
            this.Txt_usuario.TabIndex = 2;
            this.Txt_usuario.Modified += new System.EventHandler(this.Txt_usuario_Modified);
            // 
            // Txt_terminal
            // 
            this.Txt_terminal.EnterMoveNextControl = true;
            this.Txt_terminal.Location = new System.Drawing.Point(80, 23);
            this.Txt_terminal.Name = "Txt_terminal";
            this.Txt_terminal.Size = new System.Drawing.Size(344, 20);
            this.Txt_terminal.TabIndex = 0;
            this.Txt_terminal.EditValueChanged += new System.EventHandler(this.Txt_terminal_EditValueChanged);
            this.Txt_terminal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_terminal_KeyDown);
            this.Txt_terminal.Validating += new System.ComponentModel.CancelEventHandler(this.Txt_terminal_Validating);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(34, 52);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(40, 13);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "&Usuario:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(44, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "&Terminal:";
            // 
            // tab_consulta
            // 
            this.tab_consulta.Caption = "Consulta";
            this.tab_consulta.Controls.Add(this.gb_cantidad_registros);
            this.tab_consulta.Controls.Add(this.groupControl3);
            this.tab_consulta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tab_consulta.ImageOptions.Image")));
            this.tab_consulta.Name = "tab_consulta";
            this.tab_consulta.Size = new System.Drawing.Size(473, 315);
            // 
            // gb_cantidad_registros
            // 
            this.gb_cantidad_registros.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gb_cantidad_registros.Appearance.Options.UseBackColor = true;
            this.gb_cantidad_registros.Controls.Add(this.lbl_records);
            this.gb_cantidad_registros.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_cantidad_registros.Location = new System.Drawing.Point(6, 282);
            this.gb_cantidad_registros.Name = "gb_cantidad_registros";
            this.gb_cantidad_registros.ShowCaption = false;
            this.gb_cantidad_registros.Size = new System.Drawing.Size(460, 22);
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
            this.groupControl3.Size = new System.Drawing.Size(460, 272);
            this.groupControl3.TabIndex = 0;
            // 
            // dgridControl_consulta
            // 
            this.dgridControl_consulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridControl_consulta.Location = new System.Drawing.Point(2, 2);
            this.dgridControl_consulta.MainView = this.dgrid_consulta;
            this.dgridControl_consulta.Name = "dgridControl_consulta";
            this.dgridControl_consulta.Size = new System.Drawing.Size(456, 268);
            this.dgridControl_consulta.TabIndex = 2;
            this.dgridControl_consulta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_consulta});
            // 
            // dgrid_consulta
            // 
            this.dgrid_consulta.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dgrid_consulta.Appearance.FocusedRow.Options.UseFont = true;
            this.dgrid_consulta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn1});
            this.dgrid_consulta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_consulta.GridControl = this.dgridControl_consulta;
            this.dgrid_consulta.Name = "dgrid_consulta";
            this.dgrid_consulta.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_consulta.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_consulta.OptionsBehavior.Editable = false;
            this.dgrid_consulta.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_consulta.OptionsFind.AlwaysVisible = true;
            this.dgrid_consulta.OptionsFind.ShowCloseButton = false;
            this.dgrid_consulta.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_consulta.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_consulta.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_consulta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_consulta.OptionsView.ColumnAutoWidth = false;
            this.dgrid_consulta.OptionsView.ShowGroupPanel = false;
            this.dgrid_consulta.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.Dgrid_consulta_PopupMenuShowing);
            this.dgrid_consulta.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.Dgrid_consulta_FocusedRowChanged);
            this.dgrid_consulta.ColumnFilterChanged += new System.EventHandler(this.Dgrid_consulta_ColumnFilterChanged);
            this.dgrid_consulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dgrid_consulta_KeyDown);
            this.dgrid_consulta.DoubleClick += new System.EventHandler(this.Dgrid_consulta_DoubleClick);
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "Terminal";
            this.gridColumn46.FieldName = "terminal";
            this.gridColumn46.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 0;
            this.gridColumn46.Width = 100;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Función";
            this.gridColumn47.FieldName = "funcion";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 1;
            this.gridColumn47.Width = 315;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Usuario";
            this.gridColumn1.FieldName = "usuario";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 100;
            // 
            // Mantenimiento_Terminales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 347);
            this.Controls.Add(this.tabPane_principal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Mantenimiento_Terminales2.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Mantenimiento_Terminales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup [Terminales]";
            this.Load += new System.EventHandler(this.Mantenimiento_Terminales_Load);
            ((System.ComponentModel.ISupportInitialize)(this.campos_requeridos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane_principal)).EndInit();
            this.tabPane_principal.ResumeLayout(false);
            this.tab_mantenimiento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_funcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_usuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_terminal.Properties)).EndInit();
            this.tab_consulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gb_cantidad_registros)).EndInit();
            this.gb_cantidad_registros.ResumeLayout(false);
            this.gb_cantidad_registros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_consulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_consulta)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList ListaImagenes;
        private System.Windows.Forms.ErrorProvider campos_requeridos;
        private DevExpress.XtraBars.Navigation.TabPane tabPane_principal;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tab_mantenimiento;
        private Funciones_Comunes.Controles.ControlBotones Botones;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit Txt_funcion;
        private DevExpress.XtraEditors.TextEdit Txt_usuario;
        private DevExpress.XtraEditors.TextEdit Txt_terminal;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tab_consulta;
        private DevExpress.XtraEditors.GroupControl gb_cantidad_registros;
        private DevExpress.XtraEditors.LabelControl lbl_records;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl dgridControl_consulta;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_consulta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
