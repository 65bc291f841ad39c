using System;
using System.Linq;
using System.Windows.Forms;

namespace VellaNo.Global.Tests
{
    /// <summary>
    /// Answers the modal dialogs that a call opens: a timer started before the call keeps ticking
    /// inside the modal loop, finds each newly shown form and hands it to the next answer in turn.
    /// Mono does not fire a timer again while its Tick runs, so each answer is posted to the form.
    /// </summary>
    internal static class Dialogs
    {
        public static T Answer<T>(Func<T> call, params Action<Form>[] answers)
        {
            int next = 0;
            Form answered = null;
            DateTime giveUp = DateTime.Now.AddSeconds(60);
            using (var timer = new Timer { Interval = 150 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form shown = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Visible);
                    if (shown != null && DateTime.Now > giveUp)
                    {
                        // A dialog that the answers did not end is closed, so the test fails, not hangs.
                        shown.Close();
                        return;
                    }
                    if (shown == null || shown == answered || next == answers.Length)
                    {
                        return;
                    }
                    // Answered outside the tick, so that a dialog the answer opens gets its own.
                    Action<Form> answer = answers[next++];
                    answered = shown;
                    shown.BeginInvoke(answer, shown);
                };
                timer.Start();
                return call();
            }
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string buttonText)
        {
            form.Controls.OfType<Button>().Single(button => button.Text == buttonText).PerformClick();
        }
    }
}
