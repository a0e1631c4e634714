using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BrilaVex.Tests
{
    /// <summary>
    /// Drives the program's windows the way a user does, and answers its modal dialogs.
    /// </summary>
    static class Ui
    {
        public static readonly string Templates = Path.Combine(Application.StartupPath, "Templates");
        public static readonly string TwoProducts = Path.Combine(Application.StartupPath, "TwoProducts.xml");

        public static T Find<T>(Control window, string name) where T : Control
        {
            return (T)window.Controls.Find(name, true).Single();
        }

        public static void Click(Control window, string name)
        {
            Find<Button>(window, name).PerformClick();
        }

        /// <summary>
        /// Runs action while a timer answers the dialogs it opens, in order: each answer is the
        /// dialog's title and either a file name (starting with '/') for a file dialog or the text
        /// of the button to press. Returns the texts of the message boxes answered. A dialog that
        /// does not come within 30 seconds is closed and fails the test.
        /// </summary>
        public static List<string> Answer(Action action, params string[] answers)
        {
            List<string> messages = new List<string>();
            int next = 0;
            bool timedOut = false;
            Stopwatch watch = Stopwatch.StartNew();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(30))
                {
                    timedOut = true;
                    timer.Stop();
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        form.Close();
                    return;
                }
                if (next * 2 >= answers.Length)
                    return;
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Text == answers[next * 2] && f.Visible);
                if (dialog == null)
                    return;
                string reply = answers[next * 2 + 1];
                List<Control> controls = All(dialog).ToList();
                if (reply.StartsWith("/"))
                {
                    ComboBox fileName = controls.OfType<ComboBox>().FirstOrDefault(c => c.Focused);
                    if (fileName == null)
                        return;
                    fileName.Text = reply;
                    reply = controls.OfType<Button>().Any(b => b.Text == "Save") ? "Save" : "Open";
                }
                else
                {
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    messages.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                }
                next++;
                controls.OfType<Button>().First(b => b.Text == reply).PerformClick();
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
            Assert.False(timedOut, "a dialog did not come: " + string.Join(", ", answers.Skip(next * 2).ToArray()));
            Assert.Equal(answers.Length / 2, next);
            return messages;
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                    yield return grandChild;
            }
        }

        public static MainFrame Start()
        {
            MainFrame mainFrame = new MainFrame();
            mainFrame.Show();
            return mainFrame;
        }

        /// <summary>Opens the given ONIX file through the main window's menu.</summary>
        public static List<string> OpenOnixFile(MainFrame mainFrame, string fileName, params string[] answers)
        {
            ToolStripMenuItem file = (ToolStripMenuItem)Find<MenuStrip>(mainFrame, "menuStrip").Items["toolStripMenuItem_file"];
            return Answer(file.DropDownItems["toolStripMenuItem_openOnixFile"].PerformClick, new[] { "ONIX Datei öffnen", fileName }.Concat(answers).ToArray());
        }

        /// <summary>The rows of the grid, each cell's text.</summary>
        public static string[][] Grid(MainFrame mainFrame)
        {
            DataGridView grid = Find<DataGridView>(mainFrame, "dataGridView");
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray()).ToArray();
        }
    }
}
