/*
 * Main window logic for a serial Modbus tool. It connects to a drive, polls the drive's registers
 * into a parameter grid, writes edited or button-driven values back, and scans station, baud,
 * parity and stop-bit combinations to find a device. Two BackgroundWorkers do the serial traffic:
 * the scan worker tries each combination and reports numbered states, and the polling worker loops
 * until cancelled, reading the register blocks listed by Sqlcode and carrying out any write queued
 * in the static modbus_Down_* fields. Each worker's ProgressChanged handler turns its numbered
 * states into UI updates on the UI thread, and DgvRefreshIsBusy makes the poller wait until the
 * previous read has been applied before it reads again. The handlers shown queue writes by filling
 * the address and value and setting the flag last, rather than calling Modbus_Write_reg
 * themselves. A timer shows queued popups, mirrors the frame printer and switches the displayed
 * mode from the worker state and the last transfer status.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DRAREMEX
{

    public partial class Form1 : Form
    {
        #region 定义变量

        //窗体句柄
        public static Form1 F1;//定义窗口句柄
        /// <summary>
        /// Station 0 is treated as broadcast: connecting skips the version read, the poller skips
        /// its read phase, and a download to it does not stop on a bad status. Connect and scan
        /// both store their chosen number here, and the checks against 254 keep it within a byte.
        /// </summary>
        public static byte station = 0;//从站号
        /// <summary>
        /// Shared by the UI thread, which sets it after filling the address and value or send_arry,
        /// and the polling worker, which acts on 1 or 2 once and then writes 0 back. Any other
        /// value is ignored and cleared on the next pass.
        /// </summary>
        public static ushort modbus_Down_Flag;//下发标志：1批量下发 2单项下发
        /// <summary>
        /// Register address for a flag-2 write; the handlers below either look it up with
        /// Sqlcode.funNameToAddr or give it as a literal.
        /// </summary>
        public static ushort modbus_Down_Addr;//将要发送的从站地址
        /// <summary>
        /// Kept one element long; every handler shown overwrites element 0 and the worker sends the
        /// whole array, so exactly one register is written.
        /// </summary>
        public static ushort[] modbus_Down_Value = new ushort[1];//将要发送的多个字节信息

        /// <summary>
        /// Filled by the polling worker with one complete pass of register values, in block order,
        /// just before it reports state 0; the UI handler copies it into the grid.
        /// </summary>
        public static ushort[] read_arry;//更新的数据
        /// <summary>
        /// Row list built by Tab1.dataGridView_DownRdy; in a flag-1 download each entry is passed
        /// to Tab1.downData, and its index plus one becomes the progress value.
        /// </summary>
        public static ushort[] send_arry;//待发送数据

        //记录设备MCU版本数据缓存
        private static ushort[] currt_mcuVersion = new ushort[1]{0};
        //登录密码获取
        private static ushort[] currt_Password = new ushort[1]{0};

        //作为锁
        private static Boolean Form1_ISLoad = false;//界面加载完成标志

        /// <summary>
        /// 支持的MCU最低版本号
        /// </summary>
        private const ushort mcuVersion_min = 120;
        /// <summary>
        /// 支持的MCU最高版本号
        /// </summary>
        private const ushort mcuVersion_max = 199;

        /// <summary>
        /// Set by the poller before a read pass and cleared on the UI thread once state 0, 1 or 2
        /// has been handled, so a new pass starts only after the previous result is in the grid.
        /// Disconnect and the close handler clear it by hand because a pass cancelled midway
        /// returns without reporting.
        /// </summary>
        private static Boolean DgvRefreshIsBusy = false;//表格刷新作为锁

        //回执
        public static string my_MessageBoxgrade;
        /// <summary>
        /// A title and text pair queued for the Form2 popup. timer1_Tick shows it when the title is
        /// non-null and then nulls the title, so each queued message appears once; setting only the
        /// text shows nothing.
        /// </summary>
        public static string my_MessageBoxwarning;

        //datagridview 绑定显示
        public static CurrencyManager cm;
        #endregion


        public Form1()
        {
            // F1 is assigned before InitializeComponent so every later piece of code that reaches
            // the form through Form1.F1 finds this instance.
            F1 = this;//给窗口句柄赋值
            InitializeComponent();

            // The helper windows are created once and kept in their static fields; later handlers
            // show or hide these same instances instead of creating new ones.
            Form4.F4 = new Form4();
            Form3.F3 = new Form3();
            Form2.F2 = new Form2();
            
            //双缓冲 防止闪烁
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();                // 更新窗口样式
            // DataGridView keeps DoubleBuffered non-public, so it is set through reflection; this
            // cuts flicker while the poller rewrites many cells on every pass.
            dataGridView1.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dataGridView1, true, null);


        }

        #region 窗体事件

        /// <summary>
        /// Divides the current width and height by the size recorded in Form1_Load and passes both
        /// factors to ControlZoom, first for all controls and then for the form's own extra layout.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            //判断是否在加载Form1窗体，判断是否最小化窗体，如果是中断该函数
            if (Form1_ISLoad == false || this.WindowState == FormWindowState.Minimized)
            {
                // Resize can fire before Load has stored the baseline size, and a minimized window
                // reports a very small size that would shrink every control, so both cases return
                // at once.
                return;
            }

            float newWidth = this.Width / ControlZoom.mainFormX;//新旧两个窗体宽度比
            float newHeight = this.Height / ControlZoom.mainFormY;//新旧两个窗体高度比

            ControlZoom.setControls(newWidth, newHeight, this);

            ControlZoom.form1_Resize(newWidth, newHeight);


        }

        /// <summary>
        /// The order matters here. The database must answer before any table is queried, and the
        /// tables are loaded before the tab builders run. The loaded flag and the timer come last,
        /// so resizing and the timer's status logic only act on a finished form.
        /// </summary>
        public void Form1_Load(object sender, EventArgs e)
        {
            // A failed check ends the process inside forcedClosingroutine, so none of the queries
            // below run against an unreachable database.
            if (Sqlcode.sqtable_check() == false)
            {
                forcedClosingroutine("软件所需的底层数据库无法访问,强制关闭软件", "严重错误");
            }

            Sqlcode.sql_QuerySmlTabel();//将数据库外部参数表已有数据全部写入到datatable,即获取指令、名称、地址、数据字节大小
            Sqlcode.sql_QueryCombxTabel();//获取combox 内容
            Sqlcode.sql_QueryAlarmTabel();//获取要显示的报警字符串

            Export.csv_To_form(Form4.F4.dataGridView1);//界面显示导出的EXE文件版本

            //控件缩放
            ControlZoom.dgvWindowSetInit();
            // The size at load time is the baseline that Form1_Resize divides by; it is stored
            // before setTag is given the whole form.
            ControlZoom.mainFormX = this.Width;
            ControlZoom.mainFormY = this.Height;
            ControlZoom.setTag(this);

            Tab0.tb0_Init();//后台创建名称重复组件
            Tab1.tb1_Init();//后台创建名称重复组件
            Tab2.tb2_Init();//后台创建名称重复组件

            // Until this is true, Form1_Resize returns early.
            Form1_ISLoad = true;//表示加载完成标志

            // Starting the timer only here means popups, mode switching and grid checks begin
            // after the tables and tab pages exist.
            timer1.Enabled = true;
        }
        /// <summary>
        /// Cancellation is requested before the question is asked, so both workers begin stopping
        /// while the dialog is open. On OK the form closes. On Cancel only the polling worker is
        /// restarted, and only if it was running when the close began.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            //关窗提醒
            Boolean worker1_IsBusy = backgroundWorker1.IsBusy;
            backgroundWorker1.CancelAsync();
            backgroundWorker2.CancelAsync();
            if (MessageBox.Show("确定退出软件？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                e.Cancel = false;
            }
            else
            {
                if (worker1_IsBusy)
                {
                    DgvRefreshIsBusy = false;//被取消的轮询可能没有释放表格刷新锁
                    backgroundWorker1.RunWorkerAsync();
                }
                e.Cancel = true;

            }
        }




        #endregion

        #region 通讯界面

        /// <summary>
        /// printST is only a flag here; timer1_Tick reads it on each tick to swap which print
        /// button is enabled.
        /// </summary>
        private void button开始打印_Click(object sender, EventArgs e)
        {
            modbus.printST = true;
        }

        private void button暂停打印_Click(object sender, EventArgs e)
        {
            modbus.printST = false;
        }

        /// <summary>
        /// The text box is refilled from modbus.printTX on every tick, so clearing the buffer and
        /// count here empties the display on the next tick.
        /// </summary>
        private void button报文清屏_Click(object sender, EventArgs e)
        {
            modbus.printCN = 0;
            modbus.printTX = "";
        }



        #endregion
        #region 控件响应
        private void treeView产品选择_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }
        private void treeView参数选择_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Stores the CurrencyManager for the grid's current DataSource in the static cm, then
            // passes the chosen node's text to Tab1.treeView_to_dg.
            cm = (CurrencyManager)(BindingContext[F1.dataGridView1.DataSource]);
            //treeView_to_dg
            Tab1.treeView_to_dg(e.Node.Text);
        }

        /// <summary>
        /// Refills the list from the port names the system reports. When at least one exists, the
        /// first is preselected; otherwise the list stays empty and connect refuses the blank name.
        /// </summary>
        private void buttonCom扫描_Click(object sender, EventArgs e)
        {
            F1.combox串口名称.Items.Clear();
            F1.combox串口名称.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            if (F1.combox串口名称.Items.Count > 0)
            {
                F1.combox串口名称.Text = F1.combox串口名称.Items[0].ToString();
            }
        }



        #endregion

        #region 扫描按钮
        /// <summary>
        /// Validates the station range, puts both ranges in min-to-max order, reconfigures the port
        /// and starts the scan worker. Each station box is checked for empty, "0", non-numeric and
        /// above 254, in that order, and the first failure is shown in label提示框.
        /// </summary>
        private void button开始扫描_Click(object sender, EventArgs e)
        {
            // The checks run in this order so that the numeric conversions further down only see
            // non-empty text that has passed IsUnsign.
            if (text站号min.Text == "" || text站号min.Text == "0" || text站号max.Text == "" || text站号max.Text == "0")
            {
                F1.label提示框.ForeColor =  Color.Red;
                F1.label提示框.Text = "站号设置不能为空值或0！";
                return;
            }
            else if (Tab0.IsUnsign(text站号min.Text) == false || Tab0.IsUnsign(text站号max.Text) == false)
            {
                F1.label提示框.ForeColor =  Color.Red;
                F1.label提示框.Text = "站号设置不是合法数值！";
                return;
            }
            else if (Convert.ToInt32(text站号min.Text) > 254 || Convert.ToInt32(text站号max.Text) > 254)
            {
                F1.label提示框.ForeColor =  Color.Red;
                F1.label提示框.Text = "通讯站号不能大于254";
                return;
            }
            else
            {
                //波特率最大最小处理
                if (Convert.ToInt32(combox波特率min.Text) < Convert.ToInt32(combox波特率max.Text))
                {
                    // The indices come from the min/max lists, but the scan worker uses them to
                    // index combox波特率.Items, so all three lists must hold the same rates in the
                    // same order. The rates are compared as numbers, and equal values fall to the
                    // else branch, which gives the same indices.
                    Tab0.baudRateMin_Index = combox波特率min.Items.IndexOf(combox波特率min.Text);
                    Tab0.baudRateMax_Index = combox波特率max.Items.IndexOf(combox波特率max.Text);
                }
                else
                {
                    Tab0.baudRateMin_Index = combox波特率max.Items.IndexOf(combox波特率max.Text);
                    Tab0.baudRateMax_Index = combox波特率min.Items.IndexOf(combox波特率min.Text);
                }
                //站号最大最小处理
                if (Convert.ToInt16(text站号min.Text) < Convert.ToInt16(text站号max.Text))
                {
                    // Reversed entries are swapped rather than rejected: min 20 and max 5 give
                    // stationMin 5 and stationMax 20.
                    Tab0.stationMin = Convert.ToInt32(text站号min.Text);
                    Tab0.stationMax = Convert.ToInt32(text站号max.Text);
                }
                else
                {
                    Tab0.stationMin = Convert.ToInt32(text站号max.Text);
                    Tab0.stationMax = Convert.ToInt32(text站号min.Text);
                }

                modbus.SerialPort1.Close();//连接或扫描后串口仍打开，打开时不能改串口名称
                modbus.SerialPort1.PortName = combox串口名称.Text;
                modbus.SerialPort1.DataBits = 8;

                // Control_Enabled is given the scanning state. The worker is started only when
                // idle, so a second click cannot call RunWorkerAsync on a busy worker.
                Tab0.Control_Enabled("开始扫描");//控件禁用切换
                                             //调用后台作业线程开始扫描

                if (!backgroundWorker2.IsBusy)
                {
                    backgroundWorker2.RunWorkerAsync();
                }

            }
        }
        /// <summary>
        /// Only requests cancellation; the worker sees it at its next combination and reports state
        /// 1. The progress handler also calls this after a final state, to restore the controls.
        /// </summary>
        private void button停止扫描_Click(object sender, EventArgs e)
        {
            Tab0.Control_Enabled("停止扫描");
            backgroundWorker2.CancelAsync();
        }




        /// <summary>
        /// Tries combinations with the station outermost, then the baud index, then parity index 0
        /// to 2, then stop-bit index 0 to 1. For example, stations 1 to 3 over two baud rates give
        /// 3 × 2 × 3 × 2 = 36 attempts. Each attempt reports state 2, then reads one register. The
        /// scan stops at the first valid reply, at a lost port, or after the last combination.
        /// UserState codes: 0 bad port settings, 1 cancelled, 2 trying, 3 found, 4 port lost, 5
        /// nothing in range, 6 version out of range.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int station_count = Tab0.stationMin; station_count <= Tab0.stationMax; station_count++)
            {
                for (int baudrate_count = Tab0.baudRateMin_Index; baudrate_count <= Tab0.baudRateMax_Index; baudrate_count++)
                {
                    for (int parity_count = 0; parity_count < 3; parity_count++)
                    {
                        for (int stopbits_count = 0; stopbits_count < 2; stopbits_count++)
                        {
                            try
                            {//窗口尝试设置站号等，如果出错，则说明COM口关闭了,报错
                                // The static station is written first so the state-2 and state-3
                                // messages can print it. Any exception while applying these
                                // settings, including item text that is not a number, ends the
                                // scan with state 0.
                                station = (byte)station_count;
                                modbus.SerialPort1.BaudRate = Convert.ToInt32(combox波特率.Items[baudrate_count].ToString());
                                // The parity and stop-bit items are read as integers and cast
                                // straight to the Parity and StopBits enums, so their texts must
                                // be the numeric enum values.
                                modbus.SerialPort1.Parity = (System.IO.Ports.Parity)Convert.ToInt32(combox校验.Items[parity_count].ToString());
                                modbus.SerialPort1.StopBits = (System.IO.Ports.StopBits)Convert.ToInt32(combox停止位.Items[stopbits_count].ToString());
                            }
                            catch
                            {
                                backgroundWorker2.ReportProgress(0, 0);
                                return;
                            }
                            // Cancellation is checked once per combination, after the settings are
                            // applied and before any traffic.
                            if (backgroundWorker2.CancellationPending == true)
                            {
                                backgroundWorker2.ReportProgress(0, 1);
                                e.Cancel = true;
                                return;
                            }
                            else
                            {
                                backgroundWorker2.ReportProgress(0, 2);

                                // The version register is read by name, and the returned array
                                // replaces currt_mcuVersion.
                                currt_mcuVersion = modbus.Modbus_Read_reg((byte)station_count, Sqlcode.funNameToAddr("P00_02"), 1);
                                Thread.Sleep(10);
                                // Status 0 means a valid reply, so the first combination that
                                // answers ends the scan after the version check. Status 4 ends the
                                // scan at once, and any other status moves on to the next
                                // combination.
                                if (modbus.modbus_Tx_Status == 0)
                                {
                                    //调试版本控制
                                    if (currt_mcuVersion[0] < mcuVersion_min || currt_mcuVersion[0] > mcuVersion_max)
                                    {
                                        backgroundWorker2.ReportProgress(0, 6);
                                        return;
                                    }

                                    // Only versions from mcuVersion_min to mcuVersion_max
                                    // inclusive reach here: a reply of 119 gives state 6, and 120
                                    // gives state 3.
                                    backgroundWorker2.ReportProgress(0, 3);
                                    return;
                                }
                                else if (modbus.modbus_Tx_Status == 4)
                                {
                                    backgroundWorker2.ReportProgress(0, 4);
                                    return;
                                }
                                else
                                {
                                    // Only the very last combination reports state 5, so a failed
                                    // attempt anywhere earlier keeps the loops going.
                                    if (station_count == Tab0.stationMax && baudrate_count == Tab0.baudRateMax_Index
                                        && parity_count == 2 && stopbits_count == 1)
                                    {
                                        backgroundWorker2.ReportProgress(0, 5);
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread for each report from the scan worker, with the state code in
        /// UserState; the percentage is always 0 and is not used.
        /// </summary>
        private void backgroundWorker2_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState is int)
            {
                switch ((int)e.UserState)
                {
                    case 0:
                        F1.label提示框.ForeColor =  Color.Red;
                        F1.label提示框.Text = "错误：无效的COM口，或COM口不存在！";
                        button停止扫描_Click(sender, e);
                        break;
                    case 1:
                        F1.label提示框.ForeColor =  Color.Red;
                        F1.label提示框.Text = "已停止扫描操作";
                        break;
                    case 2:
                        F1.label提示框.ForeColor =  Color.Black;
                        F1.label提示框.Text = "开始扫描,扫描过程是：站号为:" + station.ToString() + "  波特率为:" + modbus.SerialPort1.BaudRate.ToString() + "  校验为:" +(int) modbus.SerialPort1.Parity + "  停止位为:" +(int) modbus.SerialPort1.StopBits;
                        break;
                    case 3:
                        F1.label提示框.ForeColor =  Color.Green;
                        F1.label提示框.Text = "扫描成功,扫描结果是：站号为:" + station.ToString() + "  波特率为:" + modbus.SerialPort1.BaudRate.ToString() + "  校验为:" +(int) modbus.SerialPort1.Parity + "  停止位为:" +(int) modbus.SerialPort1.StopBits;
                        // The found settings are copied into the connect fields so that a
                        // following connect uses them. Parity and stop bits are written as their
                        // enum numbers, the same form the scan read from those lists.
                        this.text站号.Text = station.ToString();
                        this.combox波特率.Text = modbus.SerialPort1.BaudRate.ToString();
                        this.combox校验.Text = ( (int)modbus.SerialPort1.Parity).ToString();
                        this.combox停止位.Text = ((int)modbus.SerialPort1.StopBits).ToString();
                        // Every final state except cancellation calls the stop handler, which
                        // restores the controls.
                        button停止扫描_Click(sender, e);
                        break;
                    case 4:
                        F1.label提示框.ForeColor =  Color.Red;
                        F1.label提示框.Text = "扫描过程中COM口被占用或移除！";
                        button停止扫描_Click(sender, e);
                        break;
                    case 5:
                        F1.label提示框.ForeColor =  Color.Red;
                        F1.label提示框.Text = "范围内找不到设备！";
                        button停止扫描_Click(sender, e);
                        break;
                    case 6:
                        F1.label提示框.ForeColor =  Color.Red;
                        F1.label提示框.Text = "调试版本与电机软件版本不匹配！电机软件版本需要在V" + mcuVersion_min + "-" + mcuVersion_max + "之间";
                        button停止扫描_Click(sender, e);
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        #region 通讯按钮
        /// <summary>
        /// Validates the station, then opens the port with 8 data bits. For a non-zero station it
        /// reads the version register once before starting the poller. Any failure leaves the
        /// poller stopped and shows the reason in label提示框.
        /// </summary>
        private void button通讯连接_Click(object sender, EventArgs e)
        {
            F1.label提示框.ForeColor =  Color.Black;
            F1.label提示框.Text = "";
            if (text站号.Text == "")
            {
                F1.label提示框.ForeColor =  Color.Red;
                F1.label提示框.Text = "通讯站号不能为空！";
                return;
            }
            else if (Tab0.IsUnsign(text站号.Text) == false)
            {
                F1.label提示框.ForeColor =  Color.Red;
                F1.label提示框.Text = "站号设置不是合法数值！";
                return;
            }
            else if (Convert.ToInt32(text站号.Text) > 254)
            {
                F1.label提示框.ForeColor =  Color.Red;
                F1.label提示框.Text = "通讯站号不能大于254";
                return;
            }
            else
            {
                // Only numbers from 0 to 254 get past the checks above, and these fit in a byte.
                station = Convert.ToByte(F1.text站号.Text);
            }
            if (combox串口名称.Text == "")
            {
                F1.label提示框.ForeColor =  Color.Red;
                F1.label提示框.Text = "串口COM不能为空！";
                return;
            }
            try
            {
                // Any exception from opening the port or from the version read lands in the catch
                // below, which shows its message and returns.
                modbus.portInit(modbus.SerialPort1, combox串口名称.Text, combox波特率.Text, combox校验.Text, "8", combox停止位.Text);
                // Broadcast gets no replies to check, so the poller starts at once and the version
                // read below is skipped.
                if (station == 0)//广播模式无需通讯检测
                {
                    if (!backgroundWorker1.IsBusy)
                    {
                        backgroundWorker1.RunWorkerAsync();
                    }
                    Tab0.Control_Enabled("通讯连接");
                    return;
                }
                else if (station != 0 )
                {
                    currt_mcuVersion = modbus.Modbus_Read_reg(station, Sqlcode.funNameToAddr("P00_02"), 1);
                    // A non-zero status means no valid reply, so the poller is not started.
                    if (modbus.modbus_Tx_Status != 0)
                    {
                        F1.label提示框.ForeColor =  Color.Red;
                        F1.label提示框.Text = "通讯连接失败，请检查通讯参数与硬件连接！";
                        return;
                    }
                    //调试版本控制
                    if (currt_mcuVersion[0] < mcuVersion_min || currt_mcuVersion[0] > mcuVersion_max)
                    {
                        F1.label提示框.ForeColor =  Color.Red;
                        F1.label提示框.Text = "调试版本与电机软件版本不匹配！电机软件版本需要在V" + mcuVersion_min + "-" + mcuVersion_max + "之间";
                        return;
                    }
                }
            }
            catch(Exception ex)
            {
                F1.label提示框.ForeColor =  Color.Red;
                F1.label提示框.Text = ex.Message;
                return;
            }
            // Reached only after a good version reply. The IsBusy check keeps repeated clicks from
            // starting the worker twice.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
           
            Tab0.Control_Enabled("通讯连接");
        }
        /// <summary>
        /// Asks the poller to stop and releases the refresh lock by hand. A pass cancelled midway
        /// returns without reporting, and the lock would otherwise stay set for the next
        /// connection.
        /// </summary>
        private void button通讯断开_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy)
            {
                backgroundWorker1.CancelAsync();
            }
            F1.label提示框.Text = "";

            //DataGridView1数据刷新
            DgvRefreshIsBusy = false;
            Tab0.Control_Enabled("通讯断开");
        }
        #endregion

        #region 功能按钮
        /// <summary>
        /// MouseDown and MouseUp both end the edit, so a value still being typed is committed
        /// before the rows are collected. The context-menu item reuses these two handlers.
        /// </summary>
        public void menu_下载修改项_MouseDown(object sender, MouseEventArgs e)
        {
            dataGridView1.EndEdit();
        }
        public void menu_下载修改项_MouseUp(object sender, MouseEventArgs e)
        {
            dataGridView1.EndEdit();
            // Builds the list of rows to send and passes it, with the grid, to Form3.down_Tabel.
            send_arry = Tab1.dataGridView_DownRdy(dataGridView1);
            Form3.down_Tabel(F1.dataGridView1, send_arry);

        }
        public void menu_永久保存参数_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            // Flag 2 means a single-register write on the worker's next pass; it is set after the
            // address and value, here and in every such handler. Writing 1 to P09_12 is the
            // permanent-save command.
            modbus_Down_Addr = Sqlcode.funNameToAddr("P09_12");
            modbus_Down_Value[0] = 1;
            modbus_Down_Flag = 2;
        }

        /// <summary>
        /// Uses the same single-write pattern as the save command: this item writes 1 to P03_06,
        /// and the release item below writes 0 to the same register.
        /// </summary>
        private void menu_生效内部使能_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            modbus_Down_Addr = Sqlcode.funNameToAddr("P03_06");
            modbus_Down_Value[0] = 1;
            modbus_Down_Flag = 2;
        }

        public void menu_解除内部使能_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            modbus_Down_Addr = Sqlcode.funNameToAddr("P03_06");
            modbus_Down_Value[0] = 0;
            modbus_Down_Flag = 2;
        }

        /// <summary>
        /// Results go through the popup queue, not a message box. Offline mode and non-numeric
        /// input stop early. Only text equal to one of the two accepted codes is written, as a
        /// number, to P00_00 through the single-write flag.
        /// </summary>
        private void menu权限登录_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            // Tab1.modeName is kept up to date by timer1_Tick, so this reflects the mode at the
            // last tick.
            if (Tab1.modeName == "离线模式")
            {
                my_MessageBoxgrade = "警告";
                my_MessageBoxwarning = "此密码权限需要通讯在线才能登录";
                return;
            }

            if (Tab0.IsUnsign(menu密码输入.Text) == false)
            {
                my_MessageBoxgrade = "警告";
                my_MessageBoxwarning = "密码输入非法字符";
                return;
            }

            if (menu密码输入.Text != "496" && menu密码输入.Text != "621")
            {
                my_MessageBoxgrade = "错误";
                my_MessageBoxwarning = "密码输入错误";
                return;
            }

            if (menu密码输入.Text == "496" || menu密码输入.Text == "621")
            {
                my_MessageBoxgrade = "通知";
                my_MessageBoxwarning = "密码输入正确";
            }

            // The entered number itself is the register value. The poller later reads P00_00 back
            // into currt_Password, and timer1_Tick passes it to Tab1.passWord.
            modbus_Down_Value[0] = Convert.ToUInt16(menu密码输入.Text);
            modbus_Down_Addr = Sqlcode.funNameToAddr("P00_00");
            modbus_Down_Flag = 2;
        }

        #endregion

        #region 文件菜单
        private void menu_用户参数表全盘导出csv文件_Click(object sender, EventArgs e)
        {
            // Commits any open edit so the exported CSV includes it.
            dataGridView1.EndEdit();
            Export.Dg_To_Csv(dataGridView1);
        }


        #endregion






        /// <summary>
        /// Both imports go through Export.csv_To_Dgv and differ only in the name of the target
        /// column.
        /// </summary>
        private void menu_导入参数设置值列_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            Export.csv_To_Dgv(dataGridView1,"设置值");
        }

        private void menu_导入参数当前值列_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            Export.csv_To_Dgv(dataGridView1,"当前值");
        }

        /// <summary>
        /// Blanks every setting-value cell except those that show "---" or are already empty.
        /// </summary>
        private void menu_清空设置值列_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();

            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells["设置值"].Value.ToString() == "---" || dataGridView1.Rows[i].Cells["设置值"].Value.ToString() == "")
                {
                    continue;
                }

                dataGridView1.Rows[i].Cells["设置值"].Value = "";
            }


        }

        private void menu_软件版本_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            // Shows the one version window created in the constructor.
            Form4.F4.Visible = true;
        }

        private void menu_电机产品使用说明书_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            try
            {
                // The path is built from the current working directory. Any failure to start the
                // file, including a missing file, shows the same error box.
                System.Diagnostics.Process.Start(Environment.CurrentDirectory + "/my_file/MELVERIX.pdf");
            }
            catch
            {
                MessageBox.Show("在系统运行目录下找不到“MELVERIX”", "错误");
            }
        }

        private void menu_上位机软件使用说明_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
        }

        private void dataGridView1_Leave(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();


        }


        /// <summary>
        /// Parameters that Tab1.cell_Judge_Combox marks as list-valued get a read-only cell, so
        /// they can only be set through the combox_dg dropdown; all other cells get the KeyPress
        /// hook.
        /// </summary>
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //过滤功能编号

            if (Tab1.cell_Judge_Combox(dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells["功能编号"].Value.ToString()))
            {
                dataGridView1.CurrentCell.ReadOnly = true;
            }
            else
            {
                // The editing control is reused, so the handler is removed before it is added again.
                e.Control.KeyPress -= new KeyPressEventHandler(this.KeyPress);
                e.Control.KeyPress += new KeyPressEventHandler(this.KeyPress);
            }

        }
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            //焦点动作：comboxshow
            if (combox_dg.Visible == true && (e.KeyCode >= Keys.Left && e.KeyCode <= Keys.Down))
            {
                // While the dropdown is visible, the arrow keys (Left through Down in the Keys
                // enum) are swallowed, so the current cell stays on the row the dropdown was
                // opened for.
                e.Handled = true;
            }

        }

        /// <summary>
        /// Hides the dropdown on any scroll so it does not stay in place while the rows move under
        /// it.
        /// </summary>
        private void dataGridView1_Scroll(object sender, ScrollEventArgs e)
        {
            //焦点动作：refreshshow
            combox_dg.Visible = false;
        }

        private void KeyPress(object sender, KeyPressEventArgs e)
        {


        }
        //检测点击和实例化
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            //左键
            if (e.Button == MouseButtons.Left)
            {
                // The dropdown is offered only while connected or broadcasting, only in the
                // setting-value column, and not on the header row (RowIndex -1).
                if ((Tab1.modeName == "通讯模式" || Tab1.modeName == "广播模式")
               && (dataGridView1.Columns[dataGridView1.CurrentCell.ColumnIndex].Name == "设置值" && e.RowIndex >= 0))
                {
                    // The function number of the current row decides whether a list editor
                    // applies.
                    string _funName = dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells["功能编号"].Value.ToString();
                    if (Tab1.cell_Judge_Combox(_funName))
                    {
                        Tab1.combox_show(_funName);
                    }

                }
            }
            else//右键
            {
                // Any other button, including the right-click that opens the context menu, hides
                // the dropdown.
                combox_dg.Visible = false;
            }


        }

        private void combox_dg_DropDownClosed(object sender, EventArgs e)
        {
            // Closing the list hides the box whether or not a new item was chosen.
            combox_dg.Visible = false;
        }


        #region 下拉框改变状态
        /// <summary>
        /// Writes the numeric part of the chosen item into the current row's setting-value cell.
        /// </summary>
        private void combox_dg_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (combox_dg.Text.Length < 1)
            {
                return;
            }
            int rowIndex;
            rowIndex = dataGridView1.CurrentCell.RowIndex;
            string status;
            string value;
            status = combox_dg.Text;
            // Each item is expected to contain a colon. Only the text before the first colon is
            // kept, so "2:xxx" stores "2".
            value = status.Substring(0, status.IndexOf(":"));
            dataGridView1.Rows[rowIndex].Cells["设置值"].Value = value;//设置值


            combox_dg.Visible = false;
        }
        #endregion



        // -----------通讯连接_开始--------------
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs until cancelled. Each pass first reads every register block, unless the station
            // is broadcast or the UI has not yet applied the last pass. It then carries out at
            // most one queued write request.
            while (true)
            {
                // Cancellation is checked at the top of each pass and before each block read, so a
                // disconnect stops the loop within one read.
                if (backgroundWorker1.CancellationPending == true)
                {
                    e.Cancel = true;
                    return;
                }

                //dataGridView的绑定数据刷新
                if (station != 0 && DgvRefreshIsBusy == false)
                {
                    // Taken before reading; only the UI thread releases it, after the result is
                    // handled.
                    DgvRefreshIsBusy = true;

                    List<ushort> read_List = new List<ushort>();
                    for (int i = 0; i < Sqlcode.StartAddress.Length; i++)
                    {
                        if (backgroundWorker1.CancellationPending == true)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // Each block's start address and length come from parallel Sqlcode arrays.
                        // A block whose read fails adds nothing to the list.
                        ushort[] block_Data = modbus.Modbus_Read_reg(station, Sqlcode.StartAddress[i], Sqlcode.Registerlength[i]);
                        if (modbus.modbus_Tx_Status == 0)
                        {
                            read_List.AddRange(block_Data);
                        }
                        Thread.Sleep(5);
                    }
                    // Failed blocks are dropped, so a short count shows that a block is missing.
                    // For example, blocks of 10, 20 and 5 registers expect 35 values; losing the
                    // middle one leaves 15, which reports state 2. The last status must also be 0.
                    if (read_List.Count == Sqlcode.dgvAll_Registerlength && modbus.modbus_Tx_Status == 0)
                    {
                        // The version is taken from its index in the flattened read, so the range
                        // check below runs on every pass, not just at connect.
                        currt_mcuVersion[0] = read_List[Sqlcode.mcuVersionRegisterIndex];

                        //调试版本控制
                        if (currt_mcuVersion[0] < mcuVersion_min || currt_mcuVersion[0] > mcuVersion_max)
                        {
                            // An out-of-range version stops the worker; the UI handler then
                            // disconnects and explains why.
                            backgroundWorker1.ReportProgress(0, 1);
                            e.Cancel = true;
                            return;
                        }

                        // The array is published before the report, so the UI handler sees this
                        // pass's values.
                        read_arry = read_List.ToArray();
                        backgroundWorker1.ReportProgress(0, 0);
                    }
                    else
                    {
                        backgroundWorker1.ReportProgress(0, 2);
                    }

                }

                // Short pause between the read phase and the write phase of each pass.
                Thread.Sleep(5);

                //数据下发检测
                switch (modbus_Down_Flag)
                {
                    // Flag 1 sends each row in send_arry as its own write, with a 50 ms gap
                    // between writes, and reports i + 1 as progress for Form3's bar.
                    case 1://循环批量超过10项的批量下发
                        for (int i = 0; i < send_arry.Length; i++)
                        {
                            backgroundWorker1.ReportProgress(i + 1, 3);
                            // downData returns the target address in [0][0] and the register
                            // values in [1].
                            ushort[][] arry = Tab1.downData(dataGridView1, send_arry[i]);

                            modbus.Modbus_Write_reg(station, arry[0][0], arry[1]);
                            // Broadcast expects no reply, so a bad status stops the download only
                            // for a non-zero station.
                            if (modbus.modbus_Tx_Status != 0 && station != 0)
                            {//通讯异常直接跳出
                                modbus_Down_Flag = 0;
                                backgroundWorker1.ReportProgress(0, 4);
                                // This break leaves the for loop only; the cleared flag keeps
                                // state 5 from being reported after state 4.
                                break;
                            }
                            Thread.Sleep(50);//时隙
                        }
                        // A flag that is still non-zero means the loop ran to the end, so the
                        // finish state is reported.
                        if (modbus_Down_Flag != 0)
                        {
                            backgroundWorker1.ReportProgress(0, 5);
                        }
                        break;
                    case 2://下发一个功能号 或者是 批量下发10个以下
                        // The write status is not checked here; the UI handler for state 6 reads
                        // modbus_Tx_Status itself.
                        modbus.Modbus_Write_reg(station, modbus_Down_Addr, modbus_Down_Value);
                        backgroundWorker1.ReportProgress(0, 6);
                        break;
                    default:
                        break;
                }
                // Clearing the flag after the switch makes each request run once, whichever case
                // handled it.
                modbus_Down_Flag = 0;
            }
        }



        /// <summary>
        /// UI-thread side of the poller, with UserState compared as a string: 0 new data, 1 version
        /// out of range, 2 failed read, 3 download progress, 4 download broken, 5 download done, 6
        /// single write done. Only 0, 1 and 2 release the refresh lock, because those are the
        /// states the read phase reports.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            switch (e.UserState.ToString())
            {
                case "0":



                    // The status is checked again here. If a later transfer failed between the
                    // report and this handler, the update is skipped, but the lock is still
                    // released below.
                    if (station != 0 && modbus.modbus_Tx_Status == 0)
                    {
                        //刷新dataGridView
                        if (read_arry != null)
                        {
                            // After the grid is refreshed, the password register's current value
                            // is read back from its row, and then the IO, status and alarm helpers
                            // run.
                            Tab1.mov_DataGridView(dataGridView1, read_arry);
                        }


                        //登录密码获取与已登录界面控制
                        currt_Password[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P00_00")].Cells["当前值"].Value);

                        //1、IO功能控制
                        Tab1.io_Fun();
                        //2、IO输入输出展示
                        Tab1.io_Status();
                        //3、模式+状态显示+指令显示
                        Tab1.motor_Status();
                        //4.报警信息显示
                        Tab1.motor_Err_Show();

                        //-------------------示波器绘图部分------------
                        if (Tab2.chart_Run)//-轮询
                        {
                            // The chart advances only on successful polls while it is started, so
                            // its sample rate follows the polling rate.
                            Tab2.chart_start();
                        }
                    }
                    // Released even when the update was skipped, so the poller keeps running.
                    DgvRefreshIsBusy = false;
                    break;
                case "1":
                    F1.label提示框.Text = "";
                    // Clears the status text, then goes through the normal disconnect path before
                    // the message box explains the version range.
                    button通讯断开_Click(sender, e);
                    MessageBox.Show("调试软件版本与电机软件版本不匹配！电机软件版本需要在V" + mcuVersion_min + "-" + mcuVersion_max + "之间，\n已强制断开通讯，请更新电机驱动软件版本", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    DgvRefreshIsBusy = false;
                    break;
                case "2":
                    DgvRefreshIsBusy = false;

                    break;
                case "3"://下载中打开窗口
                    // ProgressPercentage carries the row number i + 1, so the bar's Maximum must
                    // be at least send_arry.Length for this assignment to be accepted.
                    Form3.F3.progressBar1.Value = e.ProgressPercentage;
                    break;
                case "4"://通讯异常直接跳出
                    // Hides the progress window, then reports the break.
                    Form3.F3.Visible = false;
                    MessageBox.Show("有参数在下载过程中发生通讯断开", "提示");
                    break;
                case "5"://结束下载关闭窗口
                    Form3.F3.Visible = false;
                    // Pending setting values are cleared only for a real station; in broadcast
                    // they stay in the grid.
                    if (station != 0)//清除dgv
                    {
                        Tab1.cellSetClear(dataGridView1);
                    }

                    break;
                case "6":
                    // Only the save command (P09_12 set to 1) at a non-zero station produces a
                    // popup; other single writes finish silently.
                    if (station != 0 && Sqlcode.addrToFunName(modbus_Down_Addr) == "P09_12" && modbus_Down_Value[0] == 1)
                    {
                        if (modbus.modbus_Tx_Status == 0)
                        {
                            my_MessageBoxgrade = "通知";
                            my_MessageBoxwarning = "永久保存参数指令已下发成功";
                        }
                        else
                        {
                            my_MessageBoxgrade = "错误";
                            my_MessageBoxwarning = "永久保存参数指令已下发失败";
                        }


                    }
                    break;
                default:
                    break;
            }
        }
        // -----------通讯连接_结束--------------

        #region 数字IO页面 ----------------------------
        private void DI1恢复按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            // Every DI and DO button follows one pattern. It takes the current value of a bit
            // parameter from its grid row, clears one bit with AND or sets it with OR, and passes
            // the result through the setting-value cell. It then queues the value as a single
            // write and blanks the cell again. Example: a current value of 0b0101 & 0b1110 gives
            // 0b0100, which clears bit 0 and keeps bits 1 to 3.
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["当前值"].Value) & 0b1110).ToString();
            modbus_Down_Addr = 212;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value);//参数-这里输入你自己设计的位型参数的设置值
            modbus_Down_Flag = 2;
            // Blanking the cell leaves no pending setting in the row once the write is queued.
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value = "";//参数
        }

        /// <summary>
        /// Sets bit 0 of P02_12; for example, 0b0100 | 0b0001 = 0b0101. OR leaves the other bits as
        /// they were read.
        /// </summary>
        private void DI1取反按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["当前值"].Value) | 0b0001).ToString();
            modbus_Down_Addr = 212;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value);//参数-这里输入你自己设计的位型参数的设置值
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value = "";//参数
        }

        /// <summary>
        /// Clears bit 1 of P02_12 with mask 0b1101 and keeps bits 0, 2 and 3; for example, 0b0110
        /// becomes 0b0100.
        /// </summary>
        private void D12恢复按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["当前值"].Value) & 0b1101).ToString();
            modbus_Down_Addr = 212;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value);//参数-这里输入你自己设计的位型参数的设置值
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value = "";//参数
        }

        /// <summary>
        /// Sets bit 1 of P02_12.
        /// </summary>
        private void DI2取反按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["当前值"].Value) | 0b0010).ToString();
            modbus_Down_Addr = 212;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value);//参数-这里输入你自己设计的位型参数的设置值
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value = "";//参数
        }

        /// <summary>
        /// Clears bit 2 of P02_12 with mask 0b1011.
        /// </summary>
        private void DI3恢复按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["当前值"].Value) & 0b1011).ToString();
            modbus_Down_Addr = 212;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value);//参数-这里输入你自己设计的位型参数的设置值
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value = "";//参数
        }

        /// <summary>
        /// Sets bit 2 of P02_12.
        /// </summary>
        private void DI3取反按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["当前值"].Value) | 0b0100).ToString();
            modbus_Down_Addr = 212;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value);//参数-这里输入你自己设计的位型参数的设置值
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value = "";//参数
        }

        /// <summary>
        /// Clears bit 3 of P02_12; AND with 0b0111 keeps bits 0 to 2, so 0b1010 becomes 0b0010.
        /// </summary>
        private void DI4恢复按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["当前值"].Value) & 0b0111).ToString();
            modbus_Down_Addr = 212;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value);//参数-这里输入你自己设计的位型参数的设置值
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value = "";//参数
        }

        /// <summary>
        /// Sets bit 3 of P02_12.
        /// </summary>
        private void DI4取反按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["当前值"].Value) | 0b1000).ToString();
            modbus_Down_Addr = 212;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value);//参数-这里输入你自己设计的位型参数的设置值-位型数据不能用+1数据方式下发，而要取前值
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_12")].Cells["设置值"].Value = "";//参数-
        }

        
        /// <summary>
        /// DI5 to DI7 use the register P02_13, starting again at bit 0. This mask keeps bits 1 and
        /// 2 and clears bit 0 and every bit from 3 up; for example, 0b0111 &amp; 0b0110 = 0b0110.
        /// </summary>
        private void DI5恢复按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["当前值"].Value) & 0b0110).ToString();
            modbus_Down_Addr = 213;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["设置值"].Value);
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["设置值"].Value = "";//参数
        }

        /// <summary>
        /// Sets bit 0 of P02_13.
        /// </summary>
        private void DI5取反按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["当前值"].Value) | 0b0001).ToString();
            modbus_Down_Addr = 213;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["设置值"].Value);
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["设置值"].Value = "";//参数
        }

        /// <summary>
        /// Clears bit 1 of P02_13 with mask 0b0101.
        /// </summary>
        private void DI6恢复按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["当前值"].Value) & 0b0101).ToString();
            modbus_Down_Addr = 213;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["设置值"].Value);
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["设置值"].Value = "";//参数
        }

        /// <summary>
        /// Sets bit 1 of P02_13.
        /// </summary>
        private void DI6取反按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["当前值"].Value) | 0b0010).ToString();
            modbus_Down_Addr = 213;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["设置值"].Value);
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["设置值"].Value = "";//参数
        }

        /// <summary>
        /// Clears bit 2 of P02_13 with mask 0b0011.
        /// </summary>
        private void DI7恢复按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["当前值"].Value) & 0b0011).ToString();
            modbus_Down_Addr = 213;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["设置值"].Value);
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["设置值"].Value = "";//参数
        }

        /// <summary>
        /// Sets bit 2 of P02_13.
        /// </summary>
        private void DI7取反按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["当前值"].Value) | 0b0100).ToString();
            modbus_Down_Addr = 213;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["设置值"].Value);
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_13")].Cells["设置值"].Value = "";//参数
        }

       

        
        /// <summary>
        /// DO1 to DO5 use P02_14 with five-bit masks. Mask 0b11110 clears bit 0 and keeps bits 1 to
        /// 4, so 0b10011 becomes 0b10010.
        /// </summary>
        private void DO1恢复按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["当前值"].Value) & 0b11110).ToString();
            modbus_Down_Addr = 214;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value);
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value = "";//参数-
        }

        /// <summary>
        /// OR with 1 sets bit 0 of P02_14.
        /// </summary>
        private void DO1取反按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["当前值"].Value) | 1).ToString();
            modbus_Down_Addr = 214;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value);
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value = "";//参数-
        }
        /// <summary>
        /// Clears bit 1 of P02_14 with mask 0b11101.
        /// </summary>
        private void DO2恢复按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["当前值"].Value) & 0b11101).ToString();
            modbus_Down_Addr = 214;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value);
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value = "";//参数-
        }

        /// <summary>
        /// OR with 2 sets bit 1 of P02_14.
        /// </summary>
        private void DO2取反按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["当前值"].Value) | 2).ToString();
            modbus_Down_Addr = 214;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value);
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value = "";//参数-
        }

        /// <summary>
        /// Clears bit 2 of P02_14 with mask 0b11011.
        /// </summary>
        private void DO3恢复按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["当前值"].Value) & 0b11011).ToString();
            modbus_Down_Addr = 214;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value);
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value = "";//参数-
        }

        /// <summary>
        /// OR with 4 sets bit 2 of P02_14.
        /// </summary>
        private void DO3取反按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["当前值"].Value) | 4).ToString();
            modbus_Down_Addr = 214;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value);
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value = "";//参数-
        }

        /// <summary>
        /// Clears bit 3 of P02_14 with mask 0b10111.
        /// </summary>
        private void DO4恢复按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["当前值"].Value) & 0b10111).ToString();
            modbus_Down_Addr = 214;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value);
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value = "";//参数-
        }

        /// <summary>
        /// OR with 0x08 sets bit 3 of P02_14.
        /// </summary>
        private void DO4取反按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["当前值"].Value) | 0x08).ToString();
            modbus_Down_Addr = 214;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value);
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value = "";//参数-
        }

        /// <summary>
        /// Mask 0x0f keeps bits 0 to 3 and clears bit 4, so 0b11010 becomes 0b01010.
        /// </summary>
        private void DO5恢复按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["当前值"].Value) & 0x0f).ToString();
            modbus_Down_Addr = 214;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value);
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value = "";//参数
        }

        /// <summary>
        /// OR with 16 sets bit 4 of P02_14.
        /// </summary>
        private void DO5取反按钮_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value = (Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["当前值"].Value) | 16).ToString();
            modbus_Down_Addr = 214;
            modbus_Down_Value[0] = Convert.ToUInt16(F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value);
            modbus_Down_Flag = 2;
            F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P02_14")].Cells["设置值"].Value = "";//参数-
        }
        #endregion----------------------------


        #region XY图界面
        /// <summary>
        /// Only the flag and the two buttons change here. The plotting itself happens in the
        /// poller's UI handler, which calls Tab2.chart_start after each successful read while the
        /// flag is set.
        /// </summary>
        private void button示波器启动_Click(object sender, EventArgs e)
        {
            Tab2.chart_Run = true;
            button示波器启动.Enabled = false;
            button示波器停止.Enabled = true;


        }

        private void button示波器停止_Click(object sender, EventArgs e)
        {
            Tab2.chart_Run = false;
            button示波器启动.Enabled = true;
            button示波器停止.Enabled = false;
        }

        /// <summary>
        /// The "L" (折线) button selects Line and the "S" (曲线) button selects Spline. Only series 0
        /// and 1 are changed.
        /// </summary>
        private void radioButton_绘图线条选择L折线_CheckedChanged(object sender, EventArgs e)
        {
            F1.chart1.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            F1.chart1.Series[1].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
        }

        private void radioButton_绘图线条选择S曲线_CheckedChanged(object sender, EventArgs e)
        {
            F1.chart1.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            F1.chart1.Series[1].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
        }

        private void radioButton_XY坐标显示选择自动适应_CheckedChanged(object sender, EventArgs e)
        {
            // NaN returns the Y axis to automatic scaling; the X axis is left as it is. This
            // handler runs whenever the checked state changes, in either direction.
            F1.chart1.ChartAreas[0].AxisY.Minimum = Double.NaN;
            F1.chart1.ChartAreas[0].AxisY.Maximum = Double.NaN;
        }

        private void button示波器刷新_Click(object sender, EventArgs e)
        {
            Tab2.chart_Refresh();
        }
        #endregion


        // 数字限定
        private void text站号_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (character 8) are accepted from the keyboard; every other
            // key press is marked handled and dropped.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        private void text站号min_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        private void text站号max_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        #region 自定义函数
        //强制关闭
        public static void forcedClosingroutine(string errStr, string errName)
        {
            // The message box blocks first so the text is seen. Environment.Exit then ends the
            // whole process with the current exit code instead of closing the form, so FormClosing
            // is not raised.
            MessageBox.Show(errStr, errName);
            System.Environment.Exit(Environment.ExitCode);
        }
        #endregion

        private void text_XY坐标手动设置Xmin_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the station boxes, plus '-', so negative axis limits can be typed.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8) && (e.KeyChar != '-'))
            {
                e.Handled = true;
            }
        }
        
        private void text_XY坐标手动设置Xmax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8) && (e.KeyChar != '-'))
            {
                e.Handled = true;
            }
        }

        private void text_XY坐标手动设置Ymin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8) && (e.KeyChar != '-'))
            {
                e.Handled = true;
            }
        }


        private void text_XY坐标手动设置Ymax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8) && (e.KeyChar != '-'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on the UI thread at the timer's interval and does the work that must stay off the
        /// workers: showing queued popups, mirroring the print buffer, updating login and read-only
        /// state, and choosing the displayed mode.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // A non-null title means a message is waiting; nulling it afterwards shows each queued
            // message once.
            if (my_MessageBoxgrade != null)
            {
                Form2.F2.label标题框.Text = my_MessageBoxgrade;
                Form2.F2.label说明框.Text = my_MessageBoxwarning;
                Form2.F2.Visible = true;
                my_MessageBoxgrade = null;
            }

            //通讯收发数据打印
            if (modbus.printST)
            {
                button开始打印.Enabled = false;
                button暂停打印.Enabled = true;
            }
            if (!modbus.printST)
            {
                button开始打印.Enabled = true;
                button暂停打印.Enabled = false;
            }
            // The whole buffer is copied on each tick, so the display follows whatever modbus has
            // collected and goes blank once the buffer is emptied.
            textBox报文显示区.Text = modbus.printTX;
            label1报文计数.Text = modbus.printCN.ToString();

            //登录密码获取与已登录界面控制
            Tab1.passWord(currt_Password);

            //权限登录检测
            Tab1.readOnlyParam();

            //参数按内容判定只读性
            Tab1.cellSet_Check(dataGridView1);

            // An idle poller always means offline. Each mode is applied only when it differs from
            // Tab1.modeName, so Tab1.mode runs on changes and not on every tick.
            if (!backgroundWorker1.IsBusy)
            {
                if (Tab1.modeName != "离线模式")
                {
                    Tab1.mode("离线模式", "通讯离线中！请连接通讯");
                }
            }
            else if (backgroundWorker1.IsBusy)
            {
                // A running poller at station 0 is shown as broadcast regardless of the last
                // status, since broadcast gets no replies to judge.
                if (station == 0)
                {
                    if (Tab1.modeName != "广播模式")
                    {
                        Tab1.mode("广播模式", "广播模式中！广播模式只写不读，且不区分站号");
                    }

                }
                else
                {
                    // For a real station, the last transfer status picks the mode: 0 online, 1
                    // reply timeout, 2 or 3 bad reply data, 4 invalid or removed port. Any other
                    // value leaves the mode unchanged.
                    switch (modbus.modbus_Tx_Status)
                    {
                        case 0:
                            if (Tab1.modeName != "通讯模式")
                            {
                                Tab1.mode("通讯模式", "通讯在线中！");
                            }
                            break;
                        case 1:
                            if (Tab1.modeName != "离线模式")
                            {
                                Tab1.mode("离线模式", "通讯返回数据超时！");
                            }
                            break;
                        case 2:
                        case 3:
                            if (Tab1.modeName != "离线模式")
                            {
                                Tab1.mode("离线模式", "通讯返回数据异常！");
                            }
                            break;
                        case 4:
                            if (Tab1.modeName != "离线模式")
                            {
                                Tab1.mode("离线模式", "通讯无效串口或串口被拔出！");
                            }
                            break;
                        default:
                            break;
                    }
                }
            }


        }

    }
}
