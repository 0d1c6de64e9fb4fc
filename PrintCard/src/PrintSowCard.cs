/*
 * Prints one breeding card for each row of a DataTable through a maximized print-preview dialog.
 * Print picks a paper size by name, attaches the page handler and shows the preview, and the
 * PrintDocument then calls MyPrintDocument_PrintPage once per page. Each page draws one card: a
 * pedigree tree and a barcode in the upper part, three rows of detail fields, and a grid of
 * breeding records taken from the dtList table at the same index. The pageIndex field is the
 * cursor these calls share, so dt rows and dtList entries must line up one to one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing;

namespace PrintCard
{
    public class PrintSowCard
    {
        private PrintDocument printDocument;
        private PrintPreviewDialog printPreviewDialog;
        /// <summary>
        /// One row per card; the page handler reads its columns by name.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// dtList[k] holds the breeding records for dt row k, so it needs at least as many entries
        /// as dt has rows.
        /// </summary>
        private List<DataTable> dtList;
        /// <summary>
        /// Index of the dt row the next page prints; each PrintPage call advances it, and it
        /// returns to 0 after the last row or when Print starts.
        /// </summary>
        private int pageIndex = 0;
        /// <summary>
        /// Keeps both tables by reference and creates one document and one dialog that every Print
        /// call reuses.
        /// </summary>
        public PrintSowCard(DataTable _dt, List<DataTable> _dtList)
        {
            dt = _dt;
            dtList = _dtList;
            printDocument = new PrintDocument();
            printPreviewDialog = new PrintPreviewDialog();
        }
        public void Print(string _PaperSizes)
        {
            // Resetting here makes a new preview start at the first card even if an earlier run
            // stopped partway.
            pageIndex = 0;
            PaperSize pageSetPage = null;
            // Compares against the paper names of the current printer. If no name matches exactly,
            // pageSetPage stays null and is assigned as it is.
            foreach (PaperSize pageSet in printDocument.PrinterSettings.PaperSizes)
            {
                if (pageSet.PaperName.Equals(_PaperSizes))
                {
                    pageSetPage = pageSet;
                    break;
                }
            }
            printDocument.DefaultPageSettings.PaperSize = pageSetPage;
            // Removing the handler before adding it keeps exactly one subscription, so repeated
            // Print calls do not draw each page twice.
            printDocument.PrintPage -= new PrintPageEventHandler(MyPrintDocument_PrintPage);
            printDocument.PrintPage += new PrintPageEventHandler(MyPrintDocument_PrintPage);
            printPreviewDialog.Document = printDocument;
            printPreviewDialog.WindowState = FormWindowState.Maximized;
            // The preview renders pages by raising PrintPage, and printing from the dialog raises
            // it again starting from pageIndex.
            printPreviewDialog.ShowDialog();
        }
        /// <summary>
        /// Draws the card for dt row pageIndex. Every position is a fraction of the margin bounds
        /// computed in integer arithmetic, multiplying before dividing.
        /// </summary>
        private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            int fontSize = 10;
            FontFamily fontFamily = new FontFamily("黑体");
            Font font = new Font(fontFamily, fontSize);
            Code128 code128 = new Code128();
            Graphics g = e.Graphics;
            int width = e.MarginBounds.Width;
            int height = e.MarginBounds.Height;
            int y = e.MarginBounds.Top;
            int x = e.MarginBounds.Left;
            // The line at half height separates the upper card from the grid, and the line at 3/8
            // separates the pedigree from the detail fields.
            g.DrawLine(Pens.Black, x, y + height / 2, width + x, y + height / 2);
            g.DrawLine(Pens.Black, x, y + height * 3 / 8, width + x, y + height * 3 / 8);
            int CharacterSpace = 10;
            // Subtracting fontSize / 2 raises the text so it sits roughly centred on the target y,
            // here 3/16 of the height.
            e.Graphics.DrawString("耳号:" + dt.Rows[pageIndex]["EarNumber"].ToString(), font, Brushes.Black, x + CharacterSpace, y + height * 3 / 16 - fontSize / 2);
            // Seven father and mother pairs in the order the tree loop consumes them: parents,
            // then two grandparent pairs, then four great-grandparent pairs.
            string[,] earNumbers = new string[7, 2] { { dt.Rows[pageIndex]["FatherEarNumber"].ToString(), dt.Rows[pageIndex]["MatherEarNumber"].ToString() }, { dt.Rows[pageIndex]["ff"].ToString(), dt.Rows[pageIndex]["fm"].ToString() }, { dt.Rows[pageIndex]["mf"].ToString(), dt.Rows[pageIndex]["mm"].ToString() }, { dt.Rows[pageIndex]["fff"].ToString(), dt.Rows[pageIndex]["ffm"].ToString() }, { dt.Rows[pageIndex]["fmf"].ToString(), dt.Rows[pageIndex]["fmm"].ToString() }, { dt.Rows[pageIndex]["mff"].ToString(), dt.Rows[pageIndex]["mfm"].ToString() }, { dt.Rows[pageIndex]["mmf"].ToString(), dt.Rows[pageIndex]["mmm"].ToString() } };
            int tmpIndex = 0;
            // Column i sits at width * i / 4 and holds 2^(i-1) brackets, so 1 + 2 + 4 = 7 brackets
            // use every row of earNumbers. Bracket j runs from (16j-12) to (16j-4) in units of
            // 3/128 of the height divided by density, with its centre at (16j-8). For height 1000
            // and i = 1, the ends are 93 and 281 and the centre is 187. For i = 2 the centres are
            // 93 and 281, so they meet the ends of the previous column's bracket.
            for (int i = 1; i < 4; i++)
            {
                int density = (int)(Math.Pow(2, i - 1));
                for (int j = 1; j <= density; j++)
                {
                    // Vertical spine of the bracket, drawn from its top end to its bottom end.
                    g.DrawLine(Pens.Black, x + width * i / 4, y + height * (16 * j - 12) * 3 / (2 * 64) / density, x + width * i / 4, y + height * (16 * j - 4) * 3 / (2 * 64) / density);
                    // Stub running left from the bracket centre toward the previous column.
                    g.DrawLine(Pens.Black, x + width * i / 4, y + height * (16 * j - 8) * 3 / (2 * 64) / density, x + width * i / 4 - CharacterSpace, y + height * (16 * j - 8) * 3 / (2 * 64) / density);
                    // Stubs running right at the top and bottom ends; the labels begin where they
                    // stop.
                    g.DrawLine(Pens.Black, x + width * i / 4, y + height * (16 * j - 12) * 3 / (2 * 64) / density, x + width * i / 4 + CharacterSpace, y + height * (16 * j - 12) * 3 / (2 * 64) / density);
                    g.DrawLine(Pens.Black, x + width * i / 4, y + height * (16 * j - 4) * 3 / (2 * 64) / density, x + width * i / 4 + CharacterSpace, y + height * (16 * j - 4) * 3 / (2 * 64) / density);
                    // The father label goes at the bottom end and the mother label at the top end.
                    e.Graphics.DrawString("父耳号:" + earNumbers[tmpIndex, 0], font, Brushes.Black, x + width * i / 4 + CharacterSpace, y + height * (16 * j - 4) * 3 / (2 * 64) / density - fontSize / 2);
                    e.Graphics.DrawString("母耳号:" + earNumbers[tmpIndex, 1], font, Brushes.Black, x + width * i / 4 + CharacterSpace, y + height * (16 * j - 12) * 3 / (2 * 64) / density - fontSize / 2);
                    tmpIndex++;
                }
            }
            // The barcode font is set before the bitmap is built and is disposed right after
            // drawing, together with the bitmap and the format.
            code128.ValueFont = new Font("宋体", 20);
            StringFormat _stringFormat = new StringFormat();
            _stringFormat.Alignment = StringAlignment.Center;
            // Builds a bitmap from the row's ID with 100 as the height argument. It is drawn
            // vertically centred on 3/32 of the height.
            Bitmap img = code128.GetCode39(dt.Rows[pageIndex]["ID"].ToString(), 100, _stringFormat);
            g.DrawImage(img, x + CharacterSpace, y + height * 3 / 32 - img.Height / 2);
            img.Dispose();
            code128.ValueFont.Dispose();
            _stringFormat.Dispose();
            // The detail fields form three text rows at 19/48, 21/48 (7/16) and 23/48 of the
            // height. These rows fall inside the band between the 3/8 (18/48) line and the 1/2
            // (24/48) line, and their columns start at sixths of the width.
            e.Graphics.DrawString("猪只品种:" + dt.Rows[pageIndex]["Variety"].ToString().Trim(), font, Brushes.Black, x, y + height * 19 / 48 - fontSize / 2);
            e.Graphics.DrawString("猪只来源:" + dt.Rows[pageIndex]["Source"].ToString(), font, Brushes.Black, x + width * 2 / 6, y + height * 19 / 48 - fontSize / 2);
            e.Graphics.DrawString("出生日期:" + dt.Rows[pageIndex]["Birthday"].ToString(), font, Brushes.Black, x + width * 3 / 6, y + height * 19 / 48 - fontSize / 2);
            e.Graphics.DrawString("出生重量:" + dt.Rows[pageIndex]["BirthWeight"].ToString(), font, Brushes.Black, x + width * 5 / 6, y + height * 19 / 48 - fontSize / 2);
            try
            {
                // A parsed date prints as year.month.day without zero padding, for example
                // 2021.3.7. Text that does not parse raises an exception, and the catch prints the
                // raw value instead.
                DateTime incomedate = DateTime.Parse(dt.Rows[pageIndex]["IncomeDate"].ToString());
                e.Graphics.DrawString("进场日期:" + incomedate.Year + "." + incomedate.Month + "." + incomedate.Day, font, Brushes.Black, x, y + height * 7 / 16 - fontSize / 2);
            }
            catch (Exception ex)
            {
                e.Graphics.DrawString("进场日期:" + dt.Rows[pageIndex]["IncomeDate"].ToString(), font, Brushes.Black, x, y + height * 7 / 16 - fontSize / 2);
            }
            try
            {
                // IncomeDays goes through the same parse-or-raw handling as IncomeDate.
                DateTime incomedays = DateTime.Parse(dt.Rows[pageIndex]["IncomeDays"].ToString());
                e.Graphics.DrawString("进场日龄:" + incomedays.Year + "." + incomedays.Month + "." + incomedays.Day, font, Brushes.Black, x + width * 2 / 6, y + height * 7 / 16 - fontSize / 2);
            }
            catch (Exception ex)
            {
                e.Graphics.DrawString("进场日龄:" + dt.Rows[pageIndex]["IncomeDays"].ToString(), font, Brushes.Black, x + width * 2 / 6, y + height * 7 / 16 - fontSize / 2);
            }
            e.Graphics.DrawString("等级评定:" + dt.Rows[pageIndex]["Rating"].ToString(), font, Brushes.Black, x + width * 4 / 6, y + height * 7 / 16 - fontSize / 2);
            e.Graphics.DrawString("断奶重量:" + dt.Rows[pageIndex]["WeanWeight"].ToString(), font, Brushes.Black, x + width * 5 / 6, y + height * 7 / 16 - fontSize / 2);
            e.Graphics.DrawString("左奶头数:" + dt.Rows[pageIndex]["LeftTeatNumber"].ToString(), font, Brushes.Black, x, y + height * 23 / 48 - fontSize / 2);
            e.Graphics.DrawString("右奶头数:" + dt.Rows[pageIndex]["RightTeatNumber"].ToString(), font, Brushes.Black, x + width / 6, y + height * 23 / 48 - fontSize / 2);
            e.Graphics.DrawString("备注:" + dt.Rows[pageIndex]["Remark"].ToString(), font, Brushes.Black, x + width * 2 / 6, y + height * 23 / 48 - fontSize / 2);
            // The grid begins 10 units below the half line, with rows deep = 30 units tall. Twelve
            // horizontal lines bound 11 rows: two header rows followed by nine record rows.
            int deep = 30;
            for (int i = 0; i < 16 - 4; i++)
            {
                if (i == 1)
                {
                    // The line under the first header row starts at 2/15 of the width, which
                    // leaves the boar ear-number cell spanning both header rows.
                    g.DrawLine(Pens.Black, x + width * 2 / 15, y + height / 2 + 10 + deep * i, x + width, y + height / 2 + 10 + deep * i);
                }
                else
                {
                    g.DrawLine(Pens.Black, x, y + height / 2 + 10 + deep * i, x + width, y + height / 2 + 10 + deep * i);
                }
            }
            for (int i = 0; i < 15 + 1; i++)
            {
                if (i == 1 || i == 3 || i == 12)
                {
                    continue;
                }
                else
                {
                    if (i == 0 || i == 11 || i == 2 || i == 15)
                    {
                        g.DrawLine(Pens.Gray, x + width * i / 15, y + height / 2 + 10, x + width * i / 15, y + height / 2 + 10 + deep * 11);
                    }
                    else
                    {
                        g.DrawLine(Pens.Gray, x + width * i / 15, y + height / 2 + 10 + deep, x + width * i / 15, y + height / 2 + 10 + deep * 11);
                    }
                }
            }
            // deep / 2 centres text in the first header row and deep * 3 / 2 (45) in the second.
            // The ear-number heading at deep sits on the boundary between the two rows, inside its
            // merged cell.
            e.Graphics.DrawString("公猪耳号", font, Brushes.Black, x + 0, y + height / 2 + 10 + deep * 2 / 2 - fontSize / 2);
            e.Graphics.DrawString("繁殖", font, Brushes.Black, x + width * 6 / 15, y + height / 2 + 10 + deep / 2 - fontSize / 2);
            e.Graphics.DrawString("时间", font, Brushes.Black, x + width * 3 / 15 - width / 32, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2);
            e.Graphics.DrawString("总数", font, Brushes.Black, x + width * 4 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2);
            e.Graphics.DrawString("活仔", font, Brushes.Black, x + width * 5 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2);
            e.Graphics.DrawString("重量", font, Brushes.Black, x + width * 6 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2);
            e.Graphics.DrawString("死胎", font, Brushes.Black, x + width * 7 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2);
            e.Graphics.DrawString("僵硬", font, Brushes.Black, x + width * 8 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2);
            e.Graphics.DrawString("畸形", font, Brushes.Black, x + width * 9 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2);
            e.Graphics.DrawString("弱仔", font, Brushes.Black, x + width * 10 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2);
            e.Graphics.DrawString("断奶", font, Brushes.Black, x + width * 13 / 15 - width / 32, y + height / 2 + 10 + deep / 2 - fontSize / 2);
            e.Graphics.DrawString("时间", font, Brushes.Black, x + width * 12 / 15 - width / 32, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2);
            e.Graphics.DrawString("数量", font, Brushes.Black, x + width * 13 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2);
            e.Graphics.DrawString("重量", font, Brushes.Black, x + width * 14 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2);
            // Records print last row first, so the final row of dtList[pageIndex] lands in the top
            // record row. Record i is centred at deep * 3 / 2 + deep * (i + 1), which is grid row
            // i + 2. From the tenth record on, text falls below the grid's bottom line at deep *
            // 11. An empty table leaves every record row blank.
            for (int i = 0; i < dtList[pageIndex].Rows.Count; i++)
            {
                DataRow cra = dtList[pageIndex].Rows[dtList[pageIndex].Rows.Count - 1 - i];
                e.Graphics.DrawString(cra["BoarEarNumber"].ToString(), font, Brushes.Black, x + 0, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2 + deep * (i + 1));
                try
                {
                    // Birth and wean times use the same parse-or-raw date handling as the detail
                    // fields.
                    DateTime boarBirthTime = DateTime.Parse(dtList[pageIndex].Rows[dtList[pageIndex].Rows.Count - 1 - i]["BirthTime"].ToString());
                    e.Graphics.DrawString(boarBirthTime.Year + "." + boarBirthTime.Month + "." + boarBirthTime.Day, font, Brushes.Black, x + width * 2 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2 + deep * (i + 1));
                }
                catch (Exception ex)
                {
                    e.Graphics.DrawString(dtList[pageIndex].Rows[dtList[pageIndex].Rows.Count - 1 - i]["BirthTime"].ToString(), font, Brushes.Black, x + width * 2 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2 + deep * (i + 1));
                }
                e.Graphics.DrawString(dtList[pageIndex].Rows[dtList[pageIndex].Rows.Count - 1 - i]["Piggys"].ToString(), font, Brushes.Black, x + width * 4 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2 + deep * (i + 1));
                e.Graphics.DrawString(dtList[pageIndex].Rows[dtList[pageIndex].Rows.Count - 1 - i]["LivePiggys"].ToString(), font, Brushes.Black, x + width * 5 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2 + deep * (i + 1));
                e.Graphics.DrawString(dtList[pageIndex].Rows[dtList[pageIndex].Rows.Count - 1 - i]["LivePiggysWeight"].ToString(), font, Brushes.Black, x + width * 6 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2 + deep * (i + 1));
                e.Graphics.DrawString(dtList[pageIndex].Rows[dtList[pageIndex].Rows.Count - 1 - i]["StillbornPiggys"].ToString(), font, Brushes.Black, x + width * 7 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2 + deep * (i + 1));
                e.Graphics.DrawString(dtList[pageIndex].Rows[dtList[pageIndex].Rows.Count - 1 - i]["Mummys"].ToString(), font, Brushes.Black, x + width * 8 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2 + deep * (i + 1));
                e.Graphics.DrawString(dtList[pageIndex].Rows[dtList[pageIndex].Rows.Count - 1 - i]["Deformitys"].ToString(), font, Brushes.Black, x + width * 9 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2 + deep * (i + 1));
                e.Graphics.DrawString(dtList[pageIndex].Rows[dtList[pageIndex].Rows.Count - 1 - i]["Weaks"].ToString(), font, Brushes.Black, x + width * 10 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2 + deep * (i + 1));
                try
                {
                    DateTime boarBirthTime = DateTime.Parse(dtList[pageIndex].Rows[dtList[pageIndex].Rows.Count - 1 - i]["WeanTime"].ToString());
                    e.Graphics.DrawString(boarBirthTime.Year + "." + boarBirthTime.Month + "." + boarBirthTime.Day, font, Brushes.Black, x + width * 11 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2 + deep * (i + 1));
                }
                catch (Exception ex)
                {
                    e.Graphics.DrawString(dtList[pageIndex].Rows[dtList[pageIndex].Rows.Count - 1 - i]["WeanTime"].ToString(), font, Brushes.Black, x + width * 11 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2 + deep * (i + 1));
                }
                e.Graphics.DrawString(dtList[pageIndex].Rows[dtList[pageIndex].Rows.Count - 1 - i]["Weans"].ToString(), font, Brushes.Black, x + width * 13 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2 + deep * (i + 1));
                e.Graphics.DrawString(dtList[pageIndex].Rows[dtList[pageIndex].Rows.Count - 1 - i]["WeanWeight"].ToString(), font, Brushes.Black, x + width * 14 / 15, y + height / 2 + 10 + deep * 3 / 2 - fontSize / 2 + deep * (i + 1));
            }
            font.Dispose();
            fontFamily.Dispose();
            // While dt rows remain, another page is requested. After the last row the cursor
            // resets to 0, so a later render by the preview, or printing from it, starts again at
            // the first card.
            pageIndex++;
            if (pageIndex < dt.Rows.Count)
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
