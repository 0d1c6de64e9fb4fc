using System;
using System.Collections.Generic;
using System.Drawing;

namespace PrintCard
{
    /// <summary>
    /// Code 128 barcode as a bitmap: quiet zone, start code, data, checksum (mod 103), stop pattern, quiet zone,
    /// with the text written under the bars. All-digit texts of even length use code set C, others code set B.
    /// </summary>
    public class Code128
    {
        // Widths (in modules) of bar, space, bar, space, bar, space for each symbol value 0..105; 106 is the stop pattern (7 widths).
        private static readonly string[] Patterns =
        {
            "212222", "222122", "222221", "121223", "121322", "131222", "122213", "122312", "132212", "221213",
            "221312", "231212", "112232", "122132", "122231", "113222", "123122", "123221", "223211", "221132",
            "221231", "213212", "223112", "312131", "311222", "321122", "321221", "312212", "322112", "322211",
            "212123", "212321", "232121", "111323", "131123", "131321", "112313", "132113", "132311", "211313",
            "231113", "231311", "112133", "112331", "132131", "113123", "113321", "133121", "313121", "211331",
            "231131", "213113", "213311", "213131", "311123", "311321", "331121", "312113", "312311", "332111",
            "314111", "221411", "431111", "111224", "111422", "121124", "121421", "141122", "141221", "112214",
            "112412", "122114", "122411", "142112", "142211", "241211", "221114", "413111", "241112", "134111",
            "111242", "121142", "121241", "114212", "124112", "124211", "411212", "421112", "421211", "212141",
            "214121", "412121", "111143", "111341", "131141", "114113", "114311", "411113", "411311", "113141",
            "114131", "311141", "411131", "211412", "211214", "211232", "2331112"
        };

        private const int StartB = 104;
        private const int StartC = 105;
        private const int Stop = 106;
        private const int QuietZone = 10;  // modules of white on each side
        private const int ModuleWidth = 1; // pixels per module

        /// <summary>Font of the text under the bars; no text is written when it is null.</summary>
        public Font ValueFont { get; set; }

        /// <summary>
        /// Draws <paramref name="text"/> as a Code 128 barcode with bars <paramref name="height"/> pixels tall and the text under
        /// them, placed by <paramref name="valueFormat"/>. (The name is the one the card printers call.)
        /// </summary>
        public Bitmap GetCode39(string text, int height, StringFormat valueFormat)
        {
            text = text ?? "";
            var widths = new List<int>();
            foreach (int value in Encode(text))
                foreach (char c in Patterns[value])
                    widths.Add(c - '0');

            int barcodeWidth = QuietZone * 2 * ModuleWidth;
            foreach (int w in widths)
                barcodeWidth += w * ModuleWidth;

            SizeF textSize = SizeF.Empty;
            if (ValueFont != null && text.Length > 0)
            {
                using (var probe = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(probe))
                    textSize = g.MeasureString(text, ValueFont);
            }

            int width = Math.Max(barcodeWidth, (int)Math.Ceiling(textSize.Width));
            int textHeight = (int)Math.Ceiling(textSize.Height);
            var bitmap = new Bitmap(width, height + textHeight);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                int x = (width - barcodeWidth) / 2 + QuietZone * ModuleWidth;
                for (int i = 0; i < widths.Count; i++)
                {
                    int w = widths[i] * ModuleWidth;
                    if (i % 2 == 0)
                        g.FillRectangle(Brushes.Black, x, 0, w, height);
                    x += w;
                }
                if (textHeight > 0)
                    g.DrawString(text, ValueFont, Brushes.Black, new RectangleF(0, height, width, textHeight), valueFormat);
            }
            return bitmap;
        }

        // Symbol values: start code, data, checksum, stop.
        private static List<int> Encode(string text)
        {
            var values = new List<int>();
            bool setC = text.Length > 0 && text.Length % 2 == 0;
            foreach (char c in text)
                if (c < '0' || c > '9')
                    setC = false;

            if (setC)
            {
                values.Add(StartC);
                for (int i = 0; i < text.Length; i += 2)
                    values.Add((text[i] - '0') * 10 + (text[i + 1] - '0'));
            }
            else
            {
                values.Add(StartB);
                foreach (char c in text)
                {
                    if (c < 32 || c > 127)
                        throw new ArgumentException("Code 128 set B cannot encode the character '" + c + "'.", "text");
                    values.Add(c - 32);
                }
            }

            int sum = values[0];
            for (int i = 1; i < values.Count; i++)
                sum += values[i] * i;
            values.Add(sum % 103);
            values.Add(Stop);
            return values;
        }
    }
}
