// Stand-in for the CCR WinForms adapter of the robotics runtime: runs forms and invokes delegates on one
// UI thread for the whole process. Written from the calls the project makes; not the runtime's own code.
using System;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Ccr.Core;

namespace Microsoft.Ccr.Adapters.WinForms
{
    public delegate Form FormCreator();
    public delegate void FormInvokeHandler();

    /// <summary>Creates a form on the UI thread and shows it.</summary>
    public class RunForm
    {
        public RunForm(FormCreator creator)
        {
            Creator = creator;
        }

        public FormCreator Creator { get; private set; }
    }

    /// <summary>Runs a delegate on the UI thread.</summary>
    public class FormInvoke
    {
        public FormInvoke(FormInvokeHandler handler)
        {
            Handler = handler;
        }

        public FormInvokeHandler Handler { get; private set; }
    }

    /// <summary>The port a service posts its WinForms work to.</summary>
    public class WinFormsServicePort : PortSet<RunForm, FormInvoke, Shutdown>
    {
        public void FormInvoke(FormInvokeHandler handler)
        {
            Post(new FormInvoke(handler));
        }
    }

    /// <summary>The process's UI thread and its message loop.</summary>
    public static class WinFormsAdapter
    {
        static readonly object _lock = new object();
        static Control _marshal;
        static Thread _thread;

        /// <summary>Makes a port whose messages run on the UI thread.</summary>
        public static WinFormsServicePort Create(DispatcherQueue queue)
        {
            WinFormsServicePort port = new WinFormsServicePort();
            Arbiter.Activate(queue,
                Arbiter.Receive<RunForm>(true, port, delegate(RunForm run)
                {
                    Invoke(delegate()
                    {
                        Form form = run.Creator();
                        if (form != null)
                        {
                            form.Show();
                        }
                    });
                }),
                Arbiter.Receive<FormInvoke>(true, port, delegate(FormInvoke invoke) { Invoke(invoke.Handler); }),
                Arbiter.Receive<Shutdown>(true, port, delegate(Shutdown shutdown) { shutdown.ResultPort.Post(SuccessResult.Instance); }));
            return port;
        }

        /// <summary>Runs the handler on the UI thread, starting that thread the first time.</summary>
        public static void Invoke(FormInvokeHandler handler)
        {
            Control marshal = EnsureThread();
            marshal.BeginInvoke(new MethodInvoker(delegate()
            {
                try
                {
                    handler();
                }
                catch (Exception exception)
                {
                    Console.Error.WriteLine("[CCR] exception on the WinForms thread: " + exception);
                }
            }));
        }

        /// <summary>Closes every form and ends the UI thread's message loop.</summary>
        public static void Exit()
        {
            Control marshal;
            lock (_lock)
            {
                marshal = _marshal;
            }
            if (marshal != null)
            {
                marshal.BeginInvoke(new MethodInvoker(Application.ExitThread));
            }
        }

        static Control EnsureThread()
        {
            lock (_lock)
            {
                if (_marshal != null)
                {
                    return _marshal;
                }
                ManualResetEvent ready = new ManualResetEvent(false);
                Control created = null;
                _thread = new Thread(delegate()
                {
                    created = new Control();
                    IntPtr handle = created.Handle;
                    ready.Set();
                    Application.Run();
                });
                _thread.Name = "WinForms";
                _thread.IsBackground = true;
                _thread.SetApartmentState(ApartmentState.STA);
                _thread.Start();
                ready.WaitOne();
                _marshal = created;
                return _marshal;
            }
        }
    }
}
