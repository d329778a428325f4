using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AIMConsole.Tests
{
    /// <summary>
    /// Test helper: answers the modal dialogs that the code under test opens, in order. A
    /// Windows Forms timer on the test's thread runs inside each modal loop, finds the topmost
    /// open dialog, records its type and text, and runs the next step on it; a dialog without a
    /// step left is answered with its OK (or else Close) button.
    /// </summary>
    public sealed class DialogScript : IDisposable
    {
        private readonly Queue<Action<Form>> Steps;
        private readonly Timer Tmr = new Timer { Interval = 100 };
        private Form LastHandled;
        private readonly List<Exception> Failures = new List<Exception>();

        /// <summary>
        /// Each seen dialog as "TypeName|Caption|Text".
        /// </summary>
        public List<string> Seen { get; } = new List<string>();

        public DialogScript(params Action<Form>[] Steps)
        {
            this.Steps = new Queue<Action<Form>>(Steps);
            Tmr.Tick += Tmr_Tick;
            Tmr.Start();
        }

        private void Tmr_Tick(object sender, EventArgs e)
        {
            Form Top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (Top == null || Top == LastHandled)
            {
                return;
            }
            LastHandled = Top;
            Control[] Info = Top.Controls.Find("TXT_Info", true);
            Seen.Add(Top.GetType().Name + "|" + Top.Text + "|" + (Info.Length > 0 ? Info[0].Text : ""));
            Action<Form> Step = Steps.Count > 0 ? Steps.Dequeue() : f =>
            {
                string Name = new[] { "BTN_OK", "BTN_Close", "BTN_Exit", "BTN_No", "BTN_Cancel" }.First(n => f.Controls.Find(n, true).Length > 0);
                Click(f, Name);
            };
            // Posted, so that a dialog which the step opens runs its loop outside this tick and
            // the timer goes on answering.
            Top.BeginInvoke((Action)(() =>
            {
                try
                {
                    Step(Top);
                }
                catch (Exception ex)
                {
                    // The steps left would meet the wrong dialogs: the rest are answered by default.
                    Failures.Add(ex);
                    Steps.Clear();
                    Top.Close();
                }
            }));
        }

        public bool Saw(string TypeName, string Fragment)
        {
            return Seen.Any(s => s.StartsWith(TypeName + "|") && s.Contains(Fragment));
        }

        public static T Find<T>(Form F, string Name) where T : Control
        {
            Control[] Found = F.Controls.Find(Name, true);
            Assert.True(Found.Length > 0, "No control " + Name + " on " + F.Name);
            return (T)Found[0];
        }

        public static void Click(Form F, string Name)
        {
            Find<Button>(F, Name).PerformClick();
        }

        /// <summary>
        /// Clicks the button with this text, for the MessageBox dialogs whose buttons have no name.
        /// </summary>
        public static void ClickText(Form F, string Text)
        {
            Button Btn = All(F).OfType<Button>().First(b => b.Text.Replace("&", "") == Text);
            Btn.PerformClick();
        }

        private static IEnumerable<Control> All(Control Parent)
        {
            foreach (Control C in Parent.Controls)
            {
                yield return C;
                foreach (Control Child in All(C))
                {
                    yield return Child;
                }
            }
        }

        public static void Type(Form F, string Name, string Text)
        {
            Find<Control>(F, Name).Text = Text;
        }

        public void Dispose()
        {
            Tmr.Stop();
            Tmr.Dispose();
            if (Failures.Count > 0)
            {
                throw new Exception("A dialog step failed", Failures[0]);
            }
        }
    }
}
