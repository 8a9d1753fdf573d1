// Stands in for Infragistics.UltraChart.Resources.IChartComponent of the Infragistics UltraChart (not served):
// the chart that a series data appearance belongs to. The fragments call no member of it.
namespace Infragistics.UltraChart.Resources
{
    /// <summary>
    /// A chart component that owns series appearances.
    /// </summary>
    public interface IChartComponent
    {
    }
}
