/*
 * Edits one vaccine consumption record in a Windows form and saves it through the SRVaccineConsume
 * service on a BackgroundWorker. The fields collected are sty, vaccine, date, sow ear number, pig
 * count, amount, price and remark. Which save runs depends on Dr: a null row array inserts a new
 * record, otherwise the first row's ID is updated. After each modal lookup dialog closes, its
 * click handler copies this form's public properties into the visible and hidden boxes. Load must
 * run before the sty and ear-number boxes are checked, because it fills DtPigSty, the sty
 * autocomplete list and, when a sty is already known, DtSow.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using CommonClass;
using System.ServiceModel;
using PigFarm2.SRVaccineConsume;

namespace PigFarm2
{
    public partial class EditVaccineConsume : Form
    {
        /// <summary>
        /// Designer container released by Dispose in the other half of this partial class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Kept as a field because SaveInsert and SaveUpdate call ReportProgress and CancelAsync on
        /// it from the worker thread; a new worker replaces it on each save click.
        /// </summary>
        private BackgroundWorker worker = null;
        /// <summary>
        /// Sty numbers gathered once in Load and attached to txtPigStyNumber only when that box
        /// gets focus.
        /// </summary>
        private AutoCompleteStringCollection acPigSty = new AutoCompleteStringCollection();
        public EditVaccineConsume()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Used by the list form: a null _Dr means a new record, a non-null one means edit the
        /// record in its first row; the list form is kept so it can be rebound after saving.
        /// </summary>
        public EditVaccineConsume(frmVaccineConsume _frmVaccineConsume, SystemPlus _myPlus, DataRow[] _Dr)
        {
            // Dr is set before InitializeComponent, so it is already in place when Load runs.
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmVaccineConsume;
            myPlus = _myPlus;
        }
        /// <summary>
        /// Prefills sty, vaccine, sow and amount from the caller; upForm stays null, so the
        /// completed handlers refresh nothing and show no success message.
        /// </summary>
        public EditVaccineConsume(SystemPlus _myPlus, DataRow[] _Dr, string _SowEarNumber, string _PigStyID0, string _PigStyNumber0, string _DraneraID_Vaccine_VaccineName0, string _VaccineName0, string _Amount)
        {
            Dr = _Dr;
            InitializeComponent();
            SowEarNumber = _SowEarNumber;
            PigStyID = _PigStyID0;
            PigStyNumber = _PigStyNumber0;
            DraneraID_Vaccine_VaccineName = _DraneraID_Vaccine_VaccineName0;
            VaccineName = _VaccineName0;
            ConsumeAmount = _Amount;
            myPlus = _myPlus;
        }
        private string _strValue;
        /// <summary>
        /// Receives the ear number picked in the breeder lookup dialog; pictureBoxEarNumber_Click
        /// copies it into txtEarNumber.
        /// </summary>
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }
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
        /// <summary>
        /// Opens the sty lookup modally, then copies whatever PigStyNumber and PigStyID hold when
        /// it returns; if nothing was picked, the earlier values are written back.
        /// </summary>
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {

            // Focusing the sty box first attaches the autocomplete list through
            // txtPigStyNumber_Enter.
            txtPigStyNumber.Focus();
            PigStyList frm = new PigStyList(myPlus, "out");
            frm.Owner = this;
            frm.ShowDialog();
            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
        }
        private string _VaccineName;
        public string VaccineName
        {
            get { return _VaccineName; }
            set { _VaccineName = value; }
        }
        private string _DraneraID_Vaccine_VaccineName;
        public string DraneraID_Vaccine_VaccineName
        {
            get { return _DraneraID_Vaccine_VaccineName; }
            set { _DraneraID_Vaccine_VaccineName = value; }
        }
        /// <summary>
        /// Same pattern as the sty lookup: the vaccine name goes to the read-only visible box and
        /// the numeric vaccine ID to the hidden box that button1_Click checks.
        /// </summary>
        private void pictureBoxDraneraID_Vaccine_VaccineName_Click(object sender, EventArgs e)
        {
            VaccineList frm = new VaccineList(myPlus);
            frm.Owner = this;
            frm.ShowDialog();
            // Setting the name raises txtVaccineName_TextChanged, which fetches the price for
            // DraneraID_Vaccine_VaccineName, so a changed name replaces txtPrice.
            txtVaccineName.Text = VaccineName;
            txtDraneraID_Vaccine_VaccineName.Text = DraneraID_Vaccine_VaccineName;
        }
        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            // The filter string is passed to the breeder list as an extra condition.
            BreederList frm = new BreederList(myPlus, " and DraneraCodd_Sex = '0' ");
            frm.Owner = this;
            frm.ShowDialog();
            txtEarNumber.Text = _strValue;
        }
        /// <summary>
        /// Fills the boxes from the constructor values first; when a row was passed, its columns
        /// overwrite them.
        /// </summary>
        private void EditVaccineConsume_Load(object sender, EventArgs e)
        {

            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
            txtEarNumber.Text = SowEarNumber;
            txtDraneraID_Vaccine_VaccineName.Text = DraneraID_Vaccine_VaccineName;
            txtVaccineName.Text = VaccineName;
            txtAmount.Text = ConsumeAmount;
            if (Dr != null)
            {
                // Only the first row is read; any further rows are ignored.
                txtPigStyID.Text = Dr[0]["PigStyID"].ToString();
                txtPigStyNumber.Text = Dr[0]["PigStyNumber"].ToString();
                txtDraneraID_Vaccine_VaccineName.Text = Dr[0]["DraneraID_Vaccine_VaccineName"].ToString();
                // This raises txtVaccineName_TextChanged and its price lookup before txtPrice is
                // filled two lines down, so the stored price wins over the looked-up one.
                txtVaccineName.Text = Dr[0]["VaccineName"].ToString();
                // The stored ConsumeTime is parsed through its string form, so it must be text
                // DateTime.Parse accepts.
                dTPConsumeTime.Value = System.DateTime.Parse(Dr[0]["ConsumeTime"].ToString());
                txtEarNumber.Text = Dr[0]["EarNumber"].ToString();
                txtPigAmount.Text = Dr[0]["PigAmount"].ToString();
                txtAmount.Text = Dr[0]["Amount"].ToString();
                txtPrice.Text = Dr[0]["Price"].ToString();
                txtRemark.Text = Dr[0]["Remark"].ToString();
            }

            // Today's date sets which ear numbers belong to the sty here, while
            // txtPigStyNumber_Leave uses the date in the picker instead.
            DateTime tDate = DateTime.Today;

            //繁殖母猪耳号

            PigStyID = txtPigStyID.Text.ToString().Trim();

            // Sow ear numbers are loaded only when a sty ID is already known; otherwise DtSow
            // stays null and txtEarNumber_Leave skips its check.
            string strWhere0 = "";
            if (PigStyID != "")
            {
                strWhere0 = strWhere0 + " and EarNumber in (" + BalanceSql.PigStyEarNumbers(myPlus.CorpID, myPlus.DeptID, tDate, Convert.ToInt32(PigStyID)) + ")";
                var CSBreeder = new SRBreeder.SBreederClient();
                // At most 2000 breeder rows, first page, limited to ear numbers BalanceSql lists
                // for the sty; DtSow is also the table txtEarNumber_Leave counts against.
                DtSow = CSBreeder.getBreederTable(myPlus.CorpID, myPlus.DeptID, strWhere0, 2000, 1).Tables[0];
                CSBreeder.Close();
                AutoCompleteStringCollection acSowEarNumber = new AutoCompleteStringCollection();
                for (int i = 0; i < DtSow.Rows.Count; i++)
                {
                    acSowEarNumber.Add(DtSow.Rows[i]["Earnumber"].ToString());
                }

                txtEarNumber.AutoCompleteCustomSource = acSowEarNumber;
            }

            var c = new SRPigSty.SPigStyClient();
            // The empty filter asks for all sties up to 1000 rows on the first page;
            // txtPigStyNumber_Leave checks typed numbers against this table.
            DtPigSty = c.getPigStyTable(myPlus.CorpID, myPlus.DeptID, "", 1000, 1).Tables[0];
            c.Close();

            for (int i = 0; i < DtPigSty.Rows.Count; i++)
            {
                acPigSty.Add(DtPigSty.Rows[i]["PigstyNumber"].ToString());
            }
        }
        /// <summary>
        /// Row passed in for editing; null selects insert in button1_Click.
        /// </summary>
        private DataRow[] Dr;
        /// <summary>
        /// Set in button1_Click before the worker starts, and read by SaveUpdate on the worker
        /// thread.
        /// </summary>
        private int ID;
        /// <summary>
        /// List form rebound by the completed handlers; null when the prefilling constructor was
        /// used.
        /// </summary>
        private frmVaccineConsume upForm;
        /// <summary>
        /// Builds a VaccineConsume from the boxes and saves it on a worker; only the sty ID and
        /// vaccine ID are required, and each stops the save with a prompt when not numeric.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            VaccineConsume vaccineConsume = new VaccineConsume();


            PigStyID = txtPigStyID.Text.ToString();
            if (!Common.IsNumberic(PigStyID))
            {
                MessageBox.Show("请选择猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            vaccineConsume.PigStyID = Int32.Parse(PigStyID);
            // Quotes are doubled and '=' removed from every text value before it is sent.
            string strDraneraID_Vaccine_VaccineName = txtDraneraID_Vaccine_VaccineName.Text.ToString().Replace("'", "''").Replace("=", "");
            if (!Common.IsNumberic(strDraneraID_Vaccine_VaccineName))
            {
                MessageBox.Show("请选择疫苗", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Int32 DraneraID_Vaccine_VaccineName = Convert.ToInt32(strDraneraID_Vaccine_VaccineName);
            vaccineConsume.DraneraID_Vaccine_VaccineName = DraneraID_Vaccine_VaccineName;
            string strConsumeTime;
            DateTime? ConsumeTime = null;
            strConsumeTime = dTPConsumeTime.Value.ToShortDateString();
            if (Common.IsDatetime(strConsumeTime))
            {
                // The picked date is combined with the current time of day, so a record dated 2
                // May saved at 14:30 is stored as 2 May 14:30.
                ConsumeTime = DateTime.Parse(strConsumeTime + " " + DateTime.Now.ToShortTimeString());
            }
            vaccineConsume.ConsumeTime = ConsumeTime;
            string strEarNumber = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            vaccineConsume.EarNumber = strEarNumber;
            string strPigAmount = txtPigAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            // Numeric fields fall back to 0 when the text is not a decimal; the pig count is
            // truncated, so "12.7" becomes 12.
            Int32 PigAmount = 0;
            if (Common.IsDecimal(strPigAmount))
            {
                PigAmount = (int)decimal.Parse(strPigAmount);
            }
            vaccineConsume.PigAmount = PigAmount;
            string strAmount = txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Amount = 0;
            if (Common.IsDecimal(strAmount))
            {
                Amount = Decimal.Parse(strAmount);
            }
            vaccineConsume.Amount = Amount;
            string strPrice = txtPrice.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Price = 0;
            if (Common.IsDecimal(strPrice))
            {
                Price = Decimal.Parse(strPrice);
            }
            vaccineConsume.Price = Price;
            string strRemark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            vaccineConsume.Remark = strRemark;
            // Both branches wire the same ProgressForm; the only differences are the DoWork
            // handler, the completed handler and, for edits, setting ID first.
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

                worker.DoWork += this.SaveInsert;
                worker.ProgressChanged += frm.OnProgressChanged;
                worker.RunWorkerCompleted += this.InsertCompleted;
                //进度条结束动作
                worker.RunWorkerCompleted += frm.OnProcessCompleted;
                //开始执行该线程
                worker.RunWorkerAsync(vaccineConsume);
            }
            else
            {
                // ID must be set before RunWorkerAsync, because SaveUpdate reads the field rather
                // than the argument.
                ID = Int32.Parse(Dr[0]["ID"].ToString());
                vaccineConsume.ID = ID;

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
                worker.RunWorkerAsync(vaccineConsume);
            }
        }
        /// <summary>
        /// Runs on the worker thread; an empty string from Inserts means success, while any other
        /// text is shown as the reason and the run ends as cancelled.
        /// </summary>
        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            VaccineConsume vaccineConsume = e.Argument as VaccineConsume;
            var CSVaccineConsume = new SRVaccineConsume.SVaccineConsumeClient();
            string strReturn = CSVaccineConsume.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, vaccineConsume.PigStyID, vaccineConsume.DraneraID_Vaccine_VaccineName, vaccineConsume.ConsumeTime, vaccineConsume.EarNumber, vaccineConsume.PigAmount, vaccineConsume.Amount, vaccineConsume.Price, vaccineConsume.Remark);
            CSVaccineConsume.Close();
            // e.Cancel is set only when CancelAsync has made CancellationPending true, which lets
            // InsertCompleted skip its success message.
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
        /// An exception thrown in SaveInsert shows up here as e.Error.
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // A refused insert was already reported by SaveInsert, so nothing more is shown.
                if (e.Cancelled == true) return;
                if (upForm != null)
                {
                    upForm.DataBind();
                    MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Same flow as SaveInsert but calls Updates with the ID field of the record being edited.
        /// </summary>
        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            VaccineConsume vaccineConsume = e.Argument as VaccineConsume;
            var CSVaccineConsume = new SRVaccineConsume.SVaccineConsumeClient();
            string strReturn = CSVaccineConsume.Updates(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID, vaccineConsume.PigStyID, vaccineConsume.DraneraID_Vaccine_VaccineName, vaccineConsume.ConsumeTime, vaccineConsume.EarNumber, vaccineConsume.PigAmount, vaccineConsume.Amount, vaccineConsume.Price, vaccineConsume.Remark);
            CSVaccineConsume.Close();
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
        /// Same rules as InsertCompleted, with the edit message.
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
        /// <summary>
        /// Supplies StaffID, CorpID and DeptID to every service call.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Fires on every change of the name box, including the ones made in Load; it converts the
        /// DraneraID_Vaccine_VaccineName property, not the hidden box, so a null property gives ID
        /// 0.
        /// </summary>
        private void txtVaccineName_TextChanged(object sender, EventArgs e)
        {
            Int32 DraneraID_Vaccine_VaccineName = Convert.ToInt32(this.DraneraID_Vaccine_VaccineName);
            var CSVaccine = new SRVaccine.SVaccineClient();
            txtPrice.Text = CSVaccine.GetPrice(myPlus.CorpID, myPlus.DeptID, DraneraID_Vaccine_VaccineName).ToString();
            CSVaccine.Close();
        }

        /// <summary>
        /// Ear number and amount from the prefilling constructor, copied into the boxes in Load.
        /// </summary>
        private string SowEarNumber;
        private string ConsumeAmount;
        /// <summary>
        /// Entering the ear box with no sty chosen shows a prompt and moves focus to the sty
        /// picture box.
        /// </summary>
        private void txtEarNumber_Enter(object sender, EventArgs e)
        {
            PigStyID = txtPigStyID.Text.ToString();
            if (PigStyID == "")
            {
                MessageBox.Show("请选择猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                pictureBoxPigStyID.Focus();
                return;
            }
        }
        /// <summary>
        /// Sows of the chosen sty, null until Load or txtPigStyNumber_Leave loads them.
        /// </summary>
        private DataTable DtSow;
        /// <summary>
        /// Typed ear numbers must exist in DtSow; an empty box is accepted, and a number with no
        /// match shows a warning and keeps focus on the box.
        /// </summary>
        private void txtEarNumber_Leave(object sender, EventArgs e)
        {
            if (DtSow == null) return;
            string strEarNumber = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (strEarNumber != "")
            {
                // Compute counts matching rows, so "S01" with one matching row gives 1 and passes;
                // the doubled quotes keep the filter literal well formed.
                var EarNumberCount = Int32.Parse(DtSow.Compute("Count(ID)", " EarNumber = '" + strEarNumber + "'").ToString());
                if (EarNumberCount == 0)
                {
                    MessageBox.Show("耳号不正确！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtEarNumber.Focus();
                }
            }
        }
        /// <summary>
        /// Checks the typed sty number against DtPigSty; on a match it stores the sty's ID in the
        /// hidden box and reloads the sows for that sty and the picker's date.
        /// </summary>
        private void txtPigStyNumber_Leave(object sender, EventArgs e)
        {
            string strPigStyNumber = txtPigStyNumber.Text.ToString().Trim();
            if (strPigStyNumber != "")
            {
                // The number is only trimmed, not escaped, before it goes into the filter.
                var PigStyCount = Int32.Parse(DtPigSty.Compute("Count(ID)", " PigStyNumber = '" + strPigStyNumber + "'").ToString());
                if (PigStyCount == 0)
                {
                    MessageBox.Show("舍号不正确！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPigStyNumber.Focus();
                }
                else
                {
                    // When several rows share the number, the first match supplies the ID.
                    DataRow[] drPigStyDetail = DtPigSty.Select("PigStyNumber='" + strPigStyNumber + "'");
                    Int32 PigTypeID = Int32.Parse(drPigStyDetail[0]["PigTypeID"].ToString());
                    PigStyID = drPigStyDetail[0]["ID"].ToString();
                    txtPigStyID.Text = PigStyID;
                    string strConsumeTime;
                    DateTime? ConsumeTime = null;
                    strConsumeTime = dTPConsumeTime.Value.ToShortDateString();
                    if (Common.IsDatetime(strConsumeTime))
                    {
                        ConsumeTime = DateTime.Parse(strConsumeTime);
                    }
                    string strWhere0 = "";
                    if (PigStyID != "")
                    {
                        // Unlike Load, the sow list here follows the consumption date in the
                        // picker.
                        strWhere0 = strWhere0 + " and EarNumber in (" + BalanceSql.PigStyEarNumbers(myPlus.CorpID, myPlus.DeptID, DateTime.Parse(strConsumeTime), Convert.ToInt32(PigStyID)) + ")";
                        var CSBreeder = new SRBreeder.SBreederClient();
                        DtSow = CSBreeder.getBreederTable(myPlus.CorpID, myPlus.DeptID, strWhere0, 2000, 1).Tables[0];
                        CSBreeder.Close();
                        AutoCompleteStringCollection acSowEarNumber = new AutoCompleteStringCollection();
                        for (int i = 0; i < DtSow.Rows.Count; i++)
                        {
                            acSowEarNumber.Add(DtSow.Rows[i]["Earnumber"].ToString());
                        }

                        txtEarNumber.AutoCompleteCustomSource = acSowEarNumber;
                    }
                }
            }
        }
        /// <summary>
        /// All sties loaded in Load; every sty number typed is checked against it.
        /// </summary>
        private DataTable DtPigSty;

        /// <summary>
        /// The autocomplete list is attached on entry, after Load has filled acPigSty.
        /// </summary>
        private void txtPigStyNumber_Enter(object sender, EventArgs e)
        {
            txtPigStyNumber.AutoCompleteCustomSource = acPigSty;
        }
    }
}
