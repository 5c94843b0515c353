/*
 * Displays an embedded image in a borderless, centred window while a scene is inserted, and closes
 * it once progress messages account for every insertion. The window is built on the WinForms
 * thread through the service port, while counting happens on the task queue. The two sides meet
 * only in the shared form, expected and answered fields, and the count is guarded by a lock.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Ccr.Core;

namespace EvdeMex.Robotics.Reconstruction.Splash
{
    /// <summary>
    /// Shows a splash image while a scene is being inserted
    /// </summary>
    public class LoadSplashScreen
    {
        private Form form;
        /// <summary>
        /// Stays at -1 until InsertionStart arrives, so the answer count, which starts at zero and
        /// only grows, cannot match it before the total is known.
        /// </summary>
        private int expected = -1;
        /// <summary>
        /// Number of successful and failed insertions reported so far, changed only under the lock
        /// in Answered.
        /// </summary>
        private int answered;

        /// <summary>
        /// Shows the image of the resource in a window on the WinForms thread, and closes it once
        /// the progress port has reported every insertion of the scene
        /// </summary>
        public static void ShowSplashScreen(string resource, Assembly assembly, ParseProgressPort progressPort,
            DispatcherQueue taskQueue, WinFormsServicePort winFormsPort)
        {
            LoadSplashScreen splash = new LoadSplashScreen();
            Image image = Image.FromStream(assembly.GetManifestResourceStream(resource));

            winFormsPort.Post(new RunForm(delegate()
            {
                splash.form = new Form();
                splash.form.FormBorderStyle = FormBorderStyle.None;
                splash.form.StartPosition = FormStartPosition.CenterScreen;
                splash.form.ClientSize = image.Size;
                splash.form.BackgroundImage = image;
                splash.form.ShowInTaskbar = false;
                return splash.form;
            }));

            // The receivers run on the task queue, so insertion reports may be counted before
            // InsertionStart is handled.
            Arbiter.Activate(taskQueue,
                Arbiter.Receive<InsertionStart>(false, progressPort, delegate(InsertionStart start)
                {
                    splash.expected = start.Count;
                    // Adding zero rechecks the count, closing the window if every insertion was
                    // already reported, or at once when the scene holds zero objects.
                    splash.Answered(winFormsPort, 0);
                }),
                Arbiter.Receive<ObjectInserted>(true, progressPort, delegate(ObjectInserted inserted)
                {
                    splash.Answered(winFormsPort, 1);
                }),
                Arbiter.Receive<InsertionError>(true, progressPort, delegate(InsertionError error)
                {
                    // A failed insertion also counts as answered: with Count 3, two ObjectInserted
                    // and one InsertionError bring answered to 3 and close the window.
                    splash.Answered(winFormsPort, 1);
                }));
        }

        private void Answered(WinFormsServicePort winFormsPort, int count)
        {
            lock (this)
            {
                answered += count;
                // Only an exact match asks for a close; answers beyond the expected count post
                // nothing more.
                if (answered != expected)
                {
                    return;
                }
            }

            // The form belongs to the WinForms thread, so the close is posted there rather than
            // run on the task queue thread.
            winFormsPort.Post(new FormInvoke(delegate()
            {
                // The form is still null if the RunForm delegate has not yet created it.
                if (form != null)
                {
                    form.Close();
                }
            }));
        }
    }
}
