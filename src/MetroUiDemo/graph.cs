/*
 * Builds a chart series collection for binding, with one blue Geared line series whose values are
 * the samples passed through graphValue.graphValueDouble.
 */
namespace MetroUiDemo
{
    using LiveCharts;
    using LiveCharts.Geared;
    using MetroUiDemo.PanelFolder;

    public class graph
    {
        public SeriesCollection Series { get; set; }

        public graph(double[] samples)
        {
            Series = new SeriesCollection
            {
                new GLineSeries { Title = "曲线", Values = new ChartValues<double>(new graphValue().graphValueDouble(samples)), Stroke = System.Windows.Media.Brushes.DodgerBlue }
            };
        }
    }
}
