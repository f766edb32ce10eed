/*
 * Drives the shared main form through the serial-link features end to end: the port list, the
 * station and baud scan with its input checks and stop button, connect and disconnect, refused
 * connects and broadcast mode, the values polled from the drive, and recovery after the drive goes
 * silent. Control reads and writes are wrapped in App.Ui. Each test first puts the link into a
 * known state with App.Disconnect, App.Connect or App.Start, because every test acts on the same
 * Form1.F1 instance.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DRAREMEX.Tests
{
    /// <summary>Port list, drive scan, connect and the polled values.</summary>
    public class LinkTests
    {
        /// <summary>
        /// Shortcut to the single form instance that all tests here act on.
        /// </summary>
        static Form1 F { get { return Form1.F1; } }

        [Fact]
        public void Port_scan_lists_the_drive_port_and_selects_the_first()
        {
            App.Disconnect();
            App.Click(F.buttonCom扫描);
            // The combo box items are read on the UI thread and turned into strings, so the
            // drive's port name can be looked up among them.
            var items = App.Ui(() => F.combox串口名称.Items.Cast<object>().Select(o => o.ToString()).ToList());
            Assert.Contains(App.Port, items);
            // After the scan, the first entry must also be the one shown in the combo box.
            Assert.Equal(items[0], App.Ui(() => F.combox串口名称.Text));
        }

        /// <summary>
        /// Fills the scan fields, clicks start and returns whatever label提示框 shows right after the
        /// click. The label is blanked first, so a message left by an earlier call cannot pass for
        /// this one. Both baud bounds default to 9600, the rate the later assertions expect the
        /// drive to be found at.
        /// </summary>
        static string Scan(string min, string max, string baudMin = "9600", string baudMax = "9600")
        {
            App.Ui(() =>
            {
                F.combox串口名称.Text = App.Port;
                F.text站号min.Text = min;
                F.text站号max.Text = max;
                F.combox波特率min.Text = baudMin;
                F.combox波特率max.Text = baudMax;
                F.label提示框.Text = "";
            });
            App.Click(F.button开始扫描);
            // For input errors the message is already set when the click returns, so callers
            // compare it directly. A running scan is instead awaited with App.Until.
            return App.Ui(() => F.label提示框.Text);
        }

        [Fact]
        public void Drive_scan_stops_at_the_drive_and_copies_its_settings()
        {
            App.Disconnect();
            // Clearing text站号 first means the later equality proves that the scan wrote the found
            // station there.
            App.Ui(() => F.text站号.Text = "");
            // The drive is expected to answer somewhere in stations 1 to 3 at 9600 baud.
            Scan("1", "3");
            // A scan can take many seconds, hence the 30 s wait; the label text is passed as the
            // failure message.
            Assert.True(App.Until(() => F.label提示框.Text.StartsWith("扫描成功"), 30000), App.Ui(() => F.label提示框.Text));
            Assert.Equal(App.Station.ToString(), App.Ui(() => F.text站号.Text));
            Assert.Equal("9600", App.Ui(() => F.combox波特率.Text));
            // After a success, the scan and connect buttons are enabled again and the stop button
            // is disabled.
            Assert.True(App.Ui(() => F.button开始扫描.Enabled && F.button通讯连接.Enabled && !F.button停止扫描.Enabled));
            // A second scan after the first left the port open, and a connect after it, work too.
            Scan(App.Station.ToString(), App.Station.ToString());
            Assert.True(App.Until(() => F.label提示框.Text.StartsWith("扫描成功"), 30000), App.Ui(() => F.label提示框.Text));
            App.Connect();
        }

        [Fact]
        public void Drive_scan_checks_the_station_range_and_can_be_stopped()
        {
            App.Disconnect();
            // Each bad range is refused before any scan starts, so the text Scan returns is final:
            // an empty lower bound, a non-numeric bound, and an upper bound of 255.
            Assert.Equal("站号设置不能为空值或0！", Scan("", "5"));
            Assert.Equal("站号设置不是合法数值！", Scan("1a", "5"));
            Assert.Equal("通讯站号不能大于254", Scan("1", "255"));
            // A wide station range and baud range keep the scan running long enough to be stopped
            // partway.
            Scan("10", "200", "4800", "115200");
            Assert.True(App.Until(() => F.label提示框.Text.StartsWith("开始扫描")));
            // Connecting is disabled while the scan runs.
            Assert.False(App.Ui(() => F.button通讯连接.Enabled));
            App.Click(F.button停止扫描);
            // Stopping counts as done only once backgroundWorker2 has also ended, not as soon as
            // the label changes.
            Assert.True(App.Until(() => F.label提示框.Text == "已停止扫描操作" && !F.backgroundWorker2.IsBusy));
        }

        /// <summary>
        /// Sets the port and station, clicks connect and returns the label at that moment. Unlike
        /// Scan, it does not blank the label first.
        /// </summary>
        static string ConnectAt(string station)
        {
            App.Ui(() =>
            {
                F.combox串口名称.Text = App.Port;
                F.text站号.Text = station;
            });
            App.Click(F.button通讯连接);
            return App.Ui(() => F.label提示框.Text);
        }

        [Fact]
        public void Connect_goes_online_and_disconnect_goes_offline_again()
        {
            App.Disconnect();
            App.Connect();
            // Online shows this text on a MediumSpringGreen background, and both scan and connect
            // are disabled while online.
            Assert.Equal("通讯在线中！", App.Ui(() => F.label_通讯状态.Text));
            Assert.Equal(Color.MediumSpringGreen, App.Ui(() => F.label_通讯状态.BackColor));
            Assert.False(App.Ui(() => F.button开始扫描.Enabled || F.button通讯连接.Enabled));
            App.Disconnect();
            Assert.Equal("通讯离线中！请连接通讯", App.Ui(() => F.label_通讯状态.Text));
            // A second connect and disconnect cycle checks that the link can be opened again after
            // it was closed.
            App.Connect();
            App.Disconnect();
        }

        [Fact]
        public void Connect_rejects_bad_stations_versions_and_silence_and_offers_broadcast()
        {
            App.Disconnect();
            // An empty station and 255 fail the input checks. Station 9 passes them but gets no
            // answer, which gives the connection-failure text.
            Assert.Equal("通讯站号不能为空！", ConnectAt(""));
            Assert.Equal("通讯站号不能大于254", ConnectAt("255"));
            Assert.Equal("通讯连接失败，请检查通讯参数与硬件连接！", ConnectAt("9"));
            // With register 2 at 100, below the V120-199 window named in the message, a connect at
            // the real station fails on the version check.
            App.Set("2=100");
            Assert.Equal("调试版本与电机软件版本不匹配！电机软件版本需要在V120-199之间", ConnectAt(App.Station.ToString()));
            App.Set("2=150");
            // The refused connect leaves the mode at 离线模式.
            Assert.Equal("离线模式", App.Ui(() => Tab1.modeName));
            // Station 0 selects broadcast: the status label switches to the broadcast text on a
            // yellow background.
            ConnectAt("0");
            Assert.True(App.Until(() => F.label_通讯状态.Text == "广播模式中！广播模式只写不读，且不区分站号"));
            Assert.Equal(Color.Yellow, App.Ui(() => F.label_通讯状态.BackColor));
            App.Disconnect();
        }

        [Fact]
        public void Live_values_status_lamps_and_alarm_follow_the_drive()
        {
            App.Start();
            // Each entry pairs a register with a value, and the pairs follow Pxx_yy = xx·100 + yy.
            // For example, 913 is P09_13, which shows up both in the grid and in label_当前速度.
            App.Set("913=-300", "4=1", "914=250", "915=3", "916=7", "917=0", "920=-5", "921=12", "922=311", "924=1000",
                    "929=5", "930=2", "931=16", "928=1");
            App.Connect();
            Assert.True(App.Until(() => App.Cell("P09_13", "当前值") == "-300"));
            Assert.True(App.Until(() => F.label_当前速度.Text == "-300"));
            // P00_04 = 1 yields 内部速度, the same item the drop-down in the parameter tests offers as
            // 1:内部速度.
            Assert.Equal("内部速度", App.Ui(() => F.label_模式状态.Text));
            // The expected 30250 matches 3 × 10000 + 250, from 915 = 3 and 914 = 250.
            Assert.Equal("30250", App.Ui(() => F.label_基于增量位置.Text));
            Assert.Equal("7", App.Ui(() => F.label_脉冲个数.Text));
            Assert.Equal("-5", App.Ui(() => F.label_当前转矩.Text));
            Assert.Equal("12", App.Ui(() => F.label_当前电流.Text));
            Assert.Equal("311", App.Ui(() => F.label_当前电压.Text));
            Assert.Equal("1000", App.Ui(() => F.label_脉冲频率.Text));
            // DI1 on and DI2 off match 929 = 5 (binary 101); DO5 on matches bit 4 of 931 = 16.
            Assert.Equal("DI1状态ON", App.Ui(() => F.DI1输入状态灯.Text));
            Assert.Equal("DI2状态OFF", App.Ui(() => F.DI2输入状态灯.Text));
            Assert.Equal("DI6状态ON", App.Ui(() => F.DI6输入状态灯.Text));
            Assert.Equal("DO5状态ON", App.Ui(() => F.DO5输出状态灯.Text));
            Assert.Equal("DB44_11=SC1内部速度选择指令1", App.Ui(() => F.DI5关联功能文本框.Text));
            // Alarm code 1 in register 928 appears as Er.1 in the first row of dataGridView2.
            Assert.Equal("Er.1", App.Ui(() => Convert.ToString(F.dataGridView2.Rows[0].Cells[0].Value)));
            App.Set("928=999");
            // A code with no known text, here 999, shows 未知 in the second column.
            Assert.True(App.Until(() => Convert.ToString(F.dataGridView2.Rows[0].Cells[1].Value) == "未知"));
            App.Set("928=0", "4=0");
            // Clearing both the alarm and the mode empties the first alarm cell again.
            Assert.True(App.Until(() => Convert.ToString(F.dataGridView2.Rows[0].Cells[0].Value) == ""));
        }

        [Fact]
        public void A_silent_drive_shows_the_timeout_and_recovers()
        {
            App.Connect();
            // While paused, the drive no longer answers, so the polling runs into the timeout. The
            // finally block resumes the drive even when the wait fails, so later tests are not
            // left with a silent drive.
            App.Pause(true);
            try
            {
                Assert.True(App.Until(() => F.label_通讯状态.Text == "通讯返回数据超时！"));
            }
            finally { App.Pause(false); }
            // Once answers come back, the status returns to online without another connect.
            Assert.True(App.Until(() => F.label_通讯状态.Text == "通讯在线中！"));
        }
    }
}
