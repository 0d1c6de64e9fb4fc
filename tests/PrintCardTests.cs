using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using PrintCard;
using Xunit;

namespace Tests
{
    /// <summary>002 PrintCard: the Code 128 barcode, and a sow card and a boar card page drawn by the printers' own PrintPage handlers.</summary>
    public class PrintCardTests
    {
        // Code 128 bar/space widths of each symbol: start code, data, checksum (mod 103), stop.
        private static readonly Dictionary<string, string> Expected = new Dictionary<string, string>
        {
            // set C: start C(105), 12, 34, 56, check (105 + 12*1 + 34*2 + 56*3) % 103 = 44, stop
            { "123456", "211232 112232 131123 331121 132131 2331112" },
            // set C: start C(105), 24, 68, check (105 + 24 + 68*2) % 103 = 59, stop
            { "2468", "211232 311222 141221 332111 2331112" },
            // set B: start B(104), 'A'=33, '1'=17, check (104 + 33 + 17*2) % 103 = 68, stop
            { "A1", "211214 111323 123221 141221 2331112" },
        };

        private static readonly Rectangle Margin = new Rectangle(100, 100, 650, 900);

        [Theory]
        [InlineData("123456")]
        [InlineData("A1")]
        public void Code128_EncodesStartDataChecksumStopBetweenQuietZones(string text)
        {
            var code = new Code128 { ValueFont = new Font("宋体", 20) };
            Bitmap bmp = code.GetCode39(text, 100, new StringFormat { Alignment = StringAlignment.Center });

            int first, last;
            double module;
            Assert.Equal(Expected[text], Modules(bmp, 50, 0, bmp.Width, out first, out last, out module));
            Assert.True(first >= 10 * module && bmp.Width - 1 - last >= 10 * module, "quiet zones of 10 modules");
            Assert.True(DarkPixels(bmp, new Rectangle(0, 100, bmp.Width, bmp.Height - 100)) > 0, "text under the bars");
        }

        [Fact]
        public void BoarCard_PageHasBarcodeOfIdPedigreeAndData()
        {
            // the printers make a print preview dialog: a form, so on the tests' UI thread
            UI.Run(() =>
            {
                var printer = new PrintBoarCard(Breeders("123456"));
                Bitmap page;
                PrintPageEventArgs e = DrawPage(printer, out page);

                Assert.Equal(Expected["123456"], BarcodeOnPage(page, "123456"));
                // pedigree tree (right of the first quarter, above the 3/8 line) and the data rows (between the 3/8 and 1/2 lines)
                Assert.True(DarkPixels(page, new Rectangle(Margin.Left + Margin.Width / 4, Margin.Top, Margin.Width * 3 / 4, Margin.Height * 3 / 8 - 3)) > 0);
                Assert.True(DarkPixels(page, new Rectangle(Margin.Left, Margin.Top + Margin.Height * 3 / 8 + 3, Margin.Width, Margin.Height / 8 - 6)) > 0);
                Assert.False(e.HasMorePages);
            });
        }

        [Fact]
        public void SowCard_PagesDrawEachSowWithItsLitters()
        {
            // the printers make a print preview dialog: a form, so on the tests' UI thread
            UI.Run(() =>
            {
                var litters = new List<DataTable> { Births(2), Births(0) };
                var printer = new PrintSowCard(Breeders("2468", "A1"), litters);

                Bitmap page;
                PrintPageEventArgs e = DrawPage(printer, out page);
                Assert.Equal(Expected["2468"], BarcodeOnPage(page, "2468"));
                Assert.True(DarkPixels(page, LitterRow(0)) > 0);
                Assert.True(DarkPixels(page, LitterRow(1)) > 0);
                Assert.Equal(0, DarkPixels(page, LitterRow(2)));
                Assert.True(e.HasMorePages);

                e = DrawPage(printer, out page);
                Assert.Equal(Expected["A1"], BarcodeOnPage(page, "A1"));
                Assert.Equal(0, DarkPixels(page, LitterRow(0)));
                Assert.False(e.HasMorePages);
            });
        }

        // Calls the printer's PrintPage handler, as PrintDocument would, on a white 850x1100 page.
        private static PrintPageEventArgs DrawPage(object printer, out Bitmap page)
        {
            page = new Bitmap(850, 1100);
            page.SetResolution(96, 96);
            Graphics g = Graphics.FromImage(page);
            g.Clear(Color.White);
            var e = new PrintPageEventArgs(g, Margin, new Rectangle(0, 0, 850, 1100), null);
            MethodInfo handler = printer.GetType().GetMethod("MyPrintDocument_PrintPage", BindingFlags.NonPublic | BindingFlags.Instance);
            handler.Invoke(printer, new object[] { null, e });
            g.Dispose();
            return e;
        }

        // Both printers draw the barcode (bars 100 px, 宋体 20 text) at (left + 10, top + height * 3 / 32 - bitmap height / 2).
        private static string BarcodeOnPage(Bitmap page, string id)
        {
            int height = new Code128 { ValueFont = new Font("宋体", 20) }.GetCode39(id, 100, new StringFormat()).Height;
            int top = Margin.Top + Margin.Height * 3 / 32 - height / 2;
            int first, last;
            double module;
            return Modules(page, top + 50, Margin.Left + 10, Margin.Left + Margin.Width / 4, out first, out last, out module);
        }

        // The band between two lines of the sow's litter table where litter i (newest first) is written.
        private static Rectangle LitterRow(int i)
        {
            int y = Margin.Top + Margin.Height / 2 + 10 + 30 * (i + 2);
            return new Rectangle(Margin.Left, y + 3, Margin.Width, 24);
        }

        // Bar and space widths in modules along row y, grouped into symbols (6 widths, 7 for the stop pattern).
        // The module is measured on the start code, which is 11 modules wide.
        private static string Modules(Bitmap bmp, int y, int x0, int x1, out int first, out int last, out double module)
        {
            first = -1;
            last = -1;
            for (int x = x0; x < x1; x++)
                if (Dark(bmp.GetPixel(x, y)))
                {
                    if (first < 0) first = x;
                    last = x;
                }
            var runs = new List<int>();
            for (int x = first; x <= last && first >= 0; x++)
            {
                if (x > first && Dark(bmp.GetPixel(x, y)) == Dark(bmp.GetPixel(x - 1, y)))
                    runs[runs.Count - 1]++;
                else
                    runs.Add(1);
            }
            module = 0;
            for (int i = 0; i < 6 && i < runs.Count; i++)
                module += runs[i] / 11.0;

            var text = "";
            for (int i = 0; i < runs.Count; i++)
            {
                if (i > 0 && i % 6 == 0 && i < runs.Count - 1) // the stop pattern has 7 widths
                    text += " ";
                text += (int)Math.Round(runs[i] / module);
            }
            return text;
        }

        private static bool Dark(Color c)
        {
            return c.R + c.G + c.B < 300;
        }

        private static int DarkPixels(Bitmap bmp, Rectangle area)
        {
            int n = 0;
            for (int y = area.Top; y < area.Bottom; y++)
                for (int x = area.Left; x < area.Right; x++)
                    if (Dark(bmp.GetPixel(x, y)))
                        n++;
            return n;
        }

        private static DataTable Breeders(params string[] ids)
        {
            string[] columns =
            {
                "ID", "EarNumber", "FatherEarNumber", "MatherEarNumber", "ff", "fm", "mf", "mm", "fff", "ffm", "fmf", "fmm",
                "mff", "mfm", "mmf", "mmm", "Variety", "Source", "Birthday", "BirthWeight", "IncomeDate", "IncomeDays",
                "InbreedDegree", "Rating", "WeanWeight", "Remark", "LeftTeatNumber", "RightTeatNumber"
            };
            var dt = new DataTable();
            foreach (string c in columns)
                dt.Columns.Add(c);
            foreach (string id in ids)
            {
                DataRow row = dt.NewRow();
                foreach (string c in columns)
                    row[c] = c + id;
                row["ID"] = id;
                row["Birthday"] = "2024-01-05";
                row["IncomeDate"] = "2024-03-01";
                row["IncomeDays"] = "56";
                dt.Rows.Add(row);
            }
            return dt;
        }

        private static DataTable Births(int count)
        {
            var dt = new DataTable();
            foreach (string c in new[] { "BoarEarNumber", "BirthTime", "Piggys", "LivePiggys", "LivePiggysWeight", "StillbornPiggys",
                                         "Mummys", "Deformitys", "Weaks", "WeanTime", "Weans", "WeanWeight" })
                dt.Columns.Add(c);
            for (int i = 0; i < count; i++)
                dt.Rows.Add("B" + i, "2024-06-0" + (i + 1), "12", "11", "15.5", "1", "0", "0", "1", "2024-07-0" + (i + 1), "10", "60");
            return dt;
        }
    }
}
