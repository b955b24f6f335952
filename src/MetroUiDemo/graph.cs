namespace MetroUiDemo
{
    using LiveCharts;

    public class graph
    {
        public SeriesCollection Series { get; set; }
    }
}
