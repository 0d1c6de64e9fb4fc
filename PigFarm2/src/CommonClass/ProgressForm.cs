/*
 * Shows a small dialog with a label and a progress bar while background work runs. Its two public
 * methods have the signatures of BackgroundWorker ProgressChanged and RunWorkerCompleted handlers.
 * The bar moves only through OnProgressChanged, and the window goes away only through
 * OnProcessCompleted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommonClass
{
    /// <summary>
    /// 后台读取数据时的进度窗口
    /// </summary>
    public class ProgressForm : Form
    {
        private ProgressBar progressBar1;
        private Label label1;

        public ProgressForm()
        {
            this.progressBar1 = new ProgressBar();
            this.label1 = new Label();
            this.label1.Location = new Point(12, 12);
            this.label1.Size = new Size(276, 16);
            this.label1.Text = "正在处理，请稍候……";
            this.progressBar1.Location = new Point(12, 34);
            this.progressBar1.Size = new Size(276, 20);
            this.ClientSize = new Size(300, 66);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            // A fixed border, no control box and no taskbar entry leave the user no way to close
            // or resize the window; only OnProcessCompleted removes it.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "ProgressForm";
            this.Text = "请稍候";
        }

        public void OnProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Clamped to the bar's default range of 0 to 100, because values outside the range
            // throw. A report of 120 shows as 100 and -5 shows as 0.
            progressBar1.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
        }

        /// <summary>
        /// 关闭窗口；其他模式对话框（如消息框）打开时Mono不处理Close（窗口被禁用），所以释放窗口
        /// </summary>
        public void OnProcessCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Dispose();
        }
    }
}
