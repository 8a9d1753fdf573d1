// Stands in for Infragistics.UltraChart.Resources.SeriesDataAppearance of the Infragistics UltraChart (not served):
// the base of the series data mappings (XYZSeriesDataAppearance of UIFragments), which keeps the chart it belongs to.
namespace Infragistics.UltraChart.Resources
{
    /// <summary>
    /// Base of the properties that map a data source onto a chart series.
    /// </summary>
    public class SeriesDataAppearance
    {
        private readonly IChartComponent _chartComponent;

        /// <summary>
        /// Creates the appearance for the given chart; null when it belongs to no chart yet.
        /// </summary>
        public SeriesDataAppearance( IChartComponent chartComponent )
        {
            _chartComponent = chartComponent;
        }

        /// <summary>
        /// The chart this appearance belongs to, or null.
        /// </summary>
        public IChartComponent ChartComponent {
            get { return _chartComponent; }
        }
    }
}
