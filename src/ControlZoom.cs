using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAREMEX
{
    /// <summary>
    /// Scales Form1's controls with the window. setTag records every control's original bounds
    /// and font size once; setControls later rebuilds them from those records times the factors
    /// new size / size at load.
    /// </summary>
    public class ControlZoom
    {
        #region 定义变量
        //窗体加载时的宽和高，作为缩放基准
        public static float mainFormX;
        public static float mainFormY;

        //表格原始行高与字体（setControls 不处理的部分）
        private static int dgv1_RowHeight;
        private static int dgv1_HeaderHeight;
        private static int dgv1_RowHeaderWidth;
        private static Font dgv1_RowFont;
        private static Font dgv1_HeaderFont;
        private static Font dgv1_RowHeaderFont;
        private static int dgv2_RowHeight;
        private static int dgv2_HeaderHeight;
        private static Font dgv2_CellFont;
        private static Font dgv2_HeaderFont;
        #endregion

        #region 控件缩放
        /// <summary>
        /// Records "width;height;left;top;fontsize" in the Tag of every descendant of
        /// <paramref name="cons"/>. A DataGridView's own children (its scroll bars) are left out:
        /// the grid places them itself.
        /// </summary>
        public static void setTag(Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                con.Tag = con.Width + ";" + con.Height + ";" + con.Left + ";" + con.Top + ";"
                        + con.Font.Size.ToString(CultureInfo.InvariantCulture);
                if (con.Controls.Count > 0 && !(con is DataGridView))
                {
                    setTag(con);
                }
            }
        }

        /// <summary>
        /// Sets every tagged descendant to its recorded bounds times (newx, newy) and its font to
        /// the recorded size times the smaller factor. Controls without such a Tag, for example
        /// ones created after setTag, are skipped.
        /// </summary>
        public static void setControls(float newx, float newy, Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                string[] mytag = (con.Tag as string)?.Split(';');
                if (mytag == null || mytag.Length != 5)
                {
                    continue;
                }
                float w = float.Parse(mytag[0], CultureInfo.InvariantCulture);
                float h = float.Parse(mytag[1], CultureInfo.InvariantCulture);
                float l = float.Parse(mytag[2], CultureInfo.InvariantCulture);
                float t = float.Parse(mytag[3], CultureInfo.InvariantCulture);
                float size = float.Parse(mytag[4], CultureInfo.InvariantCulture);

                con.SetBounds(Convert.ToInt32(l * newx), Convert.ToInt32(t * newy),
                              Convert.ToInt32(w * newx), Convert.ToInt32(h * newy));
                //字体按较小的比例缩放，避免文字超出控件
                float newSize = size * Math.Min(newx, newy);
                if (newSize > 0 && Math.Abs(con.Font.Size - newSize) > 0.01f)
                {
                    con.Font = new Font(con.Font.FontFamily, newSize, con.Font.Style, con.Font.Unit, con.Font.GdiCharSet);
                }
                if (con.Controls.Count > 0)
                {
                    setControls(newx, newy, con);
                }
            }
        }
        #endregion

        #region 表格设置
        /// <summary>
        /// Prepares dataGridView1 after the parameter table is bound: fill widths (描述 widest),
        /// no sorting (row index is the register order), and every column read-only except 设置值.
        /// Also gives the alarm box dataGridView2 its single row and records the grids' row
        /// heights and fonts that form1_Resize scales.
        /// </summary>
        public static void dgvWindowSetInit()
        {
            DataGridView dgv = Form1.F1.dataGridView1;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                //行号即寄存器顺序，不允许排序
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.FillWeight = columnWeight(col.Name);
                //只有设置值可编辑
                if (col.Name != "设置值")
                {
                    col.ReadOnly = true;
                }
            }

            //记录缩放基准
            dgv1_RowHeight = dgv.RowTemplate.Height;
            dgv1_HeaderHeight = dgv.ColumnHeadersHeight;
            dgv1_RowHeaderWidth = dgv.RowHeadersWidth;
            dgv1_RowFont = dgv.RowsDefaultCellStyle.Font;
            dgv1_HeaderFont = dgv.ColumnHeadersDefaultCellStyle.Font;
            dgv1_RowHeaderFont = dgv.RowHeadersDefaultCellStyle.Font;

            // The alarm code writes Rows[0] of dataGridView2. The designer leaves AllowUserToAddRows
            // on, so row 0 is the new-row placeholder, and Mono does not keep values written to
            // that row. The box gets one real row instead.
            DataGridView dgv2 = Form1.F1.dataGridView2;
            dgv2.AllowUserToAddRows = false;
            if (dgv2.Rows.Count == 0)
            {
                dgv2.Rows.Add();//报警框固定一行
            }
            dgv2.ClearSelection();//不留选中色，免得盖住报警的红字
            dgv2_RowHeight = dgv2.RowTemplate.Height;
            dgv2_HeaderHeight = dgv2.ColumnHeadersHeight;
            dgv2_CellFont = dgv2.DefaultCellStyle.Font;
            dgv2_HeaderFont = dgv2.ColumnHeadersDefaultCellStyle.Font;
        }

        /// <summary>
        /// Scales what setControls does not reach inside the grids: row heights, header sizes and
        /// the fonts of the cell styles. Column widths follow the grid width by themselves (fill
        /// mode). A row collapsed by the group tree (row 0) stays collapsed.
        /// </summary>
        public static void form1_Resize(float newx, float newy)
        {
            float k = Math.Min(newx, newy);

            DataGridView dgv = Form1.F1.dataGridView1;
            int rowHeight = Math.Max(1, Convert.ToInt32(dgv1_RowHeight * newy));
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Height > dgv.Rows[i].MinimumHeight)
                {
                    dgv.Rows[i].Height = rowHeight;
                }
            }
            dgv.ColumnHeadersHeight = Math.Max(4, Convert.ToInt32(dgv1_HeaderHeight * newy));
            dgv.RowHeadersWidth = Math.Max(4, Convert.ToInt32(dgv1_RowHeaderWidth * newx));
            dgv.RowsDefaultCellStyle.Font = zoomFont(dgv1_RowFont, k);
            dgv.ColumnHeadersDefaultCellStyle.Font = zoomFont(dgv1_HeaderFont, k);
            dgv.RowHeadersDefaultCellStyle.Font = zoomFont(dgv1_RowHeaderFont, k);

            DataGridView dgv2 = Form1.F1.dataGridView2;
            for (int i = 0; i < dgv2.Rows.Count; i++)
            {
                dgv2.Rows[i].Height = Math.Max(1, Convert.ToInt32(dgv2_RowHeight * newy));
            }
            dgv2.ColumnHeadersHeight = Math.Max(4, Convert.ToInt32(dgv2_HeaderHeight * newy));
            dgv2.DefaultCellStyle.Font = zoomFont(dgv2_CellFont, k);
            dgv2.ColumnHeadersDefaultCellStyle.Font = zoomFont(dgv2_HeaderFont, k);
        }

        //列宽权重：描述最宽
        private static float columnWeight(string name)
        {
            switch (name)
            {
                case "状态": return 6;
                case "功能编号": return 11;
                case "描述": return 17;
                case "单位": return 5.5f;
                case "数据类型": return 11;
                case "生效方式": return 11;
                default: return 8;
            }
        }

        //按比例生成新字体，原字体未设置时保持未设置
        private static Font zoomFont(Font baseFont, float k)
        {
            if (baseFont == null)
            {
                return null;
            }
            return new Font(baseFont.FontFamily, baseFont.Size * k, baseFont.Style, baseFont.Unit, baseFont.GdiCharSet);
        }
        #endregion
    }
}
