// Stand-in for LiveCharts (LiveCharts, LiveCharts.Wpf, LiveCharts.WinForms, LiveCharts.Geared):
// the real chart renders through WPF, which does not run under Mono. Only the members that
// MetroUiDemo calls are here; CartesianChart draws each series as a plain polyline.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace LiveCharts
{
    public enum ZoomingOptions
    {
        None,
        X
    }

    /// <summary>
    /// Unlike the library's ChartValues, this collection raises no change notification, so adding
    /// or editing values does not make the chart redraw.
    /// </summary>
    public class ChartValues<T> : Collection<T>
    {
        public ChartValues()
        {
        }

        public ChartValues(System.Collections.Generic.IEnumerable<T> values)
            : base(values.ToList())
        {
        }
    }

    public class SeriesCollection : ObservableCollection<LiveCharts.Geared.GLineSeries>
    {
    }

    public class AxesCollection : ObservableCollection<LiveCharts.Wpf.Axis>
    {
    }
}

namespace LiveCharts.Configurations
{
    // The program imports this namespace and uses nothing from it.
    internal static class Imported
    {
    }
}

namespace LiveCharts.Defaults
{
    // The program imports this namespace and uses nothing from it.
    internal static class Imported
    {
    }
}

namespace LiveCharts.Helpers
{
    // The program imports this namespace and uses nothing from it.
    internal static class Imported
    {
    }
}

namespace LiveCharts.Definitions.Series
{
    // The program imports this namespace and uses nothing from it.
    internal static class Imported
    {
    }
}

namespace System.Windows.Media
{
    public class Brush
    {
        public Brush(System.Drawing.Color color)
        {
            Color = color;
        }

        public System.Drawing.Color Color { get; private set; }
    }

    public static class Brushes
    {
        public static readonly Brush AliceBlue = new Brush(System.Drawing.Color.AliceBlue);
        public static readonly Brush DodgerBlue = new Brush(System.Drawing.Color.DodgerBlue);
        public static readonly Brush PaleVioletRed = new Brush(System.Drawing.Color.PaleVioletRed);
        public static readonly Brush Goldenrod = new Brush(System.Drawing.Color.Goldenrod);
        public static readonly Brush CornflowerBlue = new Brush(System.Drawing.Color.CornflowerBlue);
        public static readonly Brush IndianRed = new Brush(System.Drawing.Color.IndianRed);
        /// <summary>
        /// WPF's Olive is 128,128,0; this stub's Olive is the brighter 192,192,0.
        /// </summary>
        public static readonly Brush Olive = new Brush(System.Drawing.Color.FromArgb(192, 192, 0));
    }
}

namespace LiveCharts.Wpf
{
    public class Axis
    {
        public string Name { get; set; }
        public double MinValue { get; set; } = double.NaN;
        public double MaxValue { get; set; } = double.NaN;
        /// <summary>
        /// The stub's chart never reads Foreground, and its axis labels take the control's
        /// ForeColor; in LiveCharts, Foreground colours the axis labels.
        /// </summary>
        public System.Windows.Media.Brush Foreground { get; set; }
    }
}

namespace LiveCharts.Geared
{
    public class GLineSeries
    {
        public string Title { get; set; }
        public ChartValues<double> Values { get; set; }
        public System.Windows.Media.Brush Stroke { get; set; }
    }
}

namespace LiveCharts.WinForms
{
    using LiveCharts.Wpf;

    public class CartesianChart : UserControl
    {
        private SeriesCollection series;

        public CartesianChart()
        {
            DoubleBuffered = true;
            Series = new SeriesCollection();
            AxisX = new AxesCollection { new Axis() };
            AxisY = new AxesCollection { new Axis() };
            AxisX.CollectionChanged += (s, e) => Invalidate();
            AxisY.CollectionChanged += (s, e) => Invalidate();
        }

        public SeriesCollection Series
        {
            get { return series; }
            set
            {
                series = value ?? new SeriesCollection();
                series.CollectionChanged += (s, e) => Invalidate();
                Invalidate();
            }
        }

        public AxesCollection AxisX { get; private set; }
        public AxesCollection AxisY { get; private set; }
        /// <summary>
        /// DisableAnimations, AnimationsSpeed and Zoom are only stored here; unlike the library,
        /// this stub draws without animation or zooming.
        /// </summary>
        public bool DisableAnimations { get; set; }
        public TimeSpan AnimationsSpeed { get; set; }
        public ZoomingOptions Zoom { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            BeginInvoke(new Action(StackUnderControlsBefore));
        }

        /// <summary>
        /// Mono never maps a zero-sized window (an empty AutoSize label), so its parent's z-order pass
        /// leaves such a window on top and stacks the control after it straight under it, over all the
        /// rest. Once that pass is done, the chart goes under the last control before it that has a size.
        /// </summary>
        private void StackUnderControlsBefore()
        {
            Control above = Parent.Controls.Cast<Control>().TakeWhile(c => c != this).LastOrDefault(c => c.Visible && c.Width > 0 && c.Height > 0);
            if (above != null)
            {
                MethodInfo setZOrder = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("SetZOrder", BindingFlags.NonPublic | BindingFlags.Static);
                setZOrder.Invoke(null, new object[] { Handle, above.Handle, false, false });
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var plot = new Rectangle(40, 10, Width - 50, Height - 30);
            if (plot.Width <= 0 || plot.Height <= 0)
            {
                return;
            }
            var values = Series.Where(s => s.Values != null).SelectMany(s => s.Values).ToList();
            double xMin = Limit(AxisX, a => a.MinValue, 0);
            double xMax = Limit(AxisX, a => a.MaxValue, Series.Select(s => s.Values == null ? 0 : s.Values.Count).DefaultIfEmpty(0).Max());
            double yMin = Limit(AxisY, a => a.MinValue, values.DefaultIfEmpty(0).Min());
            double yMax = Limit(AxisY, a => a.MaxValue, values.DefaultIfEmpty(1).Max());
            using (var axisPen = new Pen(ForeColor))
            using (var brush = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawRectangle(axisPen, plot);
                e.Graphics.DrawString(yMax.ToString("0.##"), Font, brush, 0, plot.Top);
                e.Graphics.DrawString(yMin.ToString("0.##"), Font, brush, 0, plot.Bottom - Font.Height);
                e.Graphics.DrawString(xMin.ToString("0.##"), Font, brush, plot.Left, plot.Bottom + 2);
                e.Graphics.DrawString(xMax.ToString("0.##"), Font, brush, plot.Right - 40, plot.Bottom + 2);
            }
            if (xMax <= xMin || yMax <= yMin)
            {
                return;
            }
            e.Graphics.SetClip(plot);
            foreach (var line in Series.Where(s => s.Values != null && s.Values.Count > 1))
            {
                var points = line.Values.Select((v, i) => new PointF(
                    (float)(plot.Left + (i - xMin) * plot.Width / (xMax - xMin)),
                    (float)(plot.Bottom - (v - yMin) * plot.Height / (yMax - yMin)))).ToArray();
                // A series with no Stroke is drawn in DodgerBlue here, whereas LiveCharts would
                // take the next colour of its default palette.
                using (var pen = new Pen(line.Stroke == null ? Color.DodgerBlue : line.Stroke.Color))
                {
                    e.Graphics.DrawLines(pen, points);
                }
            }
        }

        private static double Limit(AxesCollection axes, Func<Axis, double> pick, double data)
        {
            double value = axes.Count > 0 ? pick(axes[0]) : double.NaN;
            return double.IsNaN(value) ? data : value;
        }
    }
}
