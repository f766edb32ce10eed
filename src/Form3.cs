using System;
using System.Windows.Forms;

namespace DRAREMEX
{
    /// <summary>
    /// Download window. down_Tabel lists the rows about to be written and raises the flag the
    /// polling worker acts on; the worker then moves progressBar1 and hides the window at the end.
    /// </summary>
    public partial class Form3 : Form
    {
        #region 定义变量
        public static Form3 F3;//定义窗口句柄
        #endregion

        public Form3()
        {
            InitializeComponent();
        }

        #region 下载列表
        /// <summary>
        /// Shows the rows of <paramref name="dgv"/> whose grid row indexes are in
        /// <paramref name="send_arry"/> (功能编号, 描述, 设置值), sets the bar to 0..count and sets
        /// Form1.modbus_Down_Flag to 1 so that the worker sends them. The flag is set last, after
        /// the bar is ready, because the worker reports the 1-based item number as the bar value.
        /// </summary>
        public static void down_Tabel(DataGridView dgv, ushort[] send_arry)
        {
            //列出待下载参数
            F3.dataGridView1.Rows.Clear();
            for (int i = 0; i < send_arry.Length; i++)
            {
                DataGridViewRow row = dgv.Rows[send_arry[i]];
                F3.dataGridView1.Rows.Add(Convert.ToString(row.Cells["功能编号"].Value),
                                          Convert.ToString(row.Cells["描述"].Value),
                                          Convert.ToString(row.Cells["设置值"].Value));
            }

            //进度条：值为已下发的项数
            F3.progressBar1.Minimum = 0;
            F3.progressBar1.Maximum = send_arry.Length;
            F3.progressBar1.Value = 0;

            F3.Visible = true;
            F3.dataGridView1.ClearSelection();
            //启动批量下发
            Form1.modbus_Down_Flag = 1;
        }
        #endregion

        #region 窗体事件
        private void Form3_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing only hides the window; a download under way goes on and the worker hides
            // the window again when it ends.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
        #endregion
    }
}
