// Stand-in for the COM library PDFCreatorPilotLib, a Windows-only PDF writer that the program
// was built against and that cannot be had here. It holds only the members the program calls,
// written from those calls, and hands the drawing on to PDFsharp (MIT). Coordinates are points
// with y growing down the page; ShowTextAt's y is the top of the text. Colours are 0 to 1 RGB;
// the fourth value of a colour is not a colour and is ignored. The only font family is
// Liberation Serif (Debian's fonts-liberation), which stands in for "Times".
namespace PDFCreatorPilotLib
{
    using System.Collections.Generic;
    using System.IO;
    using PdfSharp.Drawing;
    using PdfSharp.Fonts;
    using PdfSharp.Pdf;

    public enum fontCharset { fcDefault }

    public class PDFDocument4Class
    {
        private readonly PdfDocument document = new PdfDocument();
        private readonly List<XFontStyleEx> fonts = new List<XFontStyleEx>();
        private readonly List<XImage> images = new List<XImage>();
        private XGraphics gfx;
        private XGraphicsPath path = new XGraphicsPath();
        private XFont font;
        private XColor strokeColor = XColors.Black;
        private XColor fillColor = XColors.Black;
        private double spacing;
        private XPoint point;

        static PDFDocument4Class()
        {
            GlobalFontSettings.FontResolver = new FontResolver();
        }

        /// <summary>Starts a new A4 page; drawing goes to it until the next one.</summary>
        public void NewPage()
        {
            if (this.gfx != null)
            {
                this.gfx.Dispose();
            }
            PdfPage page = this.document.AddPage();
            page.Width = XUnit.FromPoint(595);
            page.Height = XUnit.FromPoint(842);
            this.gfx = XGraphics.FromPdfPage(page);
        }

        public void SaveToFile(string fileName)
        {
            this.gfx.Dispose();
            this.gfx = null;
            this.document.Save(fileName);
        }

        /// <summary>Returns the handle ShowImage draws.</summary>
        public int AddImageFromFile(string fileName)
        {
            this.images.Add(XImage.FromFile(fileName));
            return this.images.Count - 1;
        }

        /// <summary>Draws the image at its own size, its top left corner at (x, y).</summary>
        public void ShowImage(int image, float x, float y)
        {
            this.gfx.DrawImage(this.images[image], x, y);
        }

        /// <summary>Returns the handle UseFont takes.</summary>
        public int AddFont(string name, bool bold, bool italic, bool underline, bool strikeout, fontCharset charset)
        {
            XFontStyleEx style = (bold ? XFontStyleEx.Bold : 0) | (italic ? XFontStyleEx.Italic : 0)
                | (underline ? XFontStyleEx.Underline : 0) | (strikeout ? XFontStyleEx.Strikeout : 0);
            this.fonts.Add(style);
            return this.fonts.Count - 1;
        }

        public void UseFont(int font, float size)
        {
            this.font = new XFont("Times", size, this.fonts[font], new XPdfFontOptions(PdfFontEncoding.Automatic));
        }

        /// <summary>Extra space in points after each character of the text drawn from now on.</summary>
        public void SetCharacterSpacing(float spacing)
        {
            this.spacing = spacing;
        }

        public void ShowTextAt(float x, float y, string text)
        {
            XBrush brush = new XSolidBrush(this.fillColor);
            if (this.spacing == 0)
            {
                this.gfx.DrawString(text, this.font, brush, x, y, XStringFormats.TopLeft);
                return;
            }
            double left = x;
            foreach (char character in text)
            {
                string letter = character.ToString();
                this.gfx.DrawString(letter, this.font, brush, left, y, XStringFormats.TopLeft);
                left += this.gfx.MeasureString(letter, this.font).Width + this.spacing;
            }
        }

        public void SetColorStroke(float c1, float c2, float c3, float c4)
        {
            this.strokeColor = XColor.FromArgb((int) (c1 * 255), (int) (c2 * 255), (int) (c3 * 255));
        }

        public void SetColorFill(float c1, float c2, float c3, float c4)
        {
            this.fillColor = XColor.FromArgb((int) (c1 * 255), (int) (c2 * 255), (int) (c3 * 255));
        }

        /// <summary>Sets both the stroke and the fill colour; text is drawn in the fill colour.</summary>
        public void SetColor(float c1, float c2, float c3, float c4)
        {
            this.SetColorStroke(c1, c2, c3, c4);
            this.SetColorFill(c1, c2, c3, c4);
        }

        /// <summary>Adds a rectangle to the path, its top left corner at (x, y), turned by angle degrees about it.</summary>
        public void DrawRectangle(float x, float y, float width, float height, float angle)
        {
            XMatrix rotation = new XMatrix();
            rotation.RotateAtPrepend(angle, new XPoint(x, y));
            XPoint[] corners = { new XPoint(x, y), new XPoint(x + width, y), new XPoint(x + width, y + height), new XPoint(x, y + height) };
            rotation.Transform(corners);
            this.path.AddPolygon(corners);
        }

        public void MoveTo(float x, float y)
        {
            this.path.StartFigure();
            this.point = new XPoint(x, y);
        }

        public void DrawLineTo(float x, float y)
        {
            this.path.AddLine(this.point, new XPoint(x, y));
            this.point = new XPoint(x, y);
        }

        /// <summary>Draws the path's outline in the stroke colour and starts an empty path.</summary>
        public void Stroke()
        {
            this.gfx.DrawPath(new XPen(this.strokeColor, 1), this.path);
            this.path = new XGraphicsPath();
        }

        /// <summary>Fills the path in the fill colour, outlines it in the stroke colour and starts an empty path.</summary>
        public void FillAndStroke()
        {
            this.gfx.DrawPath(new XPen(this.strokeColor, 1), new XSolidBrush(this.fillColor), this.path);
            this.path = new XGraphicsPath();
        }

        /// <summary>Finds the Liberation Serif faces that stand in for "Times".</summary>
        private class FontResolver : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                string face = "LiberationSerif-" + (bold ? (italic ? "BoldItalic" : "Bold") : (italic ? "Italic" : "Regular"));
                return new FontResolverInfo(face);
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes("/usr/share/fonts/truetype/liberation/" + faceName + ".ttf");
            }
        }
    }
}
