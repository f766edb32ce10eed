using System;
using System.Windows.Forms;

namespace DRAREMEX
{
    /// <summary>
    /// Message window. Form1.timer1_Tick writes the grade (通知 / 警告 / 错误) into label标题框 and
    /// the text into label说明框, then shows the window by setting Visible. It is created once and
    /// only hidden, never closed.
    /// </summary>
    public partial class Form2 : Form
    {
        #region 定义变量
        public static Form2 F2;//定义窗口句柄
        #endregion

        public Form2()
        {
            InitializeComponent();
        }

        #region 窗体事件
        private void button确定_Click(object sender, EventArgs e)
        {
            //确定后隐藏，等待下一条消息
            this.Hide();
        }

        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The same instance is shown again for the next message, so a user close only hides
            // it. Closing for other reasons (application exit) is let through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
        #endregion
    }
}
