/*
 * Edits one sow record. On load, the form fills its drop-downs from the corp-code, system-code and
 * pigsty services. If a row was passed in, it then copies that row's columns into the controls.
 * Saving gathers the controls into a Breeder, and a BackgroundWorker runs SaveInsert or
 * SaveUpdate. Both first call Pedigree, which copies ancestor ear numbers from the parents'
 * records, and then send every field to the breeder service. Dr selects the path throughout: when
 * it is null the record is new; otherwise Dr[0] is the row being edited and supplies, through
 * KeepValues, the fields the form does not show.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using CommonClass;
using PigFarm2.SRBreeder;

namespace PigFarm2
{
    /// <summary>
    /// 类说明：母猪资料编辑
    /// </summary>
    public partial class EditBreeder0 : Form
    {
        #region 成员变量
        /// <summary>
        /// Supplies CorpID, DeptID and StaffID to every service call. Only the three-argument
        /// constructor sets it, and Load reads it at once, so the form must be created through that
        /// constructor.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Set from Dr[0]["ID"] only on the update path, just before the worker starts.
        /// </summary>
        private int ID;
        private frmBreeder0 upForm;
        /// <summary>
        /// Only Dr[0] is ever read. Pedigree also reads it on the worker thread to get the parent
        /// ear numbers as they were before editing.
        /// </summary>
        private DataRow[] Dr;           // 为空表示新增
        /// <summary>
        /// SaveInsert and SaveUpdate use this field rather than their sender, so it must hold the
        /// current worker before RunWorkerAsync is called.
        /// </summary>
        private BackgroundWorker worker = null;
        /// <summary>
        /// The parent-picker handlers copy this into a text box right after the picker dialog
        /// returns. It starts as null, and assigning null to TextBox.Text gives an empty box.
        /// </summary>
        private string _strValue;
        /// <summary>
        /// 耳号（BreederList 写回）
        /// </summary>
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// Builds only the controls; myPlus and Dr stay null.
        /// </summary>
        public EditBreeder0()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the row and session before Load runs, because Load branches on Dr and reads
        /// myPlus.
        /// </summary>
        public EditBreeder0(frmBreeder0 _frmBreeder0, SystemPlus _myPlus, DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmBreeder0;
            myPlus = _myPlus;
        }
        #endregion

        #region 画面加载
        /// <summary>
        /// Each combo gets its DataSource and ValueMember before the SelectedValue assignments
        /// below, because a bound combo matches SelectedValue against the ValueMember column.
        /// </summary>
        private void EditBreeder0_Load(object sender, EventArgs e)
        {
            //企业代码
            PigFarm2.SRCorpCode.SCorpCodeClient objCorpCode = new PigFarm2.SRCorpCode.SCorpCodeClient();
            // Corp-code filters are passed as a fragment beginning with " and ", while the
            // system-code filter at the IsOut list has no leading "and".
            cbDraneraCodu_Variety.DataSource = objCorpCode.getCorpCodeTable(myPlus.CorpID, " and codetypecode = 'Variety'").Tables[0];
            cbDraneraCodu_Variety.DisplayMember = "CodeName";
            cbDraneraCodu_Variety.ValueMember = "CodeCode";

            cbDraneraCodu_Source.DataSource = objCorpCode.getCorpCodeTable(myPlus.CorpID, " and codetypecode = 'Source'").Tables[0];
            cbDraneraCodu_Source.DisplayMember = "CodeName";
            cbDraneraCodu_Source.ValueMember = "CodeCode";

            cbDraneraCodu_InbreedDegree.DataSource = objCorpCode.getCorpCodeTable(myPlus.CorpID, " and codetypecode = 'InbreedDegree'").Tables[0];
            cbDraneraCodu_InbreedDegree.DisplayMember = "CodeName";
            cbDraneraCodu_InbreedDegree.ValueMember = "CodeCode";

            cbDraneraCodu_Rating.DataSource = objCorpCode.getCorpCodeTable(myPlus.CorpID, " and codetypecode = 'Rating'").Tables[0];
            cbDraneraCodu_Rating.DisplayMember = "CodeName";
            cbDraneraCodu_Rating.ValueMember = "CodeCode";
            // One client serves all four corp-code lists and is closed only after the last of
            // them.
            objCorpCode.Close();

            //系统代码
            PigFarm2.SRCode.SCodeClient objCode = new PigFarm2.SRCode.SCodeClient();
            cbDraneraCodd_IsOut.DataSource = objCode.getCodeTable(" codetypecode = 'IsOut'").Tables[0];
            cbDraneraCodd_IsOut.DisplayMember = "CodeName";
            cbDraneraCodd_IsOut.ValueMember = "CodeCode";
            objCode.Close();

            //猪舍
            PigFarm2.SRPigSty.SPigStyClient objPigSty = new PigFarm2.SRPigSty.SPigStyClient();
            // Fetches the pigsties for the corp and department with an empty filter.
            DataTable dt = objPigSty.getPigStyTable(myPlus.CorpID, myPlus.DeptID, "", 1000, 1).Tables[0];
            objPigSty.Close();
            // Inserts a placeholder row with ID 0 and the text 无 at index 0. A new record
            // therefore starts on it, and a saved PigstyID of 0 means no sty.
            DataRow dr = dt.NewRow();
            dr["ID"] = 0;
            dr["PigstyNumber"] = "无";
            dt.Rows.InsertAt(dr, 0);
            cbPigstyID.DataSource = dt;
            cbPigstyID.DisplayMember = "PigstyNumber";
            cbPigstyID.ValueMember = "ID";

            // On a new record only IsOut is preset; every other bound combo keeps the first item
            // selected by binding.
            if (Dr == null)
            {
                //新增：在场
                cbDraneraCodd_IsOut.SelectedValue = "0";
            }
            else
            {
                txtEarNumber.Text = Dr[0]["EarNumber"].ToString();
                // DrInt turns an empty or non-numeric PigstyID into 0, which selects the
                // placeholder row.
                cbPigstyID.SelectedValue = DrInt(Dr[0], "PigstyID");
                txtFatherEarNumber.Text = Dr[0]["FatherEarNumber"].ToString();
                txtMatherEarNumber.Text = Dr[0]["MatherEarNumber"].ToString();
                cbDraneraCodu_Variety.SelectedValue = Dr[0]["DraneraCodu_Variety"].ToString();
                cbDraneraCodu_Source.SelectedValue = Dr[0]["DraneraCodu_Source"].ToString();
                // A date is copied only when DrDate can read it; otherwise the picker keeps its
                // default value.
                if (DrDate(Dr[0], "Birthday") != null)
                {
                    dTPBirthday.Value = DrDate(Dr[0], "Birthday").Value;
                }
                txtBirthWeight.Text = Dr[0]["BirthWeight"].ToString();
                txtWeanWeight.Text = Dr[0]["WeanWeight"].ToString();
                if (DrDate(Dr[0], "IncomeDate") != null)
                {
                    dTPIncomeDate.Value = DrDate(Dr[0], "IncomeDate").Value;
                }
                txtIncomeDays.Text = Dr[0]["IncomeDays"].ToString();
                cbDraneraCodu_InbreedDegree.SelectedValue = Dr[0]["DraneraCodu_InbreedDegree"].ToString();
                cbDraneraCodu_Rating.SelectedValue = Dr[0]["DraneraCodu_Rating"].ToString();
                cbDraneraCodd_IsOut.SelectedValue = Dr[0]["DraneraCodd_IsOut"].ToString();
                if (DrDate(Dr[0], "OutDate") != null)
                {
                    dTPOutDate.Value = DrDate(Dr[0], "OutDate").Value;
                }
                txtBirthTimes.Text = Dr[0]["BirthTimes"].ToString();
                txtLeftTeatNumber.Text = Dr[0]["LeftTeatNumber"].ToString();
                txtRightTeatNumber.Text = Dr[0]["RightTeatNumber"].ToString();
                txtRemark.Text = Dr[0]["Remark"].ToString();
            }
        }
        #endregion

        #region 选择父、母耳号
        /// <summary>
        /// Opens the picker filtered to sex code '1'. The result comes back through _strValue once
        /// the modal dialog closes.
        /// </summary>
        private void pictureBoxFatherEarNumber_Click(object sender, EventArgs e)
        {
            BreederList _SelectForm = new BreederList(myPlus, " and DraneraCodd_Sex = '1' ");
            _SelectForm.Owner = this;
            _SelectForm.ShowDialog();
            txtFatherEarNumber.Text = _strValue;
        }

        private void pictureBoxMatherEarNumber_Click(object sender, EventArgs e)
        {
            // Same as the father picker, filtered to sex code '0'.
            BreederList _SelectForm = new BreederList(myPlus, " and DraneraCodd_Sex = '0' ");
            _SelectForm.Owner = this;
            _SelectForm.ShowDialog();
            txtMatherEarNumber.Text = _strValue;
        }
        #endregion

        #region 进场日龄
        /// <summary>
        /// Either date changing triggers a recompute, so the day count follows whichever picker the
        /// user moves last.
        /// </summary>
        private void dTPBirthday_ValueChanged(object sender, EventArgs e)
        {
            autoIncomeDays();
        }

        private void dTPIncomeDate_ValueChanged(object sender, EventArgs e)
        {
            autoIncomeDays();
        }

        //进场日龄 = 进场日期 - 出生日期
        private void autoIncomeDays()
        {
            // Date drops the time of day before subtracting. For example, an income date 30 days
            // after the birthday gives 30. If the income date is earlier, the count is negative
            // and the box is left as it was.
            int days = (dTPIncomeDate.Value.Date - dTPBirthday.Value.Date).Days;
            if (days >= 0)
            {
                txtIncomeDays.Text = days.ToString();
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// Validates the ear number, copies every control into a new Breeder, then starts the
        /// insert or update worker.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Breeder myBreeder = new Breeder();
            //耳号
            string EarNumber = txtEarNumber.Text.ToString().Trim().Replace("'", "''").Replace("=", "");
            if (EarNumber == "")
            {
                MessageBox.Show("请输入耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtEarNumber.Focus();
                return;
            }
            myBreeder.EarNumber = EarNumber;
            //性别：母
            myBreeder.DraneraCodd_Sex = "0";
            //猪舍
            myBreeder.PigstyID = cbPigstyID.SelectedValue == null ? 0 : int.Parse(cbPigstyID.SelectedValue.ToString());
            //父、母耳号
            myBreeder.FatherEarNumber = txtFatherEarNumber.Text.ToString().Trim().Replace("'", "''").Replace("=", "");
            myBreeder.MatherEarNumber = txtMatherEarNumber.Text.ToString().Trim().Replace("'", "''").Replace("=", "");
            //品种、来源
            myBreeder.DraneraCodu_Variety = ComboValue(cbDraneraCodu_Variety);
            myBreeder.DraneraCodu_Source = ComboValue(cbDraneraCodu_Source);
            //出生日期、出生重量、断奶重量
            myBreeder.Birthday = dTPBirthday.Value.Date;
            myBreeder.BirthWeight = ToDecimal(txtBirthWeight.Text);
            myBreeder.WeanWeight = ToDecimal(txtWeanWeight.Text);
            //进场日期、进场日龄
            myBreeder.IncomeDate = dTPIncomeDate.Value.Date;
            // The saved day count is whatever the box holds, not a fresh computation; non-numeric
            // text becomes 0.
            myBreeder.IncomeDays = ToInt(txtIncomeDays.Text);
            //近交程度、等级评定
            myBreeder.DraneraCodu_InbreedDegree = ComboValue(cbDraneraCodu_InbreedDegree);
            myBreeder.DraneraCodu_Rating = ComboValue(cbDraneraCodu_Rating);
            //在栏状态、淘汰日期
            myBreeder.DraneraCodd_IsOut = ComboValue(cbDraneraCodd_IsOut);
            // OutDate is sent only when the IsOut code is "1"; any other code, including an empty
            // one, sends null.
            if (myBreeder.DraneraCodd_IsOut == "1")
            {
                myBreeder.OutDate = dTPOutDate.Value.Date;
            }
            else
            {
                myBreeder.OutDate = null;
            }
            //备注
            myBreeder.Remark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            //奶头数
            myBreeder.LeftTeatNumber = ToInt(txtLeftTeatNumber.Text);
            myBreeder.RightTeatNumber = ToInt(txtRightTeatNumber.Text);
            //胎次
            myBreeder.BirthTimes = ToInt(txtBirthTimes.Text);

            // Sets the status codes described in the comment below, then clears both pedigree
            // sides so that Pedigree fills them from scratch.
            if (Dr == null)
            {
                //新增：种猪在群，空怀
                myBreeder.DraneraCodd_OnlineStatus = "1";
                myBreeder.DraneraCodd_SowStatus = "0";
                myBreeder.parentpath = "";
                ClearPedigree(myBreeder, true, true);

                // The progress window is shown modeless. Completion handlers run in the order they
                // are added, so InsertCompleted runs before the progress form's own completion
                // handler.
                ProgressForm _ProgressForm = new ProgressForm();
                _ProgressForm.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveInsert);
                worker.ProgressChanged += new ProgressChangedEventHandler(_ProgressForm.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InsertCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_ProgressForm.OnProcessCompleted);
                // myBreeder reaches SaveInsert as e.Argument.
                worker.RunWorkerAsync(myBreeder);
            }
            else
            {
                //修改：统计字段保持原值
                ID = int.Parse(Dr[0]["ID"].ToString());
                myBreeder.ID = ID;
                // Copies the statistics, statuses and pedigree from the original row so that
                // Updates does not overwrite them with defaults. Pedigree may later replace either
                // pedigree side.
                KeepValues(myBreeder, Dr[0]);

                ProgressForm _ProgressForm = new ProgressForm();
                _ProgressForm.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveUpdate);
                worker.ProgressChanged += new ProgressChangedEventHandler(_ProgressForm.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_ProgressForm.OnProcessCompleted);
                worker.RunWorkerAsync(myBreeder);
            }
        }

        /// <summary>
        /// Runs on the worker thread. It looks up the pedigree, then sends every field to Inserts.
        /// An empty result string means success; any other string is shown as the error text.
        /// </summary>
        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            Breeder b = e.Argument as Breeder;
            Pedigree(b);
            SBreederClient client = new SBreederClient();
            string Result = client.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, b.EarNumber, b.DraneraCodd_Sex, b.PigstyID,
                b.FatherEarNumber, b.MatherEarNumber, b.DraneraCodu_Variety, b.DraneraCodu_Source, b.Birthday, b.BirthWeight, b.WeanWeight,
                b.IncomeDate, b.IncomeDays, b.DraneraCodu_InbreedDegree, b.DraneraCodu_Rating, b.DraneraCodd_IsOut, b.OutDate, b.Remark,
                b.LeftTeatNumber, b.RightTeatNumber, b.MatingTimes, b.ConceptionTimes, b.BackloveTimes, b.NonpregnantTimes, b.AbortionTimes,
                b.BirthTimes, b.DraneraCodd_OnlineStatus, b.DraneraCodd_SowStatus, b.MilkPerformance, b.Piggys,
                b.ff, b.fm, b.mf, b.mm, b.fff, b.ffm, b.fmf, b.fmm, b.mff, b.mfm, b.mmf, b.mmm, b.parentpath,
                b.WorkDays, b.NotWorkDays, b.WeanTimes, b.BirthIntervalDays, b.LastMatingTime, b.LastMatingCheckTime, b.LastBackloveTime,
                b.LastNonpregnantTime, b.LastAbortionTime, b.LastBirthTime, b.LastWeanTime);
            client.Close();
            if (Result != "")
            {
                // With cancellation enabled, CancelAsync sets CancellationPending while DoWork is
                // still running. Setting e.Cancel then makes Cancelled true, so InsertCompleted
                // returns and leaves the form open for correction.
                MessageBox.Show(Result, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                // Passes the saved Breeder to InsertCompleted, which needs BirthTimes and
                // EarNumber.
                e.Result = b;
                // Reports 100 percent to the progress form, then delays completion by half a
                // second.
                worker.ReportProgress(100, Result);
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Error and Cancelled are checked before e.Result, because reading Result throws when
        /// either is set. Both cases leave the form open.
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (e.Cancelled)
            {
                return;
            }
            //已有胎次的母猪，录入最近一胎的期初分娩记录
            Breeder b = e.Result as Breeder;
            // Only a sow with at least one recorded parity is offered the follow-up entry.
            if (b != null && b.BirthTimes > 0)
            {
                if (MessageBox.Show("是否录入该母猪的期初分娩记录？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Reverses the quote doubling done at save time before passing the ear number
                    // on.
                    EditBirth0 birth = new EditBirth0(this, myPlus, null, b.EarNumber.Replace("''", "'"));
                    birth.StartPosition = FormStartPosition.CenterScreen;
                    birth.ShowDialog(this);
                }
            }
            // Closes after the optional follow-up dialog, or right away when none is shown.
            Close();
        }

        /// <summary>
        /// Same flow as SaveInsert, but calls Updates with the record ID and sets no e.Result.
        /// </summary>
        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            Breeder b = e.Argument as Breeder;
            Pedigree(b);
            SBreederClient client = new SBreederClient();
            string Result = client.Updates(myPlus.StaffID, b.ID, myPlus.CorpID, myPlus.DeptID, b.EarNumber, b.DraneraCodd_Sex, b.PigstyID,
                b.FatherEarNumber, b.MatherEarNumber, b.DraneraCodu_Variety, b.DraneraCodu_Source, b.Birthday, b.BirthWeight, b.WeanWeight,
                b.IncomeDate, b.IncomeDays, b.DraneraCodu_InbreedDegree, b.DraneraCodu_Rating, b.DraneraCodd_IsOut, b.OutDate, b.Remark,
                b.LeftTeatNumber, b.RightTeatNumber, b.MatingTimes, b.ConceptionTimes, b.BackloveTimes, b.NonpregnantTimes, b.AbortionTimes,
                b.BirthTimes, b.DraneraCodd_OnlineStatus, b.DraneraCodd_SowStatus, b.MilkPerformance, b.Piggys,
                b.ff, b.fm, b.mf, b.mm, b.fff, b.ffm, b.fmf, b.fmm, b.mff, b.mfm, b.mmf, b.mmm, b.parentpath,
                b.WorkDays, b.NotWorkDays, b.WeanTimes, b.BirthIntervalDays, b.LastMatingTime, b.LastMatingCheckTime, b.LastBackloveTime,
                b.LastNonpregnantTime, b.LastAbortionTime, b.LastBirthTime, b.LastWeanTime);
            client.Close();
            if (Result != "")
            {
                MessageBox.Show(Result, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                worker.ReportProgress(100, Result);
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Same checks as InsertCompleted; a successful update simply closes the form.
        /// </summary>
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (e.Cancelled)
            {
                return;
            }
            Close();
        }
        #endregion

        #region 系谱（父、母的父母及祖父母）
        /// <summary>
        /// 修改时保留统计字段和系谱的原值
        /// </summary>
        private void KeepValues(Breeder b, DataRow r)
        {
            // Empty or unreadable counts become 0 and unreadable dates become null, so those
            // values are what Updates receives for them.
            b.MatingTimes = DrInt(r, "MatingTimes");
            b.ConceptionTimes = DrInt(r, "ConceptionTimes");
            b.BackloveTimes = DrInt(r, "BackloveTimes");
            b.NonpregnantTimes = DrInt(r, "NonpregnantTimes");
            b.AbortionTimes = DrInt(r, "AbortionTimes");
            b.DraneraCodd_OnlineStatus = r["DraneraCodd_OnlineStatus"].ToString();
            b.DraneraCodd_SowStatus = r["DraneraCodd_SowStatus"].ToString();
            b.MilkPerformance = DrInt(r, "MilkPerformance");
            b.Piggys = DrInt(r, "Piggys");
            b.ff = r["ff"].ToString();
            b.fm = r["fm"].ToString();
            b.mf = r["mf"].ToString();
            b.mm = r["mm"].ToString();
            b.fff = r["fff"].ToString();
            b.ffm = r["ffm"].ToString();
            b.fmf = r["fmf"].ToString();
            b.fmm = r["fmm"].ToString();
            b.mff = r["mff"].ToString();
            b.mfm = r["mfm"].ToString();
            b.mmf = r["mmf"].ToString();
            b.mmm = r["mmm"].ToString();
            b.parentpath = r["parentpath"].ToString();
            b.WorkDays = DrInt(r, "WorkDays");
            b.NotWorkDays = DrInt(r, "NotWorkDays");
            b.WeanTimes = DrInt(r, "WeanTimes");
            b.BirthIntervalDays = DrInt(r, "BirthIntervalDays");
            b.LastMatingTime = DrDate(r, "LastMatingTime");
            b.LastMatingCheckTime = DrDate(r, "LastMatingCheckTime");
            b.LastBackloveTime = DrDate(r, "LastBackloveTime");
            b.LastNonpregnantTime = DrDate(r, "LastNonpregnantTime");
            b.LastAbortionTime = DrDate(r, "LastAbortionTime");
            b.LastBirthTime = DrDate(r, "LastBirthTime");
            b.LastWeanTime = DrDate(r, "LastWeanTime");
        }

        /// <summary>
        /// 清空父系(f)或母系(m)的系谱
        /// </summary>
        private void ClearPedigree(Breeder b, bool father, bool mather)
        {
            // Field names follow the lineage path: Pedigree fills ff from the father's
            // FatherEarNumber and fmf from the father's own mf field.
            if (father)
            {
                b.ff = ""; b.fm = ""; b.fff = ""; b.ffm = ""; b.fmf = ""; b.fmm = "";
            }
            if (mather)
            {
                b.mf = ""; b.mm = ""; b.mff = ""; b.mfm = ""; b.mmf = ""; b.mmm = "";
            }
        }

        /// <summary>
        /// 由父、母的资料取得系谱；父或母改了而查不到时清空该侧
        /// </summary>
        private void Pedigree(Breeder b)
        {
            // Old parent numbers are doubled to match the form of b's values, so an unchanged
            // parent compares equal. On a new record both are empty.
            string oldFather = Dr == null ? "" : Dr[0]["FatherEarNumber"].ToString().Replace("'", "''");
            string oldMather = Dr == null ? "" : Dr[0]["MatherEarNumber"].ToString().Replace("'", "''");

            // Builds an IN list. For example, father A1 and mother B2 give 'A1','B2' once the
            // trailing comma is cut. With both parents empty, no query runs and dt stays null.
            string wse = "";
            if (b.FatherEarNumber != "")
            {
                wse = wse + "'" + b.FatherEarNumber + "',";
            }
            if (b.MatherEarNumber != "")
            {
                wse = wse + "'" + b.MatherEarNumber + "',";
            }
            DataTable dt = null;
            if (wse != "")
            {
                wse = wse.Substring(0, wse.Length - 1);
                SBreederClient client = new SBreederClient();
                dt = client.getBreederTable(myPlus.CorpID, myPlus.DeptID, " and EarNumber in (" + wse + ")", 10, 1).Tables[0];
                client.Close();
            }

            // DataTable.Select also reads doubled quotes as one quote, so the escaped ear number
            // matches the stored one.
            DataRow[] f = (dt == null || b.FatherEarNumber == "") ? new DataRow[0] : dt.Select("EarNumber = '" + b.FatherEarNumber + "'");
            if (f.Length > 0)
            {
                // The lineage shifts one generation: the father's parents become ff and fm, and
                // his ff..mm become fff..fmm. His deeper ancestors are not carried.
                b.ff = f[0]["FatherEarNumber"].ToString();
                b.fm = f[0]["MatherEarNumber"].ToString();
                b.fff = f[0]["ff"].ToString();
                b.ffm = f[0]["fm"].ToString();
                b.fmf = f[0]["mf"].ToString();
                b.fmm = f[0]["mm"].ToString();
            }
            else if (b.FatherEarNumber != oldFather)
            {
                ClearPedigree(b, true, false);
            }

            // Mirrors the father lookup for the mother's side.
            DataRow[] m = (dt == null || b.MatherEarNumber == "") ? new DataRow[0] : dt.Select("EarNumber = '" + b.MatherEarNumber + "'");
            if (m.Length > 0)
            {
                b.mf = m[0]["FatherEarNumber"].ToString();
                b.mm = m[0]["MatherEarNumber"].ToString();
                b.mff = m[0]["ff"].ToString();
                b.mfm = m[0]["fm"].ToString();
                b.mmf = m[0]["mf"].ToString();
                b.mmm = m[0]["mm"].ToString();
            }
            else if (b.MatherEarNumber != oldMather)
            {
                ClearPedigree(b, false, true);
            }
        }
        #endregion

        #region 辅助方法
        private static string ComboValue(ComboBox cb)
        {
            // An unselected combo becomes an empty code.
            return cb.SelectedValue == null ? "" : cb.SelectedValue.ToString();
        }

        private static int ToInt(string str)
        {
            // Text that Common.IsNumberic rejects after trimming, such as an empty box, saves as
            // 0.
            str = str.Trim();
            return Common.IsNumberic(str) ? int.Parse(str) : 0;
        }

        private static decimal ToDecimal(string str)
        {
            // Text that Common.IsDecimal rejects after trimming saves as 0.
            str = str.Trim();
            return Common.IsDecimal(str) ? decimal.Parse(str) : 0;
        }

        private static int DrInt(DataRow r, string col)
        {
            int i;
            // A DBNull cell converts to an empty string and gives 0, as does a value such as 3.5.
            return int.TryParse(r[col].ToString(), out i) ? i : 0;
        }

        private static DateTime? DrDate(DataRow r, string col)
        {
            DateTime d;
            // A typed DateTime column is returned directly. Other values are parsed from their
            // text, and an empty or unparseable cell gives null.
            if (r[col] is DateTime)
            {
                return (DateTime)r[col];
            }
            return DateTime.TryParse(r[col].ToString(), out d) ? (DateTime?)d : null;
        }
        #endregion
    }
}
