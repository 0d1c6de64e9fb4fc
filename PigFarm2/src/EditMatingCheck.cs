/*
 * Lets the user enter or edit one pregnancy-check record for a sow. On load it fills the result
 * dropdown from a code-table service and, when a row is passed in, prefills the fields from that
 * row. It also loads breeders filtered on DraneraCodd_Sex = '0' into DtSow and acSow, which are
 * used for autocomplete and to check the ear number when the box loses focus. The save button
 * builds a MatingCheck and runs SaveInsert (no row) or SaveUpdate (row given) on a new
 * BackgroundWorker, with a ProgressForm subscribed to it. The completed handlers refresh the
 * parent list when one was supplied.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using PigFarm2.SRMatingCheck;
using CommonClass;

namespace PigFarm2
{
    /// <summary>
    /// 妊娠检查录入
    /// </summary>
    public partial class EditMatingCheck : Form
    {
        /// <summary>
        /// A new worker is made on each save. SaveInsert and SaveUpdate read this field to report
        /// progress or cancel, so it must be assigned before RunWorkerAsync.
        /// </summary>
        BackgroundWorker worker = null;
        private SystemPlus myPlus = null;
        /// <summary>
        /// button1_Click sets this from Dr[0]["ID"]. SaveUpdate sends this field rather than
        /// myData.ID.
        /// </summary>
        private int ID;
        /// <summary>
        /// Only the first non-default constructor sets this. When it is null, the completion
        /// handlers skip DataBind.
        /// </summary>
        private frmMatingCheck upForm;
        /// <summary>
        /// Only Dr[0] is ever read. Null selects insert mode and non-null selects update mode, both
        /// on load and on save.
        /// </summary>
        DataRow[] Dr;
        private string EarNumber;
        /// <summary>
        /// Filled in Load. txtEarNumber_Leave counts matching rows here to accept or reject the
        /// typed ear number.
        /// </summary>
        public DataTable DtSow;
        private string _strValue;
        /// <summary>
        /// 母猪耳号（BreederList、PiggyBreederList回传）
        /// </summary>
        public string strValue
        {
            set { _strValue = value; }

            get { return _strValue; }
        }

        /// <summary>
        /// Refilled with every Earnumber from DtSow on load. It is attached to the text box only
        /// when the box gets focus.
        /// </summary>
        public AutoCompleteStringCollection acSow = new AutoCompleteStringCollection();
        public EditMatingCheck()
        {
            InitializeComponent();
        }
        public EditMatingCheck(frmMatingCheck _frmMatingCheck, SystemPlus _myPlus, DataRow[] _Dr)
        {
            this.Dr = _Dr;
            InitializeComponent();
            this.upForm = _frmMatingCheck;
            this.myPlus = _myPlus;
        }
        /// <summary>
        /// 由配种列表的右键菜单打开，带入母猪耳号
        /// </summary>
        public EditMatingCheck(SystemPlus _myPlus, DataRow[] _Dr, string _EarNumber)
        {
            this.Dr = _Dr;
            InitializeComponent();
            this.myPlus = _myPlus;
            this.EarNumber = _EarNumber;
        }

        /// <summary>
        /// The picker is modal, so by the time ShowDialog returns it has had its chance to set
        /// strValue. Whatever _strValue then holds is copied into the box, including a value left
        /// over from an earlier pick.
        /// </summary>
        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            BreederList frm = new BreederList(this.myPlus, " and DraneraCodd_Sex = '0' ");
            frm.Owner = this;
            frm.ShowDialog();
            this.txtEarNumber.Text = this._strValue;
        }

        private void EditMatingCheck_Load(object sender, EventArgs e)
        {
            //检查结果下拉
            PigFarm2.SRCode.SCodeClient scc = new PigFarm2.SRCode.SCodeClient();
            cbDraneraCodd_MatingCheckResult.DataSource = scc.getCodeTable(" codetypecode = 'MatingCheckResult'").Tables[0];
            cbDraneraCodd_MatingCheckResult.DisplayMember = "CodeName";
            cbDraneraCodd_MatingCheckResult.ValueMember = "CodeCode";
            scc.Close();

            txtEarNumber.Text = EarNumber;
            if (Dr != null)
            {
                if (Dr[0]["CheckTime"] != null)
                {
                    // A DBNull cell passes the null check and becomes an empty string here. The
                    // picker is set only when IsDatetime accepts the text.
                    string str1 = Dr[0]["CheckTime"].ToString();
                    if (CommonClass.Common.IsDatetime(str1))
                    {
                        this.dTPCheckTime.Value = DateTime.Parse(Dr[0]["CheckTime"].ToString());
                    }
                }
                txtEarNumber.Text = Dr[0]["EarNumber"].ToString();
                cbDraneraCodd_MatingCheckResult.SelectedValue = Dr[0]["DraneraCodd_MatingCheckResult"].ToString();
                txtRemark.Text = Dr[0]["Remark"].ToString();
            }

            string stCheck = "  and DraneraCodd_Sex = '0'  ";

            SRBreeder.SBreederClient myServer = new SRBreeder.SBreederClient();
            DtSow = myServer.getBreederTable(myPlus.CorpID, myPlus.DeptID, stCheck, 5000, 1).Tables[0];
            myServer.Close();

            // The list is cleared first, so it holds only this load's rows.
            acSow.Clear();

            for (int i = 0; i < DtSow.Rows.Count; i++)
            {
                acSow.Add(DtSow.Rows[i]["Earnumber"].ToString());
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            MatingCheck mData = new MatingCheck();

            // Only the picked day is kept, and the time of day comes from the clock at save. For
            // example, a picker showing 08:00 saved at 14:35:50 gives that day at 14:35, because
            // ToShortTimeString drops the seconds.
            string stCheckTime = this.dTPCheckTime.Value.ToShortDateString();
            if (CommonClass.Common.IsDatetime(stCheckTime))
            {
                mData.CheckTime = DateTime.Parse(DateTime.Parse(stCheckTime).ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            }

            // Single quotes are doubled and '=' is removed before the check, so "A'=1" becomes
            // "A''1". Input made only of '=' ends up empty and is rejected.
            string stEarNumber = this.txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            mData.EarNumber = stEarNumber;
            if (stEarNumber == "")
            {
                MessageBox.Show("请输入母猪耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtEarNumber.Focus();
                return;
            }

            // With no selection, an empty string is sent.
            mData.DraneraCodd_MatingCheckResult = cbDraneraCodd_MatingCheckResult.SelectedValue == null ? "" : cbDraneraCodd_MatingCheckResult.SelectedValue.ToString();
            mData.Remark = this.txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");

            if (this.Dr == null)
            {
                //对应配种由服务端确定
                mData.MatingID = 0;

                ProgressForm pf = new ProgressForm();
                pf.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveInsert);
                worker.ProgressChanged +=
                 new ProgressChangedEventHandler(pf.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InsertCompleted);
                // InsertCompleted is attached before pf.OnProcessCompleted, so it runs first.
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(pf.OnProcessCompleted);
                worker.RunWorkerAsync(mData);
            }
            else
            {
                // int.Parse throws if the row's ID is not numeric. MatingID instead falls back to
                // 0 when IsNumberic rejects it.
                ID = int.Parse(this.Dr[0]["ID"].ToString());
                mData.ID = ID;
                string stMatingID = this.Dr[0]["MatingID"].ToString();
                mData.MatingID = CommonClass.Common.IsNumberic(stMatingID) ? int.Parse(stMatingID) : 0;

                ProgressForm pf = new ProgressForm();
                pf.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveUpdate);
                worker.ProgressChanged +=
                 new ProgressChangedEventHandler(pf.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(pf.OnProcessCompleted);

                worker.RunWorkerAsync(mData);
            }
        }

        /// <summary>
        /// Runs on the worker thread. A non-empty string returned by Inserts is shown as a message.
        /// Calling CancelAsync while the worker is busy sets CancellationPending, which sets
        /// e.Cancel, so InsertCompleted sees Cancelled and returns without a message. An empty
        /// string reports 100 percent and then waits 500 ms before the worker completes.
        /// </summary>
        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            MatingCheck myData = e.Argument as MatingCheck;
            SMatingCheckClient myServer = new SMatingCheckClient();

            string ss = myServer.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, myData.CheckTime, myData.EarNumber, myData.DraneraCodd_MatingCheckResult, myData.Remark, myData.MatingID);
            myServer.Close();

            if (ss != "")
            {
                System.Windows.Forms.MessageBox.Show(ss, "提示", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (worker.IsBusy)
                {
                    worker.CancelAsync();
                }
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                worker.ReportProgress(100, ss);
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// An exception thrown in SaveInsert, such as a failed service call, arrives as e.Error and
        /// gets the generic message. A cancel ends quietly. Success refreshes upForm, if set, and
        /// confirms the insert.
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show("软件配置错误！", "猪场商务平台", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            else if (e.Cancelled)
            {
                return;
            }
            else
            {
                if (this.upForm != null)
                {
                    this.upForm.DataBind();
                }
                System.Windows.Forms.MessageBox.Show("添加完成！", "猪场商务平台", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same flow as SaveInsert, but it calls Updates with this.ID, which button1_Click set
        /// before starting the worker.
        /// </summary>
        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            MatingCheck myData = e.Argument as MatingCheck;
            SMatingCheckClient myServer = new SMatingCheckClient();

            string ss = myServer.Updates(myPlus.StaffID, this.ID, myPlus.CorpID, myPlus.DeptID, myData.CheckTime, myData.EarNumber, myData.DraneraCodd_MatingCheckResult, myData.Remark, myData.MatingID);
            myServer.Close();

            if (ss != "")
            {
                System.Windows.Forms.MessageBox.Show(ss, "提示", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (worker.IsBusy)
                {
                    worker.CancelAsync();
                }
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                worker.ReportProgress(100, ss);
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Same three outcomes as InsertCompleted, with an update confirmation on success.
        /// </summary>
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show("软件配置错误！", "猪场商务平台", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            else if (e.Cancelled)
            {
                return;
            }
            else
            {
                if (this.upForm != null)
                {
                    this.upForm.DataBind();
                }
                System.Windows.Forms.MessageBox.Show("更新完成！", "猪场商务平台", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        private void txtEarNumber_Enter(object sender, EventArgs e)
        {
            // The autocomplete source is attached on each focus, after Load has filled acSow.
            this.txtEarNumber.AutoCompleteCustomSource = acSow;
        }

        private void txtEarNumber_Leave(object sender, EventArgs e)
        {
            // The same escaping as on save keeps the doubled quote valid inside the DataTable
            // filter expression below.
            string strSW = this.txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            // An empty box, or DtSow not yet loaded, skips the check.
            if (strSW == "" || DtSow == null) return;
            // Compute returns the count as an object, which is parsed back to int. The match is on
            // the exact EarNumber.
            int Num = int.Parse(this.DtSow.Compute("Count(ID)", " EarNumber = '" + strSW + "'").ToString());

            // Zero matches gives a warning and puts focus back in the box. The text is kept.
            if (Num == 0)
            {
                MessageBox.Show("母猪耳号不正确！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtEarNumber.Focus();
            }
        }
    }
}
