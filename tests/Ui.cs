/*
 * Runs each test body on one background STA thread that takes work from a queue, so every form,
 * timer and dialog belongs to that thread's message loop. Run blocks the caller until the body
 * ends or three minutes pass, then rethrows any failure. Start resets Unit and USBClass state,
 * builds and shows the form, and installs a 50 ms timer. On each tick that timer finds one newly
 * shown modal dialog, records it in Seen, and applies the next queued answer or cancels it. Pump
 * and Until run the message loop while a test waits. The static state is shared, which is why the
 * assembly turns off parallel tests.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using GUI;
using SLAB_HID_DEVICE;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExtenderConfig.Tests
{
    /// <summary>
    /// Runs the program's form on one Windows Forms thread and answers its modal dialogs the
    /// way a user would, in the order they are queued.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Each item is one test body from Run; the single consumer thread runs the items in the
        /// order they were added.
        /// </summary>
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();
        private static readonly Queue<Action<Form>> Answers = new Queue<Action<Form>>();
        /// <summary>
        /// A dialog can stay open for a few ticks after its result is set, so this set stops it
        /// from being answered twice.
        /// </summary>
        private static readonly HashSet<Form> Handled = new HashSet<Form>();
        /// <summary>
        /// Start creates this timer only once, on the test thread, and it then keeps running across
        /// tests.
        /// </summary>
        private static System.Windows.Forms.Timer DialogTimer;

        /// <summary>Caption and text of each dialog seen, "caption|text".</summary>
        public static readonly List<string> Seen = new List<string>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                // GetConsumingEnumerable blocks while the queue is empty, so the thread waits here
                // between tests.
                foreach (Action action in Work.GetConsumingEnumerable())
                    action();
            });
            thread.IsBackground = true;
            // Windows Forms file dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Units attached when Start plugs them in.</summary>
        public static int Units = 1;

        public static void Run(Action test)
        {
            ExceptionDispatchInfo error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            Work.Add(() =>
            {
                // Answers or records left by an earlier test that failed would otherwise reach
                // this test's dialogs.
                Answers.Clear();
                Seen.Clear();
                try
                {
                    test();
                }
                catch (Exception e)
                {
                    // Capture keeps the original stack trace, so the rethrow below on the caller's
                    // thread still points into the test.
                    error = ExceptionDispatchInfo.Capture(e);
                }
                finally
                {
                    // The forms are copied first because disposing them changes
                    // Application.OpenForms while it is being walked.
                    foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
                        form.Dispose();
                    Units = 1;
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromMinutes(3)))
                throw new TimeoutException("The form did not finish");
            if (error != null)
                error.Throw();
        }

        /// <summary>
        /// Adapts the non-generic FormCollection so it works with foreach over Form and with the
        /// List constructor.
        /// </summary>
        private static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms)
                yield return form;
        }

        /// <summary>
        /// Fresh units, then the program's form as Program.Main makes it, shown and connected.
        /// </summary>
        public static Form1 Start(params string[] args)
        {
            Environment.SetEnvironmentVariable(Unit.UNITS_VARIABLE, Units.ToString());
            Unit.Reset();
            USBClass.LastUSBDevicesFound = 0;
            USBClass.SelectedUSBDevice = 1;
            if (DialogTimer == null)
            {
                DialogTimer = new System.Windows.Forms.Timer();
                DialogTimer.Interval = 50;
                DialogTimer.Tick += AnswerDialogs;
                DialogTimer.Start();
            }

            // Must run inside Run, because Until and Pump only pump the calling thread's messages.
            Form1 form = new Form1(args);
            form.Show();
            Until(() => Get<ToolStripItem>(form, "LabelUSBStatus").Text.StartsWith("Connected"));
            Until(() => Get<ToolStripItem>(form, "LabelStatusStrip").Visible);
            Pump(100);
            return form;
        }

        /// <summary>Queues the answers to the next dialogs.</summary>
        public static void Answer(params Action<Form>[] answers)
        {
            foreach (Action<Form> answer in answers)
                Answers.Enqueue(answer);
        }

        public static Action<Form> Press(string button)
        {
            return form => Click(form, button);
        }

        /// <summary>Types a path into a file dialog and accepts it.</summary>
        public static Action<Form> File(string path)
        {
            return form =>
            {
                List<ComboBox> boxes = new List<ComboBox>();
                foreach (Control control in form.Controls)
                {
                    // The exact type check leaves out subclasses of ComboBox.
                    if (control.GetType() == typeof(ComboBox))
                        boxes.Add((ComboBox)control);
                }
                // The second combo box is the file name; the first the file type
                boxes[1].Text = path;
                // A dialog captioned "Save As" gets its Save button pressed; any other caption
                // gets Open.
                Click(form, form.Text.StartsWith("Save") ? "Save" : "Open");
            };
        }

        public static void Click(Form form, string text)
        {
            foreach (Control control in form.Controls)
            {
                // Mnemonic ampersands are removed, so "&Yes" matches Press("Yes").
                if (control is Button && control.Text.Replace("&", "") == text)
                {
                    ((Button)control).PerformClick();
                    return;
                }
            }
            throw new InvalidOperationException("No button " + text + " on " + form.Text);
        }

        private static void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast())
            {
                // Only one dialog is handled per tick, so a dialog opened by an answer is picked
                // up on a later tick.
                if (!form.Modal || !form.Visible || Handled.Contains(form))
                    continue;
                Handled.Add(form);
                // The private msgbox_text field is read when the dialog type has it; otherwise the
                // record is "caption|".
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Seen.Add(form.Text + "|" + ((text != null) ? text.GetValue(form) : ""));
                if (Answers.Count > 0)
                    Answers.Dequeue()(form);
                else
                    form.DialogResult = DialogResult.Cancel;
                return;
            }
        }

        public static void Pump(int milliseconds)
        {
            // Pumps for the whole period even when nothing is pending, sleeping 5 ms between
            // passes.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static void Until(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            // The condition is checked before any pumping, so one that is already true returns at
            // once; otherwise this throws after the given milliseconds, 5000 by default.
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("Condition not met");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>The next timer ticks, with the unit's report shown.</summary>
        public static void Ticks()
        {
            Pump(300);
        }

        public static T Get<T>(object target, string name)
        {
            // Throws if no instance field has that name, or if its value is not a T.
            return (T)target.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static object Call(Form1 form, string method, object sender = null)
        {
            // The method is invoked as an event handler with (sender, EventArgs.Empty), and sender
            // defaults to the form itself.
            return typeof(Form1).GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { sender ?? form, EventArgs.Empty });
        }

        /// <summary>
        /// Ends the connection and lets the next tick read everything from the unit again, as
        /// a reconnection does.
        /// </summary>
        public static void Reconnect(Form1 form)
        {
            // After the device is closed, this waits until the status strip is visible again, as
            // Start does after connecting.
            USBClass.USBCloseDevice();
            Until(() => Get<ToolStripItem>(form, "LabelStatusStrip").Visible);
            Pump(100);
        }
    }
}
