using System.Drawing;

namespace FAF.Controls.Print
{
    /// <summary>What a PrintDocumentForm prints around the control's image.</summary>
    public class PrintDocumentSettings
    {
        public PrintDocumentSettings()
        {
            HeaderText = string.Empty;
            FooterText = string.Empty;
            FooterExtraText = string.Empty;
            WaterMarkText = string.Empty;
            HeaderFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
            FooterExtraFont = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular);
            PageNumberFont = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular);
            DateFont = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular);
        }

        /// <summary>Print GdiDrawModeBitmap (captured beforehand) instead of drawing the control.</summary>
        public bool UseGdiDrawMode { get; set; }
        public Bitmap GdiDrawModeBitmap { get; set; }

        /// <summary>Title at the top of each page.</summary>
        public string HeaderText { get; set; }
        public Font HeaderFont { get; set; }

        /// <summary>Left of the page number at the bottom (printed in PageNumberFont).</summary>
        public string FooterText { get; set; }

        /// <summary>Note under the footer line.</summary>
        public string FooterExtraText { get; set; }
        public Font FooterExtraFont { get; set; }

        public Font PageNumberFont { get; set; }

        /// <summary>Font of the print date at the top right.</summary>
        public Font DateFont { get; set; }

        /// <summary>Text printed diagonally across each page.</summary>
        public bool EnableWaterMark { get; set; }
        public string WaterMarkText { get; set; }
    }
}
