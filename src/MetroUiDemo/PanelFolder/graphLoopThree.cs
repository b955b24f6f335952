/*
 * Builds the chart series for a loop test from three separate lists of values. Each list becomes
 * its own coloured line only when its show flag is set. Series therefore holds zero to three
 * lines, always in the order attenuation peak, normal average, normal peak.
 */
using System.Collections.Generic;
using LiveCharts;
using LiveCharts.Geared;

namespace MetroUiDemo.PanelFolder
{
    /// <summary>
    /// 循环测试的三条曲线，每次测试一个点（已是 dB）
    /// </summary>
    public class graphLoopThree
    {
        public SeriesCollection Series { get; set; }

        public graphLoopThree(List<double> attenuationPeak, List<double> normalAverage, List<double> normalPeak, bool showAttenuationPeak, bool showNormalAverage, bool showNormalPeak)
        {
            // With all three flags false the collection stays empty, and the chart has nothing to
            // draw.
            Series = new SeriesCollection();
            if (showAttenuationPeak)
            {
                Series.Add(new GLineSeries { Title = "衰减峰值", Values = new ChartValues<double>(attenuationPeak), Stroke = System.Windows.Media.Brushes.CornflowerBlue });
            }
            if (showNormalAverage)
            {
                Series.Add(new GLineSeries { Title = "正常动态", Values = new ChartValues<double>(normalAverage), Stroke = System.Windows.Media.Brushes.IndianRed });
            }
            if (showNormalPeak)
            {
                Series.Add(new GLineSeries { Title = "正常峰值", Values = new ChartValues<double>(normalPeak), Stroke = System.Windows.Media.Brushes.Olive });
            }
        }
    }
}
