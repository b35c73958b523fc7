/*
 * Checks a freshly started window and the private openFile method, reached through reflection.
 * Files are written to a temporary folder that is made the current directory.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JovialNotepad.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsAnEmptyUntitledWindow()
        {
            FormMain form = Ui.Start();
            // A new window has no file name and no text, so the caret is at (1,1) and the counts
            // are zero.
            Assert.Equal("Untitled - Jovial Notepad 1.2", form.Text);
            Assert.Equal(new[] { "File", "Insert Symbols", "Edit", "View", "Settings", "Help" },
                form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Equal("(1,1)", form.Status("stbCaretPosition"));
            Assert.Equal("0 chars | 0 lines", form.Status("stbNoOfChars"));
            Assert.Equal("Word-Wrapped", form.Status("stbWordWrapped"));
            Assert.NotNull(form.Icon);
        }

        [Fact]
        public void CommandLineFileOpensAsTextOrRichText()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "jn-start")).FullName;
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "first\nsecond");
            File.WriteAllText(Path.Combine(dir, "notes.rtf"), @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0 plain \b bold\b0}");
            // openFile is then given bare file names, which resolve against this folder.
            Directory.SetCurrentDirectory(dir);

            FormMain form = Ui.Start();
            form.Call("openFile", "notes.txt");
            Assert.Equal("first\nsecond", form.Box().Text);
            Assert.Equal("notes.txt - Jovial Notepad 1.2", form.Text);
            // "first\nsecond" is 12 characters on 2 lines, and as plain ASCII it is also 12 bytes
            // on disk.
            Assert.Equal("12 chars | 2 lines", form.Status("stbNoOfChars"));
            Assert.Equal("Size: 12 B", form.Status("stbFileSize"));

            form.Call("openFile", "notes.rtf");
            // The RTF markup is parsed rather than shown, giving "plain bold"; index 7 is the "o"
            // of "bold".
            Assert.Equal("plain bold", form.Box().Text);
            form.Box().Select(7, 1);
            Assert.True(form.Box().SelectionFont.Bold);
            Assert.Equal("notes.rtf - Jovial Notepad 1.2", form.Text);
        }

        [Fact]
        public void MissingFileIsReportedAndTheWindowStaysEmpty()
        {
            FormMain form = Ui.Start();
            // Each failure must show exactly one message box, answered with OK.
            var said = Ui.Answer(() => form.Call("openFile", "/nonexistent/missing.txt"), Ui.Button("OK"));
            Assert.StartsWith("Error opening file: ", Assert.Single(said));
            // a name that is not a path at all (here empty) is reported the same way
            said = Ui.Answer(() => form.Call("openFile", ""), Ui.Button("OK"));
            Assert.StartsWith("Error opening file: ", Assert.Single(said));
            // After both failures the box is still empty and the title still says Untitled.
            Assert.Equal("", form.Box().Text);
            Assert.Equal("Untitled - Jovial Notepad 1.2", form.Text);
        }
    }
}
