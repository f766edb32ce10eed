using System;
using System.Windows.Forms;

namespace DRAREMEX
{
    /// <summary>
    /// Software-version window. Its grid is filled once at load by Export.csv_To_form and the
    /// window is shown from the 帮助 menu by setting Visible.
    /// </summary>
    public partial class Form4 : Form
    {
        #region 定义变量
        public static Form4 F4;//定义窗口句柄
        #endregion

        public Form4()
        {
            InitializeComponent();
        }

        #region 窗体事件
        private void Form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            //关闭即隐藏，下次再显示
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
        #endregion
    }
}
