using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DRAREMEX
{
    /// <summary>
    /// CSV import and export of the parameter grid, and loading of the software-version list.
    /// Results are reported through Form1.my_MessageBoxgrade / my_MessageBoxwarning, which the
    /// timer shows in Form2.
    /// </summary>
    public class Export
    {
        #region 参数表导出
        /// <summary>
        /// Asks for a .csv file name and writes the whole grid to it.
        /// </summary>
        public static void Dg_To_Csv(DataGridView dgv)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "CSV文件|*.csv";
                sfd.Title = "导出参数表";
                sfd.FileName = "参数表.csv";
                if (sfd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                Dg_To_Csv(dgv, sfd.FileName);
            }
        }

        /// <summary>
        /// Writes a header line of column names, then one line per grid row, in UTF-8 with BOM.
        /// Every row is written, also rows hidden by the group tree.
        /// </summary>
        public static void Dg_To_Csv(DataGridView dgv, string fileName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                //表头：列名
                string[] line = new string[dgv.Columns.Count];
                for (int j = 0; j < line.Length; j++)
                {
                    line[j] = dgv.Columns[j].Name;
                }
                sb.Append(string.Join(",", line) + "\r\n");
                //每一行的值
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    for (int j = 0; j < line.Length; j++)
                    {
                        line[j] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                    }
                    sb.Append(string.Join(",", line) + "\r\n");
                }
                File.WriteAllText(fileName, sb.ToString(), new UTF8Encoding(true));

                Form1.my_MessageBoxgrade = "通知";
                Form1.my_MessageBoxwarning = "参数表导出成功";
            }
            catch (Exception ex)
            {
                Form1.my_MessageBoxgrade = "错误";
                Form1.my_MessageBoxwarning = "参数表导出失败" + Environment.NewLine + ex.Message;
            }
        }
        #endregion

        #region 参数表导入
        /// <summary>
        /// Asks for a .csv file and copies its <paramref name="columnName"/> column into the grid.
        /// </summary>
        public static void csv_To_Dgv(DataGridView dgv, string columnName)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "CSV文件|*.csv";
                ofd.Title = "导入参数" + columnName + "列";
                if (ofd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                csv_To_Dgv(dgv, columnName, ofd.FileName);
            }
        }

        /// <summary>
        /// Copies the <paramref name="columnName"/> column of a file written by Dg_To_Csv into the
        /// grid column of that name. Rows are matched by 功能编号 through
        /// Sqlcode.dgvAllParamName_Id; numbers not in the grid are skipped, and so are grid cells
        /// showing "---" (locked).
        /// </summary>
        public static void csv_To_Dgv(DataGridView dgv, string columnName, string fileName)
        {
            try
            {
                List<string[]> table = csv_Read(fileName);
                int idIndex = Array.IndexOf(table[0], "功能编号");
                int valueIndex = Array.IndexOf(table[0], columnName);

                int count = 0;
                for (int i = 1; i < table.Count; i++)
                {
                    string[] record = table[i];
                    //按功能编号找表格行
                    int rowIndex = Sqlcode.dgvAllParamName_Id.IndexOf(record[idIndex].Trim());
                    if (rowIndex < 0)
                    {
                        continue;
                    }
                    DataGridViewCell cell = dgv.Rows[rowIndex].Cells[columnName];
                    if (Convert.ToString(cell.Value) == "---")
                    {
                        continue;
                    }
                    cell.Value = record[valueIndex];
                    count++;
                }

                Form1.my_MessageBoxgrade = "通知";
                Form1.my_MessageBoxwarning = columnName + "列导入完成，共导入" + count + "项";
            }
            catch (Exception ex)
            {
                Form1.my_MessageBoxgrade = "错误";
                Form1.my_MessageBoxwarning = "参数导入失败" + Environment.NewLine + ex.Message;
            }
        }
        #endregion

        #region 软件版本
        /// <summary>
        /// Loads my_file/软件版本.csv (header line of column names, then rows) into the grid as
        /// text columns.
        /// </summary>
        public static void csv_To_form(DataGridView dgv)
        {
            List<string[]> table = csv_Read(Environment.CurrentDirectory + "/my_file/软件版本.csv");
            //表头作为列，其余行作为数据
            foreach (string name in table[0])
            {
                dgv.Columns[dgv.Columns.Add(name, name)].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            for (int i = 1; i < table.Count; i++)
            {
                dgv.Rows.Add(table[i]);
            }
        }
        #endregion

        #region CSV读取
        /// <summary>
        /// Reads a comma-separated UTF-8 file (BOM or not) into records; blank lines are skipped.
        /// </summary>
        private static List<string[]> csv_Read(string fileName)
        {
            List<string[]> table = new List<string[]>();
            foreach (string line in File.ReadAllLines(fileName, Encoding.UTF8))
            {
                if (line.Trim() != "")
                {
                    table.Add(line.Split(','));
                }
            }
            return table;
        }
        #endregion
    }
}
