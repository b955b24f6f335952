/*
 * Builds the data for a LiveCharts chart from up to three arrays of readings. Each array becomes a
 * GLineSeries with its own stroke colour. Only the series whose flag is true go into Series,
 * always in the order normal, attenuation, 1310.
 */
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
        /// <summary>
        /// Holds only the selected lines, while the three properties below keep all of them.
        /// </summary>
        public SeriesCollection Series { get; set; }
        public GLineSeries series { get; set; }
        public GLineSeries series2 { get; set; }
        public GLineSeries series3 { get; set; }

        public graphThree(double[] normal1550, double[] attenuation1550, double[] curve1310, bool showNormal1550, bool showAttenuation1550, bool showCurve1310)
        {
            graphValue value = new graphValue();
            // Each array passes through graphValueDouble before it is wrapped in ChartValues.
            series = new GLineSeries { Title = "正常曲线", Values = new ChartValues<double>(value.graphValueDouble(normal1550)), Stroke = System.Windows.Media.Brushes.DodgerBlue };
            series2 = new GLineSeries { Title = "衰减曲线", Values = new ChartValues<double>(value.graphValueDouble(attenuation1550)), Stroke = System.Windows.Media.Brushes.PaleVioletRed };
            series3 = new GLineSeries { Title = "1310曲线", Values = new ChartValues<double>(value.graphValueDouble(curve1310)), Stroke = System.Windows.Media.Brushes.Goldenrod };
            // With flags true, false, true, Series holds series and series3; with all flags false
            // it stays empty.
            Series = new SeriesCollection();
            if (showNormal1550)
            {
                Series.Add(series);
            }
            if (showAttenuation1550)
            {
                Series.Add(series2);
            }
            if (showCurve1310)
            {
                Series.Add(series3);
            }
        }
    }
}
