/*
 * Checks each menu item and button that writes to the drive by triggering it and asserting the
 * register writes sent, using App.Written after App.ClearWritten. Most tests set the touched
 * registers back to 0 at the end.
 */
using System.Windows.Forms;
using Xunit;

namespace DRAREMEX.Tests
{
    /// <summary>Everything that writes to the drive: download, permanent save, internal enable, digital IO.</summary>
    public class WriteTests
    {
        static Form1 F { get { return Form1.F1; } }

        static void SetValue(string funName, string value)
        {
            App.Ui(() => App.Row(funName).Cells["设置值"].Value = value);
        }

        [Fact]
        public void Download_writes_every_ticked_value_and_clears_the_one_shot_cells()
        {
            App.Connect();
            App.ClearWritten();
            SetValue("P01_01", "-100");
            SetValue("P01_03", "25");
            SetValue("P09_00", "1");
            // All three rows must carry √ before the download is started.
            Assert.True(App.Until(() => App.Cell("P01_01", "状态") == "√" && App.Cell("P01_03", "状态") == "√" && App.Cell("P09_00", "状态") == "√"));
            // The MouseUp handler is called directly with a left click, as the menu item would
            // receive it.
            App.Ui(() => F.menu_下载修改项_MouseUp(F.menu下载勾选项, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            // -100 is sent as its 16-bit two's complement: 65536 − 100 = 65436.
            Assert.True(App.Written("101=65436"));
            Assert.True(App.Written("103=25"));
            Assert.True(App.Written("900=1"));
            // The progress window hides with its bar at 3, matching the three ticked rows.
            Assert.True(App.Until(() => !Form3.F3.Visible && Form3.F3.progressBar1.Value == 3));
            Assert.True(App.Until(() => App.Cell("P01_01", "当前值") == "-100"));
            // P09_00's set value is emptied after the download, while P01_01's value now shows in
            // 当前值.
            Assert.Equal("", App.Cell("P09_00", "设置值"));
            App.Set("101=0", "103=0", "900=0");
            SetValue("P01_01", "");
            SetValue("P01_03", "");
        }

        [Fact]
        public void Permanent_save_writes_P09_12_and_reports_success()
        {
            App.Connect();
            App.ClearWritten();
            App.Ui(() => F.menu_永久保存参数.PerformClick());
            Assert.True(App.Written("912=1"));
            Assert.True(App.Until(() => Form2.F2.Visible && Form2.F2.label说明框.Text == "永久保存参数指令已下发成功"));
            App.Set("912=0");
        }

        [Fact]
        public void Internal_enable_writes_P03_06_on_and_off()
        {
            App.Connect();
            App.ClearWritten();
            App.Ui(() => App.F<ToolStripMenuItem>("menu_生效内部使能").PerformClick());
            Assert.True(App.Written("306=1"));
            App.Ui(() => App.F<ToolStripMenuItem>("menu_解除内部使能").PerformClick());
            Assert.True(App.Written("306=0"));
        }

        /// <summary>
        /// Waits for the polled current value, clicks the button and expects the whole register
        /// value to be written back.
        /// </summary>
        static void Bit(string funName, string current, Button button, string expected)
        {
            Assert.True(App.Until(() => App.Cell(funName, "当前值") == current));
            App.Click(button);
            Assert.True(App.Written(expected));
        }

        [Fact]
        public void Digital_io_buttons_change_only_their_bit()
        {
            App.Set("212=4", "213=2", "214=8");
            App.Connect();
            App.ClearWritten();
            // On P02_12, 4 becomes 5 (bit 0 set) and then 1 (bit 2 of 101 cleared). On P02_13, 2 →
            // 3 → 1 sets bit 0 and then clears bit 1. On P02_14, 8 → 9 → 1 sets bit 0 and then
            // clears bit 3.
            Bit("P02_12", "4", F.DI1取反按钮, "212=5");
            Bit("P02_12", "5", F.DI3恢复按钮, "212=1");
            Bit("P02_13", "2", F.DI5取反按钮, "213=3");
            Bit("P02_13", "3", F.DI6恢复按钮, "213=1");
            Bit("P02_14", "8", F.DO1取反按钮, "214=9");
            Bit("P02_14", "9", F.DO4恢复按钮, "214=1");
            App.Set("212=0", "213=0", "214=0");
        }
    }
}
