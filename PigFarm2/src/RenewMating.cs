/*
 * Backfills a mating record. On load, the form fetches sows and boars from the breeder service
 * into two autocomplete lists, which the Enter handlers attach to the text boxes and the save
 * handler uses as the set of accepted ear numbers. Picking from a list opens a modal BreederList
 * and copies strValue into the matching box. Saving validates on the UI thread, then hands a
 * Mating object to a BackgroundWorker whose SaveInsert calls the mating service once per
 * comma-separated sow. InsertCompleted re-enables the form and either clears the inputs for
 * another entry or closes the form.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PigFarm2.SRMating;
using CommonClass;

#endregion

namespace PigFarm2
{
    /// <summary>
    ///     配种界面
    /// </summary>
    public partial class RenewMating : Form
    {

        #region 成员
        #region 组件
        private GroupBox groupBox1;
        private Label labelMatingTime;
        private DateTimePicker dTPMatingTime;
        private Label labelSowEarNumber;
        private TextBox txtSowEarNumber;
        private PictureBox pictureBoxSowEarNumber;
        private Label labelBoarEarNumber;
        private TextBox txtBoarEarNumber;
        private PictureBox pictureBoxBoarEarNumber;
        private Label labelBoarEarNumber1;
        private TextBox txtBoarEarNumber1;
        private PictureBox pictureBoxBoarEarNumber1;
        private Label labelremark;
        private TextBox txtremark;
        private Label labelBreedingStaff;
        private TextBox txtBreedingStaff;
        private Button button1;
        /// <summary>
        /// Supplies the CorpID, DeptID and StaffID passed to every service call and to BreederList.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Parent form; SaveInsert sets its DataChanged flag and InsertCompleted calls its
        /// DataBind.
        /// </summary>
        private frmMating upForm;
        private System.Data.DataTable dtSow;
        private System.Data.DataTable dtBoar;
        #endregion
        #endregion

        private IContainer components = null;
        /// <summary>
        /// A new worker is created on each save; SaveInsert reads this field to request
        /// cancellation when the service reports a failure.
        /// </summary>
        BackgroundWorker worker = null;
        /// <summary>
        /// Filled once in Load; the same instance is reattached on every Enter and also serves as
        /// the lookup for sow validation in button1_Click.
        /// </summary>
        AutoCompleteStringCollection acSow = new AutoCompleteStringCollection();//提示一次
        AutoCompleteStringCollection acBoar = new AutoCompleteStringCollection();//提示一次

        /// <summary>
        /// The date picker is reset to the current time here, replacing the fixed value set in
        /// InitializeComponent.
        /// </summary>
        public RenewMating(frmMating frmMating_, SystemPlus myPlus_)
        {
            this.InitializeComponent();
            this.upForm = frmMating_;
            this.myPlus = myPlus_;
            this.dTPMatingTime.Value = DateTime.Now;
        }


        /// <summary>
        /// Both breeder queries share one service client; any exception aborts the client and is
        /// rethrown to the caller of Load.
        /// </summary>
        private void RenewMating_Load(object sender, EventArgs e)
        {
            SRBreeder.SBreederClient sb = new SRBreeder.SBreederClient();
            try
            {
            // Cleared first so the list holds only the ear numbers from this query.
            acSow.Clear();
            string wheresow = " and DraneraCodd_Sex = '0' and DraneraCodd_IsOut = '0' and DraneraCodd_OnlineStatus = '1'";
            dtSow = sb.getBreederTable(myPlus.CorpID, myPlus.DeptID, wheresow, 5000, 1).Tables[0];
            if (dtSow != null && dtSow.Rows.Count > 0)
            {
                for (int i = 0; i < dtSow.Rows.Count; i++)
                {
                    string earnumber = dtSow.Rows[i]["EarNumber"].ToString();
                    acSow.Add(earnumber);
                }
            }

            acBoar.Clear();
            // Same filter as for sows except for the sex value; the boar list feeds both boar
            // boxes.
            string whereboar = " and DraneraCodd_Sex = '1' and DraneraCodd_IsOut = '0' and DraneraCodd_OnlineStatus = '1'";//选择在线的猪
            dtBoar = sb.getBreederTable(myPlus.CorpID, myPlus.DeptID, whereboar, 5000, 1).Tables[0];
            if (dtBoar != null && dtBoar.Rows.Count > 0)
            {
                for (int i = 0; i < dtBoar.Rows.Count; i++)
                {
                    string earnumber = dtBoar.Rows[i]["EarNumber"].ToString();
                    acBoar.Add(earnumber);
                }
            }
            // The client is closed only after both queries succeed; the catch aborts it instead.
            sb.Close();
            }
            catch
            {
                sb.Abort();
                throw;
            }
        }
        /// <summary>
        /// 选择母猪
        /// </summary>
        private void pictureBoxSowEarNumber_Click(object sender, EventArgs e)
        {
            // Opens a modal picker limited by the same filter as the sow list used in Load.
            BreederList bForm = new BreederList(myPlus, " and DraneraCodd_Sex = '0' and DraneraCodd_IsOut = '0' and DraneraCodd_OnlineStatus = '1'");//并且猪在线、未离场、母猪
            bForm.Owner = this;
            bForm.ShowDialog();
            // ShowDialog blocks until the picker closes, so strValue is read only afterwards. It
            // is then cleared, so a later pick that leaves strValue unset puts an empty string in
            // the box.
            txtSowEarNumber.Text = strValue;
            strValue = string.Empty;
        }
        /// <summary>
        /// 首配公猪
        /// </summary>
        private void pictureBoxBoarEarNumber_Click(object sender, EventArgs e)
        {
            BreederList bForm = new BreederList(myPlus, " and DraneraCodd_Sex = '1' and DraneraCodd_IsOut = '0' and DraneraCodd_OnlineStatus = '1' ");//并且猪在线、未离场、公猪
            bForm.Owner = this;
            bForm.ShowDialog();
            txtBoarEarNumber.Text = strValue;
            strValue = string.Empty;
        }
        /// <summary>
        /// 配次公猪
        /// </summary>
        private void pictureBoxBoarEarNumber1_Click(object sender, EventArgs e)
        {
            BreederList bForm = new BreederList(myPlus, " and DraneraCodd_Sex = '1' and DraneraCodd_IsOut = '0' and DraneraCodd_OnlineStatus = '1' ");//并且猪在线、未离场、公猪
            bForm.Owner = this;
            bForm.ShowDialog();
            txtBoarEarNumber1.Text = strValue;
            strValue = string.Empty;
        }

        /// <summary>
        /// 母猪耳号开始输入
        /// </summary>
        private void txtSowEarNumber_Enter(object sender, EventArgs e)
        {
            // Attaching the collection on focus lets autocomplete draw on the lists filled in
            // Load.
            this.txtSowEarNumber.AutoCompleteCustomSource = acSow;
        }
        /// <summary>
        /// 公猪耳号开始输入
        /// </summary>
        private void txtBoarEarNumber_Enter(object sender, EventArgs e)
        {
            this.txtBoarEarNumber.AutoCompleteCustomSource = acBoar;
        }
        private void txtBoarEarNumber1_Enter(object sender, EventArgs e)
        {
            this.txtBoarEarNumber1.AutoCompleteCustomSource = acBoar;
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtSowEarNumber.Text.Trim()))
            {
                MessageBox.Show("请输入母猪耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtSowEarNumber.Focus();
                return;
            }
            else
            {
                string sowWrong = string.Empty;
                // Several sows may be entered at once. For example, "A,B" gives two entries, each
                // of which must be in acSow.
                string[] sowArry = txtSowEarNumber.Text.Trim().Split(',');
                if (sowArry != null && sowArry.Length > 0)
                {
                    foreach (string s in sowArry)
                    {
                        if (!acSow.Contains(s))
                        {
                            sowWrong += s + ",";
                            // The loop stops at the first unknown ear number, so the message names
                            // only that one.
                            break;
                        }
                    }
                }

                //存在错误的耳号
                if (!string.IsNullOrEmpty(sowWrong))
                {
                    // Substring removes the trailing comma added in the loop.
                    MessageBox.Show("母猪耳号[" + sowWrong.Substring(0, sowWrong.Length - 1) + "]不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtSowEarNumber.Focus();
                    return;
                }


                if (string.IsNullOrEmpty(this.txtBoarEarNumber.Text.Trim()))
                {
                    MessageBox.Show("请输入首配公猪耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtBoarEarNumber.Focus();
                    return;
                }
                else if (!acBoar.Contains(this.txtBoarEarNumber.Text.Trim()))
                {
                    MessageBox.Show("首配公猪耳号[" + this.txtBoarEarNumber.Text.Trim() + "]不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtBoarEarNumber.Focus();
                    return;
                }


                // The second boar box is optional; whatever it holds is passed through as typed.
                Mating mating = new Mating();
                // Only the date is taken from the picker, and the clock time is taken from now. A
                // picked day combined with a save at 14:05:09 gives that day at 14:05:09.
                mating.MatingTime = Convert.ToDateTime(dTPMatingTime.Value.ToString("yyyy-MM-dd") + " " + DateTime.Now.ToString("HH:mm:ss"));//不要选择时间   
                // Each text field is trimmed, its single quotes are doubled and its equals signs
                // are removed before being sent.
                mating.SowEarNumber = this.txtSowEarNumber.Text.Trim().Replace("'", "''").Replace("=", "");
                mating.BoarEarNumber = this.txtBoarEarNumber.Text.Trim().Replace("'", "''").Replace("=", "");
                mating.BoarEarNumber1 = this.txtBoarEarNumber1.Text.Trim().Replace("'", "''").Replace("=", "");
                mating.remark = this.txtremark.Text.Trim().Replace("'", "''").Replace("=", "");
                mating.BreedingStaff = this.txtBreedingStaff.Text.Trim().Replace("'", "''").Replace("=", "");


                // The button stays disabled until the failure path in SaveInsert or
                // InsertCompleted re-enables it, so a second save cannot start while the worker
                // runs.
                this.button1.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

                //后台执行事务级方式比较简单，一般情况下能解决大部分问题，还
                //可以机型很多设置，如进度监视，控制执行等   
                ProgressForm pf = new ProgressForm(); //创建进度条提示窗体   
                pf.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveInsert); //在BackgroundThread上异步执行工作   
                worker.ProgressChanged += new ProgressChangedEventHandler(pf.OnProgressChanged); //报告进度更新   
                // Both completion handlers are attached, and InsertCompleted is registered before
                // the progress form's handler.
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InsertCompleted); //监听执行结束事件   
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(pf.OnProcessCompleted);
                // The Mating object reaches SaveInsert as e.Argument.
                worker.RunWorkerAsync(mating); //触发DoWork事件  

            }

        }

        /// <summary>
        /// Runs on a worker thread. Sow ear numbers are split the same way as during validation, so
        /// each sow gets its own Insert call.
        /// </summary>
        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            int result = 0;

            Mating m = e.Argument as Mating;

            string[] arryEarNumber = m.SowEarNumber.Split(',');
            if (arryEarNumber != null && arryEarNumber.Length > 0)
            {
                SRMating.SMatingClient sb = new SRMating.SMatingClient();
                try
                {
                foreach (string s in arryEarNumber)
                {
                    // Every call uses the same time, boars, remark and staff member; only the sow
                    // ear number changes.
                    int r = sb.Insert(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, 0, m.MatingTime, s, m.BoarEarNumber, m.BoarEarNumber1, null, null, null, null, null, null, m.remark,m.BreedingStaff, 0);
                    // A return value of zero counts as success. Any nonzero value is kept, so
                    // after the loop result holds the last failure code.
                    if (r != 0) result = r;
                }
                sb.Close();
                }
                catch
                {
                    // An exception aborts the client and is rethrown, so it reaches
                    // InsertCompleted as e.Error.
                    sb.Abort();
                    throw;
                }
            }

            if (result != 0)
            {
                // Invoke runs the message and control updates on the UI thread, because this
                // method runs off it.
                this.Invoke((MethodInvoker)delegate
                {
                    MessageBox.Show("保存失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    button1.Enabled = true;
                    this.Cursor = Cursors.Default;
                });
                if (worker.IsBusy)
                {
                    // Cancellation is requested from inside DoWork, so setting e.Cancel routes
                    // completion to the Cancelled branch and skips the success prompt.
                    worker.CancelAsync();
                }

                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // The flag is set only when every Insert call returned zero.
                if (upForm != null)
                    upForm.DataChanged = true;
            }


        }


        /// <summary>
        /// Runs on the UI thread after SaveInsert finishes. The outcome is chosen in this order:
        /// error, then cancelled, then success.
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // Covers exceptions rethrown from SaveInsert; the message comes from the exception
                // itself.
                MessageBox.Show(e.Error.Message, "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                button1.Enabled = true;
                this.Cursor = Cursors.Default;
            }
            else if (e.Cancelled)
            {
                button1.Enabled = true;
                this.Cursor = Cursors.Default;
            }
            else
            {
                // Choosing Yes clears every text box except the date and refreshes the parent;
                // choosing No closes this form.
                if (MessageBox.Show("添加完成，是否继续添加？", "猪场商务平台", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.txtSowEarNumber.Text = string.Empty;
                    this.txtBoarEarNumber.Text = string.Empty;
                    this.txtBoarEarNumber1.Text = string.Empty;
                    this.txtremark.Text = string.Empty;
                    this.txtBreedingStaff.Text = string.Empty;

                    if (this.upForm != null)
                    {
                        this.upForm.DataBind();
                    }
                }
                else
                {
                    this.Close();
                }

                button1.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
    }
}
