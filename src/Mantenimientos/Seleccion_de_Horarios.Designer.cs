namespace Reloj.Mantenimientos
{
    partial class Seleccion_de_Horarios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Seleccion_de_Horarios));
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Combo_horario = new DevExpress.XtraEditors.LookUpEdit();
            this.dgridControl_horarios = new DevExpress.XtraGrid.GridControl();
            this.dgrid_horarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Btn_aceptar = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_cancelar = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_horario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_horarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_horarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(15, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 13);
            this.labelControl3.TabIndex = 103;
            this.labelControl3.Text = "Horario:";
            // 
            // Combo_horario
            // 
            this.Combo_horario.EnterMoveNextControl = true;
            this.Combo_horario.Location = new System.Drawing.Point(15, 26);
            this.Combo_horario.Name = "Combo_horario";
            this.Combo_horario.Properties.AutoSearchColumnIndex = 1;
            this.Combo_horario.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.Combo_horario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_horario.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("codigo_turno", "Tipo", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("descripcion", "Descripción")});
            this.Combo_horario.Properties.NullText = "Seleccionar";
            this.Combo_horario.Properties.NullValuePrompt = "Seleccionar";
            this.Combo_horario.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.Combo_horario.Properties.PopupSizeable = false;
            this.Combo_horario.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.Combo_horario.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.Combo_horario.Size = new System.Drawing.Size(285, 20);
            this.Combo_horario.TabIndex = 102;
            this.Combo_horario.EditValueChanged += new System.EventHandler(this.Combo_horarios_EditValueChanged);
            this.Combo_horario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Combo_horario_KeyDown);
            // 
            // dgridControl_horarios
            // 
            this.dgridControl_horarios.Location = new System.Drawing.Point(15, 51);
            this.dgridControl_horarios.MainView = this.dgrid_horarios;
            this.dgridControl_horarios.Name = "dgridControl_horarios";
            this.dgridControl_horarios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.dgridControl_horarios.Size = new System.Drawing.Size(285, 62);
            this.dgridControl_horarios.TabIndex = 104;
            this.dgridControl_horarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_horarios});
            // 
            // dgrid_horarios
            // 
            this.dgrid_horarios.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.dgrid_horarios.Appearance.FocusedRow.Options.UseFont = true;
            this.dgrid_horarios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn11,
            this.gridColumn6});
            this.dgrid_horarios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_horarios.GridControl = this.dgridControl_horarios;
            this.dgrid_horarios.Name = "dgrid_horarios";
            this.dgrid_horarios.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_horarios.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_horarios.OptionsBehavior.AllowSortAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.dgrid_horarios.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_horarios.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_horarios.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_horarios.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_horarios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_horarios.OptionsView.ColumnAutoWidth = false;
            this.dgrid_horarios.OptionsView.ShowGroupPanel = false;
            this.dgrid_horarios.OptionsView.ShowIndicator = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Día";
            this.gridColumn7.FieldName = "dia";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 72;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Hora de Entrada";
            this.gridColumn11.DisplayFormat.FormatString = "hh:mm tt";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn11.FieldName = "entrada";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 105;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Hora de Salida";
            this.gridColumn6.DisplayFormat.FormatString = "hh:mm tt";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn6.FieldName = "salida";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 105;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemTextEdit1.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemTextEdit1.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "n2";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "n2";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Mask.EditMask = "n2";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Mask.SaveLiteral = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.NullText = "0.00";
            this.repositoryItemTextEdit1.NullValuePrompt = "0.00";
            // 
            // Btn_aceptar
            // 
            this.Btn_aceptar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_aceptar.ImageOptions.ImageToTextIndent = 0;
            this.Btn_aceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.Btn_aceptar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_aceptar.ImageOptions.SvgImage")));
            this.Btn_aceptar.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.Btn_aceptar.Location = new System.Drawing.Point(7, 6);
            this.Btn_aceptar.Name = "Btn_aceptar";
            this.Btn_aceptar.Size = new System.Drawing.Size(57, 40);
            this.Btn_aceptar.TabIndex = 105;
            this.Btn_aceptar.Text = "&Aceptar";
            this.Btn_aceptar.Click += new System.EventHandler(this.Btn_aceptar_Click);
            // 
            // Btn_cancelar
            // 
            this.Btn_cancelar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_cancelar.ImageOptions.ImageToTextIndent = 0;
            this.Btn_cancelar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.Btn_cancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_cancelar.ImageOptions.SvgImage")));
            this.Btn_cancelar.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.Btn_cancelar.Location = new System.Drawing.Point(70, 6);
            this.Btn_cancelar.Name = "Btn_cancelar";
            this.Btn_cancelar.Size = new System.Drawing.Size(57, 40);
            this.Btn_cancelar.TabIndex = 106;
            this.Btn_cancelar.Text = "&Cancelar";
            this.Btn_cancelar.Click += new System.EventHandler(this.Btn_cancelar_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.Btn_aceptar);
            this.groupControl1.Controls.Add(this.Btn_cancelar);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(167, 119);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(133, 51);
            this.groupControl1.TabIndex = 107;
            // 
            // Seleccion_de_Horarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 174);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.dgridControl_horarios);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.Combo_horario);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Seleccion_de_Horarios.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "Seleccion_de_Horarios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selección de Horarios";
            this.Load += new System.EventHandler(this.Seleccion_de_Horarios_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Combo_horario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_horarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_horarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit Combo_horario;
        private DevExpress.XtraGrid.GridControl dgridControl_horarios;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_horarios;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.SimpleButton Btn_aceptar;
        private DevExpress.XtraEditors.SimpleButton Btn_cancelar;
        private DevExpress.XtraEditors.GroupControl groupControl1;
    }
}
