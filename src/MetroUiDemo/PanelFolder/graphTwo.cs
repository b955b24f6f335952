/*
 * Builds the chart data for a LiveCharts Geared line chart from two double arrays, each passed
 * through graphValue.graphValueDouble into its own coloured line series. The two flags decide
 * which series enter Series, while both stay reachable through their own properties.
 */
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

        public graphTwo(double[] normal, double[] attenuation, bool showNormal, bool showAttenuation)
        {
            graphValue value = new graphValue();
            series = new GLineSeries { Title = "正常曲线", Values = new ChartValues<double>(value.graphValueDouble(normal)), Stroke = System.Windows.Media.Brushes.DodgerBlue };
            series2 = new GLineSeries { Title = "衰减曲线", Values = new ChartValues<double>(value.graphValueDouble(attenuation)), Stroke = System.Windows.Media.Brushes.PaleVioletRed };
            Series = new SeriesCollection();
            // Series is added in flag order, so the normal curve comes first when both flags are
            // set; with both false, the collection stays empty.
            if (showNormal)
            {
                Series.Add(series);
            }
            if (showAttenuation)
            {
                Series.Add(series2);
            }
        }
    }
}
