/*
 * Exercises the parameter grid of the main form: group filtering by tree node, range and number
 * checks on typed set values with their 状态 tick, a drop-down cell editor, password login and the
 * rows it unlocks, read-only rows shown as ---, CSV export and import, and the version window.
 * Tests change grid cells on the UI thread and then wait for the form's own timer or polling to
 * react. Several tests empty the cells they touched, so later tests see a blank 设置值 column there.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DRAREMEX.Tests
{
    /// <summary>The parameter table: groups, editing, login, read-only rows and parameter files.</summary>
    public class ParamTests
    {
        static Form1 F { get { return Form1.F1; } }
        /// <summary>
        /// The parameter grid that these tests act on.
        /// </summary>
        static DataGridView G { get { return Form1.F1.dataGridView1; } }

        /// <summary>
        /// Selects a tree node by index; node 5 holds the P09 rows, as the group test asserts.
        /// </summary>
        static void SelectGroup(int node)
        {
            App.Ui(() => F.treeView参数选择.SelectedNode = F.treeView参数选择.Nodes[node]);
        }

        /// <summary>
        /// Writes straight into a row's 设置值 cell and leaves the checking to the form's timer.
        /// </summary>
        static void SetValue(string funName, string value)
        {
            App.Ui(() => App.Row(funName).Cells["设置值"].Value = value);
        }

        /// <summary>Waits for the message that timer1 shows in the message window.</summary>
        static bool Message(string text)
        {
            // Only a visible message window counts, so stale text on a hidden one does not match.
            return App.Until(() => Form2.F2.Visible && Form2.F2.label说明框.Text == text);
        }

        [Fact]
        public void Selecting_a_group_shows_only_its_rows()
        {
            App.Start();
            SelectGroup(5);
            // Range(1, RowCount) yields 1 to RowCount, and the i < RowCount filter drops the last
            // value, so rows 1 to RowCount−1 are inspected and row 0 is left out.
            var shown = App.Ui(() => Enumerable.Range(1, G.RowCount).Where(i => i < G.RowCount && G.Rows[i].Visible)
                .Select(i => G.Rows[i].Cells["功能编号"].Value.ToString()).ToList());
            // The P09 group shows 34 rows, all with a P09 function number.
            Assert.Equal(34, shown.Count);
            Assert.All(shown, f => Assert.StartsWith("P09", f));
            // A cell clicked in the group moves the current row; the next group still opens.
            App.Ui(() => G.CurrentCell = App.Row("P09_13").Cells["设置值"]);
            SelectGroup(0);
            // After switching groups, row 1 is visible again while P09_00 is hidden.
            Assert.True(App.Ui(() => G.Rows[1].Visible && !App.Row("P09_00").Visible));
        }

        [Fact]
        public void Set_values_are_checked_against_their_range_and_ticked()
        {
            App.Connect();
            SelectGroup(1);
            // An out-of-range value and a non-number each raise their own message and empty the
            // cell again.
            SetValue("P01_01", "999999");
            Assert.True(Message("P01_01设置值不在范围内，已重置。请重新输入"));
            Assert.Equal("", App.Cell("P01_01", "设置值"));
            SetValue("P01_01", "abc");
            Assert.True(Message("P01_01设置值为非法数值，已重置。请重新输入"));
            Assert.Equal("", App.Cell("P01_01", "设置值"));
            SetValue("P01_01", "12");
            // A valid value gains the √ tick, and clearing the value removes it.
            Assert.True(App.Until(() => App.Cell("P01_01", "状态") == "√"));
            SetValue("P01_01", "");
            Assert.True(App.Until(() => App.Cell("P01_01", "状态") == ""));
            // A ticked row given a bad value loses its tick in the same check, run here as timer1 runs it.
            foreach (string bad in new[] { "999999", "abc" })
            {
                SetValue("P01_01", "12");
                Assert.True(App.Until(() => App.Cell("P01_01", "状态") == "√"));
                // Setting the bad value and calling cellSet_Check within one UI call keeps the
                // timer from running in between, so the returned 状态 is the result of this single
                // check.
                Assert.Equal("", App.Ui(() =>
                {
                    App.Row("P01_01").Cells["设置值"].Value = bad;
                    Tab1.cellSet_Check(G);
                    return Convert.ToString(App.Row("P01_01").Cells["状态"].Value);
                }));
            }
        }

        [Fact]
        public void A_drop_down_parameter_offers_its_items_and_writes_the_value()
        {
            App.Connect();
            SelectGroup(0);
            App.Ui(() =>
            {
                App.F<TabControl>("tabControl1").SelectedIndex = 0;
                G.CurrentCell = App.Row("P00_04").Cells["设置值"];
                // The click is raised by a reflected call to the protected OnCellMouseClick: a
                // left single click on this row's 设置值 cell.
                var r = App.Row("P00_04");
                // The click a user makes on the cell.
                typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(G,
                    new object[] { new DataGridViewCellMouseEventArgs(G.Columns["设置值"].Index, r.Index, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
            });
            // The click shows combox_dg filled with the parameter's items.
            Assert.True(App.Ui(() => F.combox_dg.Visible));
            Assert.Contains("1:内部速度", App.Ui(() => F.combox_dg.Items.Cast<object>().Select(o => o.ToString()).ToList()));
            App.Ui(() => F.combox_dg.SelectedItem = "1:内部速度");
            // Choosing an item writes only the number before the colon into the cell, here 1.
            Assert.Equal("1", App.Cell("P00_04", "设置值"));
            Assert.True(App.Until(() => App.Cell("P00_04", "状态") == "√"));
            // Emptying the cell puts the row back to untouched.
            SetValue("P00_04", "");
        }

        [Fact]
        public void Login_unlocks_by_password_and_relocks()
        {
            App.Connect();
            // A password containing a letter is refused as illegal characters.
            App.Ui(() => { F.menu密码输入.Text = "4a6"; F.menu权限登录.PerformClick(); });
            Assert.True(Message("密码输入非法字符"));
            // The write log is cleared, so the next check sees only writes caused by the wrong
            // password.
            App.ClearWritten();
            App.Ui(() => { F.menu密码输入.Text = "123"; F.menu权限登录.PerformClick(); });
            Assert.True(Message("密码输入错误"));
            // A wrong password must not reach register 0 within 1 s.
            Assert.False(App.Written("0=123", 1000));

            // 496 is written to register 0 and unlocks rows such as P03_08, while P04_00 stays
            // locked with ---.
            App.Ui(() => { F.menu密码输入.Text = "496"; F.menu权限登录.PerformClick(); });
            Assert.True(App.Written("0=496"));
            Assert.True(App.Until(() => App.Cell("P03_07", "设置值") == "" && !App.Row("P03_08").Cells["设置值"].ReadOnly));
            Assert.Equal("---", App.Cell("P04_00", "设置值"));

            // 621 additionally unlocks P04_00 and P08_00.
            App.Ui(() => { F.menu密码输入.Text = "621"; F.menu权限登录.PerformClick(); });
            Assert.True(App.Written("0=621"));
            Assert.True(App.Until(() => App.Cell("P08_00", "设置值") == "" && !App.Row("P04_00").Cells["设置值"].ReadOnly));

            // Setting register 0 back to 0 on the drive relocks the rows without any menu action.
            App.Set("0=0");
            Assert.True(App.Until(() => App.Cell("P04_00", "设置值") == "---" && App.Row("P08_00").Cells["设置值"].ReadOnly));
        }

        [Fact]
        public void Read_only_rows_show_dashes_offline_and_online()
        {
            // Without a login (P00_00 = 0) a change of mode relocks every such row, online and then offline.
            App.Start();
            App.Set("0=0");
            App.Disconnect();
            App.Connect();
            // Every row whose 生效方式 is 仅显示, 保留 or 面板操作 must show --- and be read-only; the function
            // number names the row that fails.
            Action check = () => App.Ui(() =>
            {
                foreach (DataGridViewRow r in G.Rows)
                {
                    string way = r.Cells["生效方式"].Value.ToString();
                    if (way == "仅显示" || way == "保留" || way == "面板操作")
                    {
                        Assert.Equal("---", r.Cells["设置值"].Value.ToString());
                        Assert.True(r.Cells["设置值"].ReadOnly, r.Cells["功能编号"].Value.ToString());
                    }
                }
            });
            // Gives the polling time to apply the mode change before the online check.
            System.Threading.Thread.Sleep(500);
            check();
            App.Disconnect();
            // The same rule must hold after going offline.
            check();
        }

        [Fact]
        public void Parameter_file_export_clear_and_import_round_trip()
        {
            App.Connect();
            // A unique temp file name for each run.
            string file = Path.Combine(Path.GetTempPath(), "params-" + Guid.NewGuid() + ".csv");
            SetValue("P01_02", "34");
            App.Ui(() => Export.Dg_To_Csv(G, file));
            Assert.Contains("P01_02", File.ReadAllText(file));

            // The clear menu empties editable set values but keeps the --- of read-only rows such
            // as P00_02.
            App.Ui(() => App.F<ToolStripMenuItem>("menu_清空设置值列").PerformClick());
            Assert.Equal("", App.Cell("P01_02", "设置值"));
            Assert.Equal("---", App.Cell("P00_02", "设置值"));

            // Importing the file's 设置值 column restores 34 and leaves the read-only rows alone.
            App.Ui(() => Export.csv_To_Dgv(G, "设置值", file));
            Assert.Equal("34", App.Cell("P01_02", "设置值"));
            Assert.Equal("---", App.Cell("P00_02", "设置值"));

            // A file without a 设置值 column makes the import show an 错误 window and change nothing.
            File.WriteAllText(file, "功能编号,描述\r\nP01_02,x\r\n");
            App.Ui(() => Export.csv_To_Dgv(G, "设置值", file));
            Assert.True(App.Until(() => Form2.F2.Visible && Form2.F2.label标题框.Text == "错误"));
            Assert.Equal("34", App.Cell("P01_02", "设置值"));
            SetValue("P01_02", "");
        }

        [Fact]
        public void Version_window_shows_the_version_table()
        {
            App.Start();
            App.Ui(() => App.F<ToolStripMenuItem>("menu_软件版本").PerformClick());
            Assert.True(App.Ui(() => Form4.F4.Visible));
            var cells = App.Ui(() => Form4.F4.dataGridView1.Rows.Cast<DataGridViewRow>()
                .SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.Value)).ToList());
            // The table lists the supported range V120-V199.
            Assert.Contains("V120-V199", cells);
            App.Ui(() => Form4.F4.Close());
            Assert.False(App.Ui(() => Form4.F4.Visible));
        }
    }
}
