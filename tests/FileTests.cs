/*
 * Checks opening, new, save, save-as and exit of the editor window against real files in a temp
 * folder. The tests look at which prompts appear and what ends up on disk, in the box, in the
 * title and in the status bar. The rule for unsaved content compares the text with what was last
 * saved, so typing the saved text back counts as saved.
 */
using System.IO;
using Xunit;

namespace JovialNotepad.Tests
{
    public class FileTests
    {
        /// <summary>
        /// Created once for all tests in this class; CreateDirectory also returns an existing
        /// folder, so runs can repeat.
        /// </summary>
        private static readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "jn-file")).FullName;

        // a file with this text, opened as the command line opens it
        private static FormMain startWith(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            FormMain form = Ui.Start();
            form.Call("openFile", path);
            return form;
        }

        [Fact]
        public void NewAsksFirstOnlyWhenTextIsUnsaved()
        {
            FormMain form = startWith("new.txt", "kept");
            // Appending text marks the content unsaved, so New must ask before clearing.
            form.Box().AppendText(" changed");
            var said = Ui.Answer(() => form.Choose("mniNew"), Ui.Button("No"));
            Assert.StartsWith("Current changes have not been saved", Assert.Single(said));
            // Answering No leaves the changed text in the box.
            Assert.Equal("kept changed", form.Box().Text);

            Ui.Answer(() => form.Choose("mniNew"), Ui.Button("Yes"));
            Assert.Equal("", form.Box().Text);
            Assert.Equal("Untitled - Jovial Notepad 1.2", form.Text);

            form = startWith("new.txt", "saved");
            // Freshly opened, unchanged content gives New no prompt at all.
            Assert.Empty(Ui.Answer(() => form.Choose("mniNew")));
            Assert.Equal("", form.Box().Text);
        }

        [Fact]
        public void OpenAsksFirstThenLoadsTextOrRichText()
        {
            string rtf = Path.Combine(dir, "open.rtf");
            File.WriteAllText(rtf, @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0 \i slanted\i0}");
            FormMain form = startWith("open.txt", "plain");
            Assert.Equal("plain", form.Box().Text);
            form.Box().AppendText("!");

            // Ctrl+O first asks about the unsaved "!", and Yes lets the open dialog load the RTF
            // file.
            var said = Ui.Answer(() => form.Press(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O), Ui.Button("Yes"), Ui.FileName(rtf));
            Assert.StartsWith("Current changes have not been saved", said[0]);
            Assert.Equal("slanted", form.Box().Text);
            form.Box().Select(0, 1);
            // The italic run of the RTF survives loading, so the file was read as rich text, not
            // as markup.
            Assert.True(form.Box().SelectionFont.Italic);
            // "slanted" is 7 characters on 1 line.
            Assert.Equal("7 chars | 1 lines", form.Status("stbNoOfChars"));
        }

        [Fact]
        public void SaveWritesInPlaceAndANeverSavedDocumentGoesToSaveAs()
        {
            FormMain form = startWith("save.txt", "one");
            form.Box().AppendText(" two");
            // A file that was opened already has a path, so Ctrl+S shows no dialog at all.
            Assert.Empty(Ui.Answer(() => form.Press(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            Assert.Equal("one two", File.ReadAllText(Path.Combine(dir, "save.txt")));
            // "one two" is 7 ASCII characters, so 7 bytes on disk.
            Assert.Equal("Size: 7 B", form.Status("stbFileSize"));

            form = startWith("save.rtf", @"{\rtf1\ansi one}");
            form.Box().AppendText(" two");
            form.Choose("mniSave");
            Assert.StartsWith(@"{\rtf", File.ReadAllText(Path.Combine(dir, "save.rtf")));

            form = Ui.Start();
            form.Box().Text = "fresh";
            string path = Path.Combine(dir, "fresh.txt");
            File.Delete(path);
            // A document never saved has no path, so Save opens a dialog titled "Save File".
            Assert.Equal("Save File", Assert.Single(Ui.Answer(() => form.Choose("mniSave"), Ui.FileName(path))));
            Assert.Equal("fresh", File.ReadAllText(path));
        }

        [Fact]
        public void SaveAsWritesPlainOrRichTextAndLaterSavesFollow()
        {
            FormMain form = Ui.Start();
            form.Box().Text = "body";
            string txt = Path.Combine(dir, "as.txt"), rtf = Path.Combine(dir, "as.rtf");
            File.Delete(txt);
            File.Delete(rtf);
            Ui.Answer(() => form.Choose("mniSaveAs"), Ui.FileName(txt));
            Assert.Equal("body", File.ReadAllText(txt));
            // The extension decides the format: .txt gets the plain text, .rtf gets RTF markup.
            Ui.Answer(() => form.Choose("mniSaveAs"), Ui.FileName(rtf));
            Assert.StartsWith(@"{\rtf", File.ReadAllText(rtf));
            Assert.EndsWith("as.rtf - Jovial Notepad 1.2", form.Text);
            Assert.StartsWith("Size: ", form.Status("stbFileSize"));

            form.Box().AppendText(" more");
            form.Choose("mniSave");
            Assert.Contains("body more", File.ReadAllText(rtf));
            // The later Save goes to the last Save As target, and the .txt file keeps its older
            // content.
            Assert.Equal("body", File.ReadAllText(txt));
        }

        [Fact]
        public void TextChangedAfterASaveIsUnsavedUntilTypedBack()
        {
            FormMain form = startWith("rule.txt", "same");
            Assert.True((bool)form.Call("checkIfContentIsSaved"));
            form.Box().Text = "other";
            Assert.False((bool)form.Call("checkIfContentIsSaved"));
            // Typing the saved text back counts as saved again.
            form.Box().Text = "same";
            Assert.True((bool)form.Call("checkIfContentIsSaved"));
        }

        // a closed form ends the test run, so only the path that stays open is tested
        [Fact]
        public void ExitWithACancelledSaveAsKeepsTheWindowAndItsText()
        {
            FormMain form = Ui.Start();
            form.Box().Text = "never saved";
            var said = Ui.Answer(() => form.Choose("mniExit"), Ui.Button("Yes"));
            // The second dialog is the Save File dialog, which nobody answers, so the exit is
            // abandoned and the text stays.
            Assert.Equal("Save File", said[1]);
            Assert.Equal("never saved", form.Box().Text);
        }

        [Fact]
        public void SaveAfterNewLeavesTheEarlierFileAlone()
        {
            FormMain form = startWith("earlier.txt", "earlier");
            form.Choose("mniNew");
            form.Box().Text = "new text";
            string path = Path.Combine(dir, "later.txt");
            File.Delete(path);
            // After New the document has no path, so Save asks for a name instead of writing over
            // earlier.txt.
            Assert.Equal("Save File", Assert.Single(Ui.Answer(() => form.Choose("mniSave"), Ui.FileName(path))));
            Assert.Equal("earlier", File.ReadAllText(Path.Combine(dir, "earlier.txt")));
            Assert.Equal("new text", File.ReadAllText(path));
        }
    }
}
