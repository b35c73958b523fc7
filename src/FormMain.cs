using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Reflection;
using Microsoft.Win32;
using System.Security.Cryptography;

namespace JovialNotepad
{
    public partial class FormMain : Form
    {

        private static string APP_TITLE = "Jovial Notepad 1.2";
        private static string APP_TITLE_ABOUT_BOX = "Jovial Notepad\nVersion 1.2";
        private static string APP_DATE = "17th June 2013";

        private string currentFile;       // to store location of the file currently being edited
        private string currentFileType = "txt";     // format of the file, txt or rich text
        private Font defaultFont = new Font("Verdana", 10);      // the recognized standard default font

        private String savedContentMD5 = "";      // to store the content of the file (MD5) when it was last opened, or was saved, or when new text file is created. 
        private MD5 md5Hash = MD5.Create();


        public FormMain()
        {            
            InitializeComponent();

            initTextBox();

            // The passphrase item is a ToolStripTextBox; its hosted TextBox is masked so the
            // passphrase is not shown on screen.
            mniPassPhrase.TextBox.PasswordChar = '*';

            CenterToScreen();

            setFormTitle("Untitled");
            updateStatusBarWordWrap();

            // The hash is taken while the box is still empty, so an untouched new window counts as
            // saved and closes without a prompt.
            storeContentMD5();

            string[] sargs = System.Environment.GetCommandLineArgs();
            if (sargs.Length > 1)
            {
                // Element 0 is the executable path, so element 1 is the first real argument. This
                // is the "%1" path the shell passes once the .txt association points here.
                openFile(sargs[1]);
            }
            
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            

        }

        private void setFormTitle(string currentFilePath)
        {
            // parse filename from file path
            int iLastIndx = currentFilePath.LastIndexOf("\\");

            String filename = "";
            // For example, "C:\docs\a.txt" shows as "a.txt"; a name with no backslash is shown as
            // given.
            if (currentFilePath != null && iLastIndx > -1)  // filename is of form "c:\filename.ext"
                filename = currentFilePath.Substring(currentFilePath.LastIndexOf("\\") + 1);
            else    // if filename is just "filename.ext" then make no change.
                filename = currentFilePath;

            this.Text = filename + " - " + APP_TITLE;
        }
        private void initTextBox()
        {
            rtbContent.Font = this.defaultFont;
        }

       private void mniInsertCurrentDate_Click(object sender, EventArgs e)
        {
            // F5 - insert date time format #1: C# default date-time format
            String dtFormat1 = DateTime.Now.ToString();
            // Collapsing the selection keeps the selected text; the date is inserted where the
            // selection began.
            rtbContent.SelectionLength = 0;
            rtbContent.SelectedText = dtFormat1;
        }

        private void mniNew_Click(object sender, EventArgs e)
        {

            bool fileSaved = checkIfContentIsSaved();
            if (fileSaved == false)
            {
                // popup for warning if file not saved proceed with create anyway ?
                fileSaved = ((DialogResult.Yes == MessageBox.Show("Current changes have not been saved and will be cleared.\nProceed to create new document?", "Create New Document", MessageBoxButtons.YesNo)) ? false : true);
                if (fileSaved == false)
                {
                    rtbContent.Clear();
                    setFormTitle("Untitled");
                    currentFile = null;
                }
            }
            else
            {
                rtbContent.Clear();
                setFormTitle("Untitled");
                currentFile = null;
            }
            
            // after a new document is created the content is empty
            // need to reset the MD5 content so the content will always detected as not saved
            savedContentMD5 = "";
        }

        private void mniViewSourceFolder_Click(object sender, EventArgs e)
        {
            if (currentFile != null && !currentFile.Trim().Equals(""))
            {
                // The folder of the file, so "C:\docs\a.txt" opens the folder "C:\docs"; a bare
                // name such as "a.txt" opens the current folder.
                string filePath = Path.GetDirectoryName(Path.GetFullPath(currentFile));
                System.Diagnostics.Process.Start(filePath);
            }
        }

        private void mniExit_Click(object sender, EventArgs e)
        {
            exitProgram();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is always cancelled here. The program ends only through Environment.Exit
            // inside exitProgram, so choosing Cancel in its prompt leaves the window open.
            exitProgram();
            e.Cancel = true;
        }

        private void exitProgram()
        {
            DialogResult result;

            // Choosing Cancel, or closing the prompt, matches neither branch below, so the method
            // returns and the program keeps running.
            if (checkIfContentIsSaved() == false)
            {
                // if not saved, prompt user to ask if wanting to save...
                result = MessageBox.Show("Current Changes Not Saved.\nDo You Want to Save Current Changes?", "Exit Jovial Notepad", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.No)
                {
                    // just exit if don't want to save current changes
                    System.Environment.Exit(0);
                }
                else if (result == DialogResult.Yes)
                {
                    // save if wanted; the program ends only once the changes are saved, so a
                    // cancelled Save As leaves it open
                    saveProgram();
                    if (checkIfContentIsSaved())
                        System.Environment.Exit(0);
                }
            }
            else
            {
                // content is saved so just exit the program
                System.Environment.Exit(0);
            }

        }

        // hovering over Source Folder will pop up tooltip showing filepath
        private void mniViewSourceFolder_MouseHover(object sender, EventArgs e)
        {
            mniViewSourceFolder.ToolTipText = currentFile;
        }

        // check if the current content of RTF has been saved
        private bool checkIfContentIsSaved()
        {
            // check if the MD5 of content currently saved matches with the MD5 of content before last save
            bool fileSaved = false;
            // Only the plain Text is hashed, even for rich text files. A change to formatting
            // alone, such as colour or bold, leaves the hash equal and is not treated as unsaved.
            string currentContentInRtbMD5 = MD5Util.GetMD5Hash(md5Hash, rtbContent.Text);
            if (currentContentInRtbMD5.Equals(savedContentMD5))
            {
                fileSaved = true;          // if both MD5 values matches, return true
            }
            return fileSaved;
        }

        // store the MD5 of the content saved into savedContentMD5
        private void storeContentMD5()
        {
            savedContentMD5 = MD5Util.GetMD5Hash(md5Hash, rtbContent.Text);
        }

        private void saveProgram()
        {
            // Saving in place needs a current path whose file still exists. A never-saved
            // document, or one whose file was deleted, goes to the Save As dialog instead.
            if (currentFile != null && File.Exists(currentFile))
            {
                // plain text storage
                if (currentFileType.Equals("txt"))
                {
                    System.IO.File.WriteAllText(currentFile, rtbContent.Text);
                }
                // rich text storage
                else
                {
                    System.IO.File.WriteAllText(currentFile, rtbContent.Rtf);
                }
                // The hash is stored only after the write succeeds, so the unsaved check compares
                // against what is now on disk.
                storeContentMD5();
                // This reads the size back from disk, so it must run after the write and only when
                // currentFile is set.
                updateStatusBarFileSize();
            }
            else
            {
                // unsaved file
                mniSaveAs_Click(null, null);
            }
        }


        private void mniSave_Click(object sender, EventArgs e)
        {
            saveProgram();            
        }

        private void mniSaveAs_Click(object sender, EventArgs e)
        {
            String contents = rtbContent.Text;
            SaveFileDialog sfdFileSavePath = new SaveFileDialog();
            sfdFileSavePath.Filter = "Text File|*.txt|Rich Text File|*.rtf";
            sfdFileSavePath.Title = "Save File";
            sfdFileSavePath.ShowDialog();
            // if filepath is given, save using that path and filename
            if (sfdFileSavePath.FileName != "")
            {
                // store text as rtf format internally if .rft is used                
                if (sfdFileSavePath.FileName.EndsWith(".rtf"))
                {
                    contents = rtbContent.Rtf;
                    currentFileType = "rtf";
                }
                else
                {
                    contents = rtbContent.Text;
                    currentFileType = "txt";
                }
                System.IO.File.WriteAllText(sfdFileSavePath.FileName, contents);
                setFormTitle(sfdFileSavePath.FileName);
                // currentFile is set only after a successful write, so a failed write keeps the
                // previous path for later saves.
                currentFile = sfdFileSavePath.FileName;

                // after saving, store the MD5 of content saved to check 
                // if current content is saved or not
                storeContentMD5();
                updateStatusBarFileSize();
            }
        }

        private void mniFont_Click(object sender, EventArgs e)
        {
            // open new font dialog
            fontDialog1.Font = rtbContent.SelectionFont;

            DialogResult result = fontDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                // make change
                Font font = fontDialog1.Font;
                rtbContent.SelectionFont = font;
            }

        }

        private void mniTextSelectionUpperCase_Click(object sender, EventArgs e)
        {
            // change text selection to upper case
            string selectedText = rtbContent.SelectedText;
            if (rtbContent.SelectionLength > 0)
            {
                // Replacing the whole selection inside itself amounts to converting it; with an
                // empty selection nothing is touched.
                rtbContent.SelectedText = rtbContent.SelectedText.Replace(selectedText, selectedText.ToUpper());
            }
        }

        private void mniTextSelectionLowerCase_Click(object sender, EventArgs e)
        {
            string selectedText = rtbContent.SelectedText;
            if (rtbContent.SelectionLength > 0)
            {
                rtbContent.SelectedText = rtbContent.SelectedText.Replace(selectedText, selectedText.ToLower());
            }
        }

        private void mniTextSelectionTitleCase_Click(object sender, EventArgs e)
        {
            string selectedText = rtbContent.SelectedText;

            if (rtbContent.SelectionLength > 0)
            {
                // Lowering first is needed because ToTitleCase leaves words that are entirely
                // upper case unchanged. For example, "HELLO world" becomes "Hello World".
                rtbContent.SelectedText = Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(rtbContent.SelectedText.ToLower());
            }
        }

        private void mniWordWrap_Click(object sender, EventArgs e)
        {
            updateStatusBarWordWrap();
        }


        private void mniFileOpen_Click(object sender, EventArgs e)
        {

            DialogResult result;
            String filePath;

            bool fileSaved = checkIfContentIsSaved();
            if (fileSaved == false)
            {
                // popup for warning if file not saved proceed with create anyway ?
                fileSaved = ((DialogResult.Yes == MessageBox.Show("Current changes have not been saved and will be cleared.\nProceed to open new document?", "Open New Document", MessageBoxButtons.YesNo)) ? false : true);
                if (fileSaved == false)
                {
                    result = openFileDialog1.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        filePath = openFileDialog1.FileName;
                        openFile(filePath);
                    }
                }
            }
            else
            {
                result = openFileDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    filePath = openFileDialog1.FileName;
                    openFile(filePath);
                }
            }
        }

        private void openFile(string file)
        {
            try
            {
                // if file is .rtf, load it as rtf
                if (file.Trim().EndsWith(".rtf"))
                {
                    rtbContent.Rtf = System.IO.File.ReadAllText(file);
                    currentFileType = "rtf";
                }
                else
                {
                    // load as text file
                    rtbContent.Text = System.IO.File.ReadAllText(file);
                    currentFileType = "txt";
                }
                setFormTitle(file);
                currentFile = file;

                // after loading file, store the MD5 of content loaded to check 
                // if current content is saved or not
                storeContentMD5();
                // The hash is stored before these updates, so loading a file counts as its saved
                // state. The size shown comes from the file just read.
                updateStatusBarCharCount();
                updateStatusBarFileSize();
                updateStatusBarWordWrap();
            }
            catch (Exception ex) when (ex is IOException || ex is ArgumentException)
            {
                MessageBox.Show("Error opening file: " + ex.Message);
            }
        }

        // to launch find dialog box
        private void mniFind_Click(object sender, EventArgs e)
        {
            FormFindDialog findDialog = new FormFindDialog(this);

            // check if instance of MY_FORM is running if yes then focus it
            if (Application.OpenForms[findDialog.Name] != null)
                Application.OpenForms[findDialog.Name].Focus();

            // if instance of MY_FORM is not currently running, launch it
            else
                findDialog.Show(this);
        }


        // update character count on text change
        private void rtbContent_TextChanged(object sender, EventArgs e)
        {
            updateStatusBarCharCount();
        }

        private void ctmCopy_Click(object sender, EventArgs e)
        {
            // copy selected text
            rtbContent.Copy();
        }

        private void ctmPaste_Click(object sender, EventArgs e)
        {
            rtbContent.Paste();
        }

        private void ctmUndo_Click(object sender, EventArgs e)
        {
            rtbContent.Undo();
        }

        // editing right-menu will only appear when text has been selected
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Copy and the colour and font items depend on a selection. Undo, Paste and the bullet
            // items stay available without one.
            ctmCopy.Enabled = (rtbContent.SelectionLength > 0 ? true : false);
            ctmColourBlack.Visible = (rtbContent.SelectionLength > 0 ? true : false);
            ctmColourBlue.Visible = (rtbContent.SelectionLength > 0 ? true : false);
            ctmColourGreen.Visible = (rtbContent.SelectionLength > 0 ? true : false);
            ctmColourRed.Visible = (rtbContent.SelectionLength > 0 ? true : false);
            ctmSeparatorColour.Visible = (rtbContent.SelectionLength > 0 ? true : false);
            ctmFont.Visible = (rtbContent.SelectionLength > 0 ? true : false);
        }

        /// <summary>
        /// Returns the index just past the match, for use as the next start position. For example,
        /// "abc" found at 10 returns 13. When nothing is found, Find gives -1 and the result is -1
        /// + length, so "abc" returns 2. An out-of-range start returns the start unchanged.
        /// </summary>
        public int findTextInRichTextBox(string searchText, int startIndexToSearch, RichTextBoxFinds rtbfinds)
        {
            int indexOfSearchText;
            int lengthOfSearchText;
            try
            {
                // Find the index of text to search
                indexOfSearchText = rtbContent.Find(searchText, startIndexToSearch, rtbfinds);

                // Determine Length
                lengthOfSearchText = searchText.Length;

                if (indexOfSearchText > -1)
                    rtbContent.Select(indexOfSearchText, lengthOfSearchText);
                       
            }
            catch (ArgumentOutOfRangeException)
            {
                return startIndexToSearch;
            }
            return indexOfSearchText + lengthOfSearchText;
        }

        // Replace charaters in selection
        public void replaceTextInRichTextBox(string replaceText)
        {
            if (rtbContent.SelectionLength > 0)
            {
                // The replacement text takes the selection's place, so the rest of the text keeps
                // its formatting and the clipboard is left alone.
                rtbContent.SelectedText = replaceText;
            }
        }

        // to detect CTRL-B/I/U/T key presses in RTB 
        private void rtbContent_KeyDown(object sender, KeyEventArgs e)
        {
            FontStyle objFontStyle;
            // A selection of several fonts has no SelectionFont: the style keys then leave it as
            // it is, and Ctrl+I is still kept from the RichTextBox, as below.
            if (rtbContent.SelectionFont == null && e.Modifiers == Keys.Control)
            {
                e.SuppressKeyPress = (e.KeyCode == Keys.I);
                return;
            }
            if (e.KeyCode == Keys.B && e.Modifiers == Keys.Control)
            {
                objFontStyle = rtbContent.SelectionFont.Style;

                if (rtbContent.SelectionFont.Bold)
                {
                    //Must be clear the bold property from style
                    objFontStyle &= ~FontStyle.Bold;
                }
                else
                {
                    //OR is used to apply the Bold property
                    objFontStyle |= FontStyle.Bold;
                }//end of else part

                //set the selection text of richtextbox with bold font style
                rtbContent.SelectionFont = new Font(rtbContent.SelectionFont, objFontStyle);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.I && e.Modifiers == Keys.Control)
            {
                objFontStyle = rtbContent.SelectionFont.Style;
                if (rtbContent.SelectionFont.Italic)
                {
                    //Must be clear the italic property from style
                    objFontStyle &= ~FontStyle.Italic;
                }
                else
                {
                    objFontStyle |= FontStyle.Italic;
                }
                rtbContent.SelectionFont = new Font(rtbContent.SelectionFont, objFontStyle);
                // SuppressKeyPress is set only for Ctrl+I, because the RichTextBox would otherwise
                // still act on that key press. The other shortcuts rely on Handled alone.
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.U && e.Modifiers == Keys.Control)
            {
                objFontStyle = rtbContent.SelectionFont.Style;
                if (rtbContent.SelectionFont.Underline)
                {
                    //clear underline property
                    objFontStyle &= ~FontStyle.Underline;
                }
                else
                {
                    objFontStyle |= FontStyle.Underline;
                }
                rtbContent.SelectionFont = new Font(rtbContent.SelectionFont, objFontStyle);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.T && e.Modifiers == Keys.Control)
            {
                objFontStyle = rtbContent.SelectionFont.Style;
                if (rtbContent.SelectionFont.Strikeout)
                {
                    //clear strikeout property
                    objFontStyle &= ~FontStyle.Strikeout;
                }
                else
                {
                    objFontStyle |= FontStyle.Strikeout;
                }
                rtbContent.SelectionFont = new Font(rtbContent.SelectionFont, objFontStyle);
                e.Handled = true;
            }


        }

        private void mniColour_Click(object sender, EventArgs e)
        {
            DialogResult result;
            // pop up new colour picker
            result = colorDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                rtbContent.SelectionColor = colorDialog1.Color;
            }
        }

        private void mniPrint_Click(object sender, EventArgs e)
        {
            RichTextBoxPrintHelper rtfPrinter = new RichTextBoxPrintHelper(this.rtbContent);
            rtfPrinter.PrintRTF();
        }

        private void mniTextEditShortcutKeys_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Shortcut Keys:\n\nCTRL-B   Bold\nCTRL-I    Italic\nCTRL-U   Underline\nCTRL-T   Strikeout\n\nALT-U   UPPERCASE   \nALT-L   lowercase\nALT-T   Title Case", "Shortcut Keys");
        }

        private void aboutNotepadXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(APP_TITLE_ABOUT_BOX+ "\n" + APP_DATE + "\n\nJane Doe\nemail: jane.doe@mail.example\nblog: blog.example", "About Jovial Notepad");
        }

        private void updateStatusBarWordWrap()
        {
            // With CheckOnClick the item toggles before Click fires, so Checked already holds the
            // new state. The constructor call applies the designer default of word wrap on.
            rtbContent.WordWrap = this.mniWordWrap.Checked;
            if (this.mniWordWrap.Checked)
            {
                this.stbWordWrapped.Text = "Word-Wrapped";
            }
            else
            {
                this.stbWordWrapped.Text = "";
            }
        }
        private void updateStatusBarCharCount()
        {
            // The character count includes line-break characters. An empty box has zero lines, and
            // a trailing line break adds one more.
            stbNoOfChars.Text = rtbContent.Text.Count().ToString() + " chars | " + rtbContent.Lines.Count().ToString() + " lines";
        }

        private void updateStatusBarFileSize()
        {
            // adapted from http://stackoverflow.com/questions/281640/how-do-i-get-a-human-readable-file-size-in-bytes-abbreviation-using-net
            string[] suf = { "B", "KB", "MB", "GB" };
            // This needs currentFile to name an existing file, so callers run it only after a save
            // or an open.
            double len = new System.IO.FileInfo(this.currentFile).Length;
            int order = 0;
            // Divides by 1024 until the value is below 1024 or GB is reached. For example, 1536
            // bytes gives "1.5 KB", while 3 TB stays in GB as "3072 GB".
            while (len >= 1024 && order + 1 < suf.Length)
            {
                order++;
                len = len / 1024;
            }
            // "0.##" prints at most two decimals and drops trailing zeros: 1.50 becomes "1.5" and
            // 2.00 becomes "2".
            string result = String.Format("{0:0.##} {1}", len, suf[order]);
            stbFileSize.Text = "Size: " + result;
        }


        private void ctmColourBlue_Click(object sender, EventArgs e)
        {
            rtbContent.SelectionColor = Color.Blue;
        }

        private void ctmColourRed_Click(object sender, EventArgs e)
        {
            rtbContent.SelectionColor = Color.Red;
        }

        private void ctmColourGreen_Click(object sender, EventArgs e)
        {
            rtbContent.SelectionColor = Color.Green;
        }

        private void ctmColourBlack_Click(object sender, EventArgs e)
        {
            rtbContent.SelectionColor = Color.Black;
        }

        private void ctmFont_Click(object sender, EventArgs e)
        {
            mniFont_Click(sender, e);
        }


        private void UpdateCaretPos()
        {
            Point cp;
            int line, col;

            int selectionStart = rtbContent.SelectionStart;

            // we're on 0 based indices, but line number and column numbers 
            // need to be 1-based, so we'll increment everything
            line = rtbContent.GetLineFromCharIndex(selectionStart);
            cp = rtbContent.GetPositionFromCharIndex(selectionStart);
            // Moving the point to x = 0 on the caret's line finds the first character of that
            // line, so the column is the offset from it. For example, caret index 25 with the line
            // starting at 20 gives column 5 before the +1.
            cp.X = 0;
            col = selectionStart - rtbContent.GetCharIndexFromPosition(cp);

            stbCaretPosition.Text = "(" + (++line) + "," + (++col) + ")";
        }

        private void rtbContent_SelectionChanged(object sender, EventArgs e)
        {
            // With a selection active the position label keeps its last value; it updates only for
            // a bare caret.
            if (rtbContent.SelectionLength == 0)
            { 
                UpdateCaretPos();
            }
        }

        /// <summary>
        /// // open urls if URL Detection is on
        /// </summary>
        private void rtbContent_LinkCicked(object sender, LinkClickedEventArgs e)
        {
            // http://stackoverflow.com/a/2474897
            if (mniUrlDetection.Checked)
            {
                Uri linkUri = getWebLinkUri(e.LinkText);
                if (linkUri != null)
                {
                    System.Diagnostics.Process.Start(linkUri.AbsoluteUri);
                }
            }
        }

        // resolve link text to a web or mail address, or null for anything else
        private Uri getWebLinkUri(string linkText)
        {
            if (linkText == null)
                return null;
            string text = linkText.Trim();
            Uri uri;
            if (!Uri.TryCreate(text, UriKind.Absolute, out uri))
            {
                if (!Uri.TryCreate("http://" + text, UriKind.Absolute, out uri))
                    return null;
            }
            // Only web, FTP and mail schemes are passed to Process.Start. Any other scheme returns
            // null and nothing is launched.
            if (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps
                || uri.Scheme == Uri.UriSchemeFtp || uri.Scheme == Uri.UriSchemeMailto)
            {
                return uri;
            }
            return null;
        }

        private void mniUrlDetection_Click(object sender, EventArgs e)
        {
            // Checked is already toggled when Click fires, so this mirrors the new menu state.
            rtbContent.DetectUrls = mniUrlDetection.Checked;
        }

        private void mniAssociateTxtExtension_Click(object sender, EventArgs e)
        {
            associateTxtExtension(Assembly.GetEntryAssembly().Location);
        }

        private void mniDeAssociateTxtExtension_Click(object sender, EventArgs e)
        {
            associateTxtExtension(Environment.SystemDirectory + @"\notepad.exe");
        }

        private void associateTxtExtension(string executable)
        {
            // set the notepad.exe location as default for the txt extension
            // https://www.safaribooksonline.com/library/view/c-30-cookbook/0596003838/ch06s17.html
            RegistryKey rkExtensionCU = Registry.ClassesRoot.OpenSubKey(".txt");
            // The default value of the .txt key names the file-type class. The open command is
            // written under that class, so every file of that class follows it.
            object value = rkExtensionCU.GetValue("");
            rkExtensionCU.Close();
            // The executable and %1 are each quoted so that paths with spaces stay single
            // arguments; the shell replaces %1 with the file path. For example, "C:\Apps\x.exe"
            // "%1".
            string txtFileWithExeAssociation = "\"" + executable  + "\" \"%1\"";
            string sRegKeyWithExeInfoCU = value + @"\shell\Open\command";

            using (RegistryKey rkEXEWithExeInfoCU = Registry.ClassesRoot.CreateSubKey(sRegKeyWithExeInfoCU))
            {
                rkEXEWithExeInfoCU.SetValue("", txtFileWithExeAssociation);
            }
        }


        private void ctmBulletLevel1_Click(object sender, EventArgs e)
        {
            // Indents are in pixels, so each bullet level adds 8: level 2 is 16 and level 3 is 24.
            // Clearing a bullet also resets the indent to 0.
            setBulletValue(true, 8);
        }

        private void ctmBulletLevel2_Click(object sender, EventArgs e)
        {
            setBulletValue(true, 16);
        }

        private void ctmBulletLevel3_Click(object sender, EventArgs e)
        {
            setBulletValue(true, 24);
        }

        private void ctmClearBullet_Click(object sender, EventArgs e)
        {
            setBulletValue(false, 0);
        }

        private void setBulletValue(bool bulletOn, int indent)
        {
            rtbContent.SelectionBullet = bulletOn;
            rtbContent.SelectionIndent = indent;
        }

        // cent ¢
        private void mniInsertSymbolCent_Click(object sender, EventArgs e)
        {
            // Collapsing the selection first means the symbol is inserted at the selection start
            // instead of replacing the selected text.
            rtbContent.SelectionLength = 0;
            rtbContent.SelectedText = "¢";
        }

        // degree °
        private void mniInsertSymbolDegree_Click(object sender, EventArgs e)
        {
            insertSymbolToRtbContent("°");
        }

        // half ½
        private void mniInsertSymbolHalf_Click(object sender, EventArgs e)
        {
            insertSymbolToRtbContent("½");
        }

        // quarter ¼
        private void mniInsertSymbolQuarter_Click(object sender, EventArgs e)
        {
            insertSymbolToRtbContent("¼");
        }

        // 3/4 ¾
        private void mniInsertSymbol3Quarter_Click(object sender, EventArgs e)
        {
            insertSymbolToRtbContent("¾");
        }

        // registered ®
        private void mniInsertSymbolRegistered_Click(object sender, EventArgs e)
        {
            insertSymbolToRtbContent("®");
        }

        // copyright ©
        private void copyrightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            insertSymbolToRtbContent("©");
        }

        // division ÷
        private void mniInsertSymbolDivide_Click(object sender, EventArgs e)
        {
            insertSymbolToRtbContent("÷");
        }

        // trademark ™
        private void mniInsertSymbolTrademark_Click(object sender, EventArgs e)
        {
            insertSymbolToRtbContent("™");
        }

        // insert symbol to text
        private void insertSymbolToRtbContent(string symbol)
        {
            rtbContent.SelectionLength = 0;
            rtbContent.SelectedText = symbol;
        }

        private void mniEncrypt_Click(object sender, EventArgs e)
        {
            if (getInputPassPhrase("Please enter your passphrase to encrypt") != null)
            {
                // The passphrase is read again from the box. It is the same non-blank text that
                // getInputPassPhrase just checked.
                rtbContent.Text = Crypto.Encrypt(rtbContent.Text, mniPassPhrase.Text);
            }
        }

        private void mniDecrypt_Click(object sender, EventArgs e)
        {
            if (getInputPassPhrase("Please enter your passphrase to decrypt") != null)
            {
                try
                {
                    // Any failure, such as content that was never encrypted or a wrong passphrase,
                    // is caught and reported, and the text is left unchanged.
                    rtbContent.Text = Crypto.Decrypt(rtbContent.Text, mniPassPhrase.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + Environment.NewLine + "Is the content encrypted?", "Crypto Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        // get passphrase from textfield
        private String getInputPassPhrase(String errorMessage)
        {
            // A passphrase made only of spaces counts as missing; otherwise the text is returned
            // as typed, untrimmed.
            if (mniPassPhrase.Text != null && !mniPassPhrase.Text.Trim().Equals(""))
            {
                return mniPassPhrase.Text;
            }
            else
            {
                MessageBox.Show(errorMessage, "Crypto Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

        }

    }
}
