// Stands in for the framework's chart control, which Mono does not implement.
// 替代框架的图表控件（Mono 未实现该控件）：绘图区集合与系列集合，按序号索引。
using System.Collections.ObjectModel;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// The chart areas or the series of a chart, indexable by position. Each item added is told
    /// its chart, so that its changes repaint it.
    /// </summary>
    public class ChartCollection<T> : Collection<T>
    {
        private readonly Action<T> 加入图表;

        internal ChartCollection(Action<T> joinChart)
        {
            加入图表 = joinChart;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            加入图表(item);
        }
    }
}
