// Stand-in de DevExpress.XtraEditors.Controls.CalendarControl y de DevExpress.XtraEditors.Calendar /
// .Drawing sobre System.Windows.Forms: una vista de mes dibujada a mano. Cada día se entrega al
// evento CustomDrawDayNumberCell del formulario; los botones contextuales, la selección y la
// búsqueda de celdas por punto (GetHitInfo) funcionan de verdad.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    #region Apariencia y rangos
    public class CalendarAppearance
    {
        public AppearanceObject CalendarHeader { get; } = new AppearanceObject();
        public AppearanceObject DayCell { get; } = new AppearanceObject();
        public AppearanceObject DayCellHighlighted { get; } = new AppearanceObject();
        public AppearanceObject DayCellHoliday { get; } = new AppearanceObject();
        public AppearanceObject DayCellPressed { get; } = new AppearanceObject();
        public AppearanceObject DayCellSelected { get; } = new AppearanceObject();
        public AppearanceObject DayCellToday { get; } = new AppearanceObject();
        public AppearanceObject WeekDay { get; } = new AppearanceObject();
        public AppearanceObject WeekNumber { get; } = new AppearanceObject();
    }

    public class DateRange
    {
        internal DateRange(DateTime inicio, DateTime fin)
        {
            Inicio = inicio.Date;
            Fin = fin.Date;
        }

        internal DateTime Inicio { get; }
        internal DateTime Fin { get; }
    }

    public class DateRangeCollection : List<DateRange>
    {
    }
    #endregion

    #region Eventos
    public class CalendarContextButtonCustomizeEventArgs : EventArgs
    {
        internal CalendarContextButtonCustomizeEventArgs(CalendarCellViewInfo cell, ContextItem item)
        {
            Cell = cell;
            Item = item;
        }

        public CalendarCellViewInfo Cell { get; }
        public ContextItem Item { get; }
    }

    public delegate void CalendarContextButtonCustomizeEventHandler(object sender, CalendarContextButtonCustomizeEventArgs e);

    public class CustomWeekDayAbbreviationEventArgs : EventArgs
    {
        internal CustomWeekDayAbbreviationEventArgs(string day, string value)
        {
            Day = day;
            Value = value;
        }

        /// <summary>Nombre completo del día en minúsculas ("lunes", "miércoles"...).</summary>
        public string Day { get; }
        public string Value { get; set; }
    }

    public delegate void CustomWeekDayAbbreviationEventHandler(object sender, CustomWeekDayAbbreviationEventArgs e);
    #endregion

    /// <summary>Vista de un mes: siete columnas de días; los días de otros meses no se muestran.</summary>
    public class CalendarControl : BaseControl, ISupportInitialize
    {
        const int AltoEncabezado = 22;
        const int LadoBoton = 16;
        DateTime mes = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        DateTime fecha;
        object valor;
        readonly Dictionary<DateTime, KeyValuePair<Rectangle, ContextItem>> botones_visibles = new Dictionary<DateTime, KeyValuePair<Rectangle, ContextItem>>();
        readonly CalendarObjectViewInfo vista;

        public CalendarControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            vista = new CalendarObjectViewInfo(this);
        }

        #region Propiedades
        public bool AllowClickInactiveDays { get; set; }
        public CalendarAppearance CalendarAppearance { get; } = new CalendarAppearance();
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public TextCaseMode CaseWeekDayAbbreviations { get; set; }
        public Size CellSize { get; set; } = new Size(40, 30);
        public ContextItemCollectionOptions ContextButtonOptions { get; } = new ContextItemCollectionOptions();
        public ContextItemCollection ContextButtons { get; } = new ContextItemCollection();
        public bool DrawCellLines { get; set; }
        /// <summary>
        /// HighlightTodayCell is stored but never read, so today's date is never marked. DevExpress
        /// highlights the today cell by default.
        /// </summary>
        public DefaultBoolean HighlightTodayCell { get; set; }
        public bool HighlightTodayCellWhenSelected { get; set; }
        /// <summary>
        /// InactiveDaysVisibility is stored but never read. The stub never draws days of the
        /// previous or next month, whereas DevExpress shows them according to this setting.
        /// </summary>
        public CalendarInactiveDaysVisibility InactiveDaysVisibility { get; set; }
        /// <summary>
        /// MinValue and MaxValue only clamp which month IrAlMes shows. Days outside the range are
        /// still drawn and can still be selected by clicking, whereas DevExpress disables them.
        /// </summary>
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public Padding MonthHeaderPadding { get; set; }
        public DateRangeCollection SelectedRanges { get; } = new DateRangeCollection();
        public DateTime SelectionStart { get; set; }
        public DateTime SelectionEnd { get; set; }
        /// <summary>
        /// ShowFooter, ShowHeader and ShowTodayButton are stored but never read. No month caption,
        /// navigation arrows, footer or Today button is drawn, unlike DevExpress, which draws the
        /// month header with navigation.
        /// </summary>
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowTodayButton { get; set; }
        public int WeekDayAbbreviationLength { get; set; } = 3;

        public DateTime DateTime
        {
            get => fecha;
            set
            {
                fecha = value;
                if (value.Year > 1)
                    IrAlMes(value);
            }
        }

        /// <summary>Una fecha lleva la vista a su mes (sin salir de MinValue/MaxValue).</summary>
        public object EditValue
        {
            get => valor;
            set
            {
                valor = value;
                if (value is DateTime nueva)
                    DateTime = nueva;
            }
        }

        void IrAlMes(DateTime dia)
        {
            if (dia < MinValue)
                dia = MinValue;
            if (dia > MaxValue)
                dia = MaxValue;
            mes = new DateTime(dia.Year, dia.Month, 1);
            Invalidate();
        }
        #endregion

        #region Fechas visibles y selección
        /// <summary>
        /// Returns the first day of the shown month, and GetEndDate returns its last day.
        /// DevExpress returns the first and last visible dates, which can fall in neighbouring
        /// months.
        /// </summary>
        public DateTime GetStartDate() => mes;

        public DateTime GetEndDate() => mes.AddMonths(1).AddDays(-1);

        public void SetSelection(DateTime d) => SetSelection(d, d);

        public void SetSelection(DateTime start, DateTime end)
        {
            SelectionStart = start;
            SelectionEnd = end;
            SelectedRanges.Clear();
            SelectedRanges.Add(new DateRange(start, end));
            Invalidate();
        }

        bool Seleccionado(DateTime dia)
        {
            foreach (var rango in SelectedRanges)
                if (dia >= rango.Inicio && dia <= rango.Fin)
                    return true;
            return false;
        }
        #endregion

        #region Geometría
        DayOfWeek PrimerDia => CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;

        int AnchoCelda => Math.Max(CellSize.Width, (ClientSize.Width - Padding.Horizontal) / 7);

        int AltoCelda => CellSize.Height;

        int Desfase => ((int)mes.DayOfWeek - (int)PrimerDia + 7) % 7;

        internal Rectangle LimitesDe(DateTime dia)
        {
            int posicion = (dia.Date - mes).Days + Desfase;
            return new Rectangle(Padding.Left + (posicion % 7) * AnchoCelda, Padding.Top + AltoEncabezado + (posicion / 7) * AltoCelda, AnchoCelda, AltoCelda);
        }

        IEnumerable<DateTime> DiasDelMes()
        {
            for (var dia = GetStartDate(); dia <= GetEndDate(); dia = dia.AddDays(1))
                yield return dia;
        }

        /// <summary>Siempre devuelve información; IsInCell indica si el punto cae en un día.</summary>
        public CalendarHitInfo GetHitInfo(Point p)
        {
            foreach (var dia in DiasDelMes())
            {
                var limites = LimitesDe(dia);
                if (limites.Contains(p))
                    return new CalendarHitInfo(dia, true, limites, new CalendarCellViewInfo(dia, limites, vista));
            }
            return new CalendarHitInfo(DateTime.MinValue, false, Rectangle.Empty, null);
        }
        #endregion

        #region Dibujo
        public event ContextItemClickEventHandler ContextButtonClick;
        public event CalendarContextButtonCustomizeEventHandler ContextButtonCustomize;
        public event CustomWeekDayAbbreviationEventHandler CustomWeekDayAbbreviation;
        public event CustomDrawDayNumberCellEventHandler CustomDrawDayNumberCell;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var cache = new GraphicsCache(e.Graphics);
            DibujarEncabezado(e.Graphics);
            botones_visibles.Clear();
            foreach (var dia in DiasDelMes())
            {
                var celda = new CalendarCellViewInfo(dia, LimitesDe(dia), vista);
                var estilo = Seleccionado(dia) ? CalendarAppearance.DayCellSelected : CalendarAppearance.DayCell;
                var argumentos = new CustomDrawDayNumberCellEventArgs(celda, cache, estilo);
                CustomDrawDayNumberCell?.Invoke(this, argumentos);
                if (!argumentos.Handled)
                    DibujarCelda(e.Graphics, celda);
                DibujarBotones(e.Graphics, celda);
            }
        }

        void DibujarEncabezado(Graphics g)
        {
            // Day names always come from the Spanish culture, whatever the current culture is,
            // while the first day of the week still follows CultureInfo.CurrentCulture. DevExpress
            // takes both from the current culture.
            var espanol = new CultureInfo("es-ES");
            var fuente = CalendarAppearance.WeekDay.Font ?? Font;
            for (int i = 0; i < 7; i++)
            {
                var dia_semana = (DayOfWeek)(((int)PrimerDia + i) % 7);
                string nombre = espanol.DateTimeFormat.GetDayName(dia_semana);
                string abreviatura = nombre.Substring(0, Math.Min(WeekDayAbbreviationLength, nombre.Length));
                if (CaseWeekDayAbbreviations == TextCaseMode.UpperCase)
                    abreviatura = abreviatura.ToUpper(espanol);
                var argumentos = new CustomWeekDayAbbreviationEventArgs(nombre, abreviatura);
                CustomWeekDayAbbreviation?.Invoke(this, argumentos);
                var limites = new Rectangle(Padding.Left + i * AnchoCelda, Padding.Top, AnchoCelda, AltoEncabezado);
                TextRenderer.DrawText(g, argumentos.Value, fuente, limites, Enabled ? SystemColors.ControlText : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        /// <summary>Dibujo por defecto de un día: fondo (selección), líneas y el número arriba al centro.</summary>
        internal void DibujarCelda(Graphics g, CalendarCellViewInfo celda)
        {
            var limites = celda.Bounds;
            if (Seleccionado(celda.Date))
                g.FillRectangle(SystemBrushes.Highlight, limites);
            if (DrawCellLines)
                g.DrawRectangle(SystemPens.ControlLight, limites.X, limites.Y, limites.Width - 1, limites.Height - 1);
            var color = !Enabled ? SystemColors.GrayText : Seleccionado(celda.Date) ? SystemColors.HighlightText : SystemColors.ControlText;
            // Sábado y domingo en el color de feriado, como DevExpress con HighlightHolidays (por defecto).
            if (color == SystemColors.ControlText && (celda.Date.DayOfWeek == DayOfWeek.Saturday || celda.Date.DayOfWeek == DayOfWeek.Sunday))
                color = Color.Red;
            using (var brocha = new SolidBrush(color))
                CalendarAppearance.DayCell.DrawString(new GraphicsCache(g), celda.Date.Day.ToString(), celda.ContentBounds, brocha);
        }

        void DibujarBotones(Graphics g, CalendarCellViewInfo celda)
        {
            foreach (ContextItem plantilla in ContextButtons)
            {
                var boton = plantilla.CopiarPara();
                ContextButtonCustomize?.Invoke(this, new CalendarContextButtonCustomizeEventArgs(celda, boton));
                if (boton.Visibility != ContextItemVisibility.Visible)
                    continue;
                var limites = new Rectangle(celda.Bounds.Right - LadoBoton - 2, celda.Bounds.Top + 2, LadoBoton, LadoBoton);
                g.FillEllipse(Brushes.SteelBlue, limites);
                TextRenderer.DrawText(g, "i", Font, limites, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                botones_visibles[celda.Date] = new KeyValuePair<Rectangle, ContextItem>(limites, boton);
            }
        }
        #endregion

        #region Ratón
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Focused)
                Focus();
            if (e.Button == MouseButtons.Left)
            {
                foreach (var par in botones_visibles.Values)
                    if (par.Key.Contains(e.Location))
                    {
                        ContextButtonClick?.Invoke(this, new ContextItemClickEventArgs(par.Value, RectangleToScreen(par.Key)));
                        base.OnMouseDown(e);
                        return;
                    }
                var punto = GetHitInfo(e.Location);
                if (punto.IsInCell)
                    SetSelection(punto.HitDate);
            }
            base.OnMouseDown(e);
        }
        #endregion

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Calendar
{
    public class CalendarObjectViewInfo
    {
        internal CalendarObjectViewInfo(Controls.CalendarControl calendario)
        {
            Calendario = calendario;
        }

        internal Controls.CalendarControl Calendario { get; }

        public object GetViewInfo() => new CalendarViewInfoBase(this);
    }

    public class CalendarViewInfoBase
    {
        internal CalendarViewInfoBase(CalendarObjectViewInfo calendario)
        {
            Calendars = new List<object> { calendario };
        }

        public List<object> Calendars { get; }
    }

    public class CalendarCellViewInfo
    {
        internal CalendarCellViewInfo(DateTime date, Rectangle bounds, CalendarObjectViewInfo calendar)
        {
            Date = date;
            Bounds = bounds;
            Calendar = calendar;
        }

        public DateTime Date { get; }
        public Rectangle Bounds { get; }
        public CalendarObjectViewInfo Calendar { get; }

        internal Rectangle ContentBounds => new Rectangle(Bounds.X, Bounds.Y + 2, Bounds.Width, Math.Min(20, Bounds.Height));
    }

    /// <summary>Dibuja un día como lo haría el calendario sin dibujo personalizado.</summary>
    public class CalendarCellPainter
    {
        public void DrawObject(Utils.Drawing.ObjectInfoArgs e)
        {
            if (e is CalendarCellObjectInfoArgs celda && celda.Cell?.Calendar != null)
                celda.Cell.Calendar.Calendario.DibujarCelda(celda.Cache.Graphics, celda.Cell);
        }
    }

    public class CalendarHitInfo
    {
        internal CalendarHitInfo(DateTime hitDate, bool isInCell, Rectangle bounds, CalendarCellViewInfo cell)
        {
            HitDate = hitDate;
            IsInCell = isInCell;
            Bounds = bounds;
            Cell = cell;
        }

        public DateTime HitDate { get; }
        public bool IsInCell { get; }
        public Rectangle Bounds { get; }
        public CalendarCellViewInfo Cell { get; }
    }

    public class CalendarCellObjectInfoArgs : Utils.Drawing.ObjectInfoArgs
    {
        public CalendarCellObjectInfoArgs(GraphicsCache cache, CalendarControlObjectInfoArgs calendarInfo, CalendarCellViewInfo cell)
        {
            Cache = cache;
            Cell = cell;
        }

        internal GraphicsCache Cache { get; }
        internal CalendarCellViewInfo Cell { get; }
    }

    public class CalendarControlObjectInfoArgs : Utils.Drawing.ObjectInfoArgs
    {
        public CalendarControlObjectInfoArgs(Drawing.CalendarControlInfoArgs info, object calendar, GraphicsCache cache)
        {
        }
    }

    public class CustomDrawDayNumberCellEventArgs : EventArgs
    {
        internal CustomDrawDayNumberCellEventArgs(CalendarCellViewInfo cell, GraphicsCache cache, AppearanceObject style)
        {
            ViewInfo = cell;
            Cache = cache;
            Style = style;
        }

        public Rectangle Bounds => ViewInfo.Bounds;
        public Rectangle ContentBounds => ViewInfo.ContentBounds;
        public GraphicsCache Cache { get; }
        public DateTime Date => ViewInfo.Date;
        public bool Handled { get; set; }
        public AppearanceObject Style { get; }
        public CalendarCellViewInfo ViewInfo { get; }
    }

    public delegate void CustomDrawDayNumberCellEventHandler(object sender, CustomDrawDayNumberCellEventArgs e);
}

namespace DevExpress.XtraEditors.Drawing
{
    public class CalendarControlInfoArgs
    {
        public CalendarControlInfoArgs(object viewInfo, GraphicsCache cache, Rectangle bounds)
        {
        }
    }
}
