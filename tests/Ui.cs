using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Drives the programs as a user would: answers the modal message boxes and file dialogs
    // that a click opens, and reaches private handlers and controls by reflection.
    internal static class Ui
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        // Runs the action; each dialog it opens takes the next answer: a DialogResult for a
        // message box, a file path for a file dialog (null cancels). Returns the texts shown.
        public static List<string> Run(Action action, params object[] answers)
        {
            var shown = new List<string>();
            var queue = new Queue<object>(answers);
            var handled = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", Private);
                    FieldInfo owner = form.GetType().GetField("owner", Private);
                    if ((text == null && owner == null) || !handled.Add(form))
                        continue;
                    object answer = queue.Count > 0 ? queue.Dequeue() : null;
                    if (text != null)
                    {
                        shown.Add((string)text.GetValue(form));
                        form.DialogResult = answer is DialogResult ? (DialogResult)answer : DialogResult.OK;
                    }
                    else if (answer is string)
                    {
                        var dialog = (FileDialog)owner.GetValue(form);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog)).Text = (string)answer;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(dialog)).PerformClick();
                    }
                    else
                    {
                        form.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }

        public static T Get<T>(object target, string name)
        {
            Type type = target as Type ?? target.GetType();
            return (T)type.GetField(name, Private).GetValue(target is Type ? null : target);
        }

        public static void Click(object target, string handler, EventArgs args = null)
        {
            target.GetType().GetMethod(handler, Private).Invoke(target, new object[] { null, args ?? EventArgs.Empty });
        }

        public static string TempFile(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), "lms-tests");
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            File.Delete(path);
            return path;
        }

        // A fresh database: the SQL Server Compact stand-in makes it again from the shipped schema.
        public static void ResetDatabase()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "MX_PRS.sdf"));
        }
    }
}
