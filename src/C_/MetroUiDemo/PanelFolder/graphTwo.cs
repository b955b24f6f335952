using LiveCharts;
using LiveCharts.Geared;
using MetroUiDemo.HelperFolder;

namespace MetroUiDemo.PanelFolder
{
    partial class graphTwo
    {
        public SeriesCollection Series { get; set; }
        public GLineSeries series { get; set; }
        public GLineSeries series2 { get; set; }
    }
}
