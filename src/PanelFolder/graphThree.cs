using System.Windows.Forms;
using LiveCharts;
using LiveCharts.Geared;
using System.Timers;
using System.Management;
using LiveCharts.Configurations;

namespace MetroUiDemo.PanelFolder
{
    partial class graphThree
    {
        public SeriesCollection Series { get; set; }
        public GLineSeries series { get; set; }
        public GLineSeries series2 { get; set; }
        public GLineSeries series3 { get; set; }
    }
}
