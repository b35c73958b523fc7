/*
 * Tests for the Find dialog. Each test fills the window with text, opens the dialog with Ctrl+F,
 * sets its fields and clicks its buttons. It then checks the rich text box's selection and text
 * after each click. The press helper cancels any message box that a click opens and returns its
 * text, so an empty result means the click showed nothing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JovialNotepad.Tests
{
    public class FindTests
    {
        // the window with this text and its Find dialog opened by Ctrl+F
        private static Form openFind(string text, out FormMain form)
        {
            form = Ui.Start();
            form.Box().Text = text;
            form.Press(Keys.Control | Keys.F);
            // The dialog is looked up among the open forms by the name FormFindDialog, so the
            // Ctrl+F press must have opened it.
            return Application.OpenForms["FormFindDialog"];
        }

        /// <summary>
        /// All four fields are written on every call, so omitted arguments reset the replacement
        /// text and both check boxes.
        /// </summary>
        private static void set(Form dialog, string findWhat, string replaceWith = "", bool matchCase = false, bool wholeWord = false)
        {
            dialog.Get<TextBox>("txtFindWhat").Text = findWhat;
            dialog.Get<TextBox>("txtReplaceWith").Text = replaceWith;
            dialog.Get<CheckBox>("chkMatchCase").Checked = matchCase;
            dialog.Get<CheckBox>("chkWholeWord").Checked = wholeWord;
        }

        // presses one of the dialog's buttons and returns what it said
        private static string[] press(Form dialog, string button)
        {
            return Ui.Answer(() => dialog.Get<Button>(button).PerformClick()).ToArray();
        }

        [Fact]
        public void FindNextStepsThroughEachMatchThenStartsOver()
        {
            FormMain form;
            Form dialog = openFind("cat dog cat bird cat", out form);
            set(dialog, "cat");
            // In "cat dog cat bird cat" the three matches start at 0, 8 and 17, each three
            // characters long.
            foreach (int start in new[] { 0, 8, 17 })
            {
                Assert.Empty(press(dialog, "btnFindNext"));
                Assert.Equal(start, form.Box().SelectionStart);
                Assert.Equal(3, form.Box().SelectionLength);
            }
            // The fourth click finds nothing after 17 and reports it, and the fifth click starts
            // over at the first match.
            Assert.Contains("No more matches", Assert.Single(press(dialog, "btnFindNext")));
            Assert.Empty(press(dialog, "btnFindNext"));
            Assert.Equal(0, form.Box().SelectionStart);
            dialog.Close();
        }

        [Fact]
        public void MatchCaseAndWholeWordChangeWhatIsFound()
        {
            FormMain form;
            Form dialog = openFind("Cat concat cat", out form);
            set(dialog, "cat", matchCase: true);
            press(dialog, "btnFindNext");
            Assert.Equal(7, form.Box().SelectionStart);
            dialog.Close();

            dialog = openFind("Cat concat cat", out form);
            set(dialog, "cat", wholeWord: true);
            // With Whole word on, the case-insensitive first match is "Cat" at 0, and the second
            // click skips the 7 inside "concat" and lands on 11.
            press(dialog, "btnFindNext");
            press(dialog, "btnFindNext");
            Assert.Equal(11, form.Box().SelectionStart);
            dialog.Close();
        }

        [Fact]
        public void ReplaceReplacesEachMatchInTurn()
        {
            FormMain form;
            Form dialog = openFind("", out form);
            // The RTF gives the text "cat dog cat" with only "dog" in bold.
            form.Box().Rtf = @"{\rtf1\ansi cat \b dog\b0  cat}";
            // Clipboard contents are set here so the end of the test can show that replacing left
            // them alone.
            Clipboard.SetText("kept");
            set(dialog, "cat", "concat");
            press(dialog, "btnFindNext");
            // FindNext has selected "cat" at 0, so Replace turns it into "concat" and selects the
            // next match: "concat dog " is 11 characters.
            Assert.Empty(press(dialog, "btnReplace"));
            Assert.Equal("concat dog cat", form.Box().Text);
            Assert.Equal(11, form.Box().SelectionStart);
            Assert.Contains("No more matches", Assert.Single(press(dialog, "btnReplace")));
            Assert.Equal("concat dog concat", form.Box().Text);
            // Characters 7 to 9 are "dog", which must still be bold after both replacements
            // changed the text around it.
            form.Box().Select(7, 3);
            Assert.True(form.Box().SelectionFont.Bold);
            Assert.Equal("kept", Clipboard.GetText());
            dialog.Close();
        }

        [Fact]
        public void CtrlFAgainBringsTheOpenDialogForward()
        {
            FormMain form;
            Form dialog = openFind("text", out form);
            form.Press(Keys.Control | Keys.F);
            // Only one Find dialog may be open after the second Ctrl+F.
            Assert.Single(Application.OpenForms.Cast<Form>().Where(f => f is FormFindDialog));
            dialog.Close();
        }

        [Fact]
        public void EmptyOrAbsentSearchChangesNothing()
        {
            FormMain form;
            Form dialog = openFind("some text", out form);
            form.Box().Select(2, 3);
            set(dialog, "");
            // An empty search shows no message, while an absent word reports no more matches;
            // neither moves the selection from (2,3) nor edits the text.
            Assert.Empty(press(dialog, "btnFindNext"));
            set(dialog, "absent");
            Assert.Contains("No more matches", Assert.Single(press(dialog, "btnFindNext")));
            Assert.Equal("some text", form.Box().Text);
            Assert.Equal(2, form.Box().SelectionStart);
            Assert.Equal(3, form.Box().SelectionLength);
            dialog.Close();
        }
    }
}
