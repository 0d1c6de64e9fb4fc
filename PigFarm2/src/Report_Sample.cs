/*
 * Shows the first table of a dataset as a read-only grid under a title, limited to the columns
 * named in the caption dictionary, and prints it through a preview. The constructor filters the
 * dictionary into two parallel lists that both the grid and the page painter read by index.
 * Printing keeps its place in printRow: BeginPrint resets it, and each PrintPage call redraws the
 * title and header, then draws rows until the page is full.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PigFarm2
{
    /// <summary>
    /// 通用报表：标题加表格，列标题取自columnCaptions（只显示其中列出的列），可打印预览
    /// </summary>
    public class Report_Sample : Form
    {
        private DataTable table;
        private string title;
        /// <summary>
        /// columns and captions always have the same length and order, so index i of one matches
        /// index i of the other.
        /// </summary>
        private List<string> columns = new List<string>();
        private List<string> captions = new List<string>();
        private int printRow;

        private ToolStrip toolStrip1;
        private Label lblTitle;
        private DataGridView dataGridView1;
        private PrintDocument printDocument1;

        public Report_Sample(DataSet ds, string title, Dictionary<string, string> columnCaptions)
        {
            this.table = ds.Tables[0];
            this.title = title;
            // Entries are kept in the dictionary's enumeration order. A key that is not a column
            // of the table is dropped along with its caption, so an unmatched dictionary leaves
            // the grid with no columns.
            foreach (KeyValuePair<string, string> kv in columnCaptions)
            {
                if (table.Columns.Contains(kv.Key))
                {
                    columns.Add(kv.Key);
                    captions.Add(kv.Value);
                }
            }

            this.toolStrip1 = new ToolStrip();
            ToolStripButton btnPrint = new ToolStripButton("打印预览");
            btnPrint.Name = "print";
            btnPrint.Click += new EventHandler(btnPrint_Click);
            this.toolStrip1.Items.Add(btnPrint);

            this.lblTitle = new Label();
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Height = 36;
            this.lblTitle.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.lblTitle.Text = title;

            this.dataGridView1 = new DataGridView();
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            // Without this, the grid would add every table column, not only the listed ones.
            this.dataGridView1.AutoGenerateColumns = false;
            for (int i = 0; i < columns.Count; i++)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = columns[i];
                col.DataPropertyName = columns[i];
                col.HeaderText = captions[i];
                this.dataGridView1.Columns.Add(col);
            }
            this.dataGridView1.DataSource = table;

            this.printDocument1 = new PrintDocument();
            this.printDocument1.DocumentName = title;
            this.printDocument1.BeginPrint += delegate { printRow = 0; };
            this.printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);

            // Docking is applied from the last added control to the first. The tool strip takes
            // the top edge, the title label sits below it, and the grid fills the rest.
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.toolStrip1);
            this.ClientSize = new Size(800, 500);
            this.Name = "Report_Sample";
            this.Text = title;
            this.WindowState = FormWindowState.Maximized;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintPreviewDialog dlg = new PrintPreviewDialog();
            dlg.Document = printDocument1;
            dlg.WindowState = FormWindowState.Maximized;
            // Because this form owns the preview, the preview appears in its OwnedForms, which
            // Program's idle handler uses to give the owner back.
            dlg.ShowDialog(this);
        }

        private static string CellText(object v)
        {
            // Missing values print as empty cells, dates print to the minute, and anything else
            // uses ToString.
            if (v == null || v == DBNull.Value)
                return "";
            if (v is DateTime)
                return ((DateTime)v).ToString("yyyy-MM-dd HH:mm");
            return v.ToString();
        }

        /// <summary>
        /// 按页绘制：标题、表头和尽可能多的行，剩余的行在下一页
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle m = e.MarginBounds;
            using (Font titleFont = new Font(this.Font.FontFamily, 14F, FontStyle.Bold))
            using (Font font = new Font(this.Font.FontFamily, 9F))
            {
                float y = m.Top;
                SizeF ts = g.MeasureString(title, titleFont);
                g.DrawString(title, titleFont, Brushes.Black, m.Left + (m.Width - ts.Width) / 2, y);
                y += ts.Height + 10;

                // Columns share the margin width equally: a 650-unit margin with 5 columns gives
                // 130 each. Max keeps the divisor at 1 or more when no column is listed.
                int n = Math.Max(1, columns.Count);
                float w = (float)m.Width / n;
                float h = font.GetHeight(g) + 6;
                StringFormat sf = new StringFormat();
                sf.Trimming = StringTrimming.EllipsisCharacter;
                sf.FormatFlags = StringFormatFlags.NoWrap;

                for (int i = 0; i < columns.Count; i++)
                {
                    RectangleF r = new RectangleF(m.Left + i * w, y, w, h);
                    g.FillRectangle(Brushes.Gainsboro, r);
                    g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                    g.DrawString(captions[i], font, Brushes.Black, new RectangleF(r.X + 2, r.Y + 3, r.Width - 4, r.Height - 3), sf);
                }
                y += h;

                // A row is drawn only if its full height fits above the bottom margin. If 30 rows
                // fit on each page, 70 rows print as 30, 30 and 10.
                while (printRow < table.Rows.Count && y + h <= m.Bottom)
                {
                    DataRow row = table.Rows[printRow];
                    for (int i = 0; i < columns.Count; i++)
                    {
                        RectangleF r = new RectangleF(m.Left + i * w, y, w, h);
                        g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                        g.DrawString(CellText(row[columns[i]]), font, Brushes.Black, new RectangleF(r.X + 2, r.Y + 3, r.Width - 4, r.Height - 3), sf);
                    }
                    y += h;
                    printRow++;
                }
            }
            // While printRow is short of the row count, the print job calls this method again for
            // another page.
            e.HasMorePages = printRow < table.Rows.Count;
        }
    }
}
