using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProductTests
{
    /// <summary>Drives Windows Forms from a test: private controls, event pumping, modal dialogs.</summary>
    internal static class Ui
    {
        private static readonly System.Collections.Generic.List<System.Windows.Forms.Timer> pending = new System.Collections.Generic.List<System.Windows.Forms.Timer>();

        /// <summary>Drops the answers still waiting for a dialog, and closes every form; each test class calls it when done.</summary>
        public static void Reset()
        {
            foreach (System.Windows.Forms.Timer timer in pending)
                timer.Dispose();
            pending.Clear();
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
            {
                form.Close();
                form.Dispose();
            }
        }

        public static T Get<T>(object owner, string field)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (info != null)
                    return (T)info.GetValue(owner);
            }
            throw new ArgumentException("No field " + field);
        }

        /// <summary>Pumps events until the condition holds; false after the timeout.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 15000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Once a shown form (a modal dialog or message box) matches, runs the action on it from the
        /// UI thread's own message loop, then stops.
        /// </summary>
        public static void WhenShown(Func<Form, bool> match, Action<Form> action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            pending.Add(timer);
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null)
                    return;
                timer.Stop();
                timer.Dispose();
                pending.Remove(timer);
                action(form);
            };
            timer.Start();
        }

        /// <summary>Answers a message box whose text contains the given text.</summary>
        public static void AnswerMessageBox(string text, DialogResult answer, Action<string> seen = null)
        {
            WhenShown(f => f.GetType().Name.Contains("MessageBox") && MessageText(f).Contains(text), f =>
            {
                seen?.Invoke(MessageText(f));
                f.DialogResult = answer;
            });
        }

        /// <summary>Answers the next file dialog with the given path.</summary>
        public static void AnswerFileDialog(string path)
        {
            WhenShown(f => f.GetType().Name == "DialogForm", f =>
            {
                object dialog = Get<object>(f, "owner");
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Get<Button>(dialog, "openSaveButton").PerformClick();
            });
        }

        private static string MessageText(Form box)
        {
            FieldInfo field = box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .FirstOrDefault(x => x.FieldType == typeof(string) && x.Name.Contains("text"));
            return field == null ? "" : (string)field.GetValue(box) ?? "";
        }
    }
}
