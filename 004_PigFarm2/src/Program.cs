using System;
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
            // Mono的HttpWebRequest默认发送Expect: 100-continue，每次调用多等一轮
            System.Net.ServicePointManager.Expect100Continue = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new Login().Show();
            Application.Idle += new EventHandler(Application_Idle);
            Application.Run();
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
}
