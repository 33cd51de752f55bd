using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MagellanAPP.Tests
{
    /// <summary>
    /// The program's window, shown as the program shows it, for a test to drive.
    /// </summary>
    public class FormHarness : IDisposable
    {
        public readonly global::MagellanAPP.MagellanAPP Form = new global::MagellanAPP.MagellanAPP();

        public FormHarness()
        {
            Form.Show();
            Application.DoEvents();
        }

        private static readonly Random random = new Random();

        /// <summary>
        /// A fresh 15-digit IMSI, so that each test registers a thing of its own.
        /// </summary>
        public static string NewImsi()
        {
            return "52003" + random.Next(100000, 999999) + random.Next(1000, 9999);
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Pumps the message loop until the condition holds or ten seconds pass.
        /// </summary>
        public bool Pump(Func<bool> condition)
        {
            var clock = Stopwatch.StartNew();
            while (!condition() && clock.Elapsed < TimeSpan.FromSeconds(10))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>
        /// Runs the action and closes each message box it shows; returns how many there were.
        /// </summary>
        public int ClosingMessageBoxes(Action action)
        {
            int closed = 0;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
                    {
                        box.Close();
                        closed++;
                    }
                };
                timer.Start();
                action();
            }
            return closed;
        }

        /// <summary>
        /// Types into a text box and leaves it, as a user does.
        /// </summary>
        public void TypeAndLeave(TextBox box, string text)
        {
            box.Focus();
            box.Text = text;
            Form.SelectNextControl(box, true, true, true, true);
            Application.DoEvents();
        }

        /// <summary>
        /// Presses Enter in a text box, as a user does.
        /// </summary>
        public void PressEnter(TextBox box)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(Keys.Return) });
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
