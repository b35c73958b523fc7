/*
 * Checks printing end to end. It snapshots the PDFs already in the output folder, triggers a
 * print, then polls for a file that was not in the snapshot. When one appears, it reads that
 * file's text with pdftotext, so tests compare printed words and page breaks with the box's text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace JovialNotepad.Tests
{
    // Prints to the CUPS cups-pdf queue that .ci/run makes; each job lands as a PDF in ~/PDF.
    public class PrintTests
    {
        /// <summary>
        /// Path.Combine throws if HOME is unset, which fails every test in this class.
        /// </summary>
        private static readonly string pdfFolder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

        private static string[] pdfs()
        {
            // A missing folder counts as no PDFs, so a file in a folder created by the first job
            // is still new.
            return Directory.Exists(pdfFolder) ? Directory.GetFiles(pdfFolder, "*.pdf") : new string[0];
        }

        // the new PDF's text, once cups-pdf has written it, or null if none came
        private static string waitForNewPdf(string[] before, int seconds)
        {
            // Four polls a second, 250 ms apart; for example, 60 seconds gives 240 polls before
            // giving up with null.
            for (int i = 0; i < seconds * 4; i++)
            {
                string pdf = pdfs().Except(before).FirstOrDefault();
                if (pdf != null)
                {
                    // A one-second pause before reading, so the PDF is complete when pdftotext
                    // opens it.
                    Thread.Sleep(1000);
                    // The "-" argument makes pdftotext write to standard output, which is read in
                    // full before waiting for exit.
                    using (Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
                    {
                        string text = p.StandardOutput.ReadToEnd();
                        p.WaitForExit();
                        return text;
                    }
                }
                Thread.Sleep(250);
            }
            return null;
        }

        [Fact]
        public void ALongDocumentPrintsEveryLineOnceInOrderOverSeveralPages()
        {
            string longLine = string.Join(" ", Enumerable.Range(1, 60).Select(i => "word" + i));
            string[] lines = Enumerable.Range(1, 150).Select(i => "Line " + i.ToString("000")).ToArray();
            lines[40] += " " + longLine;
            FormMain form = Ui.Start();
            form.Box().Text = string.Join("\n", lines);
            string[] before = pdfs();

            Ui.Answer(() => form.Press(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P), Ui.Button("OK"));
            string printed = waitForNewPdf(before, 60);

            Assert.NotNull(printed);
            // pdftotext ends pages with form feeds, so three or more mean at least three pages
            // were printed.
            Assert.True(printed.Count(c => c == '\f') >= 3);
            // every word of the text, in order, each once: nothing cut off or printed twice between pages
            Assert.Equal(Regex.Split(form.Box().Text, @"\s+"), Regex.Split(printed.Trim(), @"\s+"));
        }

        [Fact]
        public void CancelPrintsNothing()
        {
            FormMain form = Ui.Start();
            form.Box().Text = "not to be printed";
            string[] before = pdfs();
            // Cancelling the print dialog must leave no new PDF within five seconds.
            Ui.Answer(() => form.Choose("mniPrint"), Ui.Button("Cancel"));
            Assert.Null(waitForNewPdf(before, 5));
        }
    }
}
