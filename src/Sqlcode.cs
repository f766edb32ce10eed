/*
 * Keeps one shared SQLite connection, command and adapter over the ka.db file, checks that the
 * file holds the expected tables, and loads three tables into static DataTables. Loading the
 * parameter table also binds it to the main form's grid, then indexes the grid rows into read-only
 * and per-group lists and rebuilds the group tree. Every query method opens and closes the same
 * connection, so the calls must run one at a time. Two helpers convert between a numeric register
 * address and its "Pxx_yy" function name.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRAREMEX
{
    public class Sqlcode
    {
        /// <summary>
        /// Resolved against the process's current working directory, not the executable's folder,
        /// so a different start directory points at another file.
        /// </summary>
        public static string dbPath = System.Environment.CurrentDirectory + "/my_file/ka.db";
        /// <summary>
        /// Shared by every method here; each one opens and closes it, and opening it while it is
        /// still open throws.
        /// </summary>
        public static SQLiteConnection con = new SQLiteConnection("data source=" + dbPath);
        public static SQLiteDataAdapter da = new SQLiteDataAdapter();
        /// <summary>
        /// Reused by each query method, which overwrites CommandText and the adapter's
        /// SelectCommand before filling.
        /// </summary>
        public static SQLiteCommand cmd = new SQLiteCommand();

        /// <summary>
        /// Bound to the main grid by sql_QuerySmlTabel, so clearing it also empties the grid.
        /// </summary>
        public static DataTable dgvparamTabel = new DataTable();
        public static DataTable combxTabel = new DataTable();
        public static DataTable alarmTabel = new DataTable();

        public static List<string> dgvAllParamName_Id = new List<string>();
        public static List<int> dgvreadOnlyParam_Id = new List<int>();
        /// <summary>
        /// Seven group lists, one per tree node from showParamSetGroup; each holds grid row
        /// indexes.
        /// </summary>
        public static List<int>[] dgvGroup_ParamId = new List<int>[7];

        /// <summary>
        /// Paired by index with Registerlength, so 611 goes with a count of 2; addrToFunName(611)
        /// gives "P06_11".
        /// </summary>
        public static ushort[] StartAddress = new ushort[11] { 000, 100, 200, 300, 400, 500, 611, 800, 809, 900, 1100 };
        public static ushort[] Registerlength = new ushort[11] { 20, 16, 16, 18, 2, 16, 2, 5, 2, 34, 4 };

        /// <summary>
        /// Ends equal to the grid's row count after showParamSetGroup.
        /// </summary>
        public static int dgvAll_Registerlength = 0;
        /// <summary>
        /// Grid row index of the P00_02 row, left unchanged if no such row exists.
        /// </summary>
        public static int mcuVersionRegisterIndex = 0;

        #region 首次启动检查数据库是否正常

        /// <summary>
        /// Returns false if the file cannot be opened or does not hold exactly three tables.
        /// </summary>
        public static bool sqtable_check()
        {
            try
            {
                con.Open();
            }
            catch
            {
                return false;
            }

            cmd.Connection = con;
            cmd.CommandText = "SELECT COUNT(*) FROM sqlite_master where type = 'table' ";
            cmd.CommandType = CommandType.Text;
            // An empty or missing file still opens in SQLite, so the table count is what tells a
            // usable database apart from a blank one.
            // A file that is not a database throws here and counts as holding no tables.
            int resultCount;
            try
            {
                resultCount = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch
            {
                resultCount = 0;
            }
            // Closed here so the query methods that follow can open it again.
            con.Close();

            //检查是否预设定义的表数量 3 或者 正常数据库
            if (resultCount != 3)
            {
                //异常数据库
                return false;
            }
            else
            {
                //正常数据库
                return true;
            }
        }

        public static void sql_QueryCombxTabel()
        {
            string myselect = "SELECT * FROM combxTabel";
            // Opened outside the try, so an open failure reaches the caller with nothing to close.
            con.Open();
            cmd.Connection = con;
            cmd.CommandText = myselect;
            cmd.CommandType = CommandType.Text;
            da.SelectCommand = cmd;
            // Cleared first so a repeated load does not append duplicate rows.
            combxTabel.Clear();    //填充之前清除DataTable的数据   
            try
            {
                da.Fill(combxTabel);   //填充DataTable，初始化
            }
            finally
            {
                con.Close();
            }
        }

        public static void sql_QueryAlarmTabel()
        {
            string myselect = "SELECT * FROM alarmTabel";
            con.Open();
            cmd.Connection = con;
            cmd.CommandText = myselect;
            cmd.CommandType = CommandType.Text;
            da.SelectCommand = cmd;
            alarmTabel.Clear();    //填充之前清除DataTable的数据   
            try
            {
                da.Fill(alarmTabel);   //填充DataTable，初始化
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Order matters: the table is filled and bound before showParamSetGroup reads the grid
        /// rows, and Tab1.readOnlyParam runs only after the read-only list is rebuilt.
        /// </summary>
        public static void sql_QuerySmlTabel()
        {
            string myselect = "SELECT * FROM smlTabel";
            con.Open();
            cmd.Connection = con;
            cmd.CommandText = myselect;
            cmd.CommandType = CommandType.Text;
            da.SelectCommand = cmd;
            dgvparamTabel.Clear();    //填充之前清除DataTable的数据   
            try
            {
                da.Fill(dgvparamTabel);   //填充DataTable，初始化
            }
            finally
            {
                con.Close();
            }

            Form1.F1.dataGridView1.DataSource = dgvparamTabel;

            showParamSetGroup(Form1.F1.dataGridView1);
            Tab1.readOnlyParam();

        }

        /// <summary>
        /// The group lists are replaced with new ones rather than cleared, so lists held elsewhere
        /// keep their old contents.
        /// </summary>
        public static void showParamSetGroup(DataGridView dataGridView)
        {
            dgvAllParamName_Id.Clear();
            dgvreadOnlyParam_Id.Clear();
            dgvAll_Registerlength = 0;
            for (int j = 0; j < dgvGroup_ParamId.Length; j++)
            {
                dgvGroup_ParamId[j] = new List<int>();
            }
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                // A row whose cell value is null throws here, and so does a function number
                // shorter than three characters at the Substring below.
                string funName = dataGridView.Rows[i].Cells["功能编号"].Value.ToString();
                dgvAllParamName_Id.Add(funName);
                dgvAll_Registerlength++;
                // A row matches at most one of these three modes, so each read-only row index is
                // added once.
                if (dataGridView.Rows[i].Cells["生效方式"].Value.ToString() == "仅显示")
                {
                    dgvreadOnlyParam_Id.Add(i);
                }
                if (dataGridView.Rows[i].Cells["生效方式"].Value.ToString() == "保留")
                {
                    dgvreadOnlyParam_Id.Add(i);
                }
                if (dataGridView.Rows[i].Cells["生效方式"].Value.ToString() == "面板操作")
                {
                    dgvreadOnlyParam_Id.Add(i);
                }
                // Prefixes not listed, such as P07 or P10, are collected by name and count but
                // join no group.
                switch (funName.Substring(0, 3))
                {
                    case "P00":
                        dgvGroup_ParamId[0].Add(i);
                        if (funName == "P00_02")
                            mcuVersionRegisterIndex = dgvAll_Registerlength - 1;
                        break;
                    case "P01":
                        dgvGroup_ParamId[1].Add(i);
                        break;
                    case "P02":
                        dgvGroup_ParamId[2].Add(i);
                        break;
                    case "P03":
                        dgvGroup_ParamId[3].Add(i);
                        break;
                    case "P04":
                    case "P05":
                    case "P06":
                    case "P08":
                        dgvGroup_ParamId[4].Add(i);
                        break;
                    case "P09":
                        dgvGroup_ParamId[5].Add(i);
                        break;
                    case "P11":
                        dgvGroup_ParamId[6].Add(i);
                        break;
                }
            }


            Form1.F1.treeView参数选择.Nodes.Clear(); //清除所有节点
            // Only cases 0 to 6 add a node, so seven nodes are created, in the same order as the
            // dgvGroup_ParamId indexes.
            for (int i = 0; i < 10; i++)
            {
                switch (i)
                {
                    case 0:
                        Form1.F1.treeView参数选择.Nodes.Add("基本控制功能参数P00");
                        break;
                    case 1:
                        Form1.F1.treeView参数选择.Nodes.Add("内部多段速度参数P01");
                        break;
                    case 2:
                        Form1.F1.treeView参数选择.Nodes.Add("AI,DI,DO设置参数P02");
                        break;
                    case 3:
                        Form1.F1.treeView参数选择.Nodes.Add("测试辅助功能参数P03");
                        break;
                    case 4:
                        Form1.F1.treeView参数选择.Nodes.Add("厂家系统参数P04-P08");
                        break;
                    case 5:
                        Form1.F1.treeView参数选择.Nodes.Add("通讯读取控制参数P09");
                        break;
                    case 6:
                        Form1.F1.treeView参数选择.Nodes.Add("通讯连接配置参数P11");
                        break;
                }
            }
        }

        public static string addrToFunName(int addr)
        {
            // Pads to four digits: 5 becomes "0005" and gives "P00_05". A five-digit address such
            // as 12345 keeps only its first four digits and gives "P12_34".
            string resultStr = addr.ToString().PadLeft(4, '0');
            string funName = "P" + resultStr.Substring(0, 2) + "_" + resultStr.Substring(2, 2);

            return funName;
        }

        public static ushort funNameToAddr(string funName)
        {
            // Expects "P", two digits, one separator and two digits. The separator at index 3 is
            // not read, and non-digit text throws a FormatException.
            ushort dian = Convert.ToUInt16(funName.Substring(1, 2));
            ushort ge = Convert.ToUInt16(funName.Substring(4, 2));
            // "P06_11" gives 6 * 100 + 11 = 611, the inverse of addrToFunName.
            ushort addr = (ushort)(dian * 100 + ge);

            return addr;
        }
        #endregion

    }

}
