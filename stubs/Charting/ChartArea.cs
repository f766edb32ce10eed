// Stands in for the framework's chart control, which Mono does not implement.
// 替代框架的图表控件（Mono 未实现该控件）：绘图区、坐标轴及其附属设置。
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// A plot area of the chart: its place in the control and its two axes.
    /// </summary>
    public class ChartArea
    {
        internal Chart 图表;//所属图表，加入集合时赋值

        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
        }

        public string Name { get; set; } = "";
        public ElementPosition Position { get; } = new ElementPosition();
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public Axis AxisX { get; }
        public Axis AxisY { get; }
    }

    /// <summary>
    /// Place of an element in percent of the chart's client size. With Auto the area fills the
    /// control.
    /// </summary>
    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    /// <summary>
    /// Cursor selection settings. Stored only; the stand-in does not draw a selection.
    /// </summary>
    public class Cursor
    {
        public Color SelectionColor { get; set; } = Color.LightGray;
        public double SelectionStart { get; set; } = double.NaN;
        public double SelectionEnd { get; set; } = double.NaN;
    }

    /// <summary>
    /// An axis. Minimum and Maximum are NaN for automatic limits taken from the data; setting
    /// them repaints the chart.
    /// </summary>
    public class Axis
    {
        private readonly ChartArea 区域;//所属绘图区
        private double 最小值 = double.NaN;
        private double 最大值 = double.NaN;

        internal Axis(ChartArea area)
        {
            区域 = area;
        }

        public double Minimum
        {
            get { return 最小值; }
            set
            {
                最小值 = value;
                重绘();
            }
        }

        public double Maximum
        {
            get { return 最大值; }
            set
            {
                最大值 = value;
                重绘();
            }
        }

        public bool IsLabelAutoFit { get; set; } = true;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public double LogarithmBase { get; set; } = 10;
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();

        // 范围变化后通知图表重画
        private void 重绘()
        {
            if (区域.图表 != null)
            {
                区域.图表.Invalidate();
            }
        }
    }

    /// <summary>
    /// Font of the tick labels of an axis.
    /// </summary>
    public class LabelStyle
    {
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8F);
    }

    /// <summary>
    /// Grid line settings. Stored only; the stand-in draws no grid.
    /// </summary>
    public class Grid
    {
        public double Interval { get; set; } = double.NaN;
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    /// <summary>
    /// Tick mark settings. Stored only; the stand-in labels a fixed number of axis values.
    /// </summary>
    public class TickMark
    {
        public double Interval { get; set; } = double.NaN;
    }

    /// <summary>
    /// Scale break settings. Stored only; the stand-in draws no scale breaks.
    /// </summary>
    public class AxisScaleBreakStyle
    {
        public double Spacing { get; set; } = 1.5;
    }
}
