namespace Reloj.Mantenimientos
{
    partial class Mantenimiento_Reloj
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mantenimiento_Reloj));
            this.tabPane_principal = new DevExpress.XtraBars.Navigation.TabPane();
            this.tab_mantenimiento = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_descripcion = new DevExpress.XtraEditors.TextEdit();
            this.Txt_codigo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Botones = new Funciones_Comunes.Controles.ControlBotonesII();
            this.tab_consulta = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gb_cantidad_registros = new DevExpress.XtraEditors.GroupControl();
            this.lbl_records = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.dgridControl_consulta = new DevExpress.XtraGrid.GridControl();
            this.dgrid_consulta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane_principal)).BeginInit();
            this.tabPane_principal.SuspendLayout();
            this.tab_mantenimiento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_descripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo.Properties)).BeginInit();
            this.tab_consulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_cantidad_registros)).BeginInit();
            this.gb_cantidad_registros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_consulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_consulta)).BeginInit();
            this.SuspendLayout();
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
            this.tabPane_principal.RegularSize = new System.Drawing.Size(415, 246);
            this.tabPane_principal.SelectedPage = this.tab_mantenimiento;
            this.tabPane_principal.Size = new System.Drawing.Size(415, 246);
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
            this.tab_mantenimiento.Size = new System.Drawing.Size(415, 219);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.Txt_descripcion);
            this.groupControl1.Controls.Add(this.Txt_codigo);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(17, 25);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(381, 113);
            this.groupControl1.TabIndex = 0;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(21, 65);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(58, 13);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "Descripción:";
            // 
            // Txt_descripcion
            // 
            this.Txt_descripcion.Location = new System.Drawing.Point(90, 62);
            this.Txt_descripcion.Name = "Txt_descripcion";
            this.Txt_descripcion.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_descripcion.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.Txt_descripcion.Properties.AutoHeight = false;
            this.Txt_descripcion.Size = new System.Drawing.Size(243, 20);
            this.Txt_descripcion.TabIndex = 3;
            this.Txt_descripcion.Modified += new System.EventHandler(this.Txt_descripcion_Modified);
            // 
            // Txt_codigo
            // 
            this.Txt_codigo.Enabled = false;
            this.Txt_codigo.EnterMoveNextControl = true;
            this.Txt_codigo.Location = new System.Drawing.Point(90, 23);
            this.Txt_codigo.Name = "Txt_codigo";
            this.Txt_codigo.Properties.AutoHeight = false;
            this.Txt_codigo.Properties.BeepOnError = false;
            this.Txt_codigo.Properties.MaxLength = 20;
            this.Txt_codigo.Size = new System.Drawing.Size(88, 20);
            this.Txt_codigo.TabIndex = 1;
            this.Txt_codigo.EditValueChanged += new System.EventHandler(this.Txt_codigo_EditValueChanged);
            this.Txt_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_codigo_KeyDown);
            this.Txt_codigo.Validating += new System.ComponentModel.CancelEventHandler(this.Txt_codigo_Validating);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(42, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Código:";
            // 
            // Botones
            // 
            this.Botones.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Botones.Appearance.Options.UseBackColor = true;
            this.Botones.BorrarVisible = false;
            this.Botones.Hay_Cambios = false;
            this.Botones.ImprimirVisible = false;
            this.Botones.IndiceSeleccionado = ((long)(0));
            this.Botones.Location = new System.Drawing.Point(-55, 158);
            this.Botones.ModoRegistro = "ADD";
            this.Botones.Name = "Botones";
            this.Botones.SalirVisible = false;
            this.Botones.SalvarEnabled = true;
            this.Botones.Size = new System.Drawing.Size(486, 51);
            this.Botones.TabIndex = 2;
            this.Botones.TotalRegistros = ((long)(0));
            this.Botones.Boton_Nuevo_click += new System.EventHandler(this.Botones_Boton_Nuevo_click);
            this.Botones.Boton_Salvar_click += new System.EventHandler(this.Botones_Boton_Salvar_click);
            this.Botones.Boton_Primero_click += new System.EventHandler(this.Botones_Boton_Primero_click);
            this.Botones.Boton_Anterior_click += new System.EventHandler(this.Botones_Boton_Anterior_click);
            this.Botones.Boton_Proximo_click += new System.EventHandler(this.Botones_Boton_Proximo_click);
            this.Botones.Boton_Ultimo_click += new System.EventHandler(this.Botones_Boton_Ultimo_click);
            // 
            // tab_consulta
            // 
            this.tab_consulta.Caption = "Consulta";
            this.tab_consulta.Controls.Add(this.gb_cantidad_registros);
            this.tab_consulta.Controls.Add(this.groupControl3);
            this.tab_consulta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tab_consulta.ImageOptions.Image")));
            this.tab_consulta.Name = "tab_consulta";
            this.tab_consulta.Size = new System.Drawing.Size(415, 219);
            // 
            // gb_cantidad_registros
            // 
            this.gb_cantidad_registros.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gb_cantidad_registros.Appearance.Options.UseBackColor = true;
            this.gb_cantidad_registros.Controls.Add(this.lbl_records);
            this.gb_cantidad_registros.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_cantidad_registros.Location = new System.Drawing.Point(6, 189);
            this.gb_cantidad_registros.Name = "gb_cantidad_registros";
            this.gb_cantidad_registros.ShowCaption = false;
            this.gb_cantidad_registros.Size = new System.Drawing.Size(404, 22);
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
            this.groupControl3.Size = new System.Drawing.Size(404, 180);
            this.groupControl3.TabIndex = 0;
            // 
            // dgridControl_consulta
            // 
            this.dgridControl_consulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridControl_consulta.Location = new System.Drawing.Point(2, 2);
            this.dgridControl_consulta.MainView = this.dgrid_consulta;
            this.dgridControl_consulta.Name = "dgridControl_consulta";
            this.dgridControl_consulta.Size = new System.Drawing.Size(400, 176);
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
            this.gridColumn47});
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
            this.dgrid_consulta.OptionsView.ShowGroupPanel = false;
            this.dgrid_consulta.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.dgrid_consulta_PopupMenuShowing);
            this.dgrid_consulta.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.Dgrid_consulta_FocusedRowChanged);
            this.dgrid_consulta.ColumnFilterChanged += new System.EventHandler(this.Dgrid_consulta_ColumnFilterChanged);
            this.dgrid_consulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dgrid_consulta_KeyDown);
            this.dgrid_consulta.DoubleClick += new System.EventHandler(this.Dgrid_consulta_DoubleClick);
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "Código";
            this.gridColumn46.FieldName = "codigo_reloj";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 0;
            this.gridColumn46.Width = 70;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Descripción";
            this.gridColumn47.FieldName = "descripcion";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 1;
            this.gridColumn47.Width = 316;
            // 
            // Mantenimiento_Reloj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 246);
            this.Controls.Add(this.tabPane_principal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Mantenimiento_Reloj.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Mantenimiento_Reloj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mantenimiento de Reloj";
            this.Load += new System.EventHandler(this.Mantenimiento_Reloj_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane_principal)).EndInit();
            this.tabPane_principal.ResumeLayout(false);
            this.tab_mantenimiento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_descripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_codigo.Properties)).EndInit();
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

        private DevExpress.XtraBars.Navigation.TabPane tabPane_principal;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tab_mantenimiento;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit Txt_descripcion;
        private DevExpress.XtraEditors.TextEdit Txt_codigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Funciones_Comunes.Controles.ControlBotonesII Botones;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tab_consulta;
        private DevExpress.XtraEditors.GroupControl gb_cantidad_registros;
        private DevExpress.XtraEditors.LabelControl lbl_records;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl dgridControl_consulta;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_consulta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
    }
}
