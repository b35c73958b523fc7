using System;
using System.Windows.Forms;

namespace JovialNotepad
{
    public partial class FormFindDialog : Form
    {
        private FormMain formMain;              // the editor whose text is searched
        private int startIndexToSearch = 0;     // where the next search begins, just past the last match

        public FormFindDialog(FormMain formMain)
        {
            InitializeComponent();
            this.formMain = formMain;
        }

        private void btnFindNext_Click(object sender, EventArgs e)
        {
            findNext();
        }

        private void btnReplace_Click(object sender, EventArgs e)
        {
            // replace the selected match, then go on from just past the replacement text
            formMain.replaceTextInRichTextBox(txtReplaceWith.Text);
            if (startIndexToSearch > 0)
                startIndexToSearch += txtReplaceWith.Text.Length - txtFindWhat.Text.Length;
            findNext();
        }

        private void findNext()
        {
            string searchText = txtFindWhat.Text;
            // an empty Find what searches nothing (RichTextBox.Find("") throws under Mono)
            if (searchText.Length == 0)
                return;

            RichTextBoxFinds rtbfinds = RichTextBoxFinds.None;
            if (chkMatchCase.Checked)
                rtbfinds |= RichTextBoxFinds.MatchCase;
            if (chkWholeWord.Checked)
                rtbfinds |= RichTextBoxFinds.WholeWord;

            int nextStart = formMain.findTextInRichTextBox(searchText, startIndexToSearch, rtbfinds);
            // A match ends at least the search text's length past the start. Anything less means
            // nothing more was found, and the next search starts again from the top.
            if (nextStart >= startIndexToSearch + searchText.Length)
            {
                startIndexToSearch = nextStart;
            }
            else
            {
                startIndexToSearch = 0;
                MessageBox.Show("No more matches of \"" + searchText + "\" were found.", "Find and Replace");
            }
        }
    }
}
