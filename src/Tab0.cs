using System.Windows.Forms;

namespace DRAREMEX
{
    /// <summary>
    /// The connection page: starting values, the scan range and which buttons and fields may be
    /// used in each state.
    /// </summary>
    public class Tab0
    {
        #region 定义变量
        //扫描范围，由开始扫描按钮设置，扫描线程读取
        public static int stationMin;
        public static int stationMax;
        public static int baudRateMin_Index;
        public static int baudRateMax_Index;
        #endregion

        #region 初始化
        /// <summary>
        /// 初始化通讯界面
        /// </summary>
        public static void tb0_Init()
        {
            //串口列表
            Form1.F1.combox串口名称.Items.Clear();
            Form1.F1.combox串口名称.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            select_Index(Form1.F1.combox串口名称, 0);

            //通讯参数默认值：9600，无校验，1位停止位
            select_Index(Form1.F1.combox波特率, Form1.F1.combox波特率.Items.IndexOf("9600"));
            select_Index(Form1.F1.combox校验, 0);
            select_Index(Form1.F1.combox停止位, 0);

            //扫描波特率范围默认值
            select_Index(Form1.F1.combox波特率min, 0);
            select_Index(Form1.F1.combox波特率max, Form1.F1.combox波特率max.Items.Count - 1);

            Control_Enabled("通讯断开");

            //Mono 按文本计算菜单栏密码框宽度（空时为 0），最小尺寸取设计器尺寸
            Form1.F1.menu密码输入.TextBox.MinimumSize = Form1.F1.menu密码输入.Size;
        }

        //列表为空时不选
        private static void select_Index(ComboBox comboBox, int index)
        {
            if (index >= 0 && index < comboBox.Items.Count)
            {
                comboBox.SelectedIndex = index;
            }
        }
        #endregion

        #region 输入检查
        /// <summary>
        /// True for a non-empty string of the digits 0-9 only.
        /// </summary>
        public static bool IsUnsign(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return false;
            }
            foreach (char c in str)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 控件使能切换
        /// <summary>
        /// "开始扫描": only 停止扫描 may be used. "停止扫描"/"通讯断开": scan, connect, COM scan and
        /// the fields may be used. "通讯连接": only 通讯断开 may be used.
        /// </summary>
        public static void Control_Enabled(string state)
        {
            bool isIdle = state == "停止扫描" || state == "通讯断开";//未扫描且未连接

            Form1.F1.button开始扫描.Enabled = isIdle;
            Form1.F1.button停止扫描.Enabled = state == "开始扫描";
            Form1.F1.button通讯连接.Enabled = isIdle;
            Form1.F1.button通讯断开.Enabled = state == "通讯连接";
            Form1.F1.buttonCom扫描.Enabled = isIdle;

            //通讯参数与扫描范围
            Form1.F1.combox串口名称.Enabled = isIdle;
            Form1.F1.text站号.Enabled = isIdle;
            Form1.F1.combox波特率.Enabled = isIdle;
            Form1.F1.combox校验.Enabled = isIdle;
            Form1.F1.combox停止位.Enabled = isIdle;
            Form1.F1.text站号min.Enabled = isIdle;
            Form1.F1.text站号max.Enabled = isIdle;
            Form1.F1.combox波特率min.Enabled = isIdle;
            Form1.F1.combox波特率max.Enabled = isIdle;
        }
        #endregion
    }
}
