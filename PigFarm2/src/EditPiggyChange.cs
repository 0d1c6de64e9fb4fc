/*
 * Records a change to suckling piglets, either creating a new record or editing the row passed in
 * by the parent list. Load fills the change-type and price-type lists and the sty autocomplete.
 * Choosing a sty, by typing or through the picker, fetches the sows and piglets in that sty to
 * feed the ear-number autocompletes. Picker dialogs get this form as Owner, and their results are
 * read back through public properties such as strValue, PigStyID and CompanyName. Saving builds a
 * PiggyChange from the fields and hands it to a BackgroundWorker that calls the service's insert
 * or update, after which the parent list is rebound.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PigFarm2.SRPiggyChange;
using CommonClass;

namespace PigFarm2
{
    public partial class EditPiggyChange : Form
    {
        /// <summary>
        /// Supplies CorpID, DeptID, StaffID, the change-type table and the corp parameters that
        /// every service call and filter below uses.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Key of the row being edited; set from Dr[0]["ID"] on the UI thread just before the
        /// update worker starts, then read by SaveUpdate on the worker thread.
        /// </summary>
        private int ID;
        /// <summary>
        /// Recreated on each save click; the DoWork handlers reach the running worker through this
        /// field to cancel or report progress.
        /// </summary>
        private BackgroundWorker worker = null;
        /// <summary>
        /// Parent list whose DataBind is called after a successful save; when it is null,
        /// completion shows no message and refreshes nothing.
        /// </summary>
        private frmPiggyChange upForm;
        /// <summary>
        /// Null means insert mode; otherwise only Dr[0] is read, both to prefill the fields and to
        /// supply the key for the update.
        /// </summary>
        private DataRow[] Dr;
        /// <summary>
        /// Sows housed in the chosen sty on the change date, filled when the sty box is left and
        /// used to check a typed sow ear number.
        /// </summary>
        private DataTable DtSow;
        /// <summary>
        /// Piglets of the chosen sty, later narrowed to the chosen sow's piglets; it is the source
        /// for the piglet ear-number suggestions.
        /// </summary>
        private DataTable DtPiggy;
        /// <summary>
        /// First page of up to 1000 sties for the corp and department, loaded once in Load; it
        /// feeds the sty autocomplete and lets the sow box resolve a typed sty number locally.
        /// </summary>
        private DataTable DtPigSty;
        /// <summary>
        /// The sow and piglet collections are cleared and refilled each time the sty box is left;
        /// the sty collection is filled once in Load.
        /// </summary>
        private AutoCompleteStringCollection acPigSty = new AutoCompleteStringCollection();
        private AutoCompleteStringCollection acSow = new AutoCompleteStringCollection();
        private AutoCompleteStringCollection acPiggy = new AutoCompleteStringCollection();
        private string _strValue;
        /// <summary>
        /// Read right after a BreederList or PiggyBreederList dialog closes, and that value becomes
        /// the ear number; if nothing sets it, the previous value is reused.
        /// </summary>
        public string strValue
        {
            set { _strValue = value; }
            get { return _strValue; }
        }
        public EditPiggyChange()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Dr is stored here, but the fields are prefilled from it later in Load, once the combo
        /// boxes have their data sources.
        /// </summary>
        public EditPiggyChange(frmPiggyChange _frmPiggyChange,SystemPlus _myPlus,DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();
            this.upForm = _frmPiggyChange;
            this.myPlus = _myPlus;
        }

        /// <summary>
        /// Opens the sow picker, limited to female breeders (sex code '0') that are both due to
        /// wean on the change date and housed in the selected sty.
        /// </summary>
        private void pictureBoxSowEarNumber_Click(object sender, EventArgs e)
        {
            //母猪耳号
            System.Nullable<DateTime> _ChangeTime = DateTime.Today;
            // The change date is cut to a short date string; when IsDatetime rejects that string,
            // the default of today is kept.
            string strChangeTime = dTPChangeTime.Value.ToShortDateString();
            if (CommonClass.Common.IsDatetime(strChangeTime))
            {
                // Parsing twice drops the time of day, so a picker value of 15:30 becomes midnight
                // of the same day.
                _ChangeTime = DateTime.Parse(DateTime.Parse(strChangeTime).ToShortDateString());
            }

            //猪场圈
            PigStyID = txtPigStyID.Text.ToString();
            // PigStyID is filled by Load in edit mode, by the sty picker, on leaving the sty box
            // or on entering the sow box; empty means no sty has been resolved yet.
            if (PigStyID == "")
            {
                MessageBox.Show("请选择猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {

                // Both subqueries come from BalanceSql and are spliced into IN clauses, so
                // int.Parse needs PigStyID to hold digits at this point.
                BreederList _BreederList = new BreederList(myPlus, " and DraneraCodd_Sex = '0' and EarNumber in (" + BalanceSql.SowsToWean(myPlus.CorpID,myPlus.DeptID,_ChangeTime.Value) + ") and EarNumber in (" + BalanceSql.PigStyEarNumbers(myPlus.CorpID, myPlus.DeptID, _ChangeTime.Value,int.Parse(PigStyID)) + ")");
                _BreederList.Owner = this;
                _BreederList.ShowDialog();
                // Copies whatever the dialog left in strValue into the sow box.
                txtSowEarNumber.Text = _strValue;
            }
        }

        /// <summary>
        /// Opens the piglet picker. When a sow ear number is entered, the list shows that sow's
        /// piglets. When none is entered, it shows every piglet of the current sty only if the corp
        /// parameter PiggyMoveSty equals 1; otherwise the user is sent back to the sow box.
        /// </summary>
        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            //仔猪耳号
            string _SowEarNumber = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (_SowEarNumber == "")
            {
                if (SysData.GetParameters(myPlus.CorpParameters, "PiggyMoveSty") == 1)
                {
                    PiggyBreederList _PiggyBreederList = new PiggyBreederList(myPlus, " and PigStyID = " + PigStyID + " ");
                    _PiggyBreederList.Owner = this;
                    _PiggyBreederList.ShowDialog();


                }
                else
                {
                    MessageBox.Show("请输入母猪耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtSowEarNumber.Focus();
                    return;
                }
                
            }
            else
            {
                PiggyBreederList _PiggyBreederList = new PiggyBreederList(myPlus, " and  SowEarNumber = '" + _SowEarNumber + "' ");
                _PiggyBreederList.Owner = this;
                _PiggyBreederList.ShowDialog();
            }
            // Reached after either dialog closes; the early return on a missing sow skips it, so
            // the piglet box is left unchanged.
            txtEarNumber.Text = _strValue;
            
        }

        private string _PigStyNumber;
        /// <summary>
        /// Read after the PigStyList dialog closes and copied into the visible sty number box.
        /// </summary>
        public string PigStyNumber
        {
            set { _PigStyNumber = value; }
            get { return _PigStyNumber; }
        }
        private string _PigStyID;
        /// <summary>
        /// Sty key kept as a string and shared by the picker, the sty and sow box handlers and the
        /// save, which runs int.Parse on it.
        /// </summary>
        public string PigStyID
        {
            set { _PigStyID = value; }
            get { return _PigStyID; }
        }
        private string _CompanyName;
        /// <summary>
        /// Read after CompanyList closes and shown in the read-only customer box.
        /// </summary>
        public string CompanyName
        {
            set { _CompanyName = value; }
            get { return _CompanyName; }
        }
        private string _DraneraID_Company_CompanyName;
        /// <summary>
        /// Read after CompanyList closes and copied into the hidden box that the save parses as the
        /// customer key.
        /// </summary>
        public string DraneraID_Company_CompanyName
        {
            set { _DraneraID_Company_CompanyName = value; }
            get { return _DraneraID_Company_CompanyName; }
        }
        

        /// <summary>
        /// The visible box gets the name and the hidden box gets the key, so a save after this
        /// picker stores the chosen customer.
        /// </summary>
        private void pictureBoxDraneraID_Company_CompanyName_Click(object sender, EventArgs e)
        {
            CompanyList _CompanyList = new CompanyList(myPlus);
            _CompanyList.Owner = this;
            _CompanyList.ShowDialog();
            txtCompanyName.Text = CompanyName;
            txtDraneraID_Company_CompanyName.Text = DraneraID_Company_CompanyName;
        }


        /// <summary>
        /// The data sources are bound before the prefill because FindStringExact and SelectedValue
        /// can only match items that are already loaded.
        /// </summary>
        private void EditPiggyChange_Load(object sender, EventArgs e)
        {
            cbChangeType.DataSource = myPlus.ChangeTypeTable;
            cbChangeType.DisplayMember = "ChangeTypeName";
            cbChangeType.ValueMember = "ID";

            SRCode.SCodeClient _SCodeClient = new SRCode.SCodeClient();
            // Only codes of type PriceType are loaded; CodeCode is the stored value and CodeName
            // is what the user sees.
            cmbPriceType.DataSource = _SCodeClient.getCodeTable(" CodeTypeCode = 'PriceType'").Tables[0];
            cmbPriceType.DisplayMember = "CodeName";
            cmbPriceType.ValueMember = "CodeCode";
            _SCodeClient.Close();
            
            if (Dr != null)
            {
                dTPChangeTime.Value = DateTime.Parse(DateTime.Parse(Dr[0]["ChangeTime"].ToString()).ToShortDateString());
                // FindStringExact returns -1 when the stored name is not in the list, which leaves
                // nothing selected.
                cbChangeType.SelectedIndex = cbChangeType.FindStringExact(Dr[0]["ChangeTypeName"].ToString());
                txtChangeReason.Text = Dr[0]["ChangeReason"].ToString();
                // The hidden box and the PigStyID property are both set, so an edit saved without
                // touching the sty still has a numeric sty key.
                txtPigStyID.Text = Dr[0]["PigStyID"].ToString();
                PigStyID = txtPigStyID.Text;
                txtPigStyNumber.Text = Dr[0]["PigStyNumber"].ToString();
                txtSowEarNumber.Text = Dr[0]["SowEarNumber"].ToString();
                txtEarNumber.Text = Dr[0]["EarNumber"].ToString();
                txtAmount.Text = Dr[0]["Amount"].ToString();
                txtWeight.Text = Dr[0]["Weight"].ToString();
                txtPrice.Text = Dr[0]["Price"].ToString();
                txtDraneraID_Company_CompanyName.Text = Dr[0]["DraneraID_Company_CompanyName"].ToString();
                txtCompanyName.Text = Dr[0]["CompanyName"].ToString();
                txtRemark.Text = Dr[0]["Remark"].ToString();
                // The stored code string is matched against the CodeCode values bound above.
                cmbPriceType.SelectedValue = Dr[0]["DraneraCodd_PriceType"].ToString();
            }
            // The sty list is fetched even in edit mode; it is attached to the sty box only when
            // that box gains focus.
            SRPigSty.SPigStyClient _SPigStyClient = new SRPigSty.SPigStyClient();
            DtPigSty = _SPigStyClient.getPigStyTable(myPlus.CorpID, myPlus.DeptID, "", 1000, 1).Tables[0];
            _SPigStyClient.Close();
            for (int i = 0; i < DtPigSty.Rows.Count; i++)
            {
                acPigSty.Add(DtPigSty.Rows[i]["PigstyNumber"].ToString());
            }

        }

        /// <summary>
        /// Gathers every field into a PiggyChange on the UI thread, then picks insert or update
        /// from Dr and runs the service call on a background worker.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PiggyChange _PiggyChange = new PiggyChange();
            string _ChangeTime = dTPChangeTime.Value.ToShortDateString();
            DateTime ? Time = null;
            if (CommonClass.Common.IsDatetime(_ChangeTime))
            {
                // The picker's date is joined to the current clock time, so a chosen day saved at
                // 09:05 is stored with 09:05 on that day.
                Time = DateTime.Parse(DateTime.Parse(_ChangeTime).ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            }
            _PiggyChange.ChangeTime = Time;
            // int.Parse needs a selected change type; its value is the ID column of the
            // change-type table.
            int _ChangeTypeID = int.Parse(cbChangeType.SelectedValue.ToString());
            _PiggyChange.ChangeTypeID = _ChangeTypeID;
            // Free-text fields get the same quote doubling and '=' removal used for the filters.
            string _ChangeReason = txtChangeReason.Text.ToString().Replace("'", "''").Replace("=", "");
            _PiggyChange.ChangeReason = _ChangeReason;
            string _SowEarNumber = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            _PiggyChange.SowEarNumber = _SowEarNumber;
            string _EarNumber = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            _PiggyChange.EarNumber = _EarNumber;
            string _strAmount = txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            int _Amount=0;
            if (CommonClass.Common.IsDecimal(_strAmount))
            {
                // Amount is read as a decimal and then truncated toward zero, so "3.7" gives 3;
                // text that is not a decimal gives 0.
                _Amount=(int)decimal.Parse(_strAmount);
            }
            _PiggyChange.Amount = _Amount;
            string _strWeight = txtWeight.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal _Weight=0;
            // Weight and price fall back to 0 when the text is not a decimal.
            if (CommonClass.Common.IsDecimal(_strWeight))
            {
                _Weight=decimal.Parse(_strWeight);
            }
            _PiggyChange.Weight = _Weight;
            string _strPrice = txtPrice.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal _Price=0;
            if (CommonClass.Common.IsDecimal(_strPrice))
            {
                _Price=decimal.Parse(_strPrice);
            }
            _PiggyChange.Price = _Price;
            string _strDraneraID_Company_CompanyName = txtDraneraID_Company_CompanyName.Text.ToString().Replace("'", "''").Replace("=", "");
            int _DraneraID_Company_CompanyName = 0;
            // The hidden customer key becomes 0 when it is empty or not numeric.
            if (CommonClass.Common.IsNumberic(_strDraneraID_Company_CompanyName))
            {
                _DraneraID_Company_CompanyName = int.Parse(_strDraneraID_Company_CompanyName);
            }
            // Needs a selected price type, because SelectedValue is converted to a string here.
            _PiggyChange.DraneraCodd_PriceType = cmbPriceType.SelectedValue.ToString(); 
            _PiggyChange.DraneraID_Company_CompanyName = _DraneraID_Company_CompanyName;
            // Needs PigStyID to hold digits; it comes from Load, the sty picker, or the sty and
            // sow box handlers.
            _PiggyChange.PigStyID = int.Parse(this.PigStyID);
            string _Remark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            _PiggyChange.Remark = _Remark;

            // The progress form is shown without blocking. SaveInsert runs on a pool thread. The
            // two completion handlers run in the order they are added, so the parent list is
            // rebound before the progress form's own completion handler runs.
            if (Dr == null)
            {
                ProgressForm _ProgressForm = new ProgressForm();
                _ProgressForm.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveInsert);
                worker.ProgressChanged += new ProgressChangedEventHandler(_ProgressForm.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InsertCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_ProgressForm.OnProcessCompleted);
                worker.RunWorkerAsync(_PiggyChange);
            }
            else
            {
                // The key is set on both the field and the record before the worker starts,
                // because SaveUpdate passes the field to the service.
                ID = int.Parse(Dr[0]["ID"].ToString());
                _PiggyChange.ID = ID;
                ProgressForm _ProgressForm = new ProgressForm();
                _ProgressForm.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveUpdate);
                worker.ProgressChanged += new ProgressChangedEventHandler(_ProgressForm.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_ProgressForm.OnProcessCompleted);
                worker.RunWorkerAsync(_PiggyChange);
            } 
        }
        /// <summary>
        /// A service reply of an empty string means success; any other string is treated as an
        /// error message and shown to the user.
        /// </summary>
        private void SaveInsert(object sender, DoWorkEventArgs e)
        {

            PiggyChange _PiggyChange = e.Argument as PiggyChange;
            SRPiggyChange.SPiggyChangeClient client = new SRPiggyChange.SPiggyChangeClient();
            string ret = client.Inserts(myPlus.StaffID, myPlus.CorpID,
                myPlus.DeptID, _PiggyChange.PigStyID, _PiggyChange.ChangeTime, _PiggyChange.ChangeTypeID,
                _PiggyChange.ChangeReason, _PiggyChange.SowEarNumber, _PiggyChange.EarNumber, _PiggyChange.Amount,
                _PiggyChange.Weight, _PiggyChange.Price, _PiggyChange.DraneraID_Company_CompanyName, _PiggyChange.DraneraCodd_PriceType,
                _PiggyChange.Remark);
            client.Close();

            if (ret != "")
            {
                MessageBox.Show(ret, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Requesting cancellation and then setting e.Cancel makes the completion handler
                // see Cancelled and skip the refresh.
                if (worker.IsBusy) worker.CancelAsync();
                if (worker.CancellationPending) e.Cancel = true;
                return;
            }
            else
            {
                // Reports 100 percent and pauses half a second so the progress form can show a
                // full bar before completion fires.
                worker.ReportProgress(100, ret);
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Error is set when DoWork throws, for example when a service call fails, and only a
        /// generic message is shown; Cancelled means the service message was already shown.
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (e.Cancelled)
            {
                return;
            }
            else
            {
                if (upForm != null)
                {
                    upForm.DataBind();
                    MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Same flow as SaveInsert, but it calls Updates with the key held in the ID field.
        /// </summary>
        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {

            PiggyChange _PiggyChange = e.Argument as PiggyChange;
            SRPiggyChange.SPiggyChangeClient client = new SRPiggyChange.SPiggyChangeClient();
            string ret = client.Updates(myPlus.StaffID, ID, myPlus.CorpID,
                myPlus.DeptID, _PiggyChange.PigStyID, _PiggyChange.ChangeTime, _PiggyChange.ChangeTypeID,
                _PiggyChange.ChangeReason, _PiggyChange.SowEarNumber, _PiggyChange.EarNumber, _PiggyChange.Amount,
                _PiggyChange.Weight, _PiggyChange.Price, _PiggyChange.DraneraID_Company_CompanyName, _PiggyChange.DraneraCodd_PriceType,
                    _PiggyChange.Remark);
            client.Close();

            if (ret != "")
            {
                MessageBox.Show(ret, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (worker.IsBusy) worker.CancelAsync();
                if (worker.CancellationPending) e.Cancel = true;
                return;
            }
            else
            {
                worker.ReportProgress(100, ret);
                System.Threading.Thread.Sleep(500);
            }
        }
        /// <summary>
        /// Same outcome handling as InsertCompleted, with an update message on success.
        /// </summary>
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (e.Cancelled)
            {
                return;
            }
            else
            {
                if (upForm != null)
                {
                    upForm.DataBind();
                    MessageBox.Show("修改完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Fires on every text change, including the prefill in Load and the assignment after the
        /// piglet picker, and each firing makes a service call.
        /// </summary>
        private void txtEarNumber_TextChanged(object sender, EventArgs e)
        {
            autoSet();
        }
        /// <summary>
        /// Sets the amount to the number of comma-separated ear numbers and the weight to the total
        /// the service returns for the same text. For example, "P1,P2,P3" gives 3, and a trailing
        /// comma as in "P1,P2," also gives 3. Empty text leaves both boxes unchanged.
        /// </summary>
        private void autoSet()
        {
            SRDataCheck.SDataCheckClient _SDataCheckClient = new SRDataCheck.SDataCheckClient();
            if (txtEarNumber.Text != "")
            {
                string _SowEarNumber = txtEarNumber.Text.ToString();
                string _EarNumbers = txtEarNumber.Text.ToString();
                int len=_EarNumbers.Split(',').Length;
                txtAmount.Text= len.ToString();
                decimal weight = _SDataCheckClient.PiggyEarNumbersWeight(myPlus.CorpID, myPlus.DeptID, _SowEarNumber);
                txtWeight.Text = weight.ToString();
            }
            _SDataCheckClient.Close();

        }

        /// <summary>
        /// Lists sties filtered on a.PigTypeID = 9, then copies the returned number and key into
        /// the visible and hidden sty boxes.
        /// </summary>
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            PigStyList _PigStyList = new PigStyList(myPlus, "out", " and a.PigTypeID = 9 ");
            _PigStyList.Owner = this;
            _PigStyList.ShowDialog();
            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
        }

        /// <summary>
        /// Checks the typed sow against the sows in the sty and narrows the piglet suggestions to
        /// her piglets. If the sty tables are not loaded yet, the sty leave handler runs first to
        /// load them.
        /// </summary>
        private void txtSowEarNumber_Leave(object sender, EventArgs e)
        {
            if (txtPigStyNumber.Text.Trim() == "") return;
            if (DtSow == null || DtPiggy == null) txtPigStyNumber_Leave(sender, e);
            string _SowEarNumber = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (_SowEarNumber != "")
            {
                // Count(ID) on DtSow counts rows with this ear number; zero means the sow is not
                // in the sty on the change date.
                int num = int.Parse(DtSow.Compute("Count(ID)", " EarNumber = '" + _SowEarNumber + "'").ToString());
                if (num == 0)
                {
                    MessageBox.Show("母猪耳号不正确！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtSowEarNumber.Focus();
                    return;
                }
                SRPiggyBreeder.SPiggyBreederClient _SPiggyBreederClient2 = new SRPiggyBreeder.SPiggyBreederClient();
                // Replaces the sty-wide piglet table with this sow's piglets; an empty sow box
                // keeps the sty-wide table.
                DtPiggy = _SPiggyBreederClient2.getPiggyBreederTable(myPlus.CorpID, myPlus.DeptID, " and  SowEarNumber = '" + _SowEarNumber + "' ", 1000, 1).Tables[0];
                _SPiggyBreederClient2.Close();
            }

            // A fresh local collection is built here, so the acPiggy field still holds the
            // sty-wide list.
            AutoCompleteStringCollection acPiggy = new AutoCompleteStringCollection();
            for (int i = 0; i < DtPiggy.Rows.Count; i++)
            {
                acPiggy.Add(DtPiggy.Rows[i]["Earnumber"].ToString());
            }
            txtEarNumber.AutoCompleteCustomSource = acPiggy;
        }

        /// <summary>
        /// Warns and moves focus back to the sty box when no sty number has been entered.
        /// </summary>
        private void txtEarNumber_Enter(object sender, EventArgs e)
        {
            if (txtPigStyNumber.Text.Trim() == "")
            {
                MessageBox.Show("请输入猪舍号！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPigStyNumber.Focus();
            }
        }

        private void txtEarNumber_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Resolves the typed sty number to its key from the locally loaded sty table without a
        /// service call; an unknown number leaves PigStyID empty and prompts the user.
        /// </summary>
        private void txtSowEarNumber_Enter(object sender, EventArgs e)
        {
            if (txtPigStyNumber.Text.Trim() == "") return;
            // Single quotes are doubled to fit the DataTable.Select filter syntax.
            DataRow[] _DataRow = DtPigSty.Select("PigStyNumber='" + txtPigStyNumber.Text.Replace("'", "''") + "'");
            PigStyID = _DataRow.Length > 0 ? _DataRow[0]["ID"].ToString() : "";
            if (PigStyID == "")
            {
                MessageBox.Show("请选择猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                pictureBoxPigStyID.Focus();
            }

        }

        /// <summary>
        /// The suggestion list is attached on each focus, after Load has filled it.
        /// </summary>
        private void txtPigStyNumber_Enter(object sender, EventArgs e)
        {
            txtPigStyNumber.AutoCompleteCustomSource = acPigSty;
        }

        /// <summary>
        /// Resolves the sty through the service, then loads the sows housed there on the change
        /// date (up to 2000) and the sty's piglets (up to 1000), and refreshes both ear-number
        /// autocompletes.
        /// </summary>
        private void txtPigStyNumber_Leave(object sender, EventArgs e)
        {
            if (txtPigStyNumber.Text.Trim() == "") return;
            string _ChangeTime = dTPChangeTime.Value.ToShortDateString();

            System.Nullable<DateTime> _ChangeDate = null;
            if (CommonClass.Common.IsDatetime(_ChangeTime))
            {
                _ChangeDate = DateTime.Parse(_ChangeTime);
            }
            SRPigSty.SPigStyClient _SPigStyClient = new SRPigSty.SPigStyClient();
            PigStyID = _SPigStyClient.GetPigStyByNumber(myPlus.CorpID, myPlus.DeptID, txtPigStyNumber.Text.Trim()).ID.ToString();
            _SPigStyClient.Close();
            string strWhereSow = "";
            if (PigStyID != "" && PigStyID != null)
            {
                // The date string has no time part, so BalanceSql sees the start of the chosen
                // day.
                strWhereSow = strWhereSow + " and EarNumber in (" + BalanceSql.PigStyEarNumbers(myPlus.CorpID, myPlus.DeptID, DateTime.Parse(_ChangeTime), int.Parse(PigStyID)) + ")";
                SRBreeder.SBreederClient _SBreederClient2 = new SRBreeder.SBreederClient();
                DtSow = _SBreederClient2.getBreederTable(myPlus.CorpID, myPlus.DeptID, strWhereSow, 2000, 1).Tables[0];
                _SBreederClient2.Close();

                acSow.Clear();
                for (int i = 0; i < DtSow.Rows.Count; i++)
                {
                    acSow.Add(DtSow.Rows[i]["Earnumber"].ToString());
                }
                txtSowEarNumber.AutoCompleteCustomSource = acSow;

                SRPiggyBreeder.SPiggyBreederClient _SPiggyBreederClient2 = new SRPiggyBreeder.SPiggyBreederClient();
                DtPiggy = _SPiggyBreederClient2.getPiggyBreederTable(myPlus.CorpID, myPlus.DeptID, " and PigStyID = " + PigStyID + " ", 1000, 1).Tables[0];
                _SPiggyBreederClient2.Close();

                acPiggy.Clear();
                for (int i = 0; i < DtPiggy.Rows.Count; i++)
                {
                    acPiggy.Add(DtPiggy.Rows[i]["Earnumber"].ToString());
                }
                txtEarNumber.AutoCompleteCustomSource = acPiggy;
            }
        }

    }
}
