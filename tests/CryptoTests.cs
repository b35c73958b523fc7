/*
 * Drives the editor window through its menu items, with the passphrase typed into the menu's text
 * box, to check that encryption and decryption round-trip text, including after a save to a .txt
 * file and a reopen. The tests also check that failures are reported without changing the box.
 */
using System.IO;
using Xunit;

namespace JovialNotepad.Tests
{
    public class CryptoTests
    {
        private const string TEXT = "First paragraph, ünïcødé € 漢字.\n\nSecond paragraph.";

        /// <summary>
        /// Starts a fresh editor window whose box already holds the text and whose passphrase box
        /// holds the passphrase, ready for a menu choice.
        /// </summary>
        private static FormMain startWith(string text, string passPhrase)
        {
            FormMain form = Ui.Start();
            form.Box().Text = text;
            form.Get<System.Windows.Forms.ToolStripTextBox>("mniPassPhrase").Text = passPhrase;
            return form;
        }

        [Fact]
        public void EncryptThenDecryptGivesTheTextBack()
        {
            FormMain form = startWith(TEXT, "secret words");
            form.Choose("mniEncrypt");
            string cipherText = form.Box().Text;
            // A word of the plain text must not survive in the Base64 output.
            Assert.DoesNotContain("paragraph", cipherText);
            form.Choose("mniDecrypt");
            Assert.Equal(TEXT, form.Box().Text);
        }

        [Fact]
        public void EncryptedTextSavedAsTxtDecryptsAfterOpening()
        {
            string path = Path.Combine(Path.GetTempPath(), "jn-encrypted.txt");
            File.Delete(path);
            FormMain form = startWith(TEXT, "secret words");
            form.Choose("mniEncrypt");
            Ui.Answer(() => form.Choose("mniSaveAs"), Ui.FileName(path));

            // A new window with the same passphrase proves that the salt and IV travel inside the
            // saved text.
            form = startWith("", "secret words");
            form.Call("openFile", path);
            form.Choose("mniDecrypt");
            Assert.Equal(TEXT, form.Box().Text);
        }

        [Fact]
        public void WrongPassPhraseOrPlainTextIsReportedAndLeftAlone()
        {
            FormMain form = startWith(TEXT, "right");
            form.Choose("mniEncrypt");
            string cipherText = form.Box().Text;
            // every wrong passphrase fails, not only those that padding catches
            for (int i = 0; i < 20; i++)
            {
                form.Get<System.Windows.Forms.ToolStripTextBox>("mniPassPhrase").Text = "wrong" + i;
                Assert.EndsWith("Is the content encrypted?", Assert.Single(Ui.Answer(() => form.Choose("mniDecrypt"), Ui.Button("OK"))));
                Assert.Equal(cipherText, form.Box().Text);
            }
            // Each input fails in its own way but gets the same message. TEXT holds commas and
            // other characters outside Base64, so it throws FormatException. "abcd" decodes to 3
            // bytes and "" to 0, both under the 64 bytes of salt, IV and tag, so they hit the
            // too-short check.
            foreach (string plain in new[] { TEXT, "abcd", "" })
            {
                form.Box().Text = plain;
                Assert.EndsWith("Is the content encrypted?", Assert.Single(Ui.Answer(() => form.Choose("mniDecrypt"), Ui.Button("OK"))));
                Assert.Equal(plain, form.Box().Text);
            }
        }

        [Fact]
        public void BlankPassPhraseChangesNothing()
        {
            // A passphrase of spaces counts as blank, so neither command runs.
            FormMain form = startWith(TEXT, "   ");
            Assert.Equal("Please enter your passphrase to encrypt", Assert.Single(Ui.Answer(() => form.Choose("mniEncrypt"), Ui.Button("OK"))));
            Assert.Equal("Please enter your passphrase to decrypt", Assert.Single(Ui.Answer(() => form.Choose("mniDecrypt"), Ui.Button("OK"))));
            Assert.Equal(TEXT, form.Box().Text);
        }
    }
}
