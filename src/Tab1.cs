/*
 * Keeps a device parameter table and its status panels on the main form in step with a link,
 * through static methods that work on the form instance in Form1.F1 and on the tables and
 * row-index lists held by Sqlcode. mode sets the link state and stores it in modeName, which
 * decides which cells and menus can be edited and how cellSet_Check flags pending edits.
 * mov_DataGridView writes words into the 当前值 column by row index, and io_Fun, io_Status,
 * motor_Status and motor_Err_Show then build panel text from named rows of that column.
 * dataGridView_DownRdy collects the ticked rows, and downData packs each one into an address and
 * one or two 16-bit words.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace DRAREMEX
{
    /// <summary>
    /// Has no instance state: every member is static, so the mode, the dropdown name list and the
    /// last alarm code are shared by all callers.
    /// </summary>
    public class Tab1
    {
        /// <summary>
        /// Function numbers that have dropdown options. tb1_Init fills it from Sqlcode.combxTabel
        /// and cell_Judge_Combox searches it. Entries are only ever appended, so a second tb1_Init
        /// call adds duplicates, which Contains still tolerates.
        /// </summary>
        public static List<string> combxParamName = new List<string>();
        /// <summary>
        /// Name of the last mode that mode accepted. It stays null until the first call.
        /// cellSet_Check branches on it and leaves ticks untouched for any name other than the two
        /// cases it handles.
        /// </summary>
        public static string modeName;
      /// <summary>
      /// 初始化控件列表
      /// </summary>
        public static void tb1_Init()
        {
            // Starts in the offline state, so every 设置值 cell is locked and the device menus are
            // off before any link exists. mode walks the grid's rows, so only the rows present at
            // this call are cleared and locked.
            mode("离线模式", "通讯离线中！请连接通讯");
            // Adds one entry per row of the options table, taken from its 功能编号 column, in table
            // order.
            for (int i = 0; i < Sqlcode.combxTabel.Rows.Count; i++)
            {
                combxParamName.Add(Sqlcode.combxTabel.Rows[i]["功能编号"].ToString());
            }
            // Hides the typed password in the menu's text box.
            Form1.F1.menu密码输入.TextBox.PasswordChar = '*';
        }
        /// <summary>
        /// Switches the form between three link states by name. It always writes str to the status
        /// label, and for the three known names it also records modeName and sets the colour, cell
        /// locks, menus and IO panel.
        /// </summary>
        public static void mode(string mode_Name, string str)
        {
            Form1.F1.label_通讯状态.Text = str;
            // Broadcast and offline reset the IO panel and feedback labels to their placeholder
            // texts. The communication case only enables the IO buttons and leaves the panel texts
            // as the last refresh left them.
            switch (mode_Name)
            {
                case "广播模式":
                    modeName = "广播模式";
                    Form1.F1.label_通讯状态.BackColor = Color.Yellow;
                    // Replaces every row's current value with "-" and then unlocks its 设置值 cell
                    // using the same 仅显示/保留 test as the communication case.
                    for (int i = 0; i < Form1.F1.dataGridView1.Rows.Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value = "-";
                        if(Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value.ToString() != "仅显示" && Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value.ToString() != "保留")
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells["设置值"].ReadOnly = false;
                        }                        
                    }
                    // Menus that act on the device are enabled the same way in broadcast and
                    // communication mode. Only the DI/DO buttons differ, and they stay off here.
                    Form1.F1.menu_下载修改项.Enabled = true;
                    Form1.F1.menu_内部使能控制.Enabled = true;
                    Form1.F1.menu_参数文件.Enabled = true;
                    Form1.F1.menu_永久保存参数.Enabled = true;
                    Form1.F1.menu权限登录.Enabled = true;
                    Form1.F1.menu_右击菜单.Enabled = true;
                    Form1.F1.DI1取反按钮.Enabled = false;
                    Form1.F1.DI1恢复按钮.Enabled = false;
                    Form1.F1.DI1关联功能文本框.Text = "DI1关联功能文本框";
                    Form1.F1.DI1输入状态灯.Text = "DI1输入状态灯";
                    Form1.F1.DI1输入状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DI2取反按钮.Enabled = false;
                    Form1.F1.DI2恢复按钮.Enabled = false;
                    Form1.F1.DI2关联功能文本框.Text = "DI2关联功能文本框";
                    Form1.F1.DI2输入状态灯.Text = "DI2输入状态灯";
                    Form1.F1.DI2输入状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DI3取反按钮.Enabled = false;
                    Form1.F1.DI3恢复按钮.Enabled = false;
                    Form1.F1.DI3关联功能文本框.Text = "DI3关联功能文本框";
                    Form1.F1.DI3输入状态灯.Text = "DI3输入状态灯";
                    Form1.F1.DI3输入状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DI4取反按钮.Enabled = false;
                    Form1.F1.DI4恢复按钮.Enabled = false;
                    Form1.F1.DI4关联功能文本框.Text = "DI4关联功能文本框";
                    Form1.F1.DI4输入状态灯.Text = "DI4输入状态灯";
                    Form1.F1.DI4输入状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DI5取反按钮.Enabled = false;
                    Form1.F1.DI5恢复按钮.Enabled = false;
                    Form1.F1.DI5关联功能文本框.Text = "DI5关联功能文本框";
                    Form1.F1.DI5输入状态灯.Text = "DI5输入状态灯";
                    Form1.F1.DI5输入状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DI6取反按钮.Enabled = false;
                    Form1.F1.DI6恢复按钮.Enabled = false;
                    Form1.F1.DI6关联功能文本框.Text = "DI6关联功能文本框";
                    Form1.F1.DI6输入状态灯.Text = "DI6输入状态灯";
                    Form1.F1.DI6输入状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DI7取反按钮.Enabled = false;
                    Form1.F1.DI7恢复按钮.Enabled = false;
                    Form1.F1.DI7关联功能文本框.Text = "DI7关联功能文本框";
                    Form1.F1.DI7输入状态灯.Text = "DI7输入状态灯";
                    Form1.F1.DI7输入状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DO1取反按钮.Enabled = false;
                    Form1.F1.DO1恢复按钮.Enabled = false;
                    Form1.F1.DO1关联功能文本框.Text = "DO1关联功能文本框";
                    Form1.F1.DO1输出状态灯.Text = "DO1输出状态灯";
                    Form1.F1.DO1输出状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DO2取反按钮.Enabled = false;
                    Form1.F1.DO2恢复按钮.Enabled = false;
                    Form1.F1.DO2关联功能文本框.Text = "DO2关联功能文本框";
                    Form1.F1.DO2输出状态灯.Text = "DO2输出状态灯";
                    Form1.F1.DO2输出状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DO3取反按钮.Enabled = false;
                    Form1.F1.DO3恢复按钮.Enabled = false;
                    Form1.F1.DO3关联功能文本框.Text = "DO3关联功能文本框";
                    Form1.F1.DO3输出状态灯.Text = "DO3输出状态灯";
                    Form1.F1.DO3输出状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DO4取反按钮.Enabled = false;
                    Form1.F1.DO4恢复按钮.Enabled = false;
                    Form1.F1.DO4关联功能文本框.Text = "DO4关联功能文本框";
                    Form1.F1.DO4输出状态灯.Text = "DO4输出状态灯";
                    Form1.F1.DO4输出状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DO5取反按钮.Enabled = false;
                    Form1.F1.DO5恢复按钮.Enabled = false;
                    Form1.F1.DO5关联功能文本框.Text = "DO5关联功能文本框";
                    Form1.F1.DO5输出状态灯.Text = "DO5输出状态灯";
                    Form1.F1.DO5输出状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.label_模式状态.Text = "模式状态";
                    Form1.F1.label_脉冲个数.Text = "脉冲个数";
                    Form1.F1.label_脉冲频率.Text = "脉冲频率";
                    Form1.F1.label_基于增量位置.Text = "位置反馈";
                    Form1.F1.label_当前速度.Text = "速度反馈";
                    Form1.F1.label_当前电流.Text = "电流反馈";
                    Form1.F1.label_当前转矩.Text = "转矩反馈";
                    Form1.F1.label_当前电压.Text = "电压反馈";
                    break;

                case "离线模式":
                    modeName = "离线模式";
                    Form1.F1.label_通讯状态.BackColor = Color.Red;
                    // Clears every current value to an empty string and locks every 设置值 cell. An
                    // empty 当前值 later makes cellSet_Check clear that row's tick.
                    for (int i = 0; i < Form1.F1.dataGridView1.Rows.Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value = "";
                        Form1.F1.dataGridView1.Rows[i].Cells["设置值"].ReadOnly = true;
                    }
                    // With no link, every device-facing menu item is disabled, including the
                    // right-click menu.
                    Form1.F1.menu_下载修改项.Enabled = false;
                    Form1.F1.menu_内部使能控制.Enabled = false;
                    Form1.F1.menu_参数文件.Enabled = false;
                    Form1.F1.menu_永久保存参数.Enabled = false;
                    Form1.F1.menu权限登录.Enabled = false;
                    Form1.F1.menu_右击菜单.Enabled = false;
                    // Disables the DI and DO buttons and gives each text box and indicator back
                    // its placeholder text and neutral colour, the same reset as in broadcast
                    // mode.
                    Form1.F1.DI1取反按钮.Enabled = false;
                    Form1.F1.DI1恢复按钮.Enabled = false;
                    Form1.F1.DI1关联功能文本框.Text = "DI1关联功能文本框";
                    Form1.F1.DI1输入状态灯.Text = "DI1输入状态灯";
                    Form1.F1.DI1输入状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DI2取反按钮.Enabled = false;
                    Form1.F1.DI2恢复按钮.Enabled = false;
                    Form1.F1.DI2关联功能文本框.Text = "DI2关联功能文本框";
                    Form1.F1.DI2输入状态灯.Text = "DI2输入状态灯";
                    Form1.F1.DI2输入状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DI3取反按钮.Enabled = false;
                    Form1.F1.DI3恢复按钮.Enabled = false;
                    Form1.F1.DI3关联功能文本框.Text = "DI3关联功能文本框";
                    Form1.F1.DI3输入状态灯.Text = "DI3输入状态灯";
                    Form1.F1.DI3输入状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DI4取反按钮.Enabled = false;
                    Form1.F1.DI4恢复按钮.Enabled = false;
                    Form1.F1.DI4关联功能文本框.Text = "DI4关联功能文本框";
                    Form1.F1.DI4输入状态灯.Text = "DI4输入状态灯";
                    Form1.F1.DI4输入状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DI5取反按钮.Enabled = false;
                    Form1.F1.DI5恢复按钮.Enabled = false;
                    Form1.F1.DI5关联功能文本框.Text = "DI5关联功能文本框";
                    Form1.F1.DI5输入状态灯.Text = "DI5输入状态灯";
                    Form1.F1.DI5输入状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DI6取反按钮.Enabled = false;
                    Form1.F1.DI6恢复按钮.Enabled = false;
                    Form1.F1.DI6关联功能文本框.Text = "DI6关联功能文本框";
                    Form1.F1.DI6输入状态灯.Text = "DI6输入状态灯";
                    Form1.F1.DI6输入状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DI7取反按钮.Enabled = false;
                    Form1.F1.DI7恢复按钮.Enabled = false;
                    Form1.F1.DI7关联功能文本框.Text = "DI7关联功能文本框";
                    Form1.F1.DI7输入状态灯.Text = "DI7输入状态灯";
                    Form1.F1.DI7输入状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DO1取反按钮.Enabled = false;
                    Form1.F1.DO1恢复按钮.Enabled = false;
                    Form1.F1.DO1关联功能文本框.Text = "DO1关联功能文本框";
                    Form1.F1.DO1输出状态灯.Text = "DO1输出状态灯";
                    Form1.F1.DO1输出状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DO2取反按钮.Enabled = false;
                    Form1.F1.DO2恢复按钮.Enabled = false;
                    Form1.F1.DO2关联功能文本框.Text = "DO2关联功能文本框";
                    Form1.F1.DO2输出状态灯.Text = "DO2输出状态灯";
                    Form1.F1.DO2输出状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DO3取反按钮.Enabled = false;
                    Form1.F1.DO3恢复按钮.Enabled = false;
                    Form1.F1.DO3关联功能文本框.Text = "DO3关联功能文本框";
                    Form1.F1.DO3输出状态灯.Text = "DO3输出状态灯";
                    Form1.F1.DO3输出状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DO4取反按钮.Enabled = false;
                    Form1.F1.DO4恢复按钮.Enabled = false;
                    Form1.F1.DO4关联功能文本框.Text = "DO4关联功能文本框";
                    Form1.F1.DO4输出状态灯.Text = "DO4输出状态灯";
                    Form1.F1.DO4输出状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.DO5取反按钮.Enabled = false;
                    Form1.F1.DO5恢复按钮.Enabled = false;
                    Form1.F1.DO5关联功能文本框.Text = "DO5关联功能文本框";
                    Form1.F1.DO5输出状态灯.Text = "DO5输出状态灯";
                    Form1.F1.DO5输出状态灯.BackColor = Color.WhiteSmoke;
                    Form1.F1.label_模式状态.Text = "模式状态";
                    Form1.F1.label_脉冲个数.Text = "脉冲个数";
                    Form1.F1.label_脉冲频率.Text = "脉冲频率";
                    Form1.F1.label_基于增量位置.Text = "位置反馈";
                    Form1.F1.label_当前速度.Text = "速度反馈";
                    Form1.F1.label_当前电流.Text = "电流反馈";
                    Form1.F1.label_当前转矩.Text = "转矩反馈";
                    Form1.F1.label_当前电压.Text = "电压反馈";
                    break;
                //通讯模式
                case "通讯模式":
                    modeName = "通讯模式";
                    Form1.F1.label_通讯状态.BackColor = Color.MediumSpringGreen;
                    // Unlocks 设置值 cells whose current value is not 仅显示 or 保留. Rows that fail the
                    // test are not relocked here, so they keep whatever lock state they had. Each
                    // 当前值 must be non-null, since ToString is called on it.
                    for (int i = 0; i < Form1.F1.dataGridView1.Rows.Count; i++)
                    {
                        if(Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value.ToString() != "仅显示" && Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value.ToString() != "保留")
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells["设置值"].ReadOnly = false;
                        }
                    }
                    Form1.F1.menu_下载修改项.Enabled = true;
                    Form1.F1.menu_内部使能控制.Enabled = true;
                    Form1.F1.menu_参数文件.Enabled = true;
                    Form1.F1.menu_永久保存参数.Enabled = true;
                    Form1.F1.menu权限登录.Enabled = true;
                    Form1.F1.menu_右击菜单.Enabled = true;
                    // Only this mode enables the invert and restore buttons of all seven DI and
                    // five DO channels.
                    Form1.F1.DI1取反按钮.Enabled = true;
                    Form1.F1.DI1恢复按钮.Enabled = true;
                    Form1.F1.DI2取反按钮.Enabled = true;
                    Form1.F1.DI2恢复按钮.Enabled = true;
                    Form1.F1.DI3取反按钮.Enabled = true;
                    Form1.F1.DI3恢复按钮.Enabled = true;
                    Form1.F1.DI4取反按钮.Enabled = true;
                    Form1.F1.DI4恢复按钮.Enabled = true;
                    Form1.F1.DI5取反按钮.Enabled = true;
                    Form1.F1.DI5恢复按钮.Enabled = true;
                    Form1.F1.DI6取反按钮.Enabled = true;
                    Form1.F1.DI6恢复按钮.Enabled = true;
                    Form1.F1.DI7取反按钮.Enabled = true;
                    Form1.F1.DI7恢复按钮.Enabled = true;
                    Form1.F1.DO1取反按钮.Enabled = true;
                    Form1.F1.DO1恢复按钮.Enabled = true;
                    Form1.F1.DO2取反按钮.Enabled = true;
                    Form1.F1.DO2恢复按钮.Enabled = true;
                    Form1.F1.DO3取反按钮.Enabled = true;
                    Form1.F1.DO3恢复按钮.Enabled = true;
                    Form1.F1.DO4取反按钮.Enabled = true;
                    Form1.F1.DO4恢复按钮.Enabled = true;
                    Form1.F1.DO5取反按钮.Enabled = true;
                    Form1.F1.DO5恢复按钮.Enabled = true;
                    break;
                // An unknown mode name ends here with only the status label text changed and
                // modeName left as it was.
                default:
                    break;
            }
        }
        /// <summary>
        /// 根据组名 刷新当前界面控件
        /// </summary>
        /// <param name="group_name"></param>
        public static void treeView_to_dg(string group_name)
        {
            Form1.cm.Position = 0;//当前行移到第0行，Mono 不允许隐藏当前行
            // Suspends binding while rows are hidden and shown, so the currency manager does not
            // react to each change. ResumeBinding at the end restores it.
            Form1.cm.SuspendBinding();
            Form1.F1.dataGridView1.ClearSelection();
            // Starts at 1 so row 0, made current above, is never hidden. It is shrunk to zero
            // height below instead.
            for (int i = 1; i < Form1.F1.dataGridView1.RowCount; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Visible = false;
            }
            // Needs at least two rows, since the P00 case copies the height of row 1 back onto row
            // 0.
            Form1.F1.dataGridView1.Rows[0].Height = 0;
            int id = 0;
            // Each group name maps to a fixed index into Sqlcode.dgvGroup_ParamId, whose list
            // holds the grid row numbers of that group. Those rows are shown and the 状态 cell of
            // the first listed row is selected. An empty list would fail on the [0] lookup.
            switch (group_name)
            {
                case "基本控制功能参数P00":
                    id = 0;
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[id].Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[id][i]].Visible = true;
                    }
                    // Only the P00 group gets row 0 back at normal height, so row 0 is visible
                    // only with that group.
                    Form1.F1.dataGridView1.Rows[0].Height = Form1.F1.dataGridView1.Rows[1].Height;
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[id][0]].Cells["状态"].Selected = true;
                    break;
                // For example, choosing this group shows the rows listed in dgvGroup_ParamId[1],
                // selects the 状态 cell of the first of them, and leaves row 0 at zero height.
                case "内部多段速度参数P01":
                    id = 1;
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[id].Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[id][i]].Visible = true;
                    }
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[id][0]].Cells["状态"].Selected = true;
                    break;
                case "AI,DI,DO设置参数P02":
                    id = 2;
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[id].Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[id][i]].Visible = true;
                    }
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[id][0]].Cells["状态"].Selected = true;
                    break;
                case "测试辅助功能参数P03":
                    id = 3;
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[id].Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[id][i]].Visible = true;
                    }
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[id][0]].Cells["状态"].Selected = true;
                    break;
                // This single name maps to index 4, the same list passWord uses for the rows it
                // unlocks or relocks.
                case "厂家系统参数P04-P08":
                    id = 4;
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[id].Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[id][i]].Visible = true;
                    }
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[id][0]].Cells["状态"].Selected = true;
                    break;
                case "通讯读取控制参数P09":
                    id = 5;
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[id].Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[id][i]].Visible = true;
                    }
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[id][0]].Cells["状态"].Selected = true;
                    break;
                case "通讯连接配置参数P11":
                    id = 6;
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[id].Count; i++)
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[id][i]].Visible = true;
                    }
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[id][0]].Cells["状态"].Selected = true;
                    break;

                // An unknown name leaves every row except row 0 hidden, row 0 at zero height and
                // nothing selected.
                default:
                    break;
            }
            // Pairs with SuspendBinding above. Every path reaches it, including the default case.
            Form1.cm.ResumeBinding();
        }
        /// <summary>
        /// 检测下拉选项
        /// </summary>
        /// <param name="funName"></param>
        /// <returns></returns>
        public static bool cell_Judge_Combox(string funName )
        {
            // Searches the names gathered by tb1_Init one by one. A function number with no
            // options row returns false.
            if (Tab1.combxParamName.Contains(funName))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 显示下拉的combox框
        /// </summary>
        public static void combox_show(string funName)
        {
            // Removes options from an earlier cell first, so the list holds only this function
            // number's choices.
            Form1.F1.combox_dg.Items.Clear();
            // Uses only the first row whose 功能编号 matches, because of the break at the end. With no
            // match, the combo box is left empty and its visibility is unchanged.
            for (int i = 0; i < Sqlcode.combxTabel.Rows.Count; i++)
            {
                if (funName == Sqlcode.combxTabel.Rows[i]["功能编号"].ToString())
                {                    
                    // Reads every column except the last and skips empty cells, so a row with
                    // three filled option cells gives three items in column order.
                    for (int j = 0; j < Sqlcode.combxTabel.Columns.Count - 1; j++)
                    {
                        if (Sqlcode.combxTabel.Rows[i][j].ToString() != "")
                        {
                            Form1.F1.combox_dg.Items.Add(Sqlcode.combxTabel.Rows[i][j].ToString());
                        }
                    }
                    // Clearing the text leaves no option preselected when the list opens.
                    Form1.F1.combox_dg.Text = "";
                    // The cell rectangle is relative to the grid, so adding the grid's Location
                    // places the combo box over the current cell in the parent's coordinates.
                    // CurrentCell must be set or this throws.
                    int x = Form1.F1.dataGridView1.GetCellDisplayRectangle(Form1.F1.dataGridView1.CurrentCell.ColumnIndex, Form1.F1.dataGridView1.CurrentCell.RowIndex, false).X + Form1.F1.dataGridView1.Location.X;
                    int y = Form1.F1.dataGridView1.GetCellDisplayRectangle(Form1.F1.dataGridView1.CurrentCell.ColumnIndex, Form1.F1.dataGridView1.CurrentCell.RowIndex, false).Y + Form1.F1.dataGridView1.Location.Y;
                    Form1.F1.combox_dg.Location = new Point(x, y);
                    // Takes the width from the 设置值 column and the back colour from the current
                    // row's cell, so the box covers that cell and matches its colour.
                    Form1.F1.combox_dg.Width = Form1.F1.dataGridView1.Columns["设置值"].Width;
                    Form1.F1.combox_dg.BackColor = Form1.F1.dataGridView1.Rows[Form1.F1.dataGridView1.CurrentCell.RowIndex].Cells["设置值"].Style.BackColor;
                    Form1.F1.combox_dg.Visible = true;
                    // Opens the list straight away, so the user can pick without a second click.
                    Form1.F1.combox_dg.DroppedDown = true;
                    break;
                }
            }
        }
        /// <summary>
        /// 刷新表格中当前值
        /// </summary>
        /// <param name="dataGridView1"></param>
        /// <param name="read_arry"></param>
        public static void mov_DataGridView(DataGridView dataGridView1, UInt16[] read_arry)
        {
            // read_arry is indexed by grid row, one 16-bit word per row, so it must follow the
            // grid's row order.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Only UInt16 and Int16 rows are refreshed. Rows of any other 数据类型, such as the
                // 32-bit types downData handles, keep their current value.
                switch (dataGridView1.Rows[i].Cells["数据类型"].Value.ToString())
                {
                    case "UInt16":
                        try
                        {
                            // An array shorter than the grid throws here. The catch records the
                            // row's 功能编号 and 描述 with the message, and the loop moves on to the
                            // next row.
                            dataGridView1.Rows[i].Cells["当前值"].Value = read_arry[i];
                        }
                        catch (Exception ex)
                        {
                            // Each failure overwrites the shared warning fields, so after the loop
                            // only the last failing row's text remains.
                            Form1.my_MessageBoxgrade = "错误";
                            Form1.my_MessageBoxwarning = (dataGridView1.Rows[i].Cells["功能编号"].Value.ToString() +
                                                                            dataGridView1.Rows[i].Cells["描述"].Value.ToString() + Environment.NewLine + ex.Message);
                        }
                        break;
                    case "Int16":
                        try
                        {
                            short val;
                            // Converts the raw word to two's complement: 65535 is above 32767 and
                            // becomes 65535 - 65536 = -1, while 1000 stays 1000.
                            if (read_arry[i] > 32767)
                            {
                                val = (short)(read_arry[i] - 65536);
                            }
                            else
                            {
                                val = (short)read_arry[i];
                            }
                            dataGridView1.Rows[i].Cells["当前值"].Value = val;
                        }
                        catch (Exception ex)
                        {
                            Form1.my_MessageBoxgrade = "错误";
                            Form1.my_MessageBoxwarning = (dataGridView1.Rows[i].Cells["功能编号"].Value.ToString() +
                                                                            dataGridView1.Rows[i].Cells["描述"].Value.ToString() + Environment.NewLine + ex.Message);
                        }
                        break;

                    default:
                        break;
                }
            }

        }
      
        /// <summary>
        /// 获取勾选的RDY参数id
        /// </summary>
        /// <returns></returns>
        public static UInt16[] dataGridView_DownRdy(DataGridView dataGridView1)
        {
            // Holds the row indices of ticked rows, in grid order.
            List<UInt16> rdy_Id = new List<UInt16>();
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // Counts only the exact tick "√". The 状态 value must be non-null, since ToString is
                // called on it.
                if (dataGridView1.Rows[i].Cells["状态"].Value.ToString() == "√")
                {
                    // Returns the row index itself, cast to UInt16, so it can be passed back to
                    // downData as rowsId.
                    rdy_Id.Add((UInt16)i);
                }
            }
            return rdy_Id.ToArray();
        }
        /// <summary>
        /// RDY数据转换成数据链路层数据
        /// </summary>
        /// <param name="dataGridView1"></param>
        /// <param name="rowsId"></param>
        /// <returns></returns>
        public static UInt16[][] downData(DataGridView dataGridView1, int rowsId)
        {
            // data[0] holds the one-word register address from Sqlcode.funNameToAddr. data[1]
            // holds one word for 16-bit types, or two words, low word first, for 32-bit types.
            UInt16[][] data = new UInt16[2][];
            UInt16 addr = Sqlcode.funNameToAddr(dataGridView1.Rows[rowsId].Cells["功能编号"].Value.ToString());
            data[0] = new UInt16[] {addr};
            // The 设置值 is read as an object and converted below. An empty or non-numeric value, or
            // one outside the target type's range, makes Convert throw, and nothing in this method
            // catches it.
            object set_data = dataGridView1.Rows[rowsId].Cells["设置值"].Value;
            UInt16[] setData_1 = new UInt16[] { 0 };
            UInt16[] setData_2 = new UInt16[] { 0, 0 };
            switch (dataGridView1.Rows[rowsId].Cells["数据类型"].Value.ToString())
            {
                case "UInt16":
                    UInt16 u16_data = Convert.ToUInt16(set_data);
                    setData_1[0] = u16_data;                 
                    data[1] = setData_1;
                    break;
                case "Int16":
                    Int16 val = Convert.ToInt16(set_data);
                    if (val < 0)
                    {
                        // Stores a negative value as two's complement: -1 + 65536 = 65535, and
                        // -32768 becomes 32768.
                        u16_data = (UInt16)(val + 65536);
                    }
                    else
                    {
                        u16_data = (UInt16)val;
                    }
                    setData_1[0] = u16_data;
                    data[1] = setData_1;
                    break;
                case "UInt32":
                    UInt32 u32_setVal = Convert.ToUInt32(set_data);
                    // Splits the value into two words: 70000 is 0x11170, giving low word 0x1170
                    // (4464) and high word 1.
                    setData_2[0] = (UInt16)(u32_setVal & 0xFFFF);
                    setData_2[1] = (UInt16)(u32_setVal >> 16);
                    data[1] = setData_2;
                    break;
                case "Int32":
                    int i32_setVal = Convert.ToInt32(set_data);
                    UInt32 setVal;
                    if (i32_setVal >= 0)
                    {
                        setVal = (UInt32)i32_setVal;
                    }
                    else
                    {
                        // Adds 2^32 to a negative value to get its two's-complement form: -2
                        // becomes 0xFFFFFFFE, sent as low word 0xFFFE and high word 0xFFFF.
                        setVal = (UInt32)(i32_setVal + 0x100000000);
                    }
                    setData_2[0] = (UInt16)(setVal & 0xFFFF);
                    setData_2[1] = (UInt16)(setVal >> 16);
                    data[1] = setData_2;
                    break;
                // An unknown 数据类型 only records an error and leaves data[1] null, so callers must
                // check it before use.
                default:
                    string str = (dataGridView1.Rows[rowsId].Cells["功能编号"].Value.ToString() + dataGridView1.Rows[rowsId].Cells["描述"].Value.ToString() + Environment.NewLine);
                    Form1.my_MessageBoxgrade = "错误";
                    Form1.my_MessageBoxwarning = (str + "数据类型异常！");
                    break;
            }
            return data;
        }    

        /// <summary>
        /// 相关参数清空函数
        /// </summary>
        public static void cellSetClear(DataGridView dataGridView1)
        {
            // Blanks the 设置值 of four named rows. Each name must be in Sqlcode.dgvAllParamName_Id,
            // since an IndexOf result of -1 would make the row lookup throw.
            dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P03_07")].Cells["设置值"].Value = "";
            dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P03_09")].Cells["设置值"].Value = "";
            dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_00")].Cells["设置值"].Value = "";
            dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_12")].Cells["设置值"].Value = "";
        }
        /// <summary>
        /// 单元格设置的参数检测函数
        /// </summary>
        public static void cellSet_Check(DataGridView dataGridView1)
        {
            // For each row, sets or clears the tick in 状态 by comparing the 设置值 with the row's
            // state and modeName, then colours the 状态 cell to match.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // A row is checked only if it has a current value and a real entry. An empty
                // entry, the locked marker "---", or a 出厂值 of 仅显示 or 保留 sends it to the else
                // branch, which clears its tick.
                if (dataGridView1.Rows[i].Cells["当前值"].Value.ToString() != "" &&
                        dataGridView1.Rows[i].Cells["设置值"].Value.ToString() != "" &&
                        dataGridView1.Rows[i].Cells["设置值"].Value.ToString() != "---" &&
                        dataGridView1.Rows[i].Cells["出厂值"].Value.ToString() != "仅显示" &&
                        dataGridView1.Rows[i].Cells["出厂值"].Value.ToString() != "保留")
                {
                    try
                    {
                        // Offline, or any other mode name, matches no case, so a passing row keeps
                        // whatever tick it had.
                        switch (modeName)
                        {
                            case "通讯模式":
                                // Parses all four cells as Int64, so values of any of the 16- and
                                // 32-bit types fit. A non-numeric string throws and lands in the
                                // catch.
                                Int64 set_Int64 = Convert.ToInt64(dataGridView1.Rows[i].Cells["设置值"].Value.ToString());
                                Int64 cur_Int64 = Convert.ToInt64(dataGridView1.Rows[i].Cells["当前值"].Value.ToString());
                                Int64 min_value = Convert.ToInt64(dataGridView1.Rows[i].Cells["最小值"].Value.ToString());
                                Int64 max_value = Convert.ToInt64(dataGridView1.Rows[i].Cells["最大值"].Value.ToString());

                                // The limits are inclusive. A value outside them clears the entry
                                // and its tick, and skips the styling at the end of the loop for
                                // this row.
                                if (set_Int64 > max_value || set_Int64 < min_value)
                                {
                                    dataGridView1.Rows[i].Cells["设置值"].Value = "";
                                    Form1.F1.dataGridView1.Rows[i].Cells["状态"].Value = "";
                                    Form1.my_MessageBoxgrade = "错误";
                                    Form1.my_MessageBoxwarning = dataGridView1.Rows[i].Cells["功能编号"].Value.ToString() + "设置值不在范围内，已重置。请重新输入";

                                    continue;
                                }

                                // A tick means the entry differs from the device value: with a 当前值
                                // of 40, an entry of 50 is ticked and an entry of 40 is cleared.
                                if (set_Int64 != cur_Int64)
                                {
                                    Form1.F1.dataGridView1.Rows[i].Cells["状态"].Value = "√";
                                }
                                if (set_Int64 == cur_Int64)
                                {
                                    Form1.F1.dataGridView1.Rows[i].Cells["状态"].Value = "";
                                }
                                break;
                            // Compares nothing read from the device: any non-empty entry is
                            // ticked. The outer test already requires a non-empty entry, so every
                            // row that reaches this case gets ticked.
                            case "广播模式":
                                if (dataGridView1.Rows[i].Cells["设置值"].Value.ToString() != "")
                                {
                                    Form1.F1.dataGridView1.Rows[i].Cells["状态"].Value = "√";
                                }
                                if (dataGridView1.Rows[i].Cells["设置值"].Value.ToString() == "")
                                {
                                    Form1.F1.dataGridView1.Rows[i].Cells["状态"].Value = "";
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    catch
                    {
                        // Any conversion failure resets the entry and its tick, and the warning
                        // names the row's 功能编号.
                        dataGridView1.Rows[i].Cells["设置值"].Value = "";
                        Form1.F1.dataGridView1.Rows[i].Cells["状态"].Value = "";
                        Form1.my_MessageBoxgrade = "错误";
                        Form1.my_MessageBoxwarning = dataGridView1.Rows[i].Cells["功能编号"].Value.ToString() + "设置值为非法数值，已重置。请重新输入";
                    }
                }
                else
                {
                    // Rows that fail the outer test always lose their tick, so after this pass
                    // dataGridView_DownRdy does not collect a "---" row.
                    Form1.F1.dataGridView1.Rows[i].Cells["状态"].Value = "";
                }

                // Draws ticked rows white on dark green.
                if (Form1.F1.dataGridView1.Rows[i].Cells["状态"].Value.ToString() == "√")
                {
                    Form1.F1.dataGridView1.Rows[i].Cells["状态"].Style.ForeColor = Color.White;
                    Form1.F1.dataGridView1.Rows[i].Cells["状态"].Style.BackColor = Color.DarkGreen;
                }
                // Unticked rows take the back colour of their 功能编号 cell. The fore colour set for a
                // tick is not reset here.
                if (Form1.F1.dataGridView1.Rows[i].Cells["状态"].Value.ToString() == "")
                {
                    Form1.F1.dataGridView1.Rows[i].Cells["状态"].Style.BackColor = Form1.F1.dataGridView1.Rows[i].Cells["功能编号"].Style.BackColor;
                }
            }
        }
        /// <summary>
        /// DIO功能兼容
        /// </summary>
        public static void io_Fun()
        {
            // DI1–DI4, DI7 and DO1–DO5 always get the same fixed text. Only DI5 and DI6 depend on
            // the mode value below.
            Form1.F1.DI1关联功能文本框.Text = "DB44_10=SON伺服外部使能输入";
            Form1.F1.DI2关联功能文本框.Text = "DB44_40=ALM_RST报警复位";
            Form1.F1.DI3关联功能文本框.Text = "DB44_39=FSTP运行CCW驱动禁止";
            Form1.F1.DI4关联功能文本框.Text = "DB44_38=RSTP运行CW驱动禁止";
            Form1.F1.DI7关联功能文本框.Text = "DB44_12=F/RIL外部转矩限制";
            Form1.F1.DO1关联功能文本框.Text = "DB44_08,25=SRDY+-伺服转备好";
            Form1.F1.DO2关联功能文本框.Text = "DB44_26,27=ALM+-伺服报警输出";
            Form1.F1.DO3关联功能文本框.Text = "DB44_28,29=COIN+-到达输出";
            Form1.F1.DO4关联功能文本框.Text = "DB44_30,31=BRK+-抱闸释放输出";
            Form1.F1.DO5关联功能文本框.Text = "DB44_43,44=NC+-保留输出端子";
            // The current value of row P00_04 chooses the DI5/DI6 texts. "0" and "1" each have a
            // pair of texts, and any other value leaves both as they were.
            string di_FunId = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P00_04")].Cells["当前值"].Value.ToString();
            switch (di_FunId)
            {
                case "0":
                    Form1.F1.DI5关联功能文本框.Text = "DB44_11=CLE位置偏差计数器清除";
                    Form1.F1.DI6关联功能文本框.Text = "DB44_15=外部位置脉冲输入禁止";
                    break;
                case "1":
                    Form1.F1.DI5关联功能文本框.Text = "DB44_11=SC1内部速度选择指令1";
                    Form1.F1.DI6关联功能文本框.Text = "DB44_15=SC2内部速度选择指令2";
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// IO兼容显示
        /// </summary>
        public static void io_Status()
        {
            // Reads three status words from rows P09_29, P09_30 and P09_31 and turns each into a
            // binary string, one character per bit, with the lowest bit last.
            string di_Status = Convert.ToString(Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_29")].Cells["当前值"].Value), 2);
            string dio_Status = Convert.ToString(Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_30")].Cells["当前值"].Value), 2);
            string do_fun = Convert.ToString(Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_31")].Cells["当前值"].Value), 2);

            // Padding ensures the Substring calls below have enough characters: a DI word of 5
            // gives "101", padded to "0101". A word with more bits than the width stays longer,
            // and only its lowest bits are read.
            string i_status = di_Status.PadLeft(4, '0');//不足四位前面补零
            string io_status = dio_Status.PadLeft(3, '0');//不足三位前面补零
            string o_status = do_fun.PadLeft(5, '0');//不足五位前面补零

            // Bit 0, the last character, drives DI1, and each step left is the next channel: with
            // "0101", DI1 and DI3 are ON and DI2 and DI4 are OFF.
            if (i_status.Substring(i_status.Length - 1, 1) == "1")
            {
                Form1.F1.DI1输入状态灯.BackColor = Color.MediumSpringGreen;
                Form1.F1.DI1输入状态灯.Text = "DI1状态ON";
            }
            else
            {
                Form1.F1.DI1输入状态灯.BackColor = Color.WhiteSmoke;
                Form1.F1.DI1输入状态灯.Text = "DI1状态OFF";
            }
            if (i_status.Substring(i_status.Length - 2, 1) == "1")
            {
                Form1.F1.DI2输入状态灯.BackColor = Color.MediumSpringGreen;
                Form1.F1.DI2输入状态灯.Text = "DI2状态ON";
            }
            else
            {
                Form1.F1.DI2输入状态灯.BackColor = Color.WhiteSmoke;
                Form1.F1.DI2输入状态灯.Text = "DI2状态OFF";
            }
            if (i_status.Substring(i_status.Length - 3, 1) == "1")
            {
                Form1.F1.DI3输入状态灯.BackColor = Color.MediumSpringGreen;
                Form1.F1.DI3输入状态灯.Text = "DI3状态ON";
            }
            else
            {
                Form1.F1.DI3输入状态灯.BackColor = Color.WhiteSmoke;
                Form1.F1.DI3输入状态灯.Text = "DI3状态OFF";
            }
            if (i_status.Substring(i_status.Length - 4, 1) == "1")
            {
                Form1.F1.DI4输入状态灯.BackColor = Color.MediumSpringGreen;
                Form1.F1.DI4输入状态灯.Text = "DI4状态ON";
            }
            else
            {
                Form1.F1.DI4输入状态灯.BackColor = Color.WhiteSmoke;
                Form1.F1.DI4输入状态灯.Text = "DI4状态OFF";
            }
            // The second word's lowest three bits drive DI5 to DI7, counting from bit 0.
            if (io_status.Substring(io_status.Length - 1, 1) == "1")
            {
                Form1.F1.DI5输入状态灯.BackColor = Color.MediumSpringGreen;
                Form1.F1.DI5输入状态灯.Text = "DI5状态ON";
            }
            else
            {
                Form1.F1.DI5输入状态灯.BackColor = Color.WhiteSmoke;
                Form1.F1.DI5输入状态灯.Text = "DI5状态OFF";
            }
            if (io_status.Substring(io_status.Length - 2, 1) == "1")
            {
                Form1.F1.DI6输入状态灯.BackColor = Color.MediumSpringGreen;
                Form1.F1.DI6输入状态灯.Text = "DI6状态ON";
            }
            else
            {
                Form1.F1.DI6输入状态灯.BackColor = Color.WhiteSmoke;
                Form1.F1.DI6输入状态灯.Text = "DI6状态OFF";
            }
            if (io_status.Substring(io_status.Length - 3, 1) == "1")
            {
                Form1.F1.DI7输入状态灯.BackColor = Color.MediumSpringGreen;
                Form1.F1.DI7输入状态灯.Text = "DI7状态ON";
            }
            else
            {
                Form1.F1.DI7输入状态灯.BackColor = Color.WhiteSmoke;
                Form1.F1.DI7输入状态灯.Text = "DI7状态OFF";
            }
            // The third word's lowest five bits drive DO1 to DO5, with bit 0 as DO1.
            if (o_status.Substring(o_status.Length - 1, 1) == "1")
            {
                Form1.F1.DO1输出状态灯.BackColor = Color.MediumSpringGreen;
                Form1.F1.DO1输出状态灯.Text = "DO1状态ON";
            }
            else
            {
                Form1.F1.DO1输出状态灯.BackColor = Color.WhiteSmoke;
                Form1.F1.DO1输出状态灯.Text = "DO1状态OFF";
            }
            if (o_status.Substring(o_status.Length - 2, 1) == "1")
            {
                Form1.F1.DO2输出状态灯.BackColor = Color.MediumSpringGreen;
                Form1.F1.DO2输出状态灯.Text = "DO2状态ON";
            }
            else
            {
                Form1.F1.DO2输出状态灯.BackColor = Color.WhiteSmoke;
                Form1.F1.DO2输出状态灯.Text = "DO2状态OFF";
            }
            if (o_status.Substring(o_status.Length - 3, 1) == "1")
            {
                Form1.F1.DO3输出状态灯.BackColor = Color.MediumSpringGreen;
                Form1.F1.DO3输出状态灯.Text = "DO3状态ON";
            }
            else
            {
                Form1.F1.DO3输出状态灯.BackColor = Color.WhiteSmoke;
                Form1.F1.DO3输出状态灯.Text = "DO3状态OFF";
            }
            if (o_status.Substring(o_status.Length - 4, 1) == "1")
            {
                Form1.F1.DO4输出状态灯.BackColor = Color.MediumSpringGreen;
                Form1.F1.DO4输出状态灯.Text = "DO4状态ON";
            }
            else
            {
                Form1.F1.DO4输出状态灯.BackColor = Color.WhiteSmoke;
                Form1.F1.DO4输出状态灯.Text = "DO4状态OFF";
            }
            if (o_status.Substring(o_status.Length - 5, 1) == "1")
            {
                Form1.F1.DO5输出状态灯.BackColor = Color.MediumSpringGreen;
                Form1.F1.DO5输出状态灯.Text = "DO5状态ON";
            }
            else
            {
                Form1.F1.DO5输出状态灯.BackColor = Color.WhiteSmoke;
                Form1.F1.DO5输出状态灯.Text = "DO5状态OFF";
            }
        }
        /// <summary>
        /// label_master显示
        /// </summary>
        public static void motor_Status()
        {
            string con_Model = "";
            // Maps the current value of row P00_04 to a mode label. Values without a case,
            // including 5, leave the label empty.
            switch (Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P00_04")].Cells["当前值"].Value.ToString())
            {
                case "0":         //0   脉冲位置
                    con_Model = "脉冲位置";
                    break;
                case "1":         //1   内部速度
                    con_Model = "内部速度";
                    break;
                case "2":         //2   试运行
                    con_Model = "试运行";
                    break;
                case "3":         //3   JOG 运转
                    con_Model = "JOG点动";
                    break;
                case "4":         //厂家调零
                    con_Model = "厂家调零";
                    break;
                case "6":         //6   模拟量速度;
                    con_Model = "模拟量速度";
                    break;
                case "7":         //7   模拟量转矩
                    con_Model = "模拟量转矩";
                    break;
                case "8":         //8   通讯位置
                    con_Model = "通讯位置";
                    break;
                case "9":         //9   通讯速度
                    con_Model = "通讯速度";
                    break;
                case "10":         //10   通讯转矩
                    con_Model = "通讯转矩";
                    break;
            }
            // These current values must be integer strings. An empty value, as offline mode
            // leaves, makes Convert.ToInt32 throw.
            int command_pulse_v = Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_16")].Cells["当前值"].Value.ToString());
            int command_pulse_w = Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_17")].Cells["当前值"].Value.ToString());
            int feedback_pulse_v = Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_14")].Cells["当前值"].Value.ToString());
            int feedback_pulse_w = Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_15")].Cells["当前值"].Value.ToString());
            Form1.F1.label_模式状态.Text = con_Model;
            // The count comes in two parts joined in base 10000: P09_17 = 3 and P09_16 = 2500
            // display as 32500.
            Form1.F1.label_脉冲个数.Text = (command_pulse_w * 10000 + command_pulse_v).ToString();
            Form1.F1.label_脉冲频率.Text = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_24")].Cells["当前值"].Value.ToString();
            // The feedback position uses the same base-10000 join, with P09_15 as the high part
            // and P09_14 as the low part.
            Form1.F1.label_基于增量位置.Text = (feedback_pulse_w * 10000 + feedback_pulse_v).ToString();
            // Speed, current, torque and voltage are copied as text with no conversion.
            Form1.F1.label_当前速度.Text = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_13")].Cells["当前值"].Value.ToString();
            Form1.F1.label_当前电流.Text = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_21")].Cells["当前值"].Value.ToString();
            Form1.F1.label_当前转矩.Text = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_20")].Cells["当前值"].Value.ToString();
            Form1.F1.label_当前电压.Text = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_22")].Cells["当前值"].Value.ToString();
        }
        /// <summary>
        /// The last alarm text shown. It is kept across calls so the alarm table is searched only
        /// when the code changes, and reset to empty when the alarm clears.
        /// </summary>
        private static string old_errCode = "";
        /// <summary>
        /// 故障显示
        /// </summary>
        public static void motor_Err_Show()
        {
            // Reads the alarm code from row P09_28, where 0 means no alarm.
            int alarmCode = Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P09_28")].Cells["当前值"].Value.ToString());
            if (alarmCode != 0)
            {
                // Builds the lookup key with a prefix: code 12 becomes "Er.12", which is compared
                // with the 报警码 column as text.
                string errCode = "Er." + alarmCode.ToString();
                if (Tab1.old_errCode != errCode)
                {
                    // The first matching row fills both cells in red and stops the search.
                    // Reaching the last row with no match shows "其它-" and "未知". An empty alarm
                    // table runs no pass and leaves dataGridView2 as it was.
                    for (int i = 0; i < Sqlcode.alarmTabel.Rows.Count; i++)
                    {
                        if (Sqlcode.alarmTabel.Rows[i]["报警码"].ToString() == errCode)
                        {
                            Form1.F1.dataGridView2.Rows[0].Cells[0].Value = Sqlcode.alarmTabel.Rows[i]["报警码"].ToString();
                            Form1.F1.dataGridView2.Rows[0].Cells[1].Value = Sqlcode.alarmTabel.Rows[i]["故障名称"].ToString();
                            Form1.F1.dataGridView2.DefaultCellStyle.ForeColor = Color.Red;
                            break;
                        }
                        if (i == Sqlcode.alarmTabel.Rows.Count - 1)
                        {
                            Form1.F1.dataGridView2.Rows[0].Cells[0].Value = "其它-";
                            Form1.F1.dataGridView2.Rows[0].Cells[1].Value = "未知";
                            Form1.F1.dataGridView2.DefaultCellStyle.ForeColor = Color.Red;
                        }
                    }
                }
                // Recorded even when no table row matched, so an unknown code is not searched
                // again until it changes.
                Tab1.old_errCode = errCode;
            }
            // A zero code clears both the remembered alarm and the display, so if the same code
            // appears later it is looked up again.
            if (alarmCode == 0)
            {
                Tab1.old_errCode = "";
                Form1.F1.dataGridView2.Rows[0].Cells[0].Value = "";
                Form1.F1.dataGridView2.Rows[0].Cells[1].Value = "";
                Form1.F1.dataGridView2.DefaultCellStyle.ForeColor = Color.Black;
            }

        }
        /// <summary>
        /// 密码登录控制函数
        /// </summary>
        /// <param name="currt_PassWord"></param>
        public static void passWord(UInt16[] currt_PassWord)
        {

            // Reads only the first word of the array. Two codes each unlock a set of rows, and any
            // other value relocks the group-4 rows.
            switch (currt_PassWord[0])   //密码
            {
                case 0x1F0:
                    // The "---" test makes the unlock run once per locked state: afterwards the
                    // cells are empty, so later calls with the same code keep what the user typed.
                    if (Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P03_07")].Cells["设置值"].Value.ToString() == "---")
                    {
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P03_07")].Cells["设置值"].ReadOnly = false;
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P03_07")].Cells["设置值"].Value = "";
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P03_08")].Cells["设置值"].ReadOnly = false;
                        Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P03_08")].Cells["设置值"].Value = "";
                    }
                    break;
                // Unlocks every row listed in dgvGroup_ParamId[4], again only while row P04_00
                // still shows "---".
                case 0x26D:
                    if (Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P04_00")].Cells["设置值"].Value.ToString() == "---")
                    {
                        for (int i = 0; i < Sqlcode.dgvGroup_ParamId[4].Count; i++)        //厂家参数
                        {
                            Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[4][i]].Cells["设置值"].ReadOnly = false;      //可以设置
                            Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[4][i]].Cells["设置值"].Value = "";
                        }
                    }
                    break;
                default:
                    // Relocks only if row P04_00 is editable or is not showing "---", so an
                    // already locked group is not rewritten on every call.
                    if (Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P04_00")].Cells["设置值"].ReadOnly != true ||     //不可以设置
                                 Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("P04_00")].Cells["设置值"].Value.ToString() != "---")
                    {
                        for (int i = 0; i < Sqlcode.dgvGroup_ParamId[4].Count; i++)        //厂家参数
                        {
                            Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[4][i]].Cells["设置值"].ReadOnly = true;       //不可以设置
                            Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[4][i]].Cells["设置值"].Value = "---";         //设置值显示"---"
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// 只读参数清空函数
        /// </summary>
        public static void readOnlyParam()
        {
            // The first listed row stands for the whole list: if it already shows "---" and is
            // read-only, nothing is rewritten. The list must not be empty, since [0] is read
            // first.
            if (Form1.F1.dataGridView1.Rows[Sqlcode.dgvreadOnlyParam_Id[0]].Cells["设置值"].Value.ToString() != "---" ||
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvreadOnlyParam_Id[0]].Cells["设置值"].ReadOnly != true)          //只读设置恢复
            {
                // Gives every listed row "---" and locks it, which also makes cellSet_Check clear
                // its tick.
                for (int i = 0; i < Sqlcode.dgvreadOnlyParam_Id.Count; i++)
                {
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvreadOnlyParam_Id[i]].Cells["设置值"].Value = "---";
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvreadOnlyParam_Id[i]].Cells["设置值"].ReadOnly = true;         //不可以设置
                }
            }
        }

    }
}
