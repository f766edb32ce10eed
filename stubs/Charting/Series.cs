// Stands in for the framework's chart control, which Mono does not implement.
// 替代框架的图表控件（Mono 未实现该控件）：数据系列与数据点。
using System.Collections.ObjectModel;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// A named list of points drawn in the chart area named by ChartArea.
    /// </summary>
    public class Series
    {
        internal Chart 图表;//所属图表，加入集合时赋值
        private SeriesChartType 线型 = SeriesChartType.Line;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public string Name { get; set; } = "";
        public string ChartArea { get; set; } = "";
        public DataPointCollection Points { get; }

        public SeriesChartType ChartType
        {
            get { return 线型; }
            set
            {
                线型 = value;
                重绘();
            }
        }

        internal void 重绘()
        {
            if (图表 != null)
            {
                图表.Invalidate();
            }
        }
    }

    /// <summary>
    /// One point: an X value and its Y values (only the first is drawn).
    /// </summary>
    public class DataPoint
    {
        internal DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new double[] { yValue };
        }

        public double XValue { get; }
        public double[] YValues { get; }
    }

    /// <summary>
    /// The points of a series. Every change repaints the chart.
    /// </summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series 系列;

        internal DataPointCollection(Series series)
        {
            系列 = series;
        }

        /// <summary>
        /// Appends a point.
        /// </summary>
        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
        }

        #region 变化时重画
        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            系列.重绘();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            系列.重绘();
        }
        #endregion
    }
}
