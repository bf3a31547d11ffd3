using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using FAF.Common.Utility;

namespace FAF.Controls.Print
{
    /// <summary>
    /// Print preview of a control: its image (GdiDrawModeBitmap in GDI draw mode, else the
    /// control drawn when the form is created) scaled to the page width and split over pages,
    /// under a header with the print date and over a footer with the page number. The caller
    /// shows it with ShowDialog; Print sends it to a printer.
    /// </summary>
    public class PrintDocumentForm : Form
    {
        private readonly PrintDocument _document = new PrintDocument();
        private readonly PrintPreviewControl _preview = new PrintPreviewControl();
        private readonly Bitmap _image;
        private readonly bool _ownImage;
        private readonly DateTime _printTime = DateTime.Now;
        private int _page;
        private int _pageCount = 1;

        public PrintDocumentForm(Control control, PrintDocumentSettings settings)
        {
            Settings = settings ?? new PrintDocumentSettings();

            if (Settings.UseGdiDrawMode && Settings.GdiDrawModeBitmap != null)
            {
                _image = Settings.GdiDrawModeBitmap;
            }
            else if (control != null && control.Width > 0 && control.Height > 0)
            {
                _image = ImageUtility.DrawToBitmap(control);
                _ownImage = true;
            }

            _document.DocumentName = Settings.HeaderText;
            _document.BeginPrint += delegate { _page = 0; };
            _document.PrintPage += Document_PrintPage;

            // Pages are laid out through the printer: without one there is nothing to preview.
            bool hasPrinter = _document.PrinterSettings.IsValid;

            ToolStrip tools = new ToolStrip();
            tools.Items.Add("인쇄", null, delegate { PrintPages(); }).Enabled = hasPrinter;
            tools.Items.Add("이전", null, delegate { _preview.StartPage = Math.Max(0, _preview.StartPage - 1); });
            tools.Items.Add("다음", null, delegate { _preview.StartPage = Math.Min(_pageCount - 1, _preview.StartPage + 1); });
            tools.Items.Add("닫기", null, delegate { Close(); });

            _preview.Dock = DockStyle.Fill;
            if (hasPrinter)
            {
                _preview.Document = _document;
                Controls.Add(_preview);
            }
            else
            {
                Label none = new Label();
                none.Dock = DockStyle.Fill;
                none.TextAlign = ContentAlignment.MiddleCenter;
                none.Text = "설치된 프린터가 없어 미리 보기를 할 수 없습니다.";
                Controls.Add(none);
            }
            Controls.Add(tools);
            Text = Settings.HeaderText;
            ClientSize = new Size(700, 900);
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }

        /// <summary>The settings the form prints with.</summary>
        public PrintDocumentSettings Settings { get; private set; }

        private void PrintPages()
        {
            // The preview leaves its own print controller on the document (Mono): print through a standard one.
            _document.PrintController = new StandardPrintController();
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = _document;
                dialog.UseEXDialog = true;
                if (dialog.ShowDialog(this) == DialogResult.OK) _document.Print();
            }
        }

        private void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = e.MarginBounds;

            using (StringFormat center = new StringFormat())
            {
                center.Alignment = StringAlignment.Center;

                // Header, print date, line
                float y = area.Top;
                float headerHeight = g.MeasureString(Settings.HeaderText, Settings.HeaderFont, area.Width).Height;
                g.DrawString(Settings.HeaderText, Settings.HeaderFont, Brushes.Black, new RectangleF(area.Left, y, area.Width, headerHeight), center);
                y += headerHeight;

                string date = _printTime.ToString("yyyy-MM-dd HH:mm:ss");
                SizeF dateSize = g.MeasureString(date, Settings.DateFont);
                g.DrawString(date, Settings.DateFont, Brushes.Black, area.Right - dateSize.Width, y);
                y += dateSize.Height + 4;
                g.DrawLine(Pens.Black, area.Left, y, area.Right, y);
                y += 4;

                // Footer: line, footer text and page number, extra note
                float numberHeight = Settings.PageNumberFont.GetHeight(g);
                float extraHeight = string.IsNullOrEmpty(Settings.FooterExtraText) ? 0 : Settings.FooterExtraFont.GetHeight(g);
                float footerTop = area.Bottom - numberHeight - extraHeight - 4;

                // Body: this page's slice of the image, scaled to the page width
                float bodyHeight = footerTop - 4 - y;
                if (_image != null && bodyHeight > 0)
                {
                    float scale = (float)area.Width / _image.Width;
                    float slice = bodyHeight / scale;
                    _pageCount = Math.Max(1, (int)Math.Ceiling(_image.Height / slice));

                    float top = _page * slice;
                    float height = Math.Min(slice, _image.Height - top);
                    g.DrawImage(_image, new RectangleF(area.Left, y, area.Width, height * scale),
                        new RectangleF(0, top, _image.Width, height), GraphicsUnit.Pixel);
                }
                else
                {
                    _pageCount = 1;
                }

                g.DrawLine(Pens.Black, area.Left, footerTop, area.Right, footerTop);
                float footerY = footerTop + 2;
                g.DrawString(Settings.FooterText, Settings.PageNumberFont, Brushes.Black, area.Left, footerY);
                g.DrawString(string.Format("{0} / {1}", _page + 1, _pageCount), Settings.PageNumberFont, Brushes.Black,
                    new RectangleF(area.Left, footerY, area.Width, numberHeight), center);
                if (extraHeight > 0)
                    g.DrawString(Settings.FooterExtraText, Settings.FooterExtraFont, Brushes.Black,
                        new RectangleF(area.Left, footerY + numberHeight, area.Width, extraHeight), center);

                if (Settings.EnableWaterMark && !string.IsNullOrEmpty(Settings.WaterMarkText))
                    DrawWaterMark(g, area);
            }

            _page++;
            e.HasMorePages = _page < _pageCount;
        }

        private void DrawWaterMark(Graphics g, Rectangle area)
        {
            GraphicsState state = g.Save();
            g.TranslateTransform(area.Left + area.Width / 2f, area.Top + area.Height / 2f);
            g.RotateTransform(-45);

            using (Font font = new Font(FontFamily.GenericSansSerif, 48, FontStyle.Bold))
            using (Brush brush = new SolidBrush(Color.FromArgb(60, Color.Gray)))
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                g.DrawString(Settings.WaterMarkText, font, brush, 0, 0, format);
            }
            g.Restore(state);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _document.Dispose();
                if (_ownImage) _image.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
