// Stand-in for the BarcodeLib library, which no package registry serves. It holds only the members
// the card designer calls (Mail.CreateImage.cs, the barcode editor). The bar patterns come from the
// one-dimensional writers of the ZXing.Net package; this class draws them with System.Drawing.
// Symbologies ZXing.Net has no writer for (UPC 2/5 digit extensions, PostNet, Code 11, Standard 2 of 5,
// Telepen, FIM) are refused with a NotSupportedException naming the type.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ZXing;
using ZXing.OneD;

namespace BarcodeLib
{
    public enum TYPE
    {
        UNSPECIFIED, UPCA, UPCE, UPC_SUPPLEMENTAL_2DIGIT, UPC_SUPPLEMENTAL_5DIGIT, EAN13, JAN13, EAN8, ITF14,
        Codabar, PostNet, BOOKLAND, CODE11, CODE39, CODE39Extended, CODE93, LOGMARS, MSI_Mod10,
        Interleaved2of5, Standard2of5, CODE128, CODE128A, CODE128B, CODE128C, TELEPEN, FIM
    }

    public enum AlignmentPositions { CENTER, LEFT, RIGHT }

    public enum LabelPositions { TOPLEFT, TOPCENTER, TOPRIGHT, BOTTOMLEFT, BOTTOMCENTER, BOTTOMRIGHT }

    public class Barcode
    {
        public AlignmentPositions Alignment { get; set; } = AlignmentPositions.CENTER;
        public LabelPositions LabelPosition { get; set; } = LabelPositions.BOTTOMCENTER;
        public Font LabelFont { get; set; } = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
        public bool IncludeLabel { get; set; }
        public RotateFlipType RotateFlipType { get; set; } = RotateFlipType.RotateNoneFlipNone;

        /// <summary>
        /// Draws data as a width x height barcode image: bars in fore on back, placed by Alignment,
        /// with the data as a label at LabelPosition when IncludeLabel is set, turned by RotateFlipType.
        /// Data the symbology cannot hold, or an image too narrow for its bars, throws.
        /// </summary>
        public Image Encode(TYPE iType, string StringToEncode, Color ForeColor, Color BackColor, int Width, int Height)
        {
            string data = StringToEncode ?? "";
            bool[] bars = Pattern(iType, data.Trim() == "" ? throw new ArgumentException("Input data not allowed to be blank.") : data);
            int module = Width / bars.Length;
            if (module < 1)
                throw new ArgumentException("Image size specified not large enough to draw image. (Bar size determined to be less than 1 pixel)");
            Bitmap bitmap = new Bitmap(Width, Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Brush fore = new SolidBrush(ForeColor))
            {
                g.Clear(BackColor);
                bool top = LabelPosition == LabelPositions.TOPLEFT || LabelPosition == LabelPositions.TOPCENTER || LabelPosition == LabelPositions.TOPRIGHT;
                int labelHeight = IncludeLabel ? (int)Math.Ceiling(g.MeasureString(data, LabelFont).Height) : 0;
                int barTop = top ? labelHeight : 0, barHeight = Height - labelHeight;
                int left = Alignment == AlignmentPositions.LEFT ? 0 : Alignment == AlignmentPositions.RIGHT ? Width - module * bars.Length : (Width - module * bars.Length) / 2;
                for (int i = 0; i < bars.Length; i++)
                    if (bars[i])
                        g.FillRectangle(fore, left + i * module, barTop, module, barHeight);
                if (iType == TYPE.ITF14)
                {
                    // bearer bars above and below the symbol
                    g.FillRectangle(fore, left, barTop, module * bars.Length, module * 2);
                    g.FillRectangle(fore, left, barTop + barHeight - module * 2, module * bars.Length, module * 2);
                }
                if (IncludeLabel)
                {
                    StringFormat format = new StringFormat();
                    format.Alignment = LabelPosition == LabelPositions.TOPLEFT || LabelPosition == LabelPositions.BOTTOMLEFT ? StringAlignment.Near
                        : LabelPosition == LabelPositions.TOPRIGHT || LabelPosition == LabelPositions.BOTTOMRIGHT ? StringAlignment.Far : StringAlignment.Center;
                    RectangleF area = new RectangleF(0, top ? 0 : barHeight, Width, labelHeight);
                    g.DrawString(data, LabelFont, fore, area, format);
                }
            }
            bitmap.RotateFlip(RotateFlipType);
            return bitmap;
        }

        private static bool[] Pattern(TYPE type, string data)
        {
            switch (type)
            {
                case TYPE.UPCA:
                    return new EAN13Writer().encode("0" + data);
                case TYPE.UPCE:
                    return new UPCEWriter().encode(data);
                case TYPE.JAN13:
                    if (!data.StartsWith("49"))
                        throw new ArgumentException("JAN-13 data must start with 49.");
                    return new EAN13Writer().encode(data);
                case TYPE.EAN13:
                    return new EAN13Writer().encode(data);
                case TYPE.BOOKLAND:
                    string isbn = data.Replace("-", "").Replace(" ", "");
                    if (isbn.Length == 10 || isbn.Length == 9)
                        isbn = "978" + isbn.Substring(0, 9);
                    if (!isbn.StartsWith("978") && !isbn.StartsWith("979"))
                        throw new ArgumentException("Bookland/ISBN data must start with 978 or 979.");
                    return new EAN13Writer().encode(isbn);
                case TYPE.EAN8:
                    return new EAN8Writer().encode(data);
                case TYPE.ITF14:
                    return new ITFWriter().encode(data.Length == 13 ? data + CheckDigit(data, 3, 1) : data.Length == 14 ? data : throw new ArgumentException("ITF-14 data must be 13 or 14 digits."));
                case TYPE.Interleaved2of5:
                    return new ITFWriter().encode(data);
                case TYPE.Codabar:
                    return new CodaBarWriter().encode(data);
                case TYPE.CODE39:
                case TYPE.CODE39Extended:
                case TYPE.LOGMARS:
                    return new Code39Writer().encode(data);
                case TYPE.CODE93:
                    return new Code93Writer().encode(data);
                case TYPE.MSI_Mod10:
                    return new MSIWriter().encode(data + CheckDigit(data, 2, 1));
                case TYPE.CODE128:
                    return new Code128Writer().encode(data);
                case TYPE.CODE128A:
                case TYPE.CODE128B:
                case TYPE.CODE128C:
                    var hints = new Dictionary<EncodeHintType, object> { { EncodeHintType.FORCE_CODE_SET, type.ToString().Substring(7) } };
                    return new Code128Writer().encode(data, hints);
                default:
                    throw new NotSupportedException("The barcode type " + type + " is not supported by this build.");
            }
        }

        // Mod-10 check digit with the rightmost data digit weighted first (3,1 for GTIN; 2,1 summing
        // the digits of each product, i.e. Luhn, for MSI).
        private static char CheckDigit(string digits, int first, int second)
        {
            if (digits.Length == 0 || !digits.All(char.IsDigit))
                throw new ArgumentException("Numeric data only.");
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
            {
                int p = (digits[digits.Length - 1 - i] - '0') * (i % 2 == 0 ? first : second);
                sum += first == 2 ? p / 10 + p % 10 : p;
            }
            return (char)('0' + (10 - sum % 10) % 10);
        }
    }
}
