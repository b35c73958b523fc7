using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// forms are not for several threads at once
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JovialNotepad.Tests
{
    // drives FormMain, and the dialogs it opens, as a user would
    static class Ui
    {
        // the window as Program starts it
        public static FormMain Start()
        {
            FormMain form = new FormMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        // a control, menu item or component of a form, by its name in the code
        public static T Get<T>(this Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static object Call(this Form form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        public static RichTextBox Box(this Form form)
        {
            return form.Get<RichTextBox>("rtbContent");
        }

        public static string Status(this Form form, string label)
        {
            return form.Get<ToolStripStatusLabel>(label).Text;
        }

        public static void Choose(this Form form, string item)
        {
            form.Get<ToolStripItem>(item).PerformClick();
        }

        // a shortcut key pressed in the window
        public static void Press(this Form form, Keys keys)
        {
            Message msg = Message.Create(form.Box().Handle, 0x100, IntPtr.Zero, IntPtr.Zero);
            typeof(ToolStripManager).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { msg, keys });
        }

        // Runs the action and answers, in order, each modal dialog that it opens. A dialog beyond
        // the answers is cancelled. Returns what each dialog said: a message box's text, else its title.
        public static List<string> Answer(Action action, params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            List<string> said = new List<string>();
            Form last = null;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    if (dialog == null || dialog == last)
                        return;
                    last = dialog;
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    said.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                    if (queue.Count > 0)
                        queue.Dequeue()(dialog);
                    else
                        dialog.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                action();
            }
            Assert.Empty(queue);
            return said;
        }

        // presses a dialog's button by its text
        public static Action<Form> Button(string text)
        {
            return dialog => All(dialog).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        // types a path as the file name of a file dialog and presses its Open or Save button
        public static Action<Form> FileName(string path)
        {
            return dialog =>
            {
                All(dialog).Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = path;
                All(dialog).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        public static IEnumerable<Control> All(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }
    }
}
