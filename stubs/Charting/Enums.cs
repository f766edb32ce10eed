// Stands in for the framework's chart control, which Mono does not implement.
// 替代框架的图表控件（Mono 未实现该控件）：本文件为所用到的枚举。
namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// How a series joins its points: straight segments or a smooth curve.
    /// </summary>
    public enum SeriesChartType
    {
        Line,//折线
        Spline//曲线
    }

    /// <summary>
    /// Line style of grid lines and of the chart border. Stored only.
    /// </summary>
    public enum ChartDashStyle
    {
        Dash,
        Dot,
        Solid
    }

    /// <summary>
    /// How the automatic interval of an axis is chosen. Stored only.
    /// </summary>
    public enum IntervalAutoMode
    {
        VariableCount
    }
}
