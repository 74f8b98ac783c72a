namespace Reloj.Mantenimientos
{
    partial class Autorizacion_Horas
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Autorizacion_Horas));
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
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha_hasta = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Fecha_desde = new DevExpress.XtraEditors.DateEdit();
            this.label_mensaje = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.barra_progreso = new DevExpress.XtraEditors.ProgressBarControl();
            this.chk_seleccionar_todos = new DevExpress.XtraEditors.CheckEdit();
            this.dgridControl_tipohora = new DevExpress.XtraGrid.GridControl();
            this.dgrid_tipohora = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btn_corregir = new DevExpress.XtraEditors.SimpleButton();
            this.btn_hoja_hora = new DevExpress.XtraEditors.SimpleButton();
            this.btn_salir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra_progreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_seleccionar_todos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_tipohora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_tipohora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "descripcion";
            this.dataGridViewTextBoxColumn1.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 300;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.Width = 300;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "codigo_tipo_hora";
            this.dataGridViewTextBoxColumn2.HeaderText = "Código";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // Fecha_hasta
            // 
            this.Fecha_hasta.EditValue = null;
            this.Fecha_hasta.EnterMoveNextControl = true;
            this.Fecha_hasta.Location = new System.Drawing.Point(322, 35);
            this.Fecha_hasta.Name = "Fecha_hasta";
            this.Fecha_hasta.Properties.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.Fecha_hasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Fecha_hasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_hasta.Properties.DisplayFormat.FormatString = "dd MMM  yyyy";
            this.Fecha_hasta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_hasta.Properties.EditFormat.FormatString = "dd MMM  yyyy";
            this.Fecha_hasta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_hasta.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.Fecha_hasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_hasta.Properties.NullText = "Indicar Fecha";
            this.Fecha_hasta.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_hasta.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_hasta.Properties.ShowWeekNumbers = true;
            this.Fecha_hasta.Size = new System.Drawing.Size(104, 20);
            this.Fecha_hasta.TabIndex = 53;
            this.Fecha_hasta.EditValueChanged += new System.EventHandler(this.Fecha_hasta_EditValueChanged);
            this.Fecha_hasta.Validating += new System.ComponentModel.CancelEventHandler(this.Fecha_hasta_Validating);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(282, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 13);
            this.labelControl2.TabIndex = 54;
            this.labelControl2.Text = "Desde:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(284, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 55;
            this.labelControl3.Text = "Hasta:";
            // 
            // Fecha_desde
            // 
            this.Fecha_desde.EditValue = null;
            this.Fecha_desde.EnterMoveNextControl = true;
            this.Fecha_desde.Location = new System.Drawing.Point(322, 9);
            this.Fecha_desde.Name = "Fecha_desde";
            this.Fecha_desde.Properties.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.Fecha_desde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Fecha_desde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Fecha_desde.Properties.DisplayFormat.FormatString = "dd MMM  yyyy";
            this.Fecha_desde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_desde.Properties.EditFormat.FormatString = "dd MMM  yyyy";
            this.Fecha_desde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_desde.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.Fecha_desde.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Fecha_desde.Properties.NullText = "Indicar Fecha";
            this.Fecha_desde.Properties.NullValuePrompt = "Indicar Fecha";
            this.Fecha_desde.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.True;
            this.Fecha_desde.Properties.ShowWeekNumbers = true;
            this.Fecha_desde.Size = new System.Drawing.Size(104, 20);
            this.Fecha_desde.TabIndex = 52;
            this.Fecha_desde.EditValueChanged += new System.EventHandler(this.Fecha_desde_EditValueChanged);
            this.Fecha_desde.Validating += new System.ComponentModel.CancelEventHandler(this.Fecha_desde_Validating);
            // 
            // label_mensaje
            // 
            this.label_mensaje.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_mensaje.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.label_mensaje.Appearance.Options.UseFont = true;
            this.label_mensaje.Appearance.Options.UseForeColor = true;
            this.label_mensaje.Location = new System.Drawing.Point(56, 185);
            this.label_mensaje.Name = "label_mensaje";
            this.label_mensaje.Size = new System.Drawing.Size(155, 13);
            this.label_mensaje.TabIndex = 58;
            this.label_mensaje.Text = "Sin progreso para informar.";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(9, 185);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(41, 13);
            this.labelControl7.TabIndex = 57;
            this.labelControl7.Text = "Estado:";
            // 
            // barra_progreso
            // 
            this.barra_progreso.Location = new System.Drawing.Point(6, 201);
            this.barra_progreso.Name = "barra_progreso";
            this.barra_progreso.Properties.ShowTitle = true;
            this.barra_progreso.ShowProgressInTaskBar = true;
            this.barra_progreso.Size = new System.Drawing.Size(513, 15);
            this.barra_progreso.TabIndex = 56;
            // 
            // chk_seleccionar_todos
            // 
            this.chk_seleccionar_todos.EnterMoveNextControl = true;
            this.chk_seleccionar_todos.Location = new System.Drawing.Point(2, 4);
            this.chk_seleccionar_todos.Name = "chk_seleccionar_todos";
            this.chk_seleccionar_todos.Properties.AutoHeight = false;
            this.chk_seleccionar_todos.Properties.AutoWidth = true;
            this.chk_seleccionar_todos.Properties.Caption = "Seleccionar Todos";
            this.chk_seleccionar_todos.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_seleccionar_todos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.chk_seleccionar_todos.Properties.ValueChecked = "S";
            this.chk_seleccionar_todos.Properties.ValueGrayed = "N";
            this.chk_seleccionar_todos.Properties.ValueUnchecked = "N";
            this.chk_seleccionar_todos.Size = new System.Drawing.Size(113, 19);
            this.chk_seleccionar_todos.TabIndex = 76;
            this.chk_seleccionar_todos.CheckedChanged += new System.EventHandler(this.Chk_seleccionar_todos_CheckedChanged);
            // 
            // dgridControl_tipohora
            // 
            this.dgridControl_tipohora.Location = new System.Drawing.Point(2, 27);
            this.dgridControl_tipohora.MainView = this.dgrid_tipohora;
            this.dgridControl_tipohora.Name = "dgridControl_tipohora";
            this.dgridControl_tipohora.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.dgridControl_tipohora.Size = new System.Drawing.Size(276, 147);
            this.dgridControl_tipohora.TabIndex = 75;
            this.dgridControl_tipohora.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_tipohora});
            // 
            // dgrid_tipohora
            // 
            this.dgrid_tipohora.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48});
            this.dgrid_tipohora.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_tipohora.GridControl = this.dgridControl_tipohora;
            this.dgrid_tipohora.Name = "dgrid_tipohora";
            this.dgrid_tipohora.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_tipohora.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_tipohora.OptionsCustomization.AllowColumnResizing = false;
            this.dgrid_tipohora.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_tipohora.OptionsMenu.EnableColumnMenu = false;
            this.dgrid_tipohora.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_tipohora.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_tipohora.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_tipohora.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_tipohora.OptionsView.ColumnAutoWidth = false;
            this.dgrid_tipohora.OptionsView.ShowGroupPanel = false;
            this.dgrid_tipohora.OptionsView.ShowIndicator = false;
            this.dgrid_tipohora.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Dgrid_tipohora1_CellValueChanged);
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
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueGrayed = -1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Código";
            this.gridColumn47.FieldName = "codigo_tipo_hora";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.Width = 85;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "Descripción";
            this.gridColumn48.FieldName = "descripcion";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 1;
            this.gridColumn48.Width = 300;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btn_corregir);
            this.groupControl1.Controls.Add(this.btn_hoja_hora);
            this.groupControl1.Controls.Add(this.btn_salir);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(436, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(83, 167);
            this.groupControl1.TabIndex = 77;
            // 
            // btn_corregir
            // 
            this.btn_corregir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_corregir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_corregir.ImageOptions.SvgImage")));
            this.btn_corregir.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btn_corregir.Location = new System.Drawing.Point(8, 14);
            this.btn_corregir.Name = "btn_corregir";
            this.btn_corregir.Size = new System.Drawing.Size(67, 42);
            this.btn_corregir.TabIndex = 55;
            this.btn_corregir.Tag = "6";
            this.btn_corregir.Text = "&Corregir";
            this.btn_corregir.Click += new System.EventHandler(this.Btn_corregir_Click);
            // 
            // btn_hoja_hora
            // 
            this.btn_hoja_hora.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_hoja_hora.Location = new System.Drawing.Point(8, 62);
            this.btn_hoja_hora.Name = "btn_hoja_hora";
            this.btn_hoja_hora.Size = new System.Drawing.Size(67, 42);
            this.btn_hoja_hora.TabIndex = 54;
            this.btn_hoja_hora.Tag = "6";
            this.btn_hoja_hora.Text = "&Hoja\r\nHoras";
            this.btn_hoja_hora.Click += new System.EventHandler(this.Btn_hoja_hora_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_salir.ImageOptions.Image")));
            this.btn_salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_salir.Location = new System.Drawing.Point(8, 110);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(67, 42);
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
            // Autorizacion_Horas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 223);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.chk_seleccionar_todos);
            this.Controls.Add(this.dgridControl_tipohora);
            this.Controls.Add(this.label_mensaje);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.barra_progreso);
            this.Controls.Add(this.Fecha_hasta);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.Fecha_desde);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Autorizacion_Horas.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "Autorizacion_Horas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Autorización de Horas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Autorizacion_Horas_FormClosing);
            this.Load += new System.EventHandler(this.Autorizacion_Horas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_hasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fecha_desde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra_progreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_seleccionar_todos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_tipohora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_tipohora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DevExpress.XtraEditors.DateEdit Fecha_hasta;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit Fecha_desde;
        private DevExpress.XtraEditors.LabelControl label_mensaje;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ProgressBarControl barra_progreso;
        private DevExpress.XtraEditors.CheckEdit chk_seleccionar_todos;
        private DevExpress.XtraGrid.GridControl dgridControl_tipohora;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_tipohora;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btn_corregir;
        private DevExpress.XtraEditors.SimpleButton btn_hoja_hora;
        private DevExpress.XtraEditors.SimpleButton btn_salir;
    }
}
