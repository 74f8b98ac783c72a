// Stand-in de DevExpress.XtraEditors (RangeControl y sus clientes, StepProgressBarItem) sobre
// System.Windows.Forms. Solo los usa TestRangeControl, que nada abre: compilan, sin conducta.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public interface IRangeControlClient
    {
    }

    /// <summary>
    /// An empty Control here that draws nothing and only stores Client, whereas the DevExpress
    /// RangeControl draws the client's data and lets the user pick a range.
    /// </summary>
    public class RangeControl : Control, ISupportInitialize
    {
        public IRangeControlClient Client { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DateTimeRangeClientRuler
    {
    }

    public class DateTimeRangeControlClient : Component, IRangeControlClient
    {
        public object LabelFormatString { get; set; }
        public object Minimum { get; set; }
        public RangeControl RangeControl { get; set; }
        public List<DateTimeRangeClientRuler> Rulers { get; } = new List<DateTimeRangeClientRuler>();
    }

    public class DateTimeChartRangeControlClient : Component, IRangeControlClient, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class NumericChartRangeControlClient : Component, IRangeControlClient, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TimeSpanChartRangeControlClient : Component, IRangeControlClient, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum StepProgressBarItemState { Inactive }

    public class StepProgressBarItemContentBlock
    {
        public string Caption { get; set; }
    }

    public class StepProgressBarItem : Component
    {
        public string Name { get; set; }
        public StepProgressBarItemContentBlock ContentBlock2 { get; } = new StepProgressBarItemContentBlock();
        public StepProgressBarItemState State { get; set; }
    }
}
