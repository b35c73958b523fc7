namespace JovialNotepad
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mniExit = new System.Windows.Forms.ToolStripMenuItem();
            this.insertToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniInsertSymbolDivide = new System.Windows.Forms.ToolStripMenuItem();
            this.mniInsertSymbolDegree = new System.Windows.Forms.ToolStripMenuItem();
            this.mniInsertSymbolCent = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mniInsertSymbolHalf = new System.Windows.Forms.ToolStripMenuItem();
            this.mniInsertSymbolQuarter = new System.Windows.Forms.ToolStripMenuItem();
            this.mniInsertSymbol3Quarter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mniInsertSymbolRegistered = new System.Windows.Forms.ToolStripMenuItem();
            this.copyrightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniInsertSymbolTrademark = new System.Windows.Forms.ToolStripMenuItem();
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniTextSelectionUpperCase = new System.Windows.Forms.ToolStripMenuItem();
            this.mniTextSelectionLowerCase = new System.Windows.Forms.ToolStripMenuItem();
            this.mniTextSelectionTitleCase = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFind = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mniPassPhrase = new System.Windows.Forms.ToolStripTextBox();
            this.mniEncrypt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDecrypt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mniInsertCurrentDate = new System.Windows.Forms.ToolStripMenuItem();
            this.formatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFont = new System.Windows.Forms.ToolStripMenuItem();
            this.mniColour = new System.Windows.Forms.ToolStripMenuItem();
            this.mniViewSourceFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniWordWrap = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUrlDetection = new System.Windows.Forms.ToolStripMenuItem();
            this.tXTExtensionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAssociateTxtExtension = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDeAssociateTxtExtension = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniTextEditShortcutKeys = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutNotepadXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.stbCaretPosition = new System.Windows.Forms.ToolStripStatusLabel();
            this.stbNoOfChars = new System.Windows.Forms.ToolStripStatusLabel();
            this.stbWordWrapped = new System.Windows.Forms.ToolStripStatusLabel();
            this.stbFileSize = new System.Windows.Forms.ToolStripStatusLabel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.rtbContent = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctmUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ctmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ctmBulletLevel1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmBulletLevel2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmBulletLevel3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmClearBullet = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmSeparatorColour = new System.Windows.Forms.ToolStripSeparator();
            this.ctmColourBlue = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmColourRed = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmColourGreen = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmColourBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmFont = new System.Windows.Forms.ToolStripMenuItem();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.insertToolStripMenuItem1,
            this.insertToolStripMenuItem,
            this.formatToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(638, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniNew,
            this.mniFileOpen,
            this.mniSave,
            this.mniSaveAs,
            this.toolStripSeparator1,
            this.mniPrint,
            this.toolStripSeparator7,
            this.mniExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // mniNew
            // 
            this.mniNew.Name = "mniNew";
            this.mniNew.Size = new System.Drawing.Size(155, 22);
            this.mniNew.Text = "New";
            this.mniNew.Click += new System.EventHandler(this.mniNew_Click);
            // 
            // mniFileOpen
            // 
            this.mniFileOpen.Name = "mniFileOpen";
            this.mniFileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mniFileOpen.Size = new System.Drawing.Size(155, 22);
            this.mniFileOpen.Text = "Open...";
            this.mniFileOpen.Click += new System.EventHandler(this.mniFileOpen_Click);
            // 
            // mniSave
            // 
            this.mniSave.Name = "mniSave";
            this.mniSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mniSave.Size = new System.Drawing.Size(155, 22);
            this.mniSave.Text = "Save";
            this.mniSave.Click += new System.EventHandler(this.mniSave_Click);
            // 
            // mniSaveAs
            // 
            this.mniSaveAs.Name = "mniSaveAs";
            this.mniSaveAs.Size = new System.Drawing.Size(155, 22);
            this.mniSaveAs.Text = "Save As...";
            this.mniSaveAs.Click += new System.EventHandler(this.mniSaveAs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(152, 6);
            // 
            // mniPrint
            // 
            this.mniPrint.Name = "mniPrint";
            this.mniPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mniPrint.Size = new System.Drawing.Size(155, 22);
            this.mniPrint.Text = "Print...";
            this.mniPrint.Click += new System.EventHandler(this.mniPrint_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(152, 6);
            // 
            // mniExit
            // 
            this.mniExit.Name = "mniExit";
            this.mniExit.Size = new System.Drawing.Size(155, 22);
            this.mniExit.Text = "Exit";
            this.mniExit.Click += new System.EventHandler(this.mniExit_Click);
            // 
            // insertToolStripMenuItem1
            // 
            this.insertToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniInsertSymbolDivide,
            this.mniInsertSymbolDegree,
            this.mniInsertSymbolCent,
            this.toolStripSeparator8,
            this.mniInsertSymbolHalf,
            this.mniInsertSymbolQuarter,
            this.mniInsertSymbol3Quarter,
            this.toolStripSeparator9,
            this.mniInsertSymbolRegistered,
            this.copyrightToolStripMenuItem,
            this.mniInsertSymbolTrademark});
            this.insertToolStripMenuItem1.Name = "insertToolStripMenuItem1";
            this.insertToolStripMenuItem1.Size = new System.Drawing.Size(96, 20);
            this.insertToolStripMenuItem1.Text = "Insert Symbols";
            // 
            // mniInsertSymbolDivide
            // 
            this.mniInsertSymbolDivide.Name = "mniInsertSymbolDivide";
            this.mniInsertSymbolDivide.Size = new System.Drawing.Size(143, 22);
            this.mniInsertSymbolDivide.Text = "Divide ÷";
            this.mniInsertSymbolDivide.Click += new System.EventHandler(this.mniInsertSymbolDivide_Click);
            // 
            // mniInsertSymbolDegree
            // 
            this.mniInsertSymbolDegree.Name = "mniInsertSymbolDegree";
            this.mniInsertSymbolDegree.Size = new System.Drawing.Size(143, 22);
            this.mniInsertSymbolDegree.Text = "Degree °";
            this.mniInsertSymbolDegree.Click += new System.EventHandler(this.mniInsertSymbolDegree_Click);
            // 
            // mniInsertSymbolCent
            // 
            this.mniInsertSymbolCent.Name = "mniInsertSymbolCent";
            this.mniInsertSymbolCent.Size = new System.Drawing.Size(143, 22);
            this.mniInsertSymbolCent.Text = "Cent ¢";
            this.mniInsertSymbolCent.Click += new System.EventHandler(this.mniInsertSymbolCent_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(140, 6);
            // 
            // mniInsertSymbolHalf
            // 
            this.mniInsertSymbolHalf.Name = "mniInsertSymbolHalf";
            this.mniInsertSymbolHalf.Size = new System.Drawing.Size(143, 22);
            this.mniInsertSymbolHalf.Text = "Half ½";
            this.mniInsertSymbolHalf.Click += new System.EventHandler(this.mniInsertSymbolHalf_Click);
            // 
            // mniInsertSymbolQuarter
            // 
            this.mniInsertSymbolQuarter.Name = "mniInsertSymbolQuarter";
            this.mniInsertSymbolQuarter.Size = new System.Drawing.Size(143, 22);
            this.mniInsertSymbolQuarter.Text = "Quarter ¼";
            this.mniInsertSymbolQuarter.Click += new System.EventHandler(this.mniInsertSymbolQuarter_Click);
            // 
            // mniInsertSymbol3Quarter
            // 
            this.mniInsertSymbol3Quarter.Name = "mniInsertSymbol3Quarter";
            this.mniInsertSymbol3Quarter.Size = new System.Drawing.Size(143, 22);
            this.mniInsertSymbol3Quarter.Text = "3 Quarter ¾";
            this.mniInsertSymbol3Quarter.Click += new System.EventHandler(this.mniInsertSymbol3Quarter_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(140, 6);
            // 
            // mniInsertSymbolRegistered
            // 
            this.mniInsertSymbolRegistered.Name = "mniInsertSymbolRegistered";
            this.mniInsertSymbolRegistered.Size = new System.Drawing.Size(143, 22);
            this.mniInsertSymbolRegistered.Text = "Registered ®";
            this.mniInsertSymbolRegistered.Click += new System.EventHandler(this.mniInsertSymbolRegistered_Click);
            // 
            // copyrightToolStripMenuItem
            // 
            this.copyrightToolStripMenuItem.Name = "copyrightToolStripMenuItem";
            this.copyrightToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.copyrightToolStripMenuItem.Text = "Copyright ©";
            this.copyrightToolStripMenuItem.Click += new System.EventHandler(this.copyrightToolStripMenuItem_Click);
            // 
            // mniInsertSymbolTrademark
            // 
            this.mniInsertSymbolTrademark.Name = "mniInsertSymbolTrademark";
            this.mniInsertSymbolTrademark.Size = new System.Drawing.Size(143, 22);
            this.mniInsertSymbolTrademark.Text = "Trademark ™";
            this.mniInsertSymbolTrademark.Click += new System.EventHandler(this.mniInsertSymbolTrademark_Click);
            // 
            // insertToolStripMenuItem
            // 
            this.insertToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textSelectionToolStripMenuItem,
            this.mniFind,
            this.toolStripSeparator4,
            this.mniPassPhrase,
            this.mniEncrypt,
            this.mniDecrypt,
            this.toolStripSeparator10,
            this.mniInsertCurrentDate});
            this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
            this.insertToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.insertToolStripMenuItem.Text = "Edit";
            // 
            // textSelectionToolStripMenuItem
            // 
            this.textSelectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniTextSelectionUpperCase,
            this.mniTextSelectionLowerCase,
            this.mniTextSelectionTitleCase});
            this.textSelectionToolStripMenuItem.Name = "textSelectionToolStripMenuItem";
            this.textSelectionToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.textSelectionToolStripMenuItem.Text = "Text Selection";
            // 
            // mniTextSelectionUpperCase
            // 
            this.mniTextSelectionUpperCase.Name = "mniTextSelectionUpperCase";
            this.mniTextSelectionUpperCase.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Alt)));
            this.mniTextSelectionUpperCase.Size = new System.Drawing.Size(175, 22);
            this.mniTextSelectionUpperCase.Text = "UPPERCASE";
            this.mniTextSelectionUpperCase.Click += new System.EventHandler(this.mniTextSelectionUpperCase_Click);
            // 
            // mniTextSelectionLowerCase
            // 
            this.mniTextSelectionLowerCase.Name = "mniTextSelectionLowerCase";
            this.mniTextSelectionLowerCase.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Alt)));
            this.mniTextSelectionLowerCase.Size = new System.Drawing.Size(175, 22);
            this.mniTextSelectionLowerCase.Text = "lowercase";
            this.mniTextSelectionLowerCase.Click += new System.EventHandler(this.mniTextSelectionLowerCase_Click);
            // 
            // mniTextSelectionTitleCase
            // 
            this.mniTextSelectionTitleCase.Name = "mniTextSelectionTitleCase";
            this.mniTextSelectionTitleCase.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Alt)));
            this.mniTextSelectionTitleCase.Size = new System.Drawing.Size(175, 22);
            this.mniTextSelectionTitleCase.Text = "Title Case";
            this.mniTextSelectionTitleCase.Click += new System.EventHandler(this.mniTextSelectionTitleCase_Click);
            // 
            // mniFind
            // 
            this.mniFind.Name = "mniFind";
            this.mniFind.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mniFind.Size = new System.Drawing.Size(160, 22);
            this.mniFind.Text = "Find...";
            this.mniFind.Click += new System.EventHandler(this.mniFind_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(157, 6);
            // 
            // mniPassPhrase
            // 
            this.mniPassPhrase.BackColor = System.Drawing.SystemColors.MenuBar;
            this.mniPassPhrase.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mniPassPhrase.Name = "mniPassPhrase";
            this.mniPassPhrase.Size = new System.Drawing.Size(100, 16);
            // 
            // mniEncrypt
            // 
            this.mniEncrypt.Name = "mniEncrypt";
            this.mniEncrypt.Size = new System.Drawing.Size(160, 22);
            this.mniEncrypt.Text = "Encrypt";
            this.mniEncrypt.Click += new System.EventHandler(this.mniEncrypt_Click);
            // 
            // mniDecrypt
            // 
            this.mniDecrypt.Name = "mniDecrypt";
            this.mniDecrypt.Size = new System.Drawing.Size(160, 22);
            this.mniDecrypt.Text = "Decrypt";
            this.mniDecrypt.Click += new System.EventHandler(this.mniDecrypt_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(157, 6);
            // 
            // mniInsertCurrentDate
            // 
            this.mniInsertCurrentDate.Name = "mniInsertCurrentDate";
            this.mniInsertCurrentDate.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mniInsertCurrentDate.Size = new System.Drawing.Size(160, 22);
            this.mniInsertCurrentDate.Text = "Date/Time";
            this.mniInsertCurrentDate.Click += new System.EventHandler(this.mniInsertCurrentDate_Click);
            // 
            // formatToolStripMenuItem
            // 
            this.formatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniFont,
            this.mniColour,
            this.mniViewSourceFolder});
            this.formatToolStripMenuItem.Name = "formatToolStripMenuItem";
            this.formatToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.formatToolStripMenuItem.Text = "View";
            // 
            // mniFont
            // 
            this.mniFont.Name = "mniFont";
            this.mniFont.Size = new System.Drawing.Size(152, 22);
            this.mniFont.Text = "Font...";
            this.mniFont.Click += new System.EventHandler(this.mniFont_Click);
            // 
            // mniColour
            // 
            this.mniColour.Name = "mniColour";
            this.mniColour.Size = new System.Drawing.Size(152, 22);
            this.mniColour.Text = "Colour";
            this.mniColour.Click += new System.EventHandler(this.mniColour_Click);
            // 
            // mniViewSourceFolder
            // 
            this.mniViewSourceFolder.Name = "mniViewSourceFolder";
            this.mniViewSourceFolder.Size = new System.Drawing.Size(152, 22);
            this.mniViewSourceFolder.Text = "Source Folder";
            this.mniViewSourceFolder.Click += new System.EventHandler(this.mniViewSourceFolder_Click);
            this.mniViewSourceFolder.MouseHover += new System.EventHandler(this.mniViewSourceFolder_MouseHover);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniWordWrap,
            this.mniUrlDetection,
            this.tXTExtensionToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // mniWordWrap
            // 
            this.mniWordWrap.Checked = true;
            this.mniWordWrap.CheckOnClick = true;
            this.mniWordWrap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mniWordWrap.Name = "mniWordWrap";
            this.mniWordWrap.Size = new System.Drawing.Size(152, 22);
            this.mniWordWrap.Text = "Word Wrap";
            this.mniWordWrap.Click += new System.EventHandler(this.mniWordWrap_Click);
            // 
            // mniUrlDetection
            // 
            this.mniUrlDetection.Checked = true;
            this.mniUrlDetection.CheckOnClick = true;
            this.mniUrlDetection.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mniUrlDetection.Name = "mniUrlDetection";
            this.mniUrlDetection.Size = new System.Drawing.Size(152, 22);
            this.mniUrlDetection.Text = "URL Detection";
            this.mniUrlDetection.ToolTipText = "Detect URL and launch in browser when clicked";
            this.mniUrlDetection.Click += new System.EventHandler(this.mniUrlDetection_Click);
            // 
            // tXTExtensionToolStripMenuItem
            // 
            this.tXTExtensionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAssociateTxtExtension,
            this.mniDeAssociateTxtExtension});
            this.tXTExtensionToolStripMenuItem.Name = "tXTExtensionToolStripMenuItem";
            this.tXTExtensionToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.tXTExtensionToolStripMenuItem.Text = "TXT Extension";
            // 
            // mniAssociateTxtExtension
            // 
            this.mniAssociateTxtExtension.Name = "mniAssociateTxtExtension";
            this.mniAssociateTxtExtension.Size = new System.Drawing.Size(143, 22);
            this.mniAssociateTxtExtension.Text = "Associate";
            this.mniAssociateTxtExtension.ToolTipText = "Associate .txt extension with Jovial Notepad";
            this.mniAssociateTxtExtension.Click += new System.EventHandler(this.mniAssociateTxtExtension_Click);
            // 
            // mniDeAssociateTxtExtension
            // 
            this.mniDeAssociateTxtExtension.Name = "mniDeAssociateTxtExtension";
            this.mniDeAssociateTxtExtension.Size = new System.Drawing.Size(143, 22);
            this.mniDeAssociateTxtExtension.Text = "De-Associate";
            this.mniDeAssociateTxtExtension.ToolTipText = "Associate txt extension back with Notepad";
            this.mniDeAssociateTxtExtension.Click += new System.EventHandler(this.mniDeAssociateTxtExtension_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniTextEditShortcutKeys,
            this.toolStripSeparator5,
            this.aboutNotepadXToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // mniTextEditShortcutKeys
            // 
            this.mniTextEditShortcutKeys.Name = "mniTextEditShortcutKeys";
            this.mniTextEditShortcutKeys.Size = new System.Drawing.Size(194, 22);
            this.mniTextEditShortcutKeys.Text = "Text Edit Shortcut Keys";
            this.mniTextEditShortcutKeys.Click += new System.EventHandler(this.mniTextEditShortcutKeys_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(191, 6);
            // 
            // aboutNotepadXToolStripMenuItem
            // 
            this.aboutNotepadXToolStripMenuItem.Name = "aboutNotepadXToolStripMenuItem";
            this.aboutNotepadXToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.aboutNotepadXToolStripMenuItem.Text = "About Jovial Notepad";
            this.aboutNotepadXToolStripMenuItem.Click += new System.EventHandler(this.aboutNotepadXToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stbCaretPosition,
            this.stbNoOfChars,
            this.stbWordWrapped,
            this.stbFileSize});
            this.statusStrip1.Location = new System.Drawing.Point(0, 279);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(638, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // stbCaretPosition
            // 
            this.stbCaretPosition.Name = "stbCaretPosition";
            this.stbCaretPosition.Size = new System.Drawing.Size(30, 17);
            this.stbCaretPosition.Text = "(1,1)";
            // 
            // stbNoOfChars
            // 
            this.stbNoOfChars.Name = "stbNoOfChars";
            this.stbNoOfChars.Size = new System.Drawing.Size(86, 17);
            this.stbNoOfChars.Text = "0 chars | 0 lines";
            // 
            // stbWordWrapped
            // 
            this.stbWordWrapped.Name = "stbWordWrapped";
            this.stbWordWrapped.Size = new System.Drawing.Size(0, 17);
            // 
            // stbFileSize
            // 
            this.stbFileSize.Name = "stbFileSize";
            this.stbFileSize.Size = new System.Drawing.Size(0, 17);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // rtbContent
            // 
            this.rtbContent.AcceptsTab = true;
            this.rtbContent.AutoWordSelection = true;
            this.rtbContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbContent.ContextMenuStrip = this.contextMenuStrip1;
            this.rtbContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbContent.EnableAutoDragDrop = true;
            this.rtbContent.HideSelection = false;
            this.rtbContent.Location = new System.Drawing.Point(0, 24);
            this.rtbContent.Name = "rtbContent";
            this.rtbContent.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.rtbContent.ShowSelectionMargin = true;
            this.rtbContent.Size = new System.Drawing.Size(638, 255);
            this.rtbContent.TabIndex = 4;
            this.rtbContent.Text = "";
            this.rtbContent.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtbContent_LinkCicked);
            this.rtbContent.SelectionChanged += new System.EventHandler(this.rtbContent_SelectionChanged);
            this.rtbContent.TextChanged += new System.EventHandler(this.rtbContent_TextChanged);
            this.rtbContent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtbContent_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctmUndo,
            this.toolStripSeparator2,
            this.ctmCopy,
            this.ctmPaste,
            this.toolStripSeparator6,
            this.ctmBulletLevel1,
            this.ctmBulletLevel2,
            this.ctmBulletLevel3,
            this.ctmClearBullet,
            this.ctmSeparatorColour,
            this.ctmColourBlue,
            this.ctmColourRed,
            this.ctmColourGreen,
            this.ctmColourBlack,
            this.ctmFont});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(152, 286);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // ctmUndo
            // 
            this.ctmUndo.Name = "ctmUndo";
            this.ctmUndo.Size = new System.Drawing.Size(151, 22);
            this.ctmUndo.Text = "Undo";
            this.ctmUndo.Click += new System.EventHandler(this.ctmUndo_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(148, 6);
            // 
            // ctmCopy
            // 
            this.ctmCopy.Name = "ctmCopy";
            this.ctmCopy.Size = new System.Drawing.Size(151, 22);
            this.ctmCopy.Text = "Copy";
            this.ctmCopy.Click += new System.EventHandler(this.ctmCopy_Click);
            // 
            // ctmPaste
            // 
            this.ctmPaste.Name = "ctmPaste";
            this.ctmPaste.Size = new System.Drawing.Size(151, 22);
            this.ctmPaste.Text = "Paste";
            this.ctmPaste.Click += new System.EventHandler(this.ctmPaste_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(148, 6);
            // 
            // ctmBulletLevel1
            // 
            this.ctmBulletLevel1.Name = "ctmBulletLevel1";
            this.ctmBulletLevel1.Size = new System.Drawing.Size(151, 22);
            this.ctmBulletLevel1.Text = "Bullet (Level 1)";
            this.ctmBulletLevel1.Click += new System.EventHandler(this.ctmBulletLevel1_Click);
            // 
            // ctmBulletLevel2
            // 
            this.ctmBulletLevel2.Name = "ctmBulletLevel2";
            this.ctmBulletLevel2.Size = new System.Drawing.Size(151, 22);
            this.ctmBulletLevel2.Text = "Bullet (Level 2)";
            this.ctmBulletLevel2.Click += new System.EventHandler(this.ctmBulletLevel2_Click);
            // 
            // ctmBulletLevel3
            // 
            this.ctmBulletLevel3.Name = "ctmBulletLevel3";
            this.ctmBulletLevel3.Size = new System.Drawing.Size(151, 22);
            this.ctmBulletLevel3.Text = "Bullet (Level 3)";
            this.ctmBulletLevel3.Click += new System.EventHandler(this.ctmBulletLevel3_Click);
            // 
            // ctmClearBullet
            // 
            this.ctmClearBullet.Name = "ctmClearBullet";
            this.ctmClearBullet.Size = new System.Drawing.Size(151, 22);
            this.ctmClearBullet.Text = "Clear Bullet";
            this.ctmClearBullet.Click += new System.EventHandler(this.ctmClearBullet_Click);
            // 
            // ctmSeparatorColour
            // 
            this.ctmSeparatorColour.Name = "ctmSeparatorColour";
            this.ctmSeparatorColour.Size = new System.Drawing.Size(148, 6);
            // 
            // ctmColourBlue
            // 
            this.ctmColourBlue.ForeColor = System.Drawing.Color.Blue;
            this.ctmColourBlue.Name = "ctmColourBlue";
            this.ctmColourBlue.Size = new System.Drawing.Size(151, 22);
            this.ctmColourBlue.Text = "Colour Blue";
            this.ctmColourBlue.Click += new System.EventHandler(this.ctmColourBlue_Click);
            // 
            // ctmColourRed
            // 
            this.ctmColourRed.ForeColor = System.Drawing.Color.Red;
            this.ctmColourRed.Name = "ctmColourRed";
            this.ctmColourRed.Size = new System.Drawing.Size(151, 22);
            this.ctmColourRed.Text = "Colour Red";
            this.ctmColourRed.Click += new System.EventHandler(this.ctmColourRed_Click);
            // 
            // ctmColourGreen
            // 
            this.ctmColourGreen.ForeColor = System.Drawing.Color.Green;
            this.ctmColourGreen.Name = "ctmColourGreen";
            this.ctmColourGreen.Size = new System.Drawing.Size(151, 22);
            this.ctmColourGreen.Text = "Colour Green";
            this.ctmColourGreen.Click += new System.EventHandler(this.ctmColourGreen_Click);
            // 
            // ctmColourBlack
            // 
            this.ctmColourBlack.Name = "ctmColourBlack";
            this.ctmColourBlack.Size = new System.Drawing.Size(151, 22);
            this.ctmColourBlack.Text = "Colour Black";
            this.ctmColourBlack.Click += new System.EventHandler(this.ctmColourBlack_Click);
            // 
            // ctmFont
            // 
            this.ctmFont.Name = "ctmFont";
            this.ctmFont.Size = new System.Drawing.Size(151, 22);
            this.ctmFont.Text = "Font";
            this.ctmFont.Click += new System.EventHandler(this.ctmFont_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 301);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.rtbContent);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.Text = "Jovial Notepad";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mniNew;
        private System.Windows.Forms.ToolStripMenuItem mniExit;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutNotepadXToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel stbNoOfChars;
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mniInsertCurrentDate;
        private System.Windows.Forms.ToolStripMenuItem mniSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem formatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mniFont;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.ToolStripMenuItem textSelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mniTextSelectionUpperCase;
        private System.Windows.Forms.ToolStripMenuItem mniFileOpen;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem mniFind;
        private System.Windows.Forms.RichTextBox rtbContent;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ctmCopy;
        private System.Windows.Forms.ToolStripMenuItem ctmPaste;
        private System.Windows.Forms.ToolStripMenuItem ctmUndo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ToolStripMenuItem mniColour;
        private System.Windows.Forms.ToolStripMenuItem mniTextEditShortcutKeys;
        private System.Windows.Forms.ToolStripMenuItem mniTextSelectionLowerCase;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator ctmSeparatorColour;
        private System.Windows.Forms.ToolStripMenuItem ctmColourBlue;
        private System.Windows.Forms.ToolStripMenuItem ctmColourRed;
        private System.Windows.Forms.ToolStripMenuItem ctmColourGreen;
        private System.Windows.Forms.ToolStripMenuItem ctmColourBlack;
        private System.Windows.Forms.ToolStripMenuItem mniPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem mniSaveAs;
        private System.Windows.Forms.ToolStripMenuItem mniTextSelectionTitleCase;
        private System.Windows.Forms.ToolStripStatusLabel stbWordWrapped;
        private System.Windows.Forms.ToolStripMenuItem mniViewSourceFolder;
        private System.Windows.Forms.ToolStripStatusLabel stbFileSize;
        private System.Windows.Forms.ToolStripMenuItem ctmFont;
        private System.Windows.Forms.ToolStripStatusLabel stbCaretPosition;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mniUrlDetection;
        private System.Windows.Forms.ToolStripMenuItem mniWordWrap;
        private System.Windows.Forms.ToolStripMenuItem tXTExtensionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mniAssociateTxtExtension;
        private System.Windows.Forms.ToolStripMenuItem mniDeAssociateTxtExtension;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem ctmBulletLevel1;
        private System.Windows.Forms.ToolStripMenuItem ctmBulletLevel2;
        private System.Windows.Forms.ToolStripMenuItem ctmClearBullet;
        private System.Windows.Forms.ToolStripMenuItem ctmBulletLevel3;
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniInsertSymbolDegree;
        private System.Windows.Forms.ToolStripMenuItem mniInsertSymbolCent;
        private System.Windows.Forms.ToolStripMenuItem mniInsertSymbolHalf;
        private System.Windows.Forms.ToolStripMenuItem mniInsertSymbolQuarter;
        private System.Windows.Forms.ToolStripMenuItem mniInsertSymbol3Quarter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem mniInsertSymbolRegistered;
        private System.Windows.Forms.ToolStripMenuItem copyrightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mniInsertSymbolDivide;
        private System.Windows.Forms.ToolStripMenuItem mniInsertSymbolTrademark;
        private System.Windows.Forms.ToolStripMenuItem mniEncrypt;
        private System.Windows.Forms.ToolStripMenuItem mniDecrypt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripTextBox mniPassPhrase;
    }
}
