/*
 * Opens the program's main window inside the test process and drives it by reflection. Fields are
 * fetched by name, and protected On... methods are invoked to raise the events that clicks, timer
 * ticks, tab changes and mouse moves would raise. Application.DoEvents is pumped so queued window
 * work runs before a test asserts anything. Static helpers capture what a step prints to the
 * console, close and read the message box a step opens, and poll a condition for up to ten
 * seconds. The window is created on the test thread, and Dispose closes every open form so the
 * next test starts with none.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dundas.Gauges.WinControl;
using I2CDemo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SPIDemo.Tests
{
    /// <summary>The program's main window, started as Program starts it, and a user's hands on it.</summary>
    sealed class App : IDisposable
    {
        /// <summary>
        /// Reaches private and protected instance members; Get adds Static so static fields of
        /// Form1 can be read the same way.
        /// </summary>
        const BindingFlags ANY = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public readonly Form1 Form = new Form1();

        public App()
        {
            // Showing and pumping once lets the form's load and shown handlers run before any test
            // reads the status or a gauge.
            Form.Show();
            Pump();
        }

        public T Get<T>(string p_field)
        {
            // An unknown field name makes GetField return null, so the call fails with a
            // NullReferenceException, and a wrong T fails the cast; a static field ignores the
            // Form instance passed to GetValue.
            return (T)typeof(Form1).GetField(p_field, ANY | BindingFlags.Static).GetValue(Form);
        }

        public string Text(string p_control)
        {
            return Get<Control>(p_control).Text;
        }

        public void Type(string p_control, string p_text)
        {
            Get<Control>(p_control).Text = p_text;
        }

        public string Status
        {
            get { return Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text; }
        }

        public GaugeContainer Gauge(string p_name)
        {
            return Get<GaugeContainer>("gaugeContainer_" + p_name);
        }

        /// <summary>A click as the user makes it: buttons, radio buttons, check boxes and pictures alike.</summary>
        public void Click(string p_control)
        {
            // OnClick is invoked directly, so the click works even when the control is not visible
            // on the current tab.
            Call(Get<Control>(p_control), "OnClick", EventArgs.Empty);
            Pump();
        }

        public void Tick(string p_timer)
        {
            // The timer's handlers run synchronously on this thread, so no Pump is needed before
            // reading what the tick changed.
            Call(Get<System.Windows.Forms.Timer>(p_timer), "OnTick", EventArgs.Empty);
        }

        public void Tab(int p_index)
        {
            // Setting SelectedIndex raises the tab control's change events; the pump then runs
            // anything those handlers queued.
            Get<TabControl>("tabControl1").SelectedIndex = p_index;
            Pump();
        }

        public object Call(string p_method, params object[] p_args)
        {
            return Call(Form, p_method, p_args);
        }

        public static object Call(object p_target, string p_method, params object[] p_args)
        {
            try
            {
                // Takes the first method with this name and argument count. A same-count overload
                // may be picked instead of the intended one, and no match makes First throw
                // InvalidOperationException. Static methods are not searched, because ANY has no
                // Static flag.
                return p_target.GetType().GetMethods(ANY).Where(m => m.Name == p_method && m.GetParameters().Length == p_args.Length)
                    .First().Invoke(p_target, p_args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception so a test sees the real failure rather than
                // the reflection wrapper.
                throw e.InnerException;
            }
        }

        public static void Mouse(Control p_control, string p_what, Point p_at)
        {
            // p_what is appended to OnMouse, e.g. Move, Down or Up; every event is a single
            // left-button press at p_at with no wheel delta.
            Call(p_control, "OnMouse" + p_what, new MouseEventArgs(MouseButtons.Left, 1, p_at.X, p_at.Y, 0));
        }

        /// <summary>A point over the named gauge element, found through the container's own hit test.</summary>
        public static Point Find(GaugeContainer p_gauge, string p_name)
        {
            // Scans row by row from the top, so the result is the topmost, then leftmost, pixel of
            // the element. This costs one hit test per pixel of the container.
            for (int y = 0; y < p_gauge.Height; y++)
            {
                for (int x = 0; x < p_gauge.Width; x++)
                {
                    HitTestResult hit = p_gauge.HitTest(x, y);
                    if (hit.Success && hit.Name == p_name)
                    {
                        return new Point(x, y);
                    }
                }
            }
            throw new InvalidOperationException(p_name + " not found");
        }

        /// <summary>Hovers over the pointer, presses, drags it to p_to and releases.</summary>
        public static void Drag(GaugeContainer p_gauge, string p_pointer, Point p_to)
        {
            Point from = Find(p_gauge, p_pointer);
            // The move before the press lets the gauge see the pointer under the mouse first, as a
            // real hover would.
            Mouse(p_gauge, "Move", from);
            Mouse(p_gauge, "Down", from);
            Mouse(p_gauge, "Move", p_to);
            Mouse(p_gauge, "Up", p_to);
        }

        /// <summary>Runs p_action, closes the message box it opens and returns that box's text.</summary>
        public static string MessageBoxOf(Action p_action)
        {
            string text = null;
            // A modal box keeps dispatching window messages, so this timer still ticks while
            // p_action is blocked inside the box.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                if (box != null)
                {
                    timer.Stop();
                    // Joins every string field of the box's form with '|', so callers check the
                    // result with Contains. If no box opens, the result stays null.
                    text = string.Join("|", box.GetType().GetFields(ANY).Where(f => f.FieldType == typeof(string))
                        .Select(f => (string)f.GetValue(box)));
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                p_action();
            }
            finally
            {
                timer.Dispose();
            }
            return text;
        }

        /// <summary>The chip-select frames that the board stand-in prints while p_action runs.</summary>
        public static string Frames(Action p_action)
        {
            TextWriter console = Console.Out;
            var frames = new StringWriter();
            // Every Console write made while p_action runs goes into this buffer; the finally
            // restores the original writer even when p_action throws.
            Console.SetOut(frames);
            try
            {
                p_action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return frames.ToString();
        }

        public static void Pump(int p_ms = 0)
        {
            // The do loop runs at least once, so Pump() with 0 ms still processes one round of
            // pending messages.
            DateTime end = DateTime.Now.AddMilliseconds(p_ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            while (DateTime.Now < end);
        }

        public static void WaitFor(Func<bool> p_condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            // Checks every 20 ms for at most 10 seconds; the final Assert evaluates the condition
            // again, so a timeout fails the test.
            while (!p_condition() && DateTime.Now < end)
            {
                Pump(20);
            }
            Assert.True(p_condition());
        }

        public void Dispose()
        {
            // ToArray copies the list first, because closing a form removes it from OpenForms
            // during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Close();
            }
            Form.Dispose();
            Pump();
        }
    }
}
