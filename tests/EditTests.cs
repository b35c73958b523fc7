/*
 * Checks the editing commands of the editor window through its menus, context menu and keys.
 * Covered are symbol and date insertion, case changes, font, colour and style of the selection,
 * toggles, the .txt file association, help texts, the status bar and which links are launched.
 * Each test starts its own window and reads the result back from the rich text box, the status bar
 * or the dialog texts.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace JovialNotepad.Tests
{
    // the jobs of FormMain that need no new code
    public class EditTests
    {
        /// <summary>
        /// Starts a window holding the text with the given range selected, so that each command
        /// acts on a known selection.
        /// </summary>
        private static FormMain startWith(string text, int selectionStart, int selectionLength)
        {
            FormMain form = Ui.Start();
            form.Box().Text = text;
            form.Box().Select(selectionStart, selectionLength);
            return form;
        }

        [Fact]
        public void SymbolsAreInsertedAtTheCaretKeepingTheSelection()
        {
            var symbols = new[] { "Divide:÷", "Degree:°", "Cent:¢", "Half:½", "Quarter:¼", "3Quarter:¾", "Registered:®", "Trademark:™" }
                .Select(s => s.Split(':')).Select(s => Tuple.Create("mniInsertSymbol" + s[0], s[1]))
                .Concat(new[] { Tuple.Create("copyrightToolStripMenuItem", "©") });
            foreach (var symbol in symbols)
            {
                // Selecting the "b" shows the symbol goes in front of the selection and the
                // selected "b" is not replaced.
                FormMain form = startWith("ab", 1, 1);
                form.Choose(symbol.Item1);
                Assert.Equal("a" + symbol.Item2 + "b", form.Box().Text);
            }
        }

        [Fact]
        public void CaseChangesApplyToTheSelectionOnly()
        {
            // The selection covers "hello WORLD", so " out" must stay unchanged by every case
            // command.
            FormMain form = startWith("hello WORLD out", 0, 11);
            form.Press(Keys.Alt | Keys.U);
            Assert.Equal("HELLO WORLD out", form.Box().Text);
            form.Box().Select(0, 11);
            form.Press(Keys.Alt | Keys.L);
            Assert.Equal("hello world out", form.Box().Text);
            form.Box().Select(0, 11);
            form.Press(Keys.Alt | Keys.T);
            Assert.Equal("Hello World out", form.Box().Text);
            // An empty selection at index 3 gives the case keys nothing to change.
            form.Box().Select(3, 0);
            foreach (Keys key in new[] { Keys.U, Keys.L, Keys.T })
                form.Press(Keys.Alt | key);
            Assert.Equal("Hello World out", form.Box().Text);
        }

        [Fact]
        public void DateTimeIsInsertedAtTheCaret()
        {
            // With "]" selected, the date goes before it, so the result still starts with "[" and
            // ends with "]" and the middle is the inserted date.
            FormMain form = startWith("[]", 1, 1);
            form.Press(Keys.F5);
            string text = form.Box().Text;
            Assert.True(text.StartsWith("[") && text.EndsWith("]"));
            Assert.InRange(DateTime.Parse(text.Substring(1, text.Length - 2)), DateTime.Now.AddMinutes(-1), DateTime.Now);
        }

        [Fact]
        public void FontAndColourApplyToTheSelection()
        {
            FormMain form = startWith("plain text", 0, 5);
            // Answers the font dialog by finding its size list, the one showing "10", choosing
            // "14" and pressing OK.
            Action<Form> size14 = dialog => { ListBox sizes = Ui.All(dialog).OfType<ListBox>().First(l => l.Text == "10"); sizes.SelectedIndex = sizes.FindStringExact("14"); Ui.Button("OK")(dialog); };
            Ui.Answer(() => form.Choose("mniFont"), size14);
            Assert.Equal(14, form.Box().SelectionFont.Size);
            form.Box().Select(6, 4);
            // The context menu's Font item goes through the same dialog for a second selection.
            Ui.Answer(() => form.Choose("ctmFont"), size14);
            Assert.Equal(14, form.Box().SelectionFont.Size);

            Ui.Answer(() => form.Choose("mniColour"), dialog =>
            {
                Control swatch = Ui.All(dialog).First(c => c.GetType().Name == "SmallColorControl");
                // The swatch's click handler is protected, so it is called through reflection to
                // pick the first colour.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(swatch, new object[] { EventArgs.Empty });
                Ui.Button("OK")(dialog);
            });
            // The picked colour must differ from black and match what the colour dialog holds.
            Assert.NotEqual(Color.Black.ToArgb(), form.Box().SelectionColor.ToArgb());
            Assert.Equal(form.Get<ColorDialog>("colorDialog1").Color.ToArgb(), form.Box().SelectionColor.ToArgb());

            foreach (string colour in new[] { "Blue", "Red", "Green", "Black" })
            {
                // The context menu items are named after the colour, so Color.FromName gives the
                // expected value.
                form.Choose("ctmColour" + colour);
                Assert.Equal(Color.FromName(colour).ToArgb(), form.Box().SelectionColor.ToArgb());
            }
        }

        [Fact]
        public void WordWrapAndUrlDetectionToggle()
        {
            // Word wrap and URL detection start on, so the first choice turns each off and the
            // second turns it back on.
            FormMain form = Ui.Start();
            form.Choose("mniWordWrap");
            Assert.False(form.Box().WordWrap);
            Assert.Equal("", form.Status("stbWordWrapped"));
            form.Choose("mniWordWrap");
            Assert.True(form.Box().WordWrap);
            Assert.Equal("Word-Wrapped", form.Status("stbWordWrapped"));
            form.Choose("mniUrlDetection");
            Assert.False(form.Box().DetectUrls);
            form.Choose("mniUrlDetection");
            Assert.True(form.Box().DetectUrls);
        }

        [Fact]
        public void TxtExtensionAssociatesWithThisProgramOrNotepad()
        {
            // HKEY_CLASSES_ROOT is Mono's registry here: make the .txt key as Windows has it
            using (RegistryKey txt = Registry.ClassesRoot.CreateSubKey(".txt"))
                txt.SetValue("", "txtfile");
            // The command value must quote both the program path and "%1", so paths with spaces
            // stay whole.
            FormMain form = Ui.Start();
            Func<object> command = () => Registry.ClassesRoot.OpenSubKey(@"txtfile\shell\Open\command").GetValue("");
            form.Choose("mniAssociateTxtExtension");
            Assert.Equal("\"" + Assembly.GetEntryAssembly().Location + "\" \"%1\"", command());
            form.Choose("mniDeAssociateTxtExtension");
            // Undoing the association points the command at notepad.exe in the system directory.
            Assert.Equal("\"" + Environment.SystemDirectory + "\\notepad.exe\" \"%1\"", command());
        }

        [Fact]
        public void HelpShowsTheShortcutKeysAndAbout()
        {
            FormMain form = Ui.Start();
            // Each help item shows one message box whose text starts as given.
            Assert.StartsWith("Shortcut Keys:", Ui.Answer(() => form.Choose("mniTextEditShortcutKeys"), Ui.Button("OK")).Single());
            Assert.StartsWith("Jovial Notepad\nVersion 1.2", Ui.Answer(() => form.Choose("aboutNotepadXToolStripMenuItem"), Ui.Button("OK")).Single());
        }

        [Fact]
        public void ContextMenuEditsAndShowsSelectionItemsOnlyWithASelection()
        {
            FormMain form = startWith("copy me", 0, 4);
            ContextMenuStrip menu = form.Get<ContextMenuStrip>("contextMenuStrip1");
            string[] selectionItems = { "ctmCopy", "ctmColourBlue", "ctmColourRed", "ctmColourGreen", "ctmColourBlack", "ctmFont" };
            menu.Show(form, new Point(10, 40));
            // With 4 characters selected, Copy and every colour and font item must be both enabled
            // and shown.
            Assert.All(selectionItems, name => Assert.True(menu.Items[name].Enabled && menu.Items[name].Available));
            menu.Close();

            form.Box().Select(7, 0);
            form.Box().SelectedText = " typed";
            // Undo removes the " typed" just entered, back to "copy me".
            form.Choose("ctmUndo");
            Assert.Equal("copy me", form.Box().Text);

            form.Box().Select(0, 4);
            form.Choose("ctmCopy");
            form.Box().Select(7, 0);
            form.Choose("ctmPaste");
            // "copy" is copied from the start and pasted at index 7, the end.
            Assert.StartsWith("copy mecopy", form.Box().Text);

            form.Box().Select(0, 0);
            menu.Show(form, new Point(10, 40));
            Assert.False(menu.Items["ctmCopy"].Enabled);
            // With no selection Copy stays shown but is disabled, while the colour and font items
            // are hidden altogether. For that reason Skip(1) leaves ctmCopy out of the
            // availability check.
            Assert.All(selectionItems.Skip(1), name => Assert.False(menu.Items[name].Available));
            Assert.True(menu.Items["ctmPaste"].Available && menu.Items["ctmUndo"].Available);
            menu.Close();
        }

        [Fact]
        public void CtrlKeysToggleTheSelectionsStyle()
        {
            FormMain form = startWith("styled", 0, 6);
            // OnKeyDown is protected, so each Ctrl key is sent to the box through reflection.
            MethodInfo keyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            var styles = new[] { Tuple.Create(Keys.B, FontStyle.Bold), Tuple.Create(Keys.I, FontStyle.Italic), Tuple.Create(Keys.U, FontStyle.Underline), Tuple.Create(Keys.T, FontStyle.Strikeout) };
            foreach (var style in styles)
            {
                keyDown.Invoke(form.Box(), new object[] { new KeyEventArgs(Keys.Control | style.Item1) });
                Assert.True(form.Box().SelectionFont.Style.HasFlag(style.Item2));
            }
            foreach (var style in styles)
            {
                keyDown.Invoke(form.Box(), new object[] { new KeyEventArgs(Keys.Control | style.Item1) });
                // A second press of each key takes its style off again.
                Assert.False(form.Box().SelectionFont.Style.HasFlag(style.Item2));
            }

            // a selection of several fonts has no SelectionFont: the keys leave it as it is
            form.Box().Rtf = @"{\rtf1\ansi plain \b bold\b0}";
            // "plain bold" is 10 characters, so this selection spans both the plain and the bold
            // font.
            form.Box().Select(0, 10);
            foreach (var style in styles)
                keyDown.Invoke(form.Box(), new object[] { new KeyEventArgs(Keys.Control | style.Item1) });
            form.Box().Select(6, 4);
            // Selecting just "bold" (index 6, length 4) shows it kept Bold alone after the keys.
            Assert.Equal(FontStyle.Bold, form.Box().SelectionFont.Style);
        }

        [Fact]
        public void StatusBarFollowsTheCaretAndTheText()
        {
            // "first" (5) plus the newline plus "second line" (11) gives 17 characters on 2 lines.
            FormMain form = startWith("first\nsecond line", 0, 0);
            Assert.Equal("17 chars | 2 lines", form.Status("stbNoOfChars"));
            form.Box().Select(9, 0);
            // Index 9 is the fourth character of the second line, which starts at index 6, so line
            // and column are both counted from 1.
            Assert.Equal("(2,4)", form.Status("stbCaretPosition"));
            form.Box().AppendText("\n");
            // The added newline makes 18 characters and opens an empty third line.
            Assert.Equal("18 chars | 3 lines", form.Status("stbNoOfChars"));
        }

        [Fact]
        public void OnlyWebFtpAndMailLinksAreLaunched()
        {
            FormMain form = Ui.Start();
            // Returns the absolute form of the link, or null where getWebLinkUri gives none.
            Func<string, string> uri = text => ((Uri)form.Call("getWebLinkUri", text))?.AbsoluteUri;
            Assert.Equal("https://example.com/a", uri("https://example.com/a"));
            Assert.Equal("ftp://files.example/", uri("ftp://files.example"));
            Assert.Equal("mailto:jane@mail.example", uri("mailto:jane@mail.example"));
            Assert.Equal("http://www.example.com/", uri(" www.example.com "));
            // Paths, file and UNC locations, script and news schemes, and null must all give no
            // link.
            foreach (string other in new[] { @"C:\Windows\notepad.exe", "file:///etc/passwd", @"\\server\share", "javascript:alert(1)", "news:comp.lang", null })
                Assert.Null(uri(other));
        }
    }
}
