/*
 * Drives the oscilloscope, the frame monitor, the message window, resizing and the close
 * confirmation of the main form. Values come from the drive through App.Set and the form's
 * polling, so assertions wait with App.Until rather than checking once. The tests that give
 * register 913 a non-zero value set it back to 0 at the end.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace DRAREMEX.Tests
{
    /// <summary>Oscilloscope, frame monitor, message window, resizing and closing.</summary>
    public class WindowTests
    {
        static Form1 F { get { return Form1.F1; } }

        [Fact]
        public void Oscilloscope_draws_the_polled_values_and_refresh_clears()
        {
            // Channel 1, bound to entry 0, is expected to plot P09_13, so its points follow 123
            // and then -50.
            App.Set("913=123");
            App.Connect();
            App.Ui(() => { F.checkBox_通道1使能.Checked = true; F.combox_通道1关联选择.SelectedIndex = 0; });
            // Refresh empties the chart, as the end of this test confirms.
            App.Click(F.button示波器刷新);
            App.Click(F.button示波器启动);
            // More than two points shows that plotting continues while polling runs.
            Assert.True(App.Until(() => F.chart1.Series[0].Points.Count > 2 && F.chart1.Series[0].Points.Last().YValues[0] == 123));
            App.Set("913=-50");
            Assert.True(App.Until(() => F.chart1.Series[0].Points.Last().YValues[0] == -50));
            App.Click(F.button示波器停止);
            // A refresh after stopping leaves series 0 with no points.
            App.Click(F.button示波器刷新);
            Assert.Equal(0, App.Ui(() => F.chart1.Series[0].Points.Count));
            App.Set("913=0");
        }

        [Fact]
        public void Oscilloscope_takes_manual_limits_and_line_types()
        {
            App.Start();
            App.Ui(() =>
            {
                // Manual limits apply on refresh: Y starts at -100 and X ends at 50.
                F.radioButton_XY坐标显示选择手动设置.Checked = true;
                F.text_XY坐标手动设置Xmin.Text = "0";
                F.text_XY坐标手动设置Xmax.Text = "50";
                F.text_XY坐标手动设置Ymin.Text = "-100";
                F.text_XY坐标手动设置Ymax.Text = "200";
            });
            App.Click(F.button示波器刷新);
            Assert.Equal(-100, App.Ui(() => F.chart1.ChartAreas[0].AxisY.Minimum));
            Assert.Equal(50, App.Ui(() => F.chart1.ChartAreas[0].AxisX.Maximum));
            // Back in auto mode, the Y maximum becomes NaN, the chart's value for an automatic
            // axis.
            App.Ui(() => F.radioButton_XY坐标显示选择自动适应.Checked = true);
            App.Click(F.button示波器刷新);
            Assert.True(double.IsNaN(App.Ui(() => F.chart1.ChartAreas[0].AxisY.Maximum)));

            // The S-curve choice makes series 1 a Spline, and the line choice makes series 0 a
            // Line.
            App.Click(F.radioButton_绘图线条选择S曲线);
            Assert.Equal(SeriesChartType.Spline, App.Ui(() => F.chart1.Series[1].ChartType));
            App.Click(F.radioButton_绘图线条选择L折线);
            Assert.Equal(SeriesChartType.Line, App.Ui(() => F.chart1.Series[0].ChartType));
        }

        [Fact]
        public void Frame_monitor_prints_read_frames_while_on_and_clears()
        {
            App.Connect();
            // Only read frames are printed.
            App.Ui(() => { F.checkBox打印读报文.Checked = true; F.checkBox打印写报文.Checked = false; });
            App.Click(F.button开始打印);
            var text = App.F<TextBox>("textBox报文显示区");
            var count = App.F<Label>("label1报文计数");
            // 02 03 00 00 00 14 reads 0x14 = 20 registers from address 0 at station 2. The count
            // must pass 2, which shows frames keep arriving.
            Assert.True(App.Until(() => text.Text.Contains("02 03 00 00 00 14") && int.Parse(count.Text) > 2));
            App.Click(F.button暂停打印);
            // After pausing, 300 ms lets a frame already under way land. The count must then stay
            // the same for 500 ms.
            Thread.Sleep(300);
            string before = App.Ui(() => count.Text);
            Thread.Sleep(500);
            Assert.Equal(before, App.Ui(() => count.Text));
            App.Click(F.button报文清屏);
            // Clearing empties the text and resets the count to 0.
            Assert.True(App.Until(() => text.Text == "" && count.Text == "0"));
        }

        [Fact]
        public void Message_window_shows_grade_and_text_and_can_be_shown_again()
        {
            App.Start();
            for (int i = 0; i < 2; i++)
            {
                // Setting both static fields makes the form raise Form2 with them. Two rounds
                // check that the window shows again after being closed.
                Form1.my_MessageBoxwarning = "说明" + i;
                Form1.my_MessageBoxgrade = "警告";
                Assert.True(App.Until(() => Form2.F2.Visible && Form2.F2.label标题框.Text == "警告" && Form2.F2.label说明框.Text == "说明" + i));
                // Its first button closes the window.
                App.Ui(() => Form2.F2.Controls.OfType<Button>().First().PerformClick());
                Assert.False(App.Ui(() => Form2.F2.Visible));
            }
        }

        [Fact]
        public void Resizing_the_window_scales_controls_and_fonts()
        {
            App.Start();
            var tree = F.treeView参数选择;
            int width = App.Ui(() => tree.Width);
            float font = App.Ui(() => tree.Font.Size);
            // Growing the form by half must widen the tree by more than 30% and enlarge its font.
            App.Ui(() => F.Size = new System.Drawing.Size(F.Width * 3 / 2, F.Height * 3 / 2));
            Assert.True(App.Until(() => tree.Width > width * 1.3 && tree.Font.Size > font));
            App.Ui(() => F.Size = new System.Drawing.Size(F.Width * 2 / 3, F.Height * 2 / 3));
            // Shrinking by 2/3 brings the width back to within 2 px, the slack left by integer
            // rounding.
            Assert.True(App.Until(() => Math.Abs(tree.Width - width) <= 2));
        }

        [Fact]
        public void Closing_asks_and_cancel_keeps_the_window_polling()
        {
            App.Connect();
            // BeginInvoke lets the Ui call return while Close runs its confirmation box on the UI
            // thread.
            App.Ui(() => F.BeginInvoke(new Action(F.Close)));
            Form box = null;
            // The box is found among the open forms by its title 提示, skipping the main and message
            // windows; the list of open forms is the failure message.
            Assert.True(App.Until(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != F && f != Form2.F2 && f.Text == "提示")) != null),
                string.Join(",", App.Ui(() => Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + ":" + f.Text).ToArray())));
            Thread.Sleep(1000);
            // The box's last button is clicked to cancel the close.
            App.Ui(() => box.Controls.OfType<Button>().Last().PerformClick());
            Assert.True(App.Until(() => !box.Visible));
            // The box hides before Show returns to FormClosing, which then restarts the polling.
            Assert.True(App.Until(() => F.Visible && F.backgroundWorker1.IsBusy));
            // A new value reaching the grid proves that polling resumed.
            App.Set("913=77");
            Assert.True(App.Until(() => App.Cell("P09_13", "当前值") == "77"));
            App.Set("913=0");
        }
    }
}
