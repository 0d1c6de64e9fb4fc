/*
 * Lets the user enter a new feed-consumption record or edit an existing one, then saves it through
 * the SFeedConsume service on a BackgroundWorker. The DataRow array passed to the constructor
 * picks the mode: null means insert, otherwise row 0 fills the controls in EditFeedConsume_Load
 * and supplies the ID for update. Sty and feed are chosen through the PigStyList and FeedList
 * dialogs, which hand values back through this form's public properties, or, for the sty, by
 * typing a number that is matched against the sty table loaded at load time. button1_Click parses
 * the inputs into a FeedConsume, SaveInsert or SaveUpdate sends it off the UI thread, and
 * InsertCompleted or UpdateCompleted rebind the parent list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using CommonClass;
using PigFarm2.SRFeedConsume;

namespace PigFarm2
{
    /// <summary>
    /// 饲料消耗录入/修改
    /// </summary>
    public partial class EditFeedConsume : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Recreated on each save; SaveInsert and SaveUpdate use this field rather than their
        /// sender to report progress and request cancellation, so it must refer to the worker that
        /// is running.
        /// </summary>
        private BackgroundWorker worker = null;
        /// <summary>
        /// Filled with every sty number from DtPigSty in EditFeedConsume_Load and attached to
        /// txtPigStyNumber as its autocomplete source in txtPigStyNumber_Enter.
        /// </summary>
        private AutoCompleteStringCollection acPigSty = new AutoCompleteStringCollection();
        private SystemPlus myPlus;
        /// <summary>
        /// Null for a new record; otherwise only row 0 is read, both to fill the controls and for
        /// its ID column on save.
        /// </summary>
        private DataRow[] Dr;
        /// <summary>
        /// Set from Dr[0]["ID"] in button1_Click just before the update worker starts; SaveUpdate
        /// sends this field, not the ID on its FeedConsume argument.
        /// </summary>
        private int ID;
        /// <summary>
        /// Parent list whose DataBind is called after a successful save; with the parameterless
        /// constructor it stays null, so no refresh and no completion message happen.
        /// </summary>
        private frmFeedConsume upForm;
        /// <summary>
        /// Sty rows for the session's CorpID and DeptID, loaded once in EditFeedConsume_Load;
        /// txtPigStyNumber_Leave validates typed numbers against it, so it is null until that load
        /// has run.
        /// </summary>
        private DataTable DtPigSty;

        public EditFeedConsume()
        {
            InitializeComponent();
        }
        /// <summary>
        /// myPlus must be non-null: the load handler and both save paths read CorpID, DeptID and
        /// StaffID from it.
        /// </summary>
        public EditFeedConsume(frmFeedConsume _frmFeedConsume, SystemPlus _myPlus, DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmFeedConsume;
            myPlus = _myPlus;
        }

        #region 猪舍（PigStyList 回传）
        private string _PigStyNumber;
        /// <summary>
        /// Besides the dialog hand-back, this property is reassigned from txtPigStyID in
        /// button1_Click and from the matched row in txtPigStyNumber_Leave.
        /// </summary>
        public string PigStyNumber
        {
            get { return _PigStyNumber; }
            set { _PigStyNumber = value; }
        }
        private string _PigStyID;
        public string PigStyID
        {
            get { return _PigStyID; }
            set { _PigStyID = value; }
        }
        /// <summary>
        /// Opens PigStyList modally with this form as Owner, then copies PigStyNumber and PigStyID
        /// into the text boxes; if neither was set during the dialog, their earlier values are
        /// copied back, and a null shows as an empty box.
        /// </summary>
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            txtPigStyNumber.Focus();
            PigStyList frm = new PigStyList(myPlus, "out");
            frm.Owner = this;
            frm.ShowDialog();
            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
        }
        #endregion

        #region 饲料（FeedList 回传）
        private string _FeedName;
        public string FeedName
        {
            get { return _FeedName; }
            set { _FeedName = value; }
        }
        private string _DraneraID_Feed_FeedName;
        public string DraneraID_Feed_FeedName
        {
            get { return _DraneraID_Feed_FeedName; }
            set { _DraneraID_Feed_FeedName = value; }
        }
        /// <summary>
        /// The id box is filled before the name box; txtFeedName_TextChanged reads the id box, so
        /// with this order a price lookup triggered by the name change uses the newly chosen feed.
        /// </summary>
        private void pictureBoxDraneraID_Feed_FeedName_Click(object sender, EventArgs e)
        {
            FeedList frm = new FeedList(myPlus);
            frm.Owner = this;
            frm.ShowDialog();
            txtDraneraID_Feed_FeedName.Text = DraneraID_Feed_FeedName;
            txtFeedName.Text = FeedName;
        }
        #endregion

        /// <summary>
        /// The IsPiggy codes are bound to the combo box before the edit-mode fill, so that
        /// assigning SelectedValue from Dr can match an item by its CodeCode.
        /// </summary>
        private void EditFeedConsume_Load(object sender, EventArgs e)
        {
            //是否仔猪
            PigFarm2.SRCode.SCodeClient sCode = new PigFarm2.SRCode.SCodeClient();
            DataTable dt = sCode.getCodeTable(" codetypecode = 'IsPiggy'").Tables[0];
            sCode.Close();
            cbDraneraCodd_IsPiggy.DataSource = dt;
            cbDraneraCodd_IsPiggy.DisplayMember = "CodeName";
            cbDraneraCodd_IsPiggy.ValueMember = "CodeCode";

            if (Dr != null)
            {
                txtPigStyID.Text = Dr[0]["PigStyID"].ToString();
                txtPigStyNumber.Text = Dr[0]["PigStyNumber"].ToString();
                txtDraneraID_Feed_FeedName.Text = Dr[0]["DraneraID_Feed_FeedName"].ToString();
                txtFeedName.Text = Dr[0]["FeedName"].ToString();
                // ConsumeTime goes through ToString and DateTime.Parse, so it must be text the
                // current culture can parse; a DBNull value becomes an empty string and Parse
                // throws.
                dTPConsumeTime.Value = System.DateTime.Parse(Dr[0]["ConsumeTime"].ToString());
                cbDraneraCodd_IsPiggy.SelectedValue = Dr[0]["DraneraCodd_IsPiggy"].ToString();
                txtPigAmount.Text = Dr[0]["PigAmount"].ToString();
                txtAmount.Text = Dr[0]["Amount"].ToString();
                // Price is assigned after txtFeedName, so in edit mode the stored price replaces
                // any price that a lookup fetched when the name was filled.
                txtPrice.Text = Dr[0]["Price"].ToString();
                txtRemark.Text = Dr[0]["Remark"].ToString();
            }

            var c = new SRPigSty.SPigStyClient();
            DtPigSty = c.getPigStyTable(myPlus.CorpID, myPlus.DeptID, "", 1000, 1).Tables[0];
            c.Close();

            for (int i = 0; i < DtPigSty.Rows.Count; i++)
            {
                acPigSty.Add(DtPigSty.Rows[i]["PigstyNumber"].ToString());
            }
        }

        /// <summary>
        /// Sty and feed ids must pass Common.IsNumberic or the save stops with a message, while pig
        /// count, amount and price fall back to 0 when their checks fail. For example, an Amount
        /// box holding "abc" is sent as 0.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FeedConsume feedConsume = new FeedConsume();

            // The id is taken from the id box, not the number box, so a typed sty number only
            // counts once txtPigStyNumber_Leave has matched it and filled the id.
            PigStyID = txtPigStyID.Text.ToString();
            if (!Common.IsNumberic(PigStyID))
            {
                MessageBox.Show("请选择猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            feedConsume.PigStyID = Int32.Parse(PigStyID);
            string strDraneraID_Feed_FeedName = txtDraneraID_Feed_FeedName.Text.ToString().Replace("'", "''").Replace("=", "");
            if (!Common.IsNumberic(strDraneraID_Feed_FeedName))
            {
                MessageBox.Show("请选择饲料", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            feedConsume.DraneraID_Feed_FeedName = Convert.ToInt32(strDraneraID_Feed_FeedName);
            string strConsumeTime;
            DateTime? ConsumeTime = null;
            // Only the date part of the picker is kept and the current clock time is appended: a
            // day picked while the clock reads 14:30 is stored as that day at 14:30. If IsDatetime
            // rejects the text, ConsumeTime stays null.
            strConsumeTime = dTPConsumeTime.Value.ToShortDateString();
            if (Common.IsDatetime(strConsumeTime))
            {
                ConsumeTime = DateTime.Parse(strConsumeTime + " " + DateTime.Now.ToShortTimeString());
            }
            feedConsume.ConsumeTime = ConsumeTime;
            // "12" becomes 12; an empty or non-numeric box gives 0.
            string strPigAmount = txtPigAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            Int32 PigAmount = 0;
            if (Common.IsNumberic(strPigAmount))
            {
                PigAmount = Int32.Parse(strPigAmount);
            }
            feedConsume.PigAmount = PigAmount;
            string strAmount = txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Amount = 0;
            if (Common.IsDecimal(strAmount))
            {
                Amount = Decimal.Parse(strAmount);
            }
            feedConsume.Amount = Amount;
            string strPrice = txtPrice.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Price = 0;
            if (Common.IsDecimal(strPrice))
            {
                Price = Decimal.Parse(strPrice);
            }
            feedConsume.Price = Price;
            // Quotes are doubled and '=' removed here as well, so a remark typed as "a=b" is
            // stored as "ab".
            string strRemark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            feedConsume.Remark = strRemark;
            // An empty string is sent when no IsPiggy item is selected.
            feedConsume.DraneraCodd_IsPiggy = cbDraneraCodd_IsPiggy.SelectedValue == null ? "" : cbDraneraCodd_IsPiggy.SelectedValue.ToString();
            if (Dr == null)
            {
                ProgressForm frm = new ProgressForm();
                //弹出
                frm.Show();
                //实例化
                worker = new BackgroundWorker();
                //允许报告进度
                worker.WorkerReportsProgress = true;
                //允许取消
                worker.WorkerSupportsCancellation = true;

                // The form's completion handler is added before the progress form's, so on
                // completion they run in that order.
                worker.DoWork += this.SaveInsert;
                worker.ProgressChanged += frm.OnProgressChanged;
                worker.RunWorkerCompleted += this.InsertCompleted;
                //进度条结束动作
                worker.RunWorkerCompleted += frm.OnProcessCompleted;
                //开始执行该线程
                worker.RunWorkerAsync(feedConsume);
            }
            else
            {
                // Edit mode: the ID from the original row goes into the ID field, which SaveUpdate
                // reads.
                ID = Int32.Parse(Dr[0]["ID"].ToString());
                feedConsume.ID = ID;

                ProgressForm frm = new ProgressForm();
                //弹出
                frm.Show();
                //实例化
                worker = new BackgroundWorker();
                //允许报告进度
                worker.WorkerReportsProgress = true;
                //允许取消
                worker.WorkerSupportsCancellation = true;

                worker.DoWork += this.SaveUpdate;
                worker.ProgressChanged += frm.OnProgressChanged;
                worker.RunWorkerCompleted += this.UpdateCompleted;
                //进度条结束动作
                worker.RunWorkerCompleted += frm.OnProcessCompleted;
                //开始执行该线程
                worker.RunWorkerAsync(feedConsume);
            }
        }

        /// <summary>
        /// Runs on the worker thread. A non-empty string from Inserts is treated as a message: it
        /// is shown, cancellation is requested and e.Cancel is set, so InsertCompleted returns
        /// without a refresh. An empty string reports 100 to the progress form, then the call
        /// pauses 500 ms before completing.
        /// </summary>
        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            FeedConsume feedConsume = e.Argument as FeedConsume;
            var CSFeedConsume = new SFeedConsumeClient();
            string strReturn = CSFeedConsume.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, feedConsume.PigStyID, feedConsume.DraneraID_Feed_FeedName, feedConsume.ConsumeTime, feedConsume.PigAmount, feedConsume.Amount, feedConsume.Price, feedConsume.Remark, feedConsume.DraneraCodd_IsPiggy);
            CSFeedConsume.Close();
            if (strReturn != "")
            {
                MessageBox.Show(strReturn, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // CancelAsync only makes CancellationPending true; it is setting e.Cancel that
                // makes Cancelled true in the completion event.
                if (worker.IsBusy)
                {
                    worker.CancelAsync();
                }
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
                return;
            }
            //向UI报告进度
            worker.ReportProgress(100, strReturn);
            //暂停
            System.Threading.Thread.Sleep(500);
        }
        /// <summary>
        /// e.Error is non-null when SaveInsert threw, such as a failed service call, and a generic
        /// message is shown. A cancelled run ends silently; otherwise the parent list is rebound.
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (e.Cancelled == true) return;
                if (upForm != null)
                {
                    upForm.DataBind();
                    MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Same flow as SaveInsert, but it calls Updates with the form's ID field.
        /// </summary>
        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            FeedConsume feedConsume = e.Argument as FeedConsume;
            var CSFeedConsume = new SFeedConsumeClient();
            string strReturn = CSFeedConsume.Updates(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID, feedConsume.PigStyID, feedConsume.DraneraID_Feed_FeedName, feedConsume.ConsumeTime, feedConsume.PigAmount, feedConsume.Amount, feedConsume.Price, feedConsume.Remark, feedConsume.DraneraCodd_IsPiggy);
            CSFeedConsume.Close();
            if (strReturn != "")
            {
                MessageBox.Show(strReturn, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (worker.IsBusy)
                {
                    worker.CancelAsync();
                }
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
                return;
            }
            //向UI报告进度
            worker.ReportProgress(100, strReturn);
            //暂停
            System.Threading.Thread.Sleep(500);
        }
        /// <summary>
        /// Mirrors InsertCompleted for the update path.
        /// </summary>
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (e.Cancelled == true) return;
                if (upForm != null)
                {
                    upForm.DataBind();
                    MessageBox.Show("修改完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        //选了饲料后带出单价
        private void txtFeedName_TextChanged(object sender, EventArgs e)
        {
            // The price is looked up by the feed id in the id box, not by the name text. A
            // non-numeric or empty id leaves txtPrice unchanged. Otherwise each run makes one
            // service call and overwrites whatever price is in the box.
            string strFeedID = txtDraneraID_Feed_FeedName.Text.ToString();
            if (!Common.IsNumberic(strFeedID))
            {
                return;
            }
            var CSFeed = new SRFeed.SFeedClient();
            txtPrice.Text = CSFeed.GetPrice(myPlus.CorpID, myPlus.DeptID, Convert.ToInt32(strFeedID)).ToString();
            CSFeed.Close();
        }

        /// <summary>
        /// Quotes in the trimmed text are doubled so it fits inside the quoted filter literal.
        /// Compute counts matching rows; zero shows a message and returns focus to the box. An
        /// empty box is skipped, which leaves any earlier id in place.
        /// </summary>
        private void txtPigStyNumber_Leave(object sender, EventArgs e)
        {
            string strPigStyNumber = txtPigStyNumber.Text.ToString().Trim().Replace("'", "''");
            if (strPigStyNumber != "")
            {
                var PigStyCount = Int32.Parse(DtPigSty.Compute("Count(ID)", " PigStyNumber = '" + strPigStyNumber + "'").ToString());
                if (PigStyCount == 0)
                {
                    MessageBox.Show("舍号不正确！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPigStyNumber.Focus();
                }
                else
                {
                    // If sty numbers repeat, only the first matching row's ID is used.
                    DataRow[] drPigStyDetail = DtPigSty.Select("PigStyNumber='" + strPigStyNumber + "'");
                    PigStyID = drPigStyDetail[0]["ID"].ToString();
                    txtPigStyID.Text = PigStyID;
                }
            }
        }

        private void txtPigStyNumber_Enter(object sender, EventArgs e)
        {
            // The source is attached on entry, after EditFeedConsume_Load has filled acPigSty.
            txtPigStyNumber.AutoCompleteCustomSource = acPigSty;
        }
    }
}
