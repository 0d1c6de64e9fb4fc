/*
 * Checks that the message box refusing a save sits above the progress window of the feed-tower
 * edit form. It reads the X server's stacking order through Xlib while both windows are open.
 * Stacking climbs from a form's window to its ancestor directly under the root. It returns that
 * ancestor's index among the root's children, which Xlib lists bottom first. The test then
 * compares the index of the message box with the index of the progress window.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonClass;
using PigFarm2;
using Xunit;

namespace Tests
{
    /// <summary>A message shown while a form's progress window is open, on a display with a window manager.</summary>
    public class ProgressTests
    {
        [DllImport("libX11.so.6")]
        static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")]
        static extern int XCloseDisplay(IntPtr display);
        [DllImport("libX11.so.6")]
        static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
        [DllImport("libX11.so.6")]
        static extern int XFree(IntPtr data);

        /// <summary>The place of the form's top-level window (its frame) in the X server's stacking order: a higher one is above.</summary>
        static int Stacking(Form f)
        {
            // Each call opens its own display connection, which the finally block closes whether
            // or not a query throws.
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            try
            {
                IntPtr window = f.Handle, root, parent, children;
                int count;
                while (true)
                {
                    // Climbs one parent at a time and stops at the ancestor whose parent is the
                    // root. That ancestor is the frame a reparenting window manager puts around
                    // the form, or the form's own window when there is no frame.
                    XQueryTree(display, window, out root, out parent, out children, out count);
                    // XQueryTree allocates the child list on every call, even though the climb
                    // uses only the parent, so the list is freed at once.
                    XFree(children);
                    if (parent == root)
                        break;
                    window = parent;
                }
                // The root's children come back in stacking order, bottommost first, so a larger
                // index is higher on screen. IndexOf gives -1 if the climbed window is not among
                // them.
                XQueryTree(display, root, out root, out parent, out children, out count);
                var top = new IntPtr[count];
                Marshal.Copy(children, top, 0, count);
                XFree(children);
                return Array.IndexOf(top, window);
            }
            finally
            {
                XCloseDisplay(display);
            }
        }

        [Fact]
        public void RefusalOfASaveIsShownAboveTheProgressWindow()
        {
            UI.Run(() =>
            {
                frmMain main = Farm.LoginForm();
                Form list = Farm.FromMenu(main, "5", "frmFeedTower");
                string number = Farm.Unique("塔");
                var plus = UI.Field<SystemPlus>(main, "myPlus");
                // A tower with this unique number is saved first through the service. Entering the
                // same number in the edit form below is then a duplicate, and that save is
                // refused.
                Assert.Equal("", new PigFarm2.SRFeedTower.SFeedTowerClient().Inserts(plus.StaffID, plus.CorpID, plus.DeptID, number, ""));

                UI.Hold = TimeSpan.FromSeconds(3);
                int message = -1, progress = -1;
                UI.OnShown<EditFeedTower>(e =>
                {
                    UI.Set(e, "txtFeedTowerNumber", number);
                    UI.Click(e, "button1");
                    Form box = null;
                    // The message box is found by its type name while the progress window is still
                    // open, so both windows exist when their places are read.
                    UI.WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm")) != null, "the message");
                    UI.Pump(1000);
                    message = Stacking(box);
                    progress = Stacking(Application.OpenForms.OfType<ProgressForm>().Single());
                    // The edit form is closed only after the progress window has gone.
                    UI.WaitFor(() => !Application.OpenForms.OfType<ProgressForm>().Any(), "the progress window to close");
                    e.Close();
                });
                UI.Tool(list, "new");
                UI.Settle();
                Assert.Contains("塔号已存在", UI.Messages.Last());
                // A higher index means higher in the stack, so the message must have the larger
                // index.
                Assert.True(message > progress, "the message box is under the progress window");
                main.Close();
            });
        }
    }
}
