namespace Reloj.Mantenimientos
{
    partial class Asignar_Horarios_a_Turnos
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
            DevExpress.Utils.ContextButton contextButton1 = new DevExpress.Utils.ContextButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Asignar_Horarios_a_Turnos));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.Calendario = new DevExpress.XtraEditors.Controls.CalendarControl();
            this.gb_superior = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Combo_tipo_pago = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Combo_turno = new DevExpress.XtraEditors.LookUpEdit();
            this.Combo_mes = new DevExpress.XtraEditors.LookUpEdit();
            this.Txt_ano = new DevExpress.XtraEditors.SpinEdit();
            this.Menu_Manager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Menu_asignar_horarios = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_seleccionar_ano = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_seleccionar_mes = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImprimir_MesActual = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImprimir_Seleccionar = new DevExpress.XtraBars.BarButtonItem();
            this.Btn_imprimir = new DevExpress.XtraEditors.DropDownButton();
            this.MenuImprimir = new DevExpress.XtraBars.PopupMenu(this.components);
            this.gb_calendario = new DevExpress.XtraEditors.GroupControl();
            this.gb_inferior = new DevExpress.XtraEditors.GroupControl();
            this.GbLeyenda = new DevExpress.XtraEditors.GroupControl();
            this.LblPeriodo = new DevExpress.XtraEditors.LabelControl();
            this.LblHorario = new DevExpress.XtraEditors.LabelControl();
            this.LblFeriado = new DevExpress.XtraEditors.LabelControl();
            this.LblDiaCalendario = new DevExpress.XtraEditors.LabelControl();
            this.Panel_feriado = new DevExpress.Utils.FlyoutPanel();
            this.Txt_descripcion_feriado = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gb_botones = new DevExpress.XtraEditors.GroupControl();
            this.Btn_salir = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_salvar = new DevExpress.XtraEditors.SimpleButton();
            this.Menu_Contextual = new DevExpress.XtraBars.PopupMenu(this.components);
            this.svgImageList = new DevExpress.Utils.SvgImageCollection(this.components);
            this.radialMenu1 = new DevExpress.XtraBars.Ribbon.RadialMenu(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.Calendario.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_superior)).BeginInit();
            this.gb_superior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_tipo_pago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_turno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_mes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ano.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_Manager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImprimir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_calendario)).BeginInit();
            this.gb_calendario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_inferior)).BeginInit();
            this.gb_inferior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GbLeyenda)).BeginInit();
            this.GbLeyenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_feriado)).BeginInit();
            this.Panel_feriado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_descripcion_feriado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones)).BeginInit();
            this.gb_botones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_Contextual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // Calendario
            // 
            this.Calendario.AllowClickInactiveDays = false;
            this.Calendario.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Calendario.CalendarAppearance.CalendarHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Calendario.CalendarAppearance.CalendarHeader.Options.UseFont = true;
            this.Calendario.CalendarAppearance.DayCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Calendario.CalendarAppearance.DayCell.Options.UseFont = true;
            this.Calendario.CalendarAppearance.DayCell.Options.UseTextOptions = true;
            this.Calendario.CalendarAppearance.DayCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Calendario.CalendarAppearance.DayCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.Calendario.CalendarAppearance.DayCellHighlighted.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.Calendario.CalendarAppearance.DayCellHighlighted.Options.UseFont = true;
            this.Calendario.CalendarAppearance.DayCellHighlighted.Options.UseTextOptions = true;
            this.Calendario.CalendarAppearance.DayCellHighlighted.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Calendario.CalendarAppearance.DayCellHighlighted.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.Calendario.CalendarAppearance.DayCellHoliday.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.Calendario.CalendarAppearance.DayCellHoliday.Options.UseFont = true;
            this.Calendario.CalendarAppearance.DayCellHoliday.Options.UseTextOptions = true;
            this.Calendario.CalendarAppearance.DayCellHoliday.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Calendario.CalendarAppearance.DayCellHoliday.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.Calendario.CalendarAppearance.DayCellPressed.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.Calendario.CalendarAppearance.DayCellPressed.Options.UseFont = true;
            this.Calendario.CalendarAppearance.DayCellPressed.Options.UseTextOptions = true;
            this.Calendario.CalendarAppearance.DayCellPressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Calendario.CalendarAppearance.DayCellPressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.Calendario.CalendarAppearance.DayCellSelected.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.Calendario.CalendarAppearance.DayCellSelected.Options.UseFont = true;
            this.Calendario.CalendarAppearance.DayCellSelected.Options.UseTextOptions = true;
            this.Calendario.CalendarAppearance.DayCellSelected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Calendario.CalendarAppearance.DayCellSelected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.Calendario.CalendarAppearance.DayCellToday.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.Calendario.CalendarAppearance.DayCellToday.Options.UseFont = true;
            this.Calendario.CalendarAppearance.DayCellToday.Options.UseTextOptions = true;
            this.Calendario.CalendarAppearance.DayCellToday.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Calendario.CalendarAppearance.DayCellToday.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.Calendario.CalendarAppearance.WeekDay.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Calendario.CalendarAppearance.WeekDay.Options.UseFont = true;
            this.Calendario.CalendarAppearance.WeekNumber.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Calendario.CalendarAppearance.WeekNumber.Options.UseFont = true;
            this.Calendario.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Calendario.CaseWeekDayAbbreviations = DevExpress.XtraEditors.Controls.TextCaseMode.UpperCase;
            this.Calendario.CellSize = new System.Drawing.Size(70, 53);
            this.Calendario.ContextButtonOptions.AllowGlyphSkinning = true;
            this.Calendario.ContextButtonOptions.AnimationType = DevExpress.Utils.ContextAnimationType.OutAnimation;
            contextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Right;
            contextButton1.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Near;
            contextButton1.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            contextButton1.AnimationType = DevExpress.Utils.ContextAnimationType.SequenceAnimation;
            contextButton1.Id = new System.Guid("6b8d6ae6-8398-4c88-b127-b5f39234c495");
            contextButton1.ImageOptionsCollection.ItemHovered.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            contextButton1.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            contextButton1.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(20, 20);
            contextButton1.ImageOptionsCollection.ItemPressed.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            contextButton1.Name = "Btn_contextual";
            contextButton1.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.Calendario.ContextButtons.Add(contextButton1);
            this.Calendario.DateTime = new System.DateTime(((long)(0)));
            this.Calendario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Calendario.DrawCellLines = true;
            this.Calendario.EditValue = null;
            this.Calendario.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.False;
            this.Calendario.HighlightTodayCellWhenSelected = false;
            this.Calendario.InactiveDaysVisibility = DevExpress.XtraEditors.Controls.CalendarInactiveDaysVisibility.Hidden;
            this.Calendario.Location = new System.Drawing.Point(0, 0);
            this.Calendario.MonthHeaderPadding = new System.Windows.Forms.Padding(0);
            this.Calendario.Name = "Calendario";
            this.Calendario.Padding = new System.Windows.Forms.Padding(0, 0, 0, 50);
            this.Calendario.ShowFooter = false;
            this.Calendario.ShowHeader = false;
            this.Calendario.ShowTodayButton = false;
            this.Calendario.Size = new System.Drawing.Size(507, 421);
            this.Calendario.TabIndex = 0;
            this.Calendario.WeekDayAbbreviationLength = 3;
            this.Calendario.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.Calendario_ContextButtonClick);
            this.Calendario.ContextButtonCustomize += new DevExpress.XtraEditors.Controls.CalendarContextButtonCustomizeEventHandler(this.Calendario_ContextButtonCustomize);
            this.Calendario.CustomWeekDayAbbreviation += new DevExpress.XtraEditors.Controls.CustomWeekDayAbbreviationEventHandler(this.Calendario_CustomWeekDayAbbreviation);
            this.Calendario.CustomDrawDayNumberCell += new DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler(this.Calendario_CustomDrawDayNumberCell);
            this.Calendario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Calendario_KeyDown);
            this.Calendario.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Calendario_MouseDoubleClick);
            this.Calendario.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Calendario_MouseDown);
            // 
            // gb_superior
            // 
            this.gb_superior.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gb_superior.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gb_superior.Controls.Add(this.labelControl2);
            this.gb_superior.Controls.Add(this.labelControl1);
            this.gb_superior.Controls.Add(this.Combo_tipo_pago);
            this.gb_superior.Controls.Add(this.labelControl3);
            this.gb_superior.Controls.Add(this.Combo_turno);
            this.gb_superior.Controls.Add(this.Combo_mes);
            this.gb_superior.Controls.Add(this.Txt_ano);
            this.gb_superior.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_superior.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_superior.Location = new System.Drawing.Point(0, 0);
            this.gb_superior.Name = "gb_superior";
            this.gb_superior.ShowCaption = false;
            this.gb_superior.Size = new System.Drawing.Size(507, 84);
            this.gb_superior.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(38, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 13);
            this.labelControl2.TabIndex = 104;
            this.labelControl2.Text = "Año / Mes:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(66, 13);
            this.labelControl1.TabIndex = 103;
            this.labelControl1.Text = "Tipo de Pago:";
            // 
            // Combo_tipo_pago
            // 
            this.Combo_tipo_pago.EnterMoveNextControl = true;
            this.Combo_tipo_pago.Location = new System.Drawing.Point(107, 34);
            this.Combo_tipo_pago.Name = "Combo_tipo_pago";
            this.Combo_tipo_pago.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Combo_tipo_pago.Properties.Appearance.Options.UseFont = true;
            this.Combo_tipo_pago.Properties.AutoSearchColumnIndex = 1;
            this.Combo_tipo_pago.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.Combo_tipo_pago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_tipo_pago.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tipo_pago", "Código", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripción")});
            this.Combo_tipo_pago.Properties.NullText = "Seleccionar";
            this.Combo_tipo_pago.Properties.NullValuePrompt = "Seleccionar";
            this.Combo_tipo_pago.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.Combo_tipo_pago.Properties.PopupSizeable = false;
            this.Combo_tipo_pago.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.Combo_tipo_pago.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.Combo_tipo_pago.Size = new System.Drawing.Size(154, 20);
            this.Combo_tipo_pago.TabIndex = 102;
            this.Combo_tipo_pago.EditValueChanged += new System.EventHandler(this.Combo_tipo_pago_EditValueChanged);
            this.Combo_tipo_pago.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Combo_tipo_pago_EditValueChanging);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(58, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 101;
            this.labelControl3.Text = "Turno:";
            // 
            // Combo_turno
            // 
            this.Combo_turno.EnterMoveNextControl = true;
            this.Combo_turno.Location = new System.Drawing.Point(107, 9);
            this.Combo_turno.Name = "Combo_turno";
            this.Combo_turno.Properties.AutoSearchColumnIndex = 1;
            this.Combo_turno.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.Combo_turno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_turno.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("codigo_programa", "Código", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("descripcion", "Descripción")});
            this.Combo_turno.Properties.NullText = "Seleccionar";
            this.Combo_turno.Properties.NullValuePrompt = "Seleccionar";
            this.Combo_turno.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.Combo_turno.Properties.PopupSizeable = false;
            this.Combo_turno.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.Combo_turno.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.Combo_turno.Size = new System.Drawing.Size(258, 20);
            this.Combo_turno.TabIndex = 100;
            this.Combo_turno.EditValueChanged += new System.EventHandler(this.Combo_turno_EditValueChanged);
            this.Combo_turno.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Combo_turno_EditValueChanging);
            // 
            // Combo_mes
            // 
            this.Combo_mes.EnterMoveNextControl = true;
            this.Combo_mes.Location = new System.Drawing.Point(168, 59);
            this.Combo_mes.Name = "Combo_mes";
            this.Combo_mes.Properties.AutoSearchColumnIndex = 1;
            this.Combo_mes.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.Combo_mes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_mes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Item1", "Código", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Item2", "Descripción")});
            this.Combo_mes.Properties.DropDownRows = 12;
            this.Combo_mes.Properties.NullText = "Seleccionar";
            this.Combo_mes.Properties.NullValuePrompt = "Seleccionar";
            this.Combo_mes.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.Combo_mes.Properties.PopupSizeable = false;
            this.Combo_mes.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.Combo_mes.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.Combo_mes.Properties.ShowFooter = false;
            this.Combo_mes.Size = new System.Drawing.Size(137, 20);
            this.Combo_mes.TabIndex = 3;
            this.Combo_mes.EditValueChanged += new System.EventHandler(this.Combo_mes_EditValueChanged);
            this.Combo_mes.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Combo_mes_EditValueChanging);
            // 
            // Txt_ano
            // 
            this.Txt_ano.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Txt_ano.EnterMoveNextControl = true;
            this.Txt_ano.Location = new System.Drawing.Point(107, 59);
            this.Txt_ano.Name = "Txt_ano";
            this.Txt_ano.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Txt_ano.Properties.IsFloatValue = false;
            this.Txt_ano.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.Txt_ano.Properties.MaskSettings.Set("mask", "\\d+");
            this.Txt_ano.Properties.MaxLength = 4;
            this.Txt_ano.Size = new System.Drawing.Size(58, 20);
            this.Txt_ano.TabIndex = 2;
            this.Txt_ano.EditValueChanged += new System.EventHandler(this.Txt_ano_EditValueChanged);
            this.Txt_ano.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Txt_ano_EditValueChanging);
            // 
            // Menu_Manager
            // 
            this.Menu_Manager.DockControls.Add(this.barDockControlTop);
            this.Menu_Manager.DockControls.Add(this.barDockControlBottom);
            this.Menu_Manager.DockControls.Add(this.barDockControlLeft);
            this.Menu_Manager.DockControls.Add(this.barDockControlRight);
            this.Menu_Manager.Form = this;
            this.Menu_Manager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.Menu_asignar_horarios,
            this.Menu_seleccionar_ano,
            this.Menu_seleccionar_mes,
            this.MenuImprimir_MesActual,
            this.MenuImprimir_Seleccionar});
            this.Menu_Manager.MaxItemId = 6;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.Menu_Manager;
            this.barDockControlTop.Size = new System.Drawing.Size(507, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 505);
            this.barDockControlBottom.Manager = this.Menu_Manager;
            this.barDockControlBottom.Size = new System.Drawing.Size(507, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.Menu_Manager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 505);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(507, 0);
            this.barDockControlRight.Manager = this.Menu_Manager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 505);
            // 
            // Menu_asignar_horarios
            // 
            this.Menu_asignar_horarios.Caption = "Asignar &Horarios";
            this.Menu_asignar_horarios.Id = 0;
            this.Menu_asignar_horarios.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_asignar_horarios.ImageOptions.SvgImage")));
            this.Menu_asignar_horarios.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Menu_asignar_horarios.Name = "Menu_asignar_horarios";
            this.Menu_asignar_horarios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_asignar_horarios_ItemClick);
            // 
            // Menu_seleccionar_ano
            // 
            this.Menu_seleccionar_ano.Caption = "Selecionar todo el &año";
            this.Menu_seleccionar_ano.Id = 1;
            this.Menu_seleccionar_ano.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_seleccionar_ano.ImageOptions.SvgImage")));
            this.Menu_seleccionar_ano.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Menu_seleccionar_ano.Name = "Menu_seleccionar_ano";
            this.Menu_seleccionar_ano.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_seleccionar_ano_ItemClick);
            // 
            // Menu_seleccionar_mes
            // 
            this.Menu_seleccionar_mes.Caption = "Selecionar todo el &mes";
            this.Menu_seleccionar_mes.Id = 2;
            this.Menu_seleccionar_mes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_seleccionar_mes.ImageOptions.SvgImage")));
            this.Menu_seleccionar_mes.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Menu_seleccionar_mes.Name = "Menu_seleccionar_mes";
            this.Menu_seleccionar_mes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_seleccionar_mes_ItemClick);
            // 
            // MenuImprimir_MesActual
            // 
            this.MenuImprimir_MesActual.Caption = "Imprimir mes actual";
            this.MenuImprimir_MesActual.Id = 4;
            this.MenuImprimir_MesActual.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("MenuImprimir_MesActual.ImageOptions.SvgImage")));
            this.MenuImprimir_MesActual.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.MenuImprimir_MesActual.Name = "MenuImprimir_MesActual";
            this.MenuImprimir_MesActual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImprimir_MesActual_ItemClick);
            // 
            // MenuImprimir_Seleccionar
            // 
            this.MenuImprimir_Seleccionar.Caption = "Seleccionar...";
            this.MenuImprimir_Seleccionar.Id = 5;
            this.MenuImprimir_Seleccionar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("MenuImprimir_Seleccionar.ImageOptions.SvgImage")));
            this.MenuImprimir_Seleccionar.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.MenuImprimir_Seleccionar.Name = "MenuImprimir_Seleccionar";
            this.MenuImprimir_Seleccionar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImprimir_Seleccionar_ItemClick);
            // 
            // Btn_imprimir
            // 
            this.Btn_imprimir.DropDownControl = this.MenuImprimir;
            this.Btn_imprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_imprimir.ImageOptions.Image")));
            this.Btn_imprimir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_imprimir.Location = new System.Drawing.Point(4, 5);
            this.Btn_imprimir.MenuManager = this.Menu_Manager;
            this.Btn_imprimir.Name = "Btn_imprimir";
            this.Btn_imprimir.Size = new System.Drawing.Size(62, 40);
            this.Btn_imprimir.TabIndex = 4;
            this.Btn_imprimir.Text = "&Imprimir";
            this.Btn_imprimir.Click += new System.EventHandler(this.Btn_imprimir_Click);
            // 
            // MenuImprimir
            // 
            this.MenuImprimir.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImprimir_MesActual),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImprimir_Seleccionar)});
            this.MenuImprimir.Manager = this.Menu_Manager;
            this.MenuImprimir.Name = "MenuImprimir";
            // 
            // gb_calendario
            // 
            this.gb_calendario.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gb_calendario.Controls.Add(this.Calendario);
            this.gb_calendario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_calendario.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_calendario.Location = new System.Drawing.Point(0, 84);
            this.gb_calendario.Name = "gb_calendario";
            this.gb_calendario.ShowCaption = false;
            this.gb_calendario.Size = new System.Drawing.Size(507, 421);
            this.gb_calendario.TabIndex = 2;
            // 
            // gb_inferior
            // 
            this.gb_inferior.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gb_inferior.Controls.Add(this.GbLeyenda);
            this.gb_inferior.Controls.Add(this.Panel_feriado);
            this.gb_inferior.Controls.Add(this.groupControl1);
            this.gb_inferior.Controls.Add(this.gb_botones);
            this.gb_inferior.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gb_inferior.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_inferior.Location = new System.Drawing.Point(0, 450);
            this.gb_inferior.Name = "gb_inferior";
            this.gb_inferior.ShowCaption = false;
            this.gb_inferior.Size = new System.Drawing.Size(507, 55);
            this.gb_inferior.TabIndex = 3;
            // 
            // GbLeyenda
            // 
            this.GbLeyenda.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.GbLeyenda.AppearanceCaption.Options.UseFont = true;
            this.GbLeyenda.Controls.Add(this.LblPeriodo);
            this.GbLeyenda.Controls.Add(this.LblHorario);
            this.GbLeyenda.Controls.Add(this.LblFeriado);
            this.GbLeyenda.Controls.Add(this.LblDiaCalendario);
            this.GbLeyenda.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.GbLeyenda.Location = new System.Drawing.Point(75, -8);
            this.GbLeyenda.Name = "GbLeyenda";
            this.GbLeyenda.Size = new System.Drawing.Size(298, 60);
            this.GbLeyenda.TabIndex = 54;
            this.GbLeyenda.Text = "Leyenda Colores";
            // 
            // LblPeriodo
            // 
            this.LblPeriodo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LblPeriodo.Appearance.Options.UseFont = true;
            this.LblPeriodo.Location = new System.Drawing.Point(194, 41);
            this.LblPeriodo.Name = "LblPeriodo";
            this.LblPeriodo.Size = new System.Drawing.Size(53, 13);
            this.LblPeriodo.TabIndex = 3;
            this.LblPeriodo.Text = "● Período";
            // 
            // LblHorario
            // 
            this.LblHorario.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LblHorario.Appearance.Options.UseFont = true;
            this.LblHorario.Location = new System.Drawing.Point(194, 22);
            this.LblHorario.Name = "LblHorario";
            this.LblHorario.Size = new System.Drawing.Size(52, 13);
            this.LblHorario.TabIndex = 2;
            this.LblHorario.Text = "● Horario";
            // 
            // LblFeriado
            // 
            this.LblFeriado.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LblFeriado.Appearance.Options.UseFont = true;
            this.LblFeriado.Location = new System.Drawing.Point(37, 41);
            this.LblFeriado.Name = "LblFeriado";
            this.LblFeriado.Size = new System.Drawing.Size(147, 13);
            this.LblFeriado.TabIndex = 1;
            this.LblFeriado.Text = "● Fín de Semana o Feriado";
            // 
            // LblDiaCalendario
            // 
            this.LblDiaCalendario.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LblDiaCalendario.Appearance.Options.UseFont = true;
            this.LblDiaCalendario.Location = new System.Drawing.Point(37, 22);
            this.LblDiaCalendario.Name = "LblDiaCalendario";
            this.LblDiaCalendario.Size = new System.Drawing.Size(91, 13);
            this.LblDiaCalendario.TabIndex = 0;
            this.LblDiaCalendario.Text = "● Día Calendario";
            // 
            // Panel_feriado
            // 
            this.Panel_feriado.Controls.Add(this.Txt_descripcion_feriado);
            this.Panel_feriado.Location = new System.Drawing.Point(156, 8);
            this.Panel_feriado.Name = "Panel_feriado";
            this.Panel_feriado.Size = new System.Drawing.Size(167, 63);
            this.Panel_feriado.TabIndex = 3;
            // 
            // Txt_descripcion_feriado
            // 
            this.Txt_descripcion_feriado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_descripcion_feriado.Location = new System.Drawing.Point(0, 0);
            this.Txt_descripcion_feriado.Name = "Txt_descripcion_feriado";
            this.Txt_descripcion_feriado.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Txt_descripcion_feriado.Properties.ReadOnly = true;
            this.Txt_descripcion_feriado.Size = new System.Drawing.Size(167, 63);
            this.Txt_descripcion_feriado.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.Btn_imprimir);
            this.groupControl1.Location = new System.Drawing.Point(4, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(70, 48);
            this.groupControl1.TabIndex = 53;
            this.groupControl1.Text = "groupControl19";
            // 
            // gb_botones
            // 
            this.gb_botones.Controls.Add(this.Btn_salir);
            this.gb_botones.Controls.Add(this.Btn_salvar);
            this.gb_botones.Location = new System.Drawing.Point(379, 3);
            this.gb_botones.Name = "gb_botones";
            this.gb_botones.ShowCaption = false;
            this.gb_botones.Size = new System.Drawing.Size(121, 48);
            this.gb_botones.TabIndex = 3;
            this.gb_botones.Text = "groupControl19";
            // 
            // Btn_salir
            // 
            this.Btn_salir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_salir.ImageOptions.Image")));
            this.Btn_salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_salir.Location = new System.Drawing.Point(63, 5);
            this.Btn_salir.Name = "Btn_salir";
            this.Btn_salir.Size = new System.Drawing.Size(52, 40);
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipTitleItem1.Text = "Salir";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Salir de esta Ventana";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.Btn_salir.SuperTip = superToolTip1;
            this.Btn_salir.TabIndex = 55;
            this.Btn_salir.Tag = "6";
            this.Btn_salir.Text = "&Salir";
            this.Btn_salir.Click += new System.EventHandler(this.Btn_salir_Click);
            // 
            // Btn_salvar
            // 
            this.Btn_salvar.Enabled = false;
            this.Btn_salvar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_salvar.ImageOptions.Image")));
            this.Btn_salvar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_salvar.Location = new System.Drawing.Point(5, 5);
            this.Btn_salvar.Name = "Btn_salvar";
            this.Btn_salvar.Size = new System.Drawing.Size(52, 40);
            toolTipTitleItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            toolTipTitleItem2.Text = "Salvar Cambios";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Salva los cambios realizados a Este Registro";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.Btn_salvar.SuperTip = superToolTip2;
            this.Btn_salvar.TabIndex = 54;
            this.Btn_salvar.Tag = "1";
            this.Btn_salvar.Text = "Sal&var";
            this.Btn_salvar.Click += new System.EventHandler(this.Btn_salvar_Click);
            // 
            // Menu_Contextual
            // 
            this.Menu_Contextual.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_asignar_horarios),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_seleccionar_ano),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_seleccionar_mes)});
            this.Menu_Contextual.Manager = this.Menu_Manager;
            this.Menu_Contextual.Name = "Menu_Contextual";
            // 
            // svgImageList
            // 
            this.svgImageList.Add("travel_rest", "image://svgimages/icon builder/travel_rest.svg");
            this.svgImageList.Add("travel_beach", "image://svgimages/icon builder/travel_beach.svg");
            this.svgImageList.Add("travel_plane", "image://svgimages/icon builder/travel_plane.svg");
            this.svgImageList.Add("meeting", "image://svgimages/outlook inspired/meeting.svg");
            // 
            // radialMenu1
            // 
            this.radialMenu1.AutoExpand = true;
            this.radialMenu1.Glyph = ((System.Drawing.Image)(resources.GetObject("radialMenu1.Glyph")));
            this.radialMenu1.InnerRadius = 0;
            this.radialMenu1.ItemAutoSize = DevExpress.XtraBars.Ribbon.RadialMenuItemAutoSize.None;
            this.radialMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_asignar_horarios),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_seleccionar_ano),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_seleccionar_mes)});
            this.radialMenu1.Manager = this.Menu_Manager;
            this.radialMenu1.MenuRadius = 120;
            this.radialMenu1.Name = "radialMenu1";
            // 
            // bar1
            // 
            this.bar1.BarName = "Personalizada 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Personalizada 2";
            // 
            // bar2
            // 
            this.bar2.BarName = "Personalizada 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.Text = "Personalizada 3";
            // 
            // bar3
            // 
            this.bar3.BarName = "Personalizada 4";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 2;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.Text = "Personalizada 4";
            // 
            // Asignar_Horarios_a_Turnos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 505);
            this.Controls.Add(this.gb_inferior);
            this.Controls.Add(this.gb_calendario);
            this.Controls.Add(this.gb_superior);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Asignar_Horarios_a_Turnos.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "Asignar_Horarios_a_Turnos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reloj [Asignación de Horarios a Turnos]";
            this.Load += new System.EventHandler(this.Asignar_Horarios_a_Turnos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Calendario.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_superior)).EndInit();
            this.gb_superior.ResumeLayout(false);
            this.gb_superior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_tipo_pago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_turno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_mes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_Manager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImprimir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_calendario)).EndInit();
            this.gb_calendario.ResumeLayout(false);
            this.gb_calendario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_inferior)).EndInit();
            this.gb_inferior.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GbLeyenda)).EndInit();
            this.GbLeyenda.ResumeLayout(false);
            this.GbLeyenda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_feriado)).EndInit();
            this.Panel_feriado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_descripcion_feriado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gb_botones)).EndInit();
            this.gb_botones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Menu_Contextual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.Controls.CalendarControl Calendario;
        private DevExpress.XtraEditors.GroupControl gb_superior;
        private DevExpress.XtraEditors.GroupControl gb_calendario;
        private DevExpress.XtraEditors.LookUpEdit Combo_mes;
        private DevExpress.XtraEditors.SpinEdit Txt_ano;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit Combo_turno;
        private DevExpress.XtraEditors.LookUpEdit Combo_tipo_pago;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl gb_inferior;
        private DevExpress.XtraEditors.GroupControl gb_botones;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.BarManager Menu_Manager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Menu_asignar_horarios;
        private DevExpress.XtraBars.BarButtonItem Menu_seleccionar_ano;
        private DevExpress.XtraBars.BarButtonItem Menu_seleccionar_mes;
        private DevExpress.XtraBars.PopupMenu Menu_Contextual;
        private DevExpress.XtraEditors.SimpleButton Btn_salir;
        private DevExpress.XtraEditors.SimpleButton Btn_salvar;
        private DevExpress.Utils.FlyoutPanel Panel_feriado;
        private DevExpress.XtraEditors.MemoEdit Txt_descripcion_feriado;
        private DevExpress.Utils.SvgImageCollection svgImageList;
        private DevExpress.XtraEditors.GroupControl GbLeyenda;
        private DevExpress.XtraEditors.LabelControl LblPeriodo;
        private DevExpress.XtraEditors.LabelControl LblHorario;
        private DevExpress.XtraEditors.LabelControl LblFeriado;
        private DevExpress.XtraEditors.LabelControl LblDiaCalendario;
        private DevExpress.XtraBars.Ribbon.RadialMenu radialMenu1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraEditors.DropDownButton Btn_imprimir;
        private DevExpress.XtraBars.BarButtonItem MenuImprimir_MesActual;
        private DevExpress.XtraBars.BarButtonItem MenuImprimir_Seleccionar;
        private DevExpress.XtraBars.PopupMenu MenuImprimir;
    }
}
