/*
 * Prints one card per row of a DataTable through a maximized print preview. Print picks the paper
 * by name, hooks the page handler and opens the dialog, and the dialog then calls the handler once
 * per page. The handler draws the row at pageIndex: its ear number, a three-column pedigree of
 * seven parent pairs, a Code 128 barcode of its ID and a block of detail fields. It then advances
 * pageIndex and asks for another page until every row is drawn. Positions are fractions of the
 * page's margin bounds, so the layout scales with the chosen paper, and the table needs every
 * named column and at least one row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PrintCard
{
    public class PrintBoarCard
    {
        private PrintDocument printDocument;
        private PrintPreviewDialog printPreviewDialog;
        private DataTable dt;
        /// <summary>
        /// Index of the row the next PrintPage call draws. Print and the handler share it, and it
        /// is reset to 0 when a print starts and after the last page, so a new preview or a print
        /// from the dialog starts again at the first row.
        /// </summary>
        private int pageIndex = 0;

        public PrintBoarCard(DataTable _dt)
        {
            dt = _dt;
            printDocument = new PrintDocument();
            printPreviewDialog = new PrintPreviewDialog();
        }

        public void Print(string _PaperSizes)
        {
            pageIndex = 0;
            PaperSize currentPaperSize = null;
            // string.Equals is exact and case-sensitive, so when no installed paper name matches,
            // currentPaperSize stays null and null is what gets assigned.
            foreach (PaperSize ps in printDocument.PrinterSettings.PaperSizes)
            {
                if (ps.PaperName.Equals(_PaperSizes))
                {
                    currentPaperSize = ps;
                    break;
                }
            }
            printDocument.DefaultPageSettings.PaperSize = currentPaperSize;
            // Removing before adding keeps exactly one subscription when Print is called more than
            // once; a second handler would draw and advance pageIndex twice per page.
            printDocument.PrintPage -= new PrintPageEventHandler(MyPrintDocument_PrintPage);
            printDocument.PrintPage += new PrintPageEventHandler(MyPrintDocument_PrintPage);
            printPreviewDialog.Document = printDocument;
            printPreviewDialog.WindowState = FormWindowState.Maximized;
            printPreviewDialog.ShowDialog();
        }

        //函数入口
        private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            int fontSize = 10;
            FontFamily fontFamily = new FontFamily("黑体");
            Font font = new Font(fontFamily, fontSize);

            #region  横线
            Graphics g = e.Graphics;
            int maginWidth = e.MarginBounds.Width;
            int maginHeight = e.MarginBounds.Height;
            int maginBoundsTop = e.MarginBounds.Top;
            int maginBoundsLeft = e.MarginBounds.Left;

            //基线
            g.DrawLine(Pens.Black, maginBoundsLeft, maginBoundsTop + maginHeight / 2, maginWidth + maginBoundsLeft, maginBoundsTop + maginHeight / 2);
            // The lines at 3/8 and 1/2 of the margin height separate the pedigree area above from
            // the detail rows at 19/48, 7/16 and 23/48 below.
            g.DrawLine(Pens.Black, maginBoundsLeft, maginBoundsTop + maginHeight * 3 / 8, maginWidth + maginBoundsLeft, maginBoundsTop + maginHeight * 3 / 8);

            //耳号
            int xOffset = 10;
            // Drawn at 3/16 of the height, level with the middle of the first pedigree bar and its
            // left tick.
            e.Graphics.DrawString("耳号:" + dt.Rows[pageIndex]["EarNumber"].ToString(), font, Brushes.Black, maginBoundsLeft + xOffset, maginBoundsTop + maginHeight * 3 / 16 - fontSize / 2);

            //猪只编号
            var earNumbers = new string[7, 2] {
                {dt.Rows[pageIndex]["FatherEarNumber"].ToString(),dt.Rows[pageIndex]["MatherEarNumber"].ToString()},
                {dt.Rows[pageIndex]["ff"].ToString(),dt.Rows[pageIndex]["fm"].ToString()},
                {dt.Rows[pageIndex]["mf"].ToString(),dt.Rows[pageIndex]["mm"].ToString()},
                {dt.Rows[pageIndex]["fff"].ToString(),dt.Rows[pageIndex]["ffm"].ToString()},
                {dt.Rows[pageIndex]["fmf"].ToString(),dt.Rows[pageIndex]["fmm"].ToString()},
                {dt.Rows[pageIndex]["mff"].ToString(),dt.Rows[pageIndex]["mfm"].ToString()},
                {dt.Rows[pageIndex]["mmf"].ToString(),dt.Rows[pageIndex]["mmm"].ToString()}
            };

            // index walks the rows of earNumbers in order: column 1 takes 0, column 2 takes 1–2
            // and column 3 takes 3–6.
            int index = 0;
            for (int i = 1; i < 4; i++)
            {
                // Nodes per column double: 1, 2, then 4.
                int row = ((int)Math.Pow(2, i - 1));
                for (int j = 1; j <= row; j++)
                {
                    // Each node is a vertical bar at width*i/4, running from (16j-12)*3/128/row to
                    // (16j-4)*3/128/row of the height, with a left tick at its middle. Column 1
                    // spans 12/128 to 36/128 with its middle at 24/128. Column 2, j=1, spans
                    // 12/256 to 36/256 with its middle at 24/256 = 12/128, so each child's left
                    // tick meets an end of its parent's bar. Integer division truncates at /128
                    // and again at /row.
                    g.DrawLine(Pens.Black, maginBoundsLeft + maginWidth * i / 4, maginBoundsTop + maginHeight * (16 * j - 12) * 3 / 128 / row, maginBoundsLeft + maginWidth * i / 4, maginBoundsTop + maginHeight * (16 * j - 4) * 3 / 128 / row);
                    g.DrawLine(Pens.Black, maginBoundsLeft + maginWidth * i / 4, maginBoundsTop + maginHeight * (16 * j - 8) * 3 / 128 / row, maginBoundsLeft + maginWidth * i / 4 - xOffset, maginBoundsTop + maginHeight * (16 * j - 8) * 3 / 128 / row);
                    // The right ticks at both ends carry the labels: father at the lower end and
                    // mother at the upper end, each raised by half the font size.
                    g.DrawLine(Pens.Black, maginBoundsLeft + maginWidth * i / 4, maginBoundsTop + maginHeight * (16 * j - 12) * 3 / 128 / row, maginBoundsLeft + maginWidth * i / 4 + xOffset, maginBoundsTop + maginHeight * (16 * j - 12) * 3 / 128 / row);
                    g.DrawLine(Pens.Black, maginBoundsLeft + maginWidth * i / 4, maginBoundsTop + maginHeight * (16 * j - 4) * 3 / 128 / row, maginBoundsLeft + maginWidth * i / 4 + xOffset, maginBoundsTop + maginHeight * (16 * j - 4) * 3 / 128 / row);
                    e.Graphics.DrawString("父耳号:" + earNumbers[index, 0], font, Brushes.Black, maginBoundsLeft + maginWidth * i / 4 + xOffset, maginBoundsTop + maginHeight * (16 * j - 4) * 3 / 128 / row - fontSize / 2);
                    e.Graphics.DrawString("母耳号:" + earNumbers[index, 1], font, Brushes.Black, maginBoundsLeft + maginWidth * i / 4 + xOffset, maginBoundsTop + maginHeight * (16 * j - 12) * 3 / 128 / row - fontSize / 2);
                    index++;
                }
            }

            #endregion

            #region  条码
            // The row's ID becomes 100-pixel bars with the ID centred under them in a 20-point
            // font, and the bitmap is centred vertically on 3/32 of the height.
            var Code128Bitmap = new Code128();
            Code128Bitmap.ValueFont = new Font("宋体", 20);

            var centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;

            Bitmap bitMap = Code128Bitmap.GetCode39(dt.Rows[pageIndex]["ID"].ToString(), 100, centerFormat);
            g.DrawImage(bitMap, maginBoundsLeft + xOffset, maginBoundsTop + maginHeight * 3 / 32 - bitMap.Height / 2);
            // The bitmap, barcode font and format are created for each page, so they are disposed
            // before the next page.
            bitMap.Dispose();
            Code128Bitmap.ValueFont.Dispose();
            centerFormat.Dispose();
            #endregion

            #region  右部分字符串
            // On this row the fields start at 0, 2/6, 3/6 and 5/6 of the width; the next row uses
            // 0, 2/6, 3/6, 4/6 and 5/6.
            e.Graphics.DrawString("猪只品种:" + dt.Rows[pageIndex]["Variety"].ToString().Trim(), font, Brushes.Black, maginBoundsLeft, maginBoundsTop + maginHeight * 19 / 48 - fontSize / 2);
            e.Graphics.DrawString("猪只来源:" + dt.Rows[pageIndex]["Source"].ToString(), font, Brushes.Black, maginBoundsLeft + maginWidth * 2 / 6, maginBoundsTop + maginHeight * 19 / 48 - fontSize / 2);
            e.Graphics.DrawString("出生日期:" + dt.Rows[pageIndex]["Birthday"].ToString(), font, Brushes.Black, maginBoundsLeft + maginWidth * 3 / 6, maginBoundsTop + maginHeight * 19 / 48 - fontSize / 2);
            e.Graphics.DrawString("出生重量:" + dt.Rows[pageIndex]["BirthWeight"].ToString(), font, Brushes.Black, maginBoundsLeft + maginWidth * 5 / 6, maginBoundsTop + maginHeight * 19 / 48 - fontSize / 2);

            e.Graphics.DrawString("进场日期:" + dt.Rows[pageIndex]["IncomeDate"].ToString(), font, Brushes.Black, maginBoundsLeft, maginBoundsTop + maginHeight * 7 / 16 - fontSize / 2);
            e.Graphics.DrawString("进场日龄:" + dt.Rows[pageIndex]["IncomeDays"].ToString(), font, Brushes.Black, maginBoundsLeft + maginWidth * 2 / 6, maginBoundsTop + maginHeight * 7 / 16 - fontSize / 2);
            e.Graphics.DrawString("近交程度:" + dt.Rows[pageIndex]["InbreedDegree"].ToString(), font, Brushes.Black, maginBoundsLeft + maginWidth * 3 / 6, maginBoundsTop + maginHeight * 7 / 16 - fontSize / 2);
            e.Graphics.DrawString("等级评定:" + dt.Rows[pageIndex]["Rating"].ToString(), font, Brushes.Black, maginBoundsLeft + maginWidth * 4 / 6, maginBoundsTop + maginHeight * 7 / 16 - fontSize / 2);
            e.Graphics.DrawString("断奶重量:" + dt.Rows[pageIndex]["WeanWeight"].ToString(), font, Brushes.Black, maginBoundsLeft + maginWidth * 5 / 6, maginBoundsTop + maginHeight * 7 / 16 - fontSize / 2);

            e.Graphics.DrawString("备注:" + dt.Rows[pageIndex]["Remark"].ToString(), font, Brushes.Black, maginBoundsLeft, maginBoundsTop + maginHeight * 23 / 48 - fontSize / 2);
            font.Dispose();
            fontFamily.Dispose();

            #endregion


            // The pre-increment moves to the next row before comparing, so a three-row table gives
            // pages for rows 0, 1 and 2 and ends with pageIndex back at 0.
            if (++pageIndex < this.dt.Rows.Count)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
                pageIndex = 0;
            }

        }
    }
}
