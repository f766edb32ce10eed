using System;
using System.Windows.Forms;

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
        private static int sample_Count = 0;//已采样次数，下一个点的 X 值
        #endregion

        #region 初始化
        /// <summary>
        /// 初始化示波器界面：停止状态，空图表
        /// </summary>
        public static void tb2_Init()
        {
            //停止状态：停止不可按
            Form1.F1.button示波器停止.Enabled = false;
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
            if (Form1.F1.checkBox_通道1使能.Checked)
            {
                add_Point(0, Form1.F1.combox_通道1关联选择);
            }
            if (Form1.F1.checkBox_通道2使能.Checked)
            {
                add_Point(1, Form1.F1.combox_通道2关联选择);
            }
            sample_Count++;
            axis_Set();
        }

        /// <summary>
        /// Clears both channels and the sample count and applies the axis mode.
        /// </summary>
        public static void chart_Refresh()
        {
            Form1.F1.chart1.Series[0].Points.Clear();
            Form1.F1.chart1.Series[1].Points.Clear();
            sample_Count = 0;
            axis_Set();
        }

        /// <summary>
        /// Appends the 当前值 of the parameter chosen in the combo box (item text such as
        /// "P09_13 当前速度": the part before the space) to series seriesIndex. Nothing chosen, or
        /// a value that is not a number (offline, "-"), adds no point.
        /// </summary>
        private static void add_Point(int seriesIndex, ComboBox channel)
        {
            if (channel.SelectedItem == null)
            {
                return;
            }
            string funName = channel.SelectedItem.ToString().Split(' ')[0];
            object currentValue = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf(funName)].Cells["当前值"].Value;
            double value;
            if (currentValue != null && double.TryParse(currentValue.ToString(), out value))
            {
                Form1.F1.chart1.Series[seriesIndex].Points.AddXY(sample_Count, value);
            }
        }
        #endregion

        #region 坐标轴
        /// <summary>
        /// Automatic mode: all limits NaN. Manual mode: the typed limits, an empty or non-numeric
        /// one staying automatic (NaN).
        /// </summary>
        private static void axis_Set()
        {
            bool manual = Form1.F1.radioButton_XY坐标显示选择手动设置.Checked;
            Form1.F1.chart1.ChartAreas[0].AxisX.Minimum = manual ? read_Limit(Form1.F1.text_XY坐标手动设置Xmin) : double.NaN;
            Form1.F1.chart1.ChartAreas[0].AxisX.Maximum = manual ? read_Limit(Form1.F1.text_XY坐标手动设置Xmax) : double.NaN;
            Form1.F1.chart1.ChartAreas[0].AxisY.Minimum = manual ? read_Limit(Form1.F1.text_XY坐标手动设置Ymin) : double.NaN;
            Form1.F1.chart1.ChartAreas[0].AxisY.Maximum = manual ? read_Limit(Form1.F1.text_XY坐标手动设置Ymax) : double.NaN;
        }

        // 文本框数值，空或非数字为 NaN（自动）
        private static double read_Limit(TextBox limitText)
        {
            double value;
            return double.TryParse(limitText.Text.Trim(), out value) ? value : double.NaN;
        }
        #endregion
    }
}
