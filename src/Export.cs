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
        /// Every row is written, also rows hidden by the group tree. A value holding a comma,
        /// quote or line break is quoted, so that csv_To_Dgv reads the same fields back.
        /// </summary>
        public static void Dg_To_Csv(DataGridView dgv, string fileName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                //表头：列名
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    if (j > 0)
                    {
                        sb.Append(',');
                    }
                    sb.Append(csv_Field(dgv.Columns[j].Name));
                }
                sb.Append("\r\n");
                //每一行的值
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].IsNewRow)
                    {
                        continue;
                    }
                    for (int j = 0; j < dgv.Columns.Count; j++)
                    {
                        if (j > 0)
                        {
                            sb.Append(',');
                        }
                        sb.Append(csv_Field(Convert.ToString(dgv.Rows[i].Cells[j].Value)));
                    }
                    sb.Append("\r\n");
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
        /// showing "---" (locked) and file values "---" (the placeholder, not a value).
        /// </summary>
        public static void csv_To_Dgv(DataGridView dgv, string columnName, string fileName)
        {
            try
            {
                List<string[]> table = csv_Read(fileName);
                string[] head = (table.Count > 0) ? table[0] : new string[0];
                int idIndex = Array.IndexOf(head, "功能编号");
                int valueIndex = Array.IndexOf(head, columnName);
                //缺列时报错，不抛异常
                if (idIndex < 0)
                {
                    Form1.my_MessageBoxgrade = "错误";
                    Form1.my_MessageBoxwarning = "导入失败：文件中没有“功能编号”列";
                    return;
                }
                if (valueIndex < 0)
                {
                    Form1.my_MessageBoxgrade = "错误";
                    Form1.my_MessageBoxwarning = "导入失败：文件中没有“" + columnName + "”列";
                    return;
                }

                int count = 0;
                for (int i = 1; i < table.Count; i++)
                {
                    string[] record = table[i];
                    if (record.Length <= idIndex || record.Length <= valueIndex)
                    {
                        continue;
                    }
                    //按功能编号找表格行
                    int rowIndex = Sqlcode.dgvAllParamName_Id.IndexOf(record[idIndex].Trim());
                    if (rowIndex < 0 || rowIndex >= dgv.Rows.Count)
                    {
                        continue;
                    }
                    DataGridViewCell cell = dgv.Rows[rowIndex].Cells[columnName];
                    if (Convert.ToString(cell.Value) == "---" || record[valueIndex] == "---")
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
        /// text columns. A missing file leaves the grid empty.
        /// </summary>
        public static void csv_To_form(DataGridView dgv)
        {
            string path = Environment.CurrentDirectory + "/my_file/软件版本.csv";
            dgv.Columns.Clear();
            if (!File.Exists(path))
            {
                return;
            }
            try
            {
                List<string[]> table = csv_Read(path);
                if (table.Count == 0)
                {
                    return;
                }
                //表头作为列
                foreach (string name in table[0])
                {
                    int j = dgv.Columns.Add(name, name);
                    dgv.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                //其余行作为数据，多余的字段舍去
                for (int i = 1; i < table.Count; i++)
                {
                    object[] values = new object[dgv.Columns.Count];
                    for (int j = 0; j < values.Length && j < table[i].Length; j++)
                    {
                        values[j] = table[i][j];
                    }
                    dgv.Rows.Add(values);
                }
            }
            catch (Exception ex)
            {
                dgv.Columns.Clear();
                Form1.my_MessageBoxgrade = "错误";
                Form1.my_MessageBoxwarning = "软件版本文件读取失败" + Environment.NewLine + ex.Message;
            }
        }
        #endregion

        #region CSV读写
        /// <summary>
        /// Quotes a field only when it holds a comma, a quote or a line break.
        /// </summary>
        private static string csv_Field(string value)
        {
            if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
            {
                return value;
            }
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Reads a CSV file into records. UTF-8 (with or without BOM) is expected; a file that is
        /// not valid UTF-8, such as one saved again by a spreadsheet as GBK, is read as GBK.
        /// Blank lines are skipped and header names are trimmed.
        /// </summary>
        private static List<string[]> csv_Read(string fileName)
        {
            byte[] bytes = File.ReadAllBytes(fileName);
            string text;
            try
            {
                text = new UTF8Encoding(false, true).GetString(bytes);
            }
            catch (DecoderFallbackException)
            {
                text = Encoding.GetEncoding(936).GetString(bytes);
            }
            //去掉BOM
            if (text.Length > 0 && text[0] == '\uFEFF')
            {
                text = text.Substring(1);
            }

            List<string[]> table = new List<string[]>();
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool inQuotes = false;
            for (int i = 0; i <= text.Length; i++)
            {
                char c = (i < text.Length) ? text[i] : '\n';
                if (inQuotes && i < text.Length)
                {
                    if (c != '"')
                    {
                        field.Append(c);
                    }
                    else if (i + 1 < text.Length && text[i + 1] == '"')
                    {
                        field.Append('"');
                        i++;
                    }
                    else
                    {
                        inQuotes = false;
                    }
                }
                else if (c == '"' && field.Length == 0)
                {
                    inQuotes = true;
                }
                else if (c == ',')
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else if (c == '\r' || c == '\n')
                {
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
                    {
                        i++;
                    }
                    fields.Add(field.ToString());
                    field.Clear();
                    //空行跳过
                    if (fields.Count > 1 || fields[0].Trim() != "")
                    {
                        table.Add(fields.ToArray());
                    }
                    fields.Clear();
                }
                else
                {
                    field.Append(c);
                }
            }
            if (table.Count > 0)
            {
                for (int j = 0; j < table[0].Length; j++)
                {
                    table[0][j] = table[0][j].Trim();
                }
            }
            return table;
        }
        #endregion
    }
}
