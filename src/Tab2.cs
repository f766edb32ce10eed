using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DRAREMEX
{
    /// <summary>
    /// The oscilloscope page: each enabled channel plots the polled 当前值 of the parameter chosen
    /// for it, one point per poll, in series 0 (channel 1) and series 1 (channel 2) of chart1.
    /// </summary>
    public class Tab2
    {
        #region 定义变量
        /// <summary>
        /// True while the oscilloscope runs; the polling progress handler then calls chart_start
        /// after each poll.
        /// </summary>
        public static bool chart_Run = false;//示波器运行标志
        private static int 采样计数 = 0;//已采样次数，下一个点的 X 值
        #endregion

        #region 初始化
        /// <summary>
        /// Starting state of the page: both channels enabled on the first two parameters,
        /// automatic axes, stopped, empty chart.
        /// </summary>
        public static void tb2_Init()
        {
            Form1 f = Form1.F1;
            f.checkBox_通道1使能.Checked = true;
            f.checkBox_通道2使能.Checked = true;
            f.combox_通道1关联选择.SelectedIndex = 0;
            f.combox_通道2关联选择.SelectedIndex = 1;
            f.radioButton_XY坐标显示选择自动适应.Checked = true;

            //停止状态：启动可按，停止不可按
            chart_Run = false;
            f.button示波器启动.Enabled = true;
            f.button示波器停止.Enabled = false;

            // The designer checks 折线 but creates the series as Spline; the line type is made to
            // match the checked button.
            SeriesChartType 线型 = f.radioButton_绘图线条选择L折线.Checked ? SeriesChartType.Line : SeriesChartType.Spline;
            f.chart1.Series[0].ChartType = 线型;
            f.chart1.Series[1].ChartType = 线型;

            chart_Refresh();
        }
        #endregion

        #region 绘图
        /// <summary>
        /// Adds one sample: the current value of each enabled channel's parameter at X = sample
        /// number, then applies the axis mode.
        /// </summary>
        public static void chart_start()
        {
            Form1 f = Form1.F1;
            if (f.checkBox_通道1使能.Checked)
            {
                添加采样点(0, f.combox_通道1关联选择);
            }
            if (f.checkBox_通道2使能.Checked)
            {
                添加采样点(1, f.combox_通道2关联选择);
            }
            采样计数++;
            坐标轴设置();
        }

        /// <summary>
        /// Clears both channels and the sample count and applies the axis mode.
        /// </summary>
        public static void chart_Refresh()
        {
            Form1.F1.chart1.Series[0].Points.Clear();
            Form1.F1.chart1.Series[1].Points.Clear();
            采样计数 = 0;
            坐标轴设置();
        }

        /// <summary>
        /// Appends the 当前值 of the parameter chosen in the combo box (item text such as
        /// "P09_13 当前速度": the part before the space) to series 序号. Rows whose value is not a
        /// number (offline, "-") add no point.
        /// </summary>
        private static void 添加采样点(int 序号, ComboBox 关联选择)
        {
            if (关联选择.SelectedItem == null)
            {
                return;
            }
            string funName = 关联选择.SelectedItem.ToString().Split(' ')[0];
            int 行 = Sqlcode.dgvAllParamName_Id.IndexOf(funName);
            object 当前值 = Form1.F1.dataGridView1.Rows[行].Cells["当前值"].Value;
            double 值;
            if (当前值 == null || !double.TryParse(当前值.ToString(), out 值))
            {
                return;
            }
            Form1.F1.chart1.Series[序号].Points.AddXY(采样计数, 值);
        }
        #endregion

        #region 坐标轴
        /// <summary>
        /// Automatic mode: all limits NaN. Manual mode: the typed limits (empty, non-numeric or
        /// min >= max leaves that axis automatic); once the samples pass Xmax the X window keeps
        /// its width and ends at the newest sample.
        /// </summary>
        private static void 坐标轴设置()
        {
            Form1 f = Form1.F1;
            ChartArea 区域 = f.chart1.ChartAreas[0];
            double x小 = double.NaN, x大 = double.NaN, y小 = double.NaN, y大 = double.NaN;
            if (f.radioButton_XY坐标显示选择手动设置.Checked)
            {
                x小 = 读数(f.text_XY坐标手动设置Xmin);
                x大 = 读数(f.text_XY坐标手动设置Xmax);
                y小 = 读数(f.text_XY坐标手动设置Ymin);
                y大 = 读数(f.text_XY坐标手动设置Ymax);
                //上下限颠倒视为未设置
                if (x小 >= x大)
                {
                    x小 = double.NaN;
                    x大 = double.NaN;
                }
                if (y小 >= y大)
                {
                    y小 = double.NaN;
                    y大 = double.NaN;
                }
                //采样超过 Xmax 后窗口随最新采样移动
                int 最新 = 采样计数 - 1;
                if (最新 > x大)
                {
                    if (!double.IsNaN(x小))
                    {
                        x小 = 最新 - (x大 - x小);
                    }
                    x大 = 最新;
                }
            }
            区域.AxisX.Minimum = x小;
            区域.AxisX.Maximum = x大;
            区域.AxisY.Minimum = y小;
            区域.AxisY.Maximum = y大;
        }

        // 文本框数值，空或非数字为 NaN（自动）
        private static double 读数(TextBox 文本框)
        {
            double 值;
            return double.TryParse(文本框.Text.Trim(), out 值) ? 值 : double.NaN;
        }
        #endregion
    }
}
