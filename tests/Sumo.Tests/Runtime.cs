using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Hosting;
using W3C.Soap;
using Xunit;

namespace Sumo.Tests
{
    /// <summary>Test helpers: a node on the bin/ folder, waits, answers and the UI thread.</summary>
    static class Runtime
    {
        /// <summary>
        /// Each node takes the next port from here, so the first node gets 50101. Interlocked makes
        /// sure two nodes started at once never get the same port.
        /// </summary>
        static int _nextPort = 50100;

        public static string BinDirectory
        {
            // CodeBase is a file URI. LocalPath turns it into a plain path, so this is the folder
            // the test assembly was loaded from.
            get { return Path.GetDirectoryName(new Uri(typeof(Runtime).Assembly.CodeBase).LocalPath); }
        }

        /// <summary>Starts a node the way DssHost does, on a port of its own.</summary>
        public static DssNode StartNode()
        {
            DssNode node = new DssNode(Interlocked.Increment(ref _nextPort), BinDirectory);
            node.Start();
            return node;
        }

        public static void Until(Func<bool> condition, string what)
        {
            Until(condition, what, 15);
        }

        /// <summary>
        /// The condition is checked every 50 ms. It is checked before the deadline, so a condition
        /// that is already true passes even with a zero timeout.
        /// </summary>
        public static void Until(Func<bool> condition, string what, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>Waits for the answer of an operation; a fault fails the test.</summary>
        public static T Answer<T>(PortSet<T, Fault> port)
        {
            object answer = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // The Choice takes exactly one message, either the answer or the fault, on a
            // dispatcher queue of its own.
            Arbiter.Activate(new DispatcherQueue(), Arbiter.Choice(port,
                delegate(T success) { answer = success; done.Set(); },
                delegate(Fault fault) { answer = fault; done.Set(); }));
            Assert.True(done.WaitOne(15000), "no answer");
            // The fault's text becomes the failure message, so a failed operation shows its reason
            // in the test output.
            Assert.False(answer is Fault, answer.ToString());
            return (T)answer;
        }

        /// <summary>Waits for an operation to fail; gives the fault's reason.</summary>
        public static string FaultText<T>(PortSet<T, Fault> port)
        {
            Fault fault = null;
            // Test removes the fault from P1, so a fault taken here is not seen by a later wait.
            Until(() => (fault = port.P1.Test()) != null, "a fault");
            // This expects the fault to carry at least one reason.
            return fault.Reason[0].Value;
        }

        public static void OnUi(Action action)
        {
            OnUi(() => { action(); return 0; });
        }

        /// <summary>Runs the function on the UI thread and gives its result.</summary>
        public static T OnUi<T>(Func<T> function)
        {
            T result = default(T);
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // Any exception is caught on the UI thread so that thread keeps running. It is thrown
            // again below, with the original as InnerException.
            WinFormsAdapter.Invoke(delegate()
            {
                try
                {
                    result = function();
                }
                catch (Exception exception)
                {
                    error = exception;
                }
                done.Set();
            });
            Assert.True(done.WaitOne(15000), "the UI thread does not answer");
            if (error != null)
            {
                throw new Exception("on the UI thread", error);
            }
            return result;
        }

        /// <summary>The colour of a pixel of the control as it draws itself.</summary>
        public static int Pixel(Control control, int x, int y)
        {
            return OnUi(() =>
            {
                // The bitmap is the size of the control, so x and y must lie inside the control or
                // GetPixel throws.
                using (Bitmap bitmap = new Bitmap(control.Width, control.Height))
                {
                    control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
                    return bitmap.GetPixel(x, y).ToArgb();
                }
            });
        }
    }
}
