/*
 * Edits one suckling-piglet breeding record, adding a new one when Dr is null and updating the
 * first row of Dr otherwise. Load fills the sex and variety combo boxes from code services, copies
 * Dr[0] into the fields in edit mode, and caches the pig sty table for autocomplete and lookups.
 * Picture-box clicks open modal pickers, and their results come back through the strValue,
 * PigStyNumber and PigStyID properties once ShowDialog returns. Save builds a PiggyBreeder and
 * runs the insert or update service call on a BackgroundWorker, whose completion handler refreshes
 * the parent list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using CommonClass;
using PigFarm2.SRPiggyBreeder;

namespace PigFarm2
{
    public partial class EditPiggyBreeder : Form
    {
        /// <summary>
        /// A new worker is created on every save, and SaveInsert/SaveUpdate read this field to
        /// cancel and report progress, so it must point at the worker that is running them.
        /// </summary>
        private BackgroundWorker worker = null;
        /// <summary>
        /// Leaves myPlus, upForm and Dr unset; a null Dr makes the form behave as an add form.
        /// </summary>
        public EditPiggyBreeder()
        {
            InitializeComponent();
        }
        SystemPlus myPlus;
        int ID;
        private frmPiggyBreeder upForm;
        /// <summary>
        /// Filled in Load with every sty number from DtPigSty and attached to the sty box when it
        /// gets focus.
        /// </summary>
        private AutoCompleteStringCollection acPigSty = new AutoCompleteStringCollection();
        /// <summary>
        /// A non-null _Dr puts the form in edit mode, and only its first row is ever read.
        /// </summary>
        public EditPiggyBreeder(frmPiggyBreeder _frmPiggyBreeder, SystemPlus _myPlus, DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();
           upForm = _frmPiggyBreeder;
            myPlus = _myPlus;
        }

        private DataRow[] Dr;

        /// <summary>
        /// Shared return slot for the sow, ear number and foster sow pickers; each handler copies
        /// it into its text box after the modal dialog closes.
        /// </summary>
        private string _strValue;
        public string strValue
        {
            set { _strValue = value; }
            get { return _strValue; }
        }

        private string _PigStyNumber;
        public string PigStyNumber
        {
            set { _PigStyNumber = value; }
            get { return _PigStyNumber; }
        }

        /// <summary>
        /// Sty ID as text, where "" means no sty; the picker, the sow box Enter handler and Save
        /// all overwrite it.
        /// </summary>
        private string _PigStyID;
        public string PigStyID
        {
            set { _PigStyID = value; }
            get { return _PigStyID; }
        }

        /// <summary>
        /// Whatever PigStyNumber and PigStyID hold once the modal dialog closes becomes the
        /// on-screen selection, including the hidden txtPigStyID that Save reads.
        /// </summary>
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            PigStyList frmpigSty = new PigStyList(myPlus, "out");
            frmpigSty.Owner = this;
            frmpigSty.ShowDialog();
            txtPigStyNumber.Text = this.PigStyNumber;
            txtPigStyID.Text = this.PigStyID;
        }

        /// <summary>
        /// Requires a sty, then limits the sow picker to rows with DraneraCodd_Sex '0' whose ear
        /// numbers BalanceSql.PigStyEarNumbers returns for this company, department, breeding day
        /// and sty.
        /// </summary>
        private void pictureBoxSowEarNumber_Click(object sender, EventArgs e)
        {
            // Round-tripping through ToShortDateString drops the time of day, so the filter uses
            // midnight of the picked day.
            string newdate = dTPBreederTime.Value.ToShortDateString();
            DateTime? bt = null;
            if (Common.IsDatetime(newdate))
            { bt = DateTime.Parse(newdate);}
            
            PigStyID = txtPigStyID.Text.ToString();
            
            if (PigStyID == "")
            {
                MessageBox.Show("请选择猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                BreederList brlid = new BreederList(myPlus, " and DraneraCodd_Sex = '0' and EarNumber in (" + BalanceSql.PigStyEarNumbers(myPlus.CorpID, myPlus.DeptID, DateTime.Parse(bt.ToString()), int.Parse(PigStyID)) + ") ");
                brlid.Owner = this;
                brlid.ShowDialog();
                txtSowEarNumber.Text = _strValue;
            }
                                                                      
        }

        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            EarNumberGen EEN = new EarNumberGen();
            EEN.Owner = this;
            EEN.ShowDialog();
            txtEarNumber.Text = _strValue;
        }

        /// <summary>
        /// Unlike the sow picker, this one is not limited to the chosen sty, only to sex code '0'.
        /// </summary>
        private void pictureBoxFosterSowEarNumber_Click(object sender, EventArgs e)
        {
            BreederList brlid = new BreederList(myPlus, " and DraneraCodd_Sex = '0' ");
            brlid.Owner = this;
            brlid.ShowDialog();
            txtFosterSowEarNumber.Text = _strValue;
        }

        private void EditPiggyBreeder_Load(object sender, EventArgs e)
        {
            //画面加载
            PigFarm2.SRCode.SCodeClient SDLx0201 = new PigFarm2.SRCode.SCodeClient();
            // CodeName is shown and CodeCode becomes SelectedValue, which edit mode sets and Save
            // reads back; the data source must be bound first so those values can match.
            cbDraneraCodd_Sex.DataSource = SDLx0201.getCodeTable(" codetypecode = 'Sex'").Tables[0];
            cbDraneraCodd_Sex.DisplayMember = "CodeName";
            cbDraneraCodd_Sex.ValueMember = "CodeCode";

            PigFarm2.SRCorpCode.SCorpCodeClient SDLx0202 = new PigFarm2.SRCorpCode.SCorpCodeClient();
            // Varieties come from company-specific codes keyed by myPlus.CorpID, while sexes come
            // from a global code table.
            cbDraneraCodu_Variety.DataSource = SDLx0202.getCorpCodeTable(myPlus.CorpID, " and codetypecode = 'Variety'").Tables[0];
            cbDraneraCodu_Variety.DisplayMember = "CodeName";
            cbDraneraCodu_Variety.ValueMember = "CodeCode" ; 
             //修改时，才执行
            if (Dr != null)
            {
                // Edit mode copies the stored values into each field, including the hidden sty ID
                // that Save relies on.
                dTPBreederTime.Value = DateTime.Parse(Dr[0]["BreederTime"].ToString());
                txtPigStyID.Text = Dr[0]["PigStyID"].ToString();
                txtPigStyNumber.Text = Dr[0]["PigStyNumber"].ToString();
                txtSowEarNumber.Text = Dr[0]["SowEarNumber"].ToString();
                txtEarNumber.Text = Dr[0]["EarNumber"].ToString();
                cbDraneraCodd_Sex.SelectedValue = Dr[0]["DraneraCodd_Sex"].ToString();
                txtBirthWeight.Text = Dr[0]["BirthWeight"].ToString();
                cbDraneraCodu_Variety.SelectedValue = Dr[0]["DraneraCodu_Variety"].ToString();
                txtFosterSowEarNumber.Text = Dr[0]["FosterSowEarNumber"].ToString();
                txtRemark.Text = Dr[0]["Remark"].ToString();
                                                           
            }

            // The sty rows serve both the autocomplete list and the number-to-ID lookup in
            // txtSowEarNumber_Enter, so the Enter handler depends on Load having run.
            PigFarm2.SRPigSty.SPigStyClient SDLx0404 = new PigFarm2.SRPigSty.SPigStyClient();
            DtPigSty = SDLx0404.getPigStyTable(myPlus.CorpID, myPlus.DeptID, "", 1000, 1).Tables[0];
            SDLx0404.Close();

            for (int i = 0; i < DtPigSty.Rows.Count; i++)
            {
                this.acPigSty.Add(DtPigSty.Rows[i]["PigstyNumber"].ToString());
            
            }
        }

        /// <summary>
        /// Save; builds a PiggyBreeder from the fields and runs insert or update in the background.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //保存
            PiggyBreeder pr = new PiggyBreeder();

            string newdate = dTPBreederTime.Value.ToShortDateString();
            DateTime? bt = null;
            // The picked day is combined with the current time of day; if the text does not parse,
            // BreederTime is left null.
            if (Common.IsDatetime(newdate))
            { bt = DateTime.Parse(newdate + " " + DateTime.Now.ToShortTimeString()); }
            
            pr.BreederTime = bt;
           
            PigStyID = txtPigStyID.Text.ToString();
            // Without a hidden sty ID nothing is saved and only a warning is shown.
            if (PigStyID == "")
            {
                MessageBox.Show("请选择猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                pr.PigStyID = int.Parse(PigStyID);
                // Text values have each single quote doubled and every '=' removed before sending,
                // e.g. O'Brien=2 becomes O''Brien2.
                string _sowearnumber = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
                pr.SowEarNumber = _sowearnumber;
                string _earnumber = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
                pr.EarNumber = _earnumber;
                string _draneracodd_sex = cbDraneraCodd_Sex.SelectedValue.ToString();
                pr.DraneraCodd_Sex = _draneracodd_sex;
                string _birthweight = txtBirthWeight.Text.ToString().Replace("'", "''").Replace("=", "");//判断是否是数字
                // Any text Common.IsDecimal rejects, including an empty box, is saved as a weight
                // of 0.
                decimal _birthweights = new decimal(0);
                if (Common.IsDecimal(_birthweight))
                { 
                    _birthweights = decimal.Parse(_birthweight);
                }
                pr.BirthWeight = _birthweights;
                string _draneracodu_variety = cbDraneraCodu_Variety.SelectedValue.ToString();
                pr.DraneraCodu_Variety = _draneracodu_variety;
                string _fostersowearnumber = txtFosterSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
                pr.FosterSowEarNumber = _fostersowearnumber;
                // This form never sets a weaning time, so both insert and update send null.
                pr.WeanTime = null;
                string _remark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
                pr.Remark = _remark;

                // Insert path: the progress form listens to progress and completion, and
                // InsertCompleted is subscribed before it, so the parent refresh runs first.
                if (Dr == null)
                {
                    ProgressForm loadForm = new ProgressForm();
                    loadForm.Show();
                    this.worker = new BackgroundWorker();
                    this.worker.WorkerReportsProgress = true;
                    this.worker.WorkerSupportsCancellation = true;
                    this.worker.DoWork += this.SaveInsert;
                    this.worker.ProgressChanged += loadForm.OnProgressChanged;
                    this.worker.RunWorkerCompleted += this.InsertCompleted;
                    this.worker.RunWorkerCompleted += loadForm.OnProcessCompleted;
                    this.worker.RunWorkerAsync(pr);
                }
                else
                {
                    // SaveUpdate reads the ID field, not pr.ID, so it has to be stored here before
                    // the worker starts.
                    ID = int.Parse(Dr[0]["ID"].ToString());
                    pr.ID = ID;
                    pr.BirthID = int.Parse(Dr[0]["BirthID"].ToString());
                    ProgressForm loadForm = new ProgressForm();
                    loadForm.Show();
                    this.worker = new BackgroundWorker();
                    this.worker.WorkerReportsProgress = true;
                    this.worker.WorkerSupportsCancellation = true;
                    this.worker.DoWork += this.SaveUpdate;
                    this.worker.ProgressChanged += loadForm.OnProgressChanged;
                    this.worker.RunWorkerCompleted += this.UpdateCompleted;
                    this.worker.RunWorkerCompleted += loadForm.OnProcessCompleted;
                    this.worker.RunWorkerAsync(pr);                
                }            


            }
      }

        /// <summary>
        /// Runs on the worker thread; a non-empty string from Inserts is treated as an error
        /// message. The last argument is 0 where the update passes the stored BirthID.
        /// </summary>
        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            PiggyBreeder pr = e.Argument as PiggyBreeder;

            PigFarm2.SRPiggyBreeder.SPiggyBreederClient Siu0205 = new PigFarm2.SRPiggyBreeder.SPiggyBreederClient();

            string temp = Siu0205.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID,
              pr.BreederTime, pr.PigStyID, pr.SowEarNumber, pr.EarNumber, pr.DraneraCodd_Sex, pr.BirthWeight, pr.DraneraCodu_Variety, pr.FosterSowEarNumber, pr.WeanTime, pr.Remark, 0);

            Siu0205.Close();
            if (temp != "")
            {
                MessageBox.Show(temp, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Inside DoWork the worker is busy, so CancelAsync sets CancellationPending and
                // e.Cancel becomes true, which makes InsertCompleted return without refreshing.
                if (worker.IsBusy)
                    worker.CancelAsync();
                if (worker.CancellationPending)
                    e.Cancel = true;
            }
            else
            {
                // On success progress jumps to 100, and the half-second pause keeps the progress
                // form showing completion before RunWorkerCompleted fires.
                worker.ReportProgress(100, temp);
                System.Threading.Thread.Sleep(500);
            }           
        }
        /// <summary>
        /// Runs on the UI thread: an exception gives a generic message, a cancel stays silent
        /// because DoWork already showed the service text, and otherwise the parent is rebound.
        /// With no parent form no confirmation is shown either.
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                //出错
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (e.Cancelled == true)
            {
                return;
            }

            if (upForm != null)
            {//刷新实体表
                upForm.DataBind();
                MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }


        /// <summary>
        /// Mirrors SaveInsert but calls Updates with the ID field and the BirthID taken from Dr[0].
        /// </summary>
        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            PiggyBreeder pr = e.Argument as PiggyBreeder;

            PigFarm2.SRPiggyBreeder.SPiggyBreederClient Siu0205 = new PigFarm2.SRPiggyBreeder.SPiggyBreederClient();
            string temp = Siu0205.Updates(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID,
               pr.BreederTime, pr.PigStyID, pr.SowEarNumber, pr.EarNumber, pr.DraneraCodd_Sex, pr.BirthWeight, pr.DraneraCodu_Variety, pr.FosterSowEarNumber, pr.WeanTime, pr.Remark, pr.BirthID);
            Siu0205.Close();

            if (temp != "")
            {
                MessageBox.Show(temp, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (worker.IsBusy)
                    worker.CancelAsync();
                if (worker.CancellationPending)
                    e.Cancel = true;
            }
            else
            {
                worker.ReportProgress(100, temp);
                System.Threading.Thread.Sleep(500);
            }        
                              
        }
        /// <summary>
        /// Same outcome handling as InsertCompleted, with an update confirmation.
        /// </summary>
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                //出错
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (e.Cancelled == true)
            {
                return;
            }

            if (upForm != null)
            {//刷新实体表
                upForm.DataBind();
                MessageBox.Show("修改完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private DataTable DtPigSty;
        /// <summary>
        /// Looks up the typed sty number in DtPigSty, doubling quotes for the filter expression,
        /// and sets PigStyID to the matching ID or "". With no match it warns and moves focus to
        /// the sty picker.
        /// </summary>
        private void txtSowEarNumber_Enter(object sender, EventArgs e)
        {
            DataRow[] Dr2 = DtPigSty.Select("PigStyNumber='" + txtPigStyNumber.Text.Replace("'", "''") + "'");
            PigStyID = Dr2.Length > 0 ? Dr2[0]["ID"].ToString() : "";
            if (PigStyID == "")
            {
                MessageBox.Show("请选择猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.pictureBoxPigStyID.Focus();
            }
        }

        /// <summary>
        /// Stays null until the sty box is left while PigStyID is non-empty; until then the sow ear
        /// number check is skipped.
        /// </summary>
        private DataTable DtSow;
        private void txtSowEarNumber_Leave(object sender, EventArgs e)
        {
            if (DtSow == null) return;
            string _sowearnumber = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");//判断是否存在这个耳号
            // Counts the loaded breeder rows whose EarNumber equals the cleaned text; zero gives a
            // warning and sends focus back to the sow box.
            int _sowinstynumber = int.Parse(DtSow.Compute("Count(ID)", " EarNumber = '" + _sowearnumber + "'").ToString());
            if (_sowinstynumber == 0)
            {
                MessageBox.Show("耳号不正确！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSowEarNumber.Focus();
            }
        }

        private void txtPigStyNumber_Enter(object sender, EventArgs e)
        {
            this.txtPigStyNumber.AutoCompleteCustomSource = this.acPigSty;
        }

        /// <summary>
        /// The check uses PigStyID as last set by the sty picker or the sow box Enter handler; the
        /// number typed here is not resolved. The fetched ear numbers both feed the sow box
        /// autocomplete and become DtSow for the Leave check.
        /// </summary>
        private void txtPigStyNumber_Leave(object sender, EventArgs e)
        {
            string newdate = dTPBreederTime.Value.ToShortDateString();
            DateTime? bt = null;
            if (Common.IsDatetime(newdate))
            { bt = DateTime.Parse(newdate); }
            if (PigStyID != "")
            {
                PigFarm2.SRBreeder.SBreederClient lstr0201 = new PigFarm2.SRBreeder.SBreederClient();
                DtSow = lstr0201.GetBreederEarNumberTable(myPlus.CorpID, myPlus.DeptID, "2").Tables[0];
                lstr0201.Close();

                AutoCompleteStringCollection SowEarNumCol = new AutoCompleteStringCollection();

                for (int i = 0; i < DtSow.Rows.Count; i++)
                {
                    SowEarNumCol.Add(DtSow.Rows[i]["Earnumber"].ToString());
                }

                txtSowEarNumber.AutoCompleteCustomSource = SowEarNumCol;
            }

        }

   

    }
}
