using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTab;
using TachoMeterReader.App;
using Xunit;

namespace TachoMeterReader.Tests
{
    /// <summary>
    /// The program's main window, started as Program.Main starts it, on a UI thread of its own.
    /// One window for all tests: its loops and its serial port are static or endless.
    /// </summary>
    public class FormFixture : IDisposable
    {
        /// <summary>
        /// Non-public and static members too, since tests reach the form's private fields and its
        /// static serial port.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly Thread uiThread;

        public FormFixture()
        {
            ManualResetEventSlim shown = new ManualResetEventSlim();
            // The form is created on this thread so it owns its handle; Invoke from tests marshals
            // calls here.
            uiThread = new Thread(() =>
            {
                Form = new frmMainProgram();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            // Windows Forms needs a single-threaded apartment.
            uiThread.SetApartmentState(ApartmentState.STA);
            // Background, so a window that fails to close does not keep the test process alive.
            uiThread.IsBackground = true;
            uiThread.Start();
            // Waits for Shown, not construction, so Invoke has a handle to post to.
            Assert.True(shown.Wait(TimeSpan.FromSeconds(60)), "the main window did not open");
        }

        public frmMainProgram Form { get; private set; }

        public T Ui<T>(Func<T> func)
        {
            return (T)Form.Invoke(func);
        }

        public void Ui(Action action)
        {
            Form.Invoke(action);
        }

        /// <summary>Calls a member of the form on the UI thread.</summary>
        public object Call(string method, params object[] args)
        {
            return Ui(() => CallHere(method, args));
        }

        /// <summary>Calls a member of the form on this thread, as the form's background loops do.</summary>
        public object CallHere(string method, params object[] args)
        {
            // Looks up by name alone, so an overloaded method name throws AmbiguousMatchException.
            return typeof(frmMainProgram).GetMethod(method, Members).Invoke(Form, args);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(frmMainProgram).GetField(field, Members).GetValue(Form);
        }

        public void Set(string field, object value)
        {
            typeof(frmMainProgram).GetField(field, Members).SetValue(Form, value);
        }

        /// <summary>Opens the button's tab page, as a user does, and clicks the button.</summary>
        public void Click(string button)
        {
            Ui(() =>
            {
                Button clicked = Get<Button>(button);
                XtraTabPage page = (XtraTabPage)clicked.Parent;
                // Enabled and selected first so the button is on the visible page, as when a user
                // clicks it.
                page.PageEnabled = true;
                ((XtraTabControl)page.Parent).SelectedTabPage = page;
                clicked.PerformClick();
            });
        }

        /// <summary>Runs the action on the UI thread, closing each message box it opens; returns their texts.</summary>
        public List<string> AnswerMessageBoxes(Action action)
        {
            List<string> texts = new List<string>();
            Ui(() =>
            {
                // A Forms timer ticks on this UI thread while the modal box runs its own message
                // loop, so it can close the box.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 200;
                timer.Tick += (s, e) =>
                {
                    // Every open form except the main window is taken as a message box.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
                    {
                        // Mono's message box paints its text itself: it is in a field of the box, not a control
                        IEnumerable<object> fields = box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box));
                        // Each box adds one entry: its control texts and string fields, joined by
                        // spaces.
                        texts.Add(string.Join(" ", Texts(box).Concat(fields)));
                        box.Close();
                    }
                };
                timer.Start();
                try { action(); }
                finally { timer.Dispose(); }
            });
            return texts;
        }

        private static IEnumerable<string> Texts(Control control)
        {
            yield return control.Text;
            foreach (Control child in control.Controls)
                foreach (string text in Texts(child)) yield return text;
        }

        public static void WaitUntil(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                // The deadline is checked before sleeping, so a condition that is already true
                // returns at once.
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(200);
            }
        }

        public void Dispose()
        {
            Ui(() => Form.Close());
            // Bounded join; a UI thread still busy after ten seconds is left behind, being a
            // background thread.
            uiThread.Join(TimeSpan.FromSeconds(10));
        }
    }

    /// <summary>
    /// Classes in the "form" collection share one FormFixture and do not run in parallel with each
    /// other.
    /// </summary>
    [CollectionDefinition("form")]
    public class FormCollection : ICollectionFixture<FormFixture>
    {
    }
}
