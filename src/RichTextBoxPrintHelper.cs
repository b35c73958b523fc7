using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace JovialNotepad
{
    // Prints the content of a RichTextBox through System.Drawing.Printing, in the box's font,
    // page after page within the page margins.
    public class RichTextBoxPrintHelper
    {
        private RichTextBox richTextBox;
        private string textLeftToPrint;     // the part of the content not printed yet
        private StringFormat pageFormat = new StringFormat(StringFormatFlags.LineLimit);   // whole lines only on a page

        public RichTextBoxPrintHelper(RichTextBox richTextBox)
        {
            this.richTextBox = richTextBox;
        }

        // ask for the printer first, then print the whole content; Cancel prints nothing
        public void PrintRTF()
        {
            PrintDocument printDocument = new PrintDocument();
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = printDocument;
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                textLeftToPrint = richTextBox.Text;
                printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
                printDocument.Print();
            }
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            int charsOnPage, linesOnPage;
            // The page is laid out in points, the unit of the font, so that measuring and drawing
            // agree on every printer (Mono draws text in points whatever the page unit). The margins
            // come in hundredths of an inch: 1/100 inch is 0.72 point.
            e.Graphics.PageUnit = GraphicsUnit.Point;
            Rectangle margins = e.MarginBounds;
            RectangleF area = new RectangleF(margins.X * 0.72f, margins.Y * 0.72f, margins.Width * 0.72f, margins.Height * 0.72f);
            // Measuring with the same format as the drawing tells how much of the text fits on this
            // page in whole lines, long lines wrapped; the next page starts right after it.
            e.Graphics.MeasureString(textLeftToPrint, richTextBox.Font, area.Size, pageFormat, out charsOnPage, out linesOnPage);
            e.Graphics.DrawString(textLeftToPrint, richTextBox.Font, Brushes.Black, area, pageFormat);
            textLeftToPrint = textLeftToPrint.Substring(charsOnPage);
            e.HasMorePages = textLeftToPrint.Length > 0;
        }
    }
}
