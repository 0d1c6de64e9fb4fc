/*
 * Adds or edits one drug-consumption record. If the constructor gets no row array, saving calls
 * Inserts; otherwise the form is prefilled from the first row and saving calls Updates with that
 * row's ID. Picker dialogs open modally with this form as Owner. After each one closes, its click
 * handler copies this form's public properties into the text boxes. Autocomplete lists are filled
 * from the pig-sty and breeder services. Each save runs on a BackgroundWorker beside a
 * ProgressForm, and on success the completion handler refreshes the parent list through DataBind.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using CommonClass;
using PigFarm2.SRDrugConsume;

namespace PigFarm2
{
    /// <summary>
    /// 药品消耗录入/修改
    /// </summary>
    public partial class EditDrugConsume : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Replaced on every save click. SaveInsert and SaveUpdate read this field from the worker
        /// thread to report progress or cancel.
        /// </summary>
        private BackgroundWorker worker = null;
        /// <summary>
        /// Filled once in EditDrugConsume_Load and attached to the sty number box each time that
        /// box is entered.
        /// </summary>
        private AutoCompleteStringCollection acPigSty = new AutoCompleteStringCollection();
        private SystemPlus myPlus;
        /// <summary>
        /// Null means a new record. Otherwise only the first row is used, for the prefill and for
        /// the ID sent to Updates.
        /// </summary>
        private DataRow[] Dr;
        /// <summary>
        /// Set in button1_Click before the update worker starts, because SaveUpdate passes this
        /// field to Updates rather than drugConsume.ID.
        /// </summary>
        private int ID;
        /// <summary>
        /// Null when the parameterless constructor is used; the completion handlers then skip both
        /// the refresh and the done message.
        /// </summary>
        private frmDrugConsume upForm;
        /// <summary>
        /// Breeders in the selected sty, replaced by each LoadEarNumbers call. It stays null until
        /// a sty is known, and txtEarNumber_Leave skips its check while it is null.
        /// </summary>
        private DataTable DtSow;
        /// <summary>
        /// Loaded in EditDrugConsume_Load; txtPigStyNumber_Leave checks typed sty numbers against
        /// it and maps them to IDs.
        /// </summary>
        private DataTable DtPigSty;

        public EditDrugConsume()
        {
            InitializeComponent();
        }
        public EditDrugConsume(frmDrugConsume _frmDrugConsume, SystemPlus _myPlus, DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmDrugConsume;
            myPlus = _myPlus;
        }

        #region 耳号（BreederList、PiggyBreederList 回传）
        private string _strValue;
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }
        #endregion

        #region 猪舍（PigStyList 回传）
        private string _PigStyNumber;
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
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            // With focus on the sty number box, leaving it later fires txtPigStyNumber_Leave,
            // which checks the picked number and reloads the ear-number list.
            txtPigStyNumber.Focus();
            PigStyList frm = new PigStyList(myPlus, "out");
            frm.Owner = this;
            frm.ShowDialog();
            // If the picker sets neither property, the boxes get whatever values the properties
            // last held, which may have come from this form's own handlers.
            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
        }
        #endregion

        #region 药品（DrugList 回传）
        private string _DrugName;
        public string DrugName
        {
            get { return _DrugName; }
            set { _DrugName = value; }
        }
        private string _DraneraID_Drug_DrugName;
        public string DraneraID_Drug_DrugName
        {
            get { return _DraneraID_Drug_DrugName; }
            set { _DraneraID_Drug_DrugName = value; }
        }
        private void pictureBoxDraneraID_Drug_DrugName_Click(object sender, EventArgs e)
        {
            DrugList frm = new DrugList(myPlus);
            frm.Owner = this;
            frm.ShowDialog();
            // The ID box is filled before the name box because txtDrugName_TextChanged reads the
            // ID box to look up the price.
            txtDraneraID_Drug_DrugName.Text = DraneraID_Drug_DrugName;
            txtDrugName.Text = DrugName;
        }
        #endregion

        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            BreederList frm = new BreederList(myPlus, "");
            frm.Owner = this;
            frm.ShowDialog();
            // Reads the backing field, which the BreederList dialog is expected to have set
            // through strValue.
            txtEarNumber.Text = _strValue;
        }

        private void EditDrugConsume_Load(object sender, EventArgs e)
        {
            if (Dr != null)
            {
                txtPigStyID.Text = Dr[0]["PigStyID"].ToString();
                txtPigStyNumber.Text = Dr[0]["PigStyNumber"].ToString();
                txtDraneraID_Drug_DrugName.Text = Dr[0]["DraneraID_Drug_DrugName"].ToString();
                txtDrugName.Text = Dr[0]["DrugName"].ToString();
                // DateTime.Parse throws if the stored ConsumeTime text is not a readable date,
                // which stops the rest of the load.
                dTPConsumeTime.Value = System.DateTime.Parse(Dr[0]["ConsumeTime"].ToString());
                txtEarNumber.Text = Dr[0]["EarNumber"].ToString();
                txtPigAmount.Text = Dr[0]["PigAmount"].ToString();
                txtAmount.Text = Dr[0]["Amount"].ToString();
                txtPrice.Text = Dr[0]["Price"].ToString();
                txtRemark.Text = Dr[0]["Remark"].ToString();
            }

            // On load, ear numbers are looked up for today, while txtPigStyNumber_Leave uses the
            // date chosen in the picker.
            DateTime tDate = DateTime.Today;

            //猪舍内耳号
            PigStyID = txtPigStyID.Text.ToString().Trim();
            // For a new record the sty box is empty, so no ear-number list exists until a sty is
            // chosen and its box is left.
            if (PigStyID != "")
            {
                LoadEarNumbers(tDate);
            }

            var c = new SRPigSty.SPigStyClient();
            DtPigSty = c.getPigStyTable(myPlus.CorpID, myPlus.DeptID, "", 1000, 1).Tables[0];
            c.Close();

            for (int i = 0; i < DtPigSty.Rows.Count; i++)
            {
                acPigSty.Add(DtPigSty.Rows[i]["PigstyNumber"].ToString());
            }
        }

        //取猪舍内的耳号，做耳号自动完成
        private void LoadEarNumbers(DateTime tDate)
        {
            // Convert.ToInt32 throws on a non-numeric PigStyID. Both callers reach this point only
            // after checking the box is non-empty or taking the ID from a matching DtPigSty row.
            string strWhere0 = " and EarNumber in (" + BalanceSql.PigStyEarNumbers(myPlus.CorpID, myPlus.DeptID, tDate, Convert.ToInt32(PigStyID)) + ")";
            var CSBreeder = new SRBreeder.SBreederClient();
            DtSow = CSBreeder.getBreederTable(myPlus.CorpID, myPlus.DeptID, strWhere0, 2000, 1).Tables[0];
            CSBreeder.Close();
            AutoCompleteStringCollection acEarNumber = new AutoCompleteStringCollection();
            for (int i = 0; i < DtSow.Rows.Count; i++)
            {
                acEarNumber.Add(DtSow.Rows[i]["Earnumber"].ToString());
            }
            // Replaces the whole autocomplete list, so ears from a previously chosen sty do not
            // stay offered.
            txtEarNumber.AutoCompleteCustomSource = acEarNumber;
        }

        /// <summary>
        /// Only the sty ID and drug ID are required, and either one failing the numeric check stops
        /// the save with a prompt. Other numbers fall back to 0 when they do not parse: an amount
        /// of "abc" is sent as 0, and "2.5" as 2.5.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DrugConsume drugConsume = new DrugConsume();

            PigStyID = txtPigStyID.Text.ToString();
            if (!Common.IsNumberic(PigStyID))
            {
                MessageBox.Show("请选择猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            drugConsume.PigStyID = Int32.Parse(PigStyID);
            string strDraneraID_Drug_DrugName = txtDraneraID_Drug_DrugName.Text.ToString().Replace("'", "''").Replace("=", "");
            if (!Common.IsNumberic(strDraneraID_Drug_DrugName))
            {
                MessageBox.Show("请选择药品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            drugConsume.DraneraID_Drug_DrugName = Convert.ToInt32(strDraneraID_Drug_DrugName);
            string strConsumeTime;
            DateTime? ConsumeTime = null;
            // The record keeps the picker's day with the current clock time. A day picked as the
            // 3rd and saved at 14:05 is stored as the 3rd at 14:05, and ConsumeTime stays null if
            // the short date string fails IsDatetime.
            strConsumeTime = dTPConsumeTime.Value.ToShortDateString();
            if (Common.IsDatetime(strConsumeTime))
            {
                ConsumeTime = DateTime.Parse(strConsumeTime + " " + DateTime.Now.ToShortTimeString());
            }
            drugConsume.ConsumeTime = ConsumeTime;
            string strEarNumber = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            drugConsume.EarNumber = strEarNumber;
            string strPigAmount = txtPigAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            Int32 PigAmount = 0;
            if (Common.IsNumberic(strPigAmount))
            {
                PigAmount = Int32.Parse(strPigAmount);
            }
            drugConsume.PigAmount = PigAmount;
            string strAmount = txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Amount = 0;
            if (Common.IsDecimal(strAmount))
            {
                Amount = Decimal.Parse(strAmount);
            }
            drugConsume.Amount = Amount;
            string strPrice = txtPrice.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Price = 0;
            if (Common.IsDecimal(strPrice))
            {
                Price = Decimal.Parse(strPrice);
            }
            drugConsume.Price = Price;
            // All free text has single quotes doubled and "=" removed before sending, so a remark
            // typed as a=b's is stored as ab''s.
            string strRemark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            drugConsume.Remark = strRemark;
            if (Dr == null)
            {
                // The progress form is shown without blocking. It is subscribed to
                // RunWorkerCompleted after InsertCompleted, so the result message appears before
                // it closes.
                ProgressForm frm = new ProgressForm();
                //弹出
                frm.Show();
                //实例化
                worker = new BackgroundWorker();
                //允许报告进度
                worker.WorkerReportsProgress = true;
                //允许取消
                worker.WorkerSupportsCancellation = true;

                worker.DoWork += this.SaveInsert;
                worker.ProgressChanged += frm.OnProgressChanged;
                worker.RunWorkerCompleted += this.InsertCompleted;
                //进度条结束动作
                worker.RunWorkerCompleted += frm.OnProcessCompleted;
                //开始执行该线程
                worker.RunWorkerAsync(drugConsume);
            }
            else
            {
                // Int32.Parse throws if the row's ID is not an integer string, and then no worker
                // is started.
                ID = Int32.Parse(Dr[0]["ID"].ToString());
                drugConsume.ID = ID;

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
                worker.RunWorkerAsync(drugConsume);
            }
        }

        /// <summary>
        /// Runs on the worker thread. An empty string from Inserts means success. Any other text is
        /// shown as the error, and the work is then marked cancelled so InsertCompleted neither
        /// refreshes nor reports completion.
        /// </summary>
        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            DrugConsume drugConsume = e.Argument as DrugConsume;
            var CSDrugConsume = new SDrugConsumeClient();
            string strReturn = CSDrugConsume.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, drugConsume.PigStyID, drugConsume.DraneraID_Drug_DrugName, drugConsume.ConsumeTime, drugConsume.EarNumber, drugConsume.PigAmount, drugConsume.Amount, drugConsume.Price, drugConsume.Remark);
            CSDrugConsume.Close();
            if (strReturn != "")
            {
                MessageBox.Show(strReturn, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // IsBusy is true while DoWork runs and cancellation was enabled, so CancelAsync
                // makes CancellationPending true and e.Cancel is set.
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
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error is set when DoWork threw, for example if the service call failed, and every
            // such case gets the same fixed warning.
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
        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            DrugConsume drugConsume = e.Argument as DrugConsume;
            var CSDrugConsume = new SDrugConsumeClient();
            // Passes the ID field set in button1_Click. The rest mirrors SaveInsert, including the
            // use of an empty return as success.
            string strReturn = CSDrugConsume.Updates(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID, drugConsume.PigStyID, drugConsume.DraneraID_Drug_DrugName, drugConsume.ConsumeTime, drugConsume.EarNumber, drugConsume.PigAmount, drugConsume.Amount, drugConsume.Price, drugConsume.Remark);
            CSDrugConsume.Close();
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
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // A cancelled run has already shown the service's own message in SaveUpdate, so
                // nothing more is shown here.
                if (e.Cancelled == true) return;
                if (upForm != null)
                {
                    upForm.DataBind();
                    MessageBox.Show("修改完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        //选了药品后带出单价
        private void txtDrugName_TextChanged(object sender, EventArgs e)
        {
            // The price lookup runs only when the hidden ID box holds a number, and it overwrites
            // any price typed earlier.
            string strDrugID = txtDraneraID_Drug_DrugName.Text.ToString();
            if (!Common.IsNumberic(strDrugID))
            {
                return;
            }
            var CSDrug = new SRDrug.SDrugClient();
            txtPrice.Text = CSDrug.GetPrice(myPlus.CorpID, myPlus.DeptID, Convert.ToInt32(strDrugID)).ToString();
            CSDrug.Close();
        }

        private void txtEarNumber_Enter(object sender, EventArgs e)
        {
            PigStyID = txtPigStyID.Text.ToString();
            // Entering the ear box with no sty chosen warns and moves focus to the sty picker,
            // since ear numbers are scoped to a sty.
            if (PigStyID == "")
            {
                MessageBox.Show("请选择猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                pictureBoxPigStyID.Focus();
                return;
            }
        }
        private void txtEarNumber_Leave(object sender, EventArgs e)
        {
            string strEarNumber = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (strEarNumber != "" && DtSow != null)
            {
                // Compute counts rows matching the typed ear number. A result of 0 means the ear
                // is not in the current sty's list, so the user is warned and kept in the box.
                var EarNumberCount = Int32.Parse(DtSow.Compute("Count(ID)", " EarNumber = '" + strEarNumber + "'").ToString());
                if (EarNumberCount == 0)
                {
                    MessageBox.Show("耳号不正确！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtEarNumber.Focus();
                }
            }
        }
        private void txtPigStyNumber_Leave(object sender, EventArgs e)
        {
            string strPigStyNumber = txtPigStyNumber.Text.ToString().Trim().Replace("'", "''");
            if (strPigStyNumber != "")
            {
                // DtPigSty is loaded on form load, so any non-empty sty number can be checked
                // here. A count of 0 rejects the entry and returns focus to the box.
                var PigStyCount = Int32.Parse(DtPigSty.Compute("Count(ID)", " PigStyNumber = '" + strPigStyNumber + "'").ToString());
                if (PigStyCount == 0)
                {
                    MessageBox.Show("舍号不正确！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPigStyNumber.Focus();
                }
                else
                {
                    // When several rows share a sty number, the first one's ID is taken.
                    DataRow[] drPigStyDetail = DtPigSty.Select("PigStyNumber='" + strPigStyNumber + "'");
                    PigStyID = drPigStyDetail[0]["ID"].ToString();
                    txtPigStyID.Text = PigStyID;
                    // Converting the picker value through its short date string drops the time of
                    // day, so ears are looked up for the chosen day only.
                    LoadEarNumbers(DateTime.Parse(dTPConsumeTime.Value.ToShortDateString()));
                }
            }
        }

        private void txtPigStyNumber_Enter(object sender, EventArgs e)
        {
            txtPigStyNumber.AutoCompleteCustomSource = acPigSty;
        }
    }
}
