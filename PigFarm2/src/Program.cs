using System;
using System.Threading;
using System.Windows.Forms;

namespace PigFarm2
{
    static class Program
    {
        /// <summary>
        /// 程序入口：显示登录窗口，最后一个窗口关闭时程序结束
        /// （frmMain在重新登录和修改密码后会打开新的Login并关闭自己）
        /// </summary>
        [STAThread]
        static void Main()
        {
            Prepare();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new Login().Show();
            Application.Idle += new EventHandler(Application_Idle);
            Application.Run();
        }

        /// <summary>
        /// 窗口线程的准备（测试的窗口线程也调用）：服务调用、窗口的同步上下文、窗体异常和对话框的所有者
        /// </summary>
        internal static void Prepare()
        {
            // Mono的HttpWebRequest默认发送Expect: 100-continue，每次调用多等一轮
            System.Net.ServicePointManager.Expect100Continue = false;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(new UiContext(new WindowsFormsSynchronizationContext()));
            // 窗体中的异常：显示其信息，程序继续（Mono没有处理程序时结束程序）
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message);
            Application.Idle += new EventHandler(GiveBackOwners);
        }

        /// <summary>
        /// A list form hosted in frmMain sets itself as its dialog's Owner; with a window manager, Mono's
        /// ShowDialog makes the active window (frmMain) the owner instead, while the hosted form still
        /// lists the dialog among its OwnedForms. Each such dialog gets its owner back while it waits for the user.
        /// </summary>
        private static void GiveBackOwners(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms)
                foreach (Form owned in form.OwnedForms)
                    if (owned.Owner != form)
                        owned.Owner = form;
        }

        private static void Application_Idle(object sender, EventArgs e)
        {
            if (Application.OpenForms.Count == 0)
            {
                Application.Idle -= new EventHandler(Application_Idle);
                Application.ExitThread();
            }
        }
    }

    /// <summary>
    /// The windows' context: the forms call the services synchronously on this thread, and Mono's web
    /// client awaits inside such a call; a continuation it posts here would wait for the call that waits
    /// for it, so awaited continuations run on the thread pool. Everything else (BackgroundWorker's
    /// progress and completion) runs on this thread as usual.
    /// </summary>
    class UiContext : SynchronizationContext
    {
        private readonly SynchronizationContext windows;

        public UiContext(SynchronizationContext windows)
        {
            this.windows = windows;
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            if (d.Method.DeclaringType.Assembly == typeof(object).Assembly)
                ThreadPool.QueueUserWorkItem(s => d(s), state);
            else
                windows.Post(d, state);
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            windows.Send(d, state);
        }

        public override SynchronizationContext CreateCopy()
        {
            return new UiContext(windows);
        }
    }
}
