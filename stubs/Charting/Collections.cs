// Stands in for the framework's chart control, which Mono does not implement.
// 替代框架的图表控件（Mono 未实现该控件）：绘图区集合与系列集合，按序号索引。
using System.Collections.ObjectModel;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// The chart areas of a chart, indexable by position.
    /// </summary>
    public class ChartAreaCollection : Collection<ChartArea>
    {
        private readonly Chart 图表;

        internal ChartAreaCollection(Chart chart)
        {
            图表 = chart;
        }

        protected override void InsertItem(int index, ChartArea item)
        {
            base.InsertItem(index, item);
            item.图表 = 图表;
            图表.请求重绘();
        }
    }

    /// <summary>
    /// The series of a chart, indexable by position.
    /// </summary>
    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart 图表;

        internal SeriesCollection(Chart chart)
        {
            图表 = chart;
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            item.图表 = 图表;
            图表.请求重绘();
        }
    }
}
