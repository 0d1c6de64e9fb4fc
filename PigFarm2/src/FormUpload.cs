/*
 * Checks a farm's opening-balance workbook and, if it passes, sends it to a data-check service
 * that replaces the existing production data. buttonOK_Click checks the clearing password against
 * the stored hash and reads each recognised sheet of the .xls file into a DataSet. It runs one
 * checker per sheet, and each checker returns error text. The checkers share the ear-number
 * dictionaries and lists held as fields, so duplicates across sheets and unknown sow ear numbers
 * can be found after all sheets are read. Any error text stops the upload. Otherwise a
 * BackgroundWorker runs SaveData, and SetControl brings the result back to the UI thread and
 * resets the shared state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using CommonClass;
using PigFarm2.SRDataCheck;
using PigFarm2.SRPigType;
using SharedLibrary;

namespace PigFarm2
{
    public partial class FormUpload : Form
    {
        /// <summary>
        /// Signature SetControl uses to re-invoke itself on the UI thread when it is called from
        /// the worker thread.
        /// </summary>
        private delegate void InvokeControl(string text_);

        private readonly SRCorpCode.SCorpCodeClient _clientCorpCode = new SRCorpCode.SCorpCodeClient();
        /// <summary>
        /// Replaced with a fresh worker on every upload that passes the checks; SaveData reaches it
        /// through this field to report progress and request cancellation.
        /// </summary>
        private BackgroundWorker _workInit = new BackgroundWorker();
        private SystemPlus _myPlus = null;
        /// <summary>
        /// Maps each lower-cased ear number to the sheet name (without its trailing $) that first
        /// used it, across breeder, piglet and pork-pig sheets. Example: A01 on one sheet and a01
        /// on a later one share the key a01, so the second is reported as a duplicate of the first.
        /// </summary>
        private IDictionary<string, string> _dicAllEarnumber = new Dictionary<string, string>();
        /// <summary>
        /// Lower-cased ear numbers from the non-boar breeder sheets only. After every sheet is
        /// read, the birth and mating sheets' ear numbers are checked against these keys.
        /// </summary>
        private IDictionary<string, string> _dicSowEarNumber = new Dictionary<string, string>();
        /// <summary>
        /// Null until a birth sheet with rows is checked. It then holds the distinct lower-cased
        /// sow ear numbers from that sheet, which are compared with _dicSowEarNumber after the
        /// sheet loop.
        /// </summary>
        private IList<string> _listBirthEarNumber = null;
        /// <summary>
        /// Same role as _listBirthEarNumber, filled from the mating sheet.
        /// </summary>
        private IList<string> _listMatingEarNumber = null;
        /// <summary>
        /// Pig types fetched from the service the first time a pork-pig sheet is checked. They are
        /// not cleared between uploads, so later uploads from this form reuse them.
        /// </summary>
        private IList<PigType> _listPigType = null;

        /// <summary>
        /// myPlus_ supplies the corp id and the hashed password that the clearing password is
        /// checked against.
        /// </summary>
        public FormUpload(SystemPlus myPlus_)
        {
            InitializeComponent();

            this._myPlus = myPlus_;
            skinEngine1.SkinFile = Application.StartupPath + "//DiamondBlue.ssk";
            // The opening date defaults to the current moment, including the time of day. Every
            // date check below compares against this value.
            dateInitDate.Value = DateTime.Now;
            textPassword.Focus();
        }

        private void linkDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the template download link in the default browser.
            Process.Start("http://downloads.example/down/upload.xls");
        }

        private void buttonSelectFile_Click(object sender, EventArgs e)
        {
            // Only .xls files are offered, which matches the Excel 8.0 format set in the
            // connection string in buttonOK_Click.
            var o = new OpenFileDialog {Filter = @"xls文件(*.xls)|*.xls"};

            if (o.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(o.FileName))
                {
                    // textXlsFile is disabled, so this dialog is the only way to fill it.
                    textXlsFile.Text = o.FileName;
                }
            }
        }

        /// <summary>
        /// Runs the checks in order: password present, password contains ###, hash matches, file
        /// chosen. Each failure writes one message to textWarning and stops. After that it reads
        /// and checks the workbook, and either shows the collected errors or starts the background
        /// save.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            textWarning.Text = string.Empty;

            string o = textPassword.Text.Trim();

            if (string.IsNullOrEmpty(o))
            {
                textWarning.Text = @"请输入清空密码;";
            }
            else
            {
                // The ### must start after at least one character. For example, ###abc gives index
                // 0 and is rejected.
                if (o.IndexOf("###", StringComparison.Ordinal) <= 0)
                {
                    textWarning.Text = @"错误的清空密码;";
                }
                else
                {
                    // Drops the last three characters, whatever they are, and hashes what is left.
                    // Example: abc### gives abc, and md5(abc) must equal _myPlus.Password.
                    o = o.Substring(0, o.Length - 3);
                    o = Common.md5(o);

                    if (o != _myPlus.Password)
                    {
                        textWarning.Text = @"错误的清空密码;";
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(textXlsFile.Text.Trim()))
                        {
                            textWarning.Text = @"请选择导入文件;";
                        }
                        else
                        {
                            buttonOK.Enabled = false;
                            this.Cursor = Cursors.WaitCursor;

                            // Clears the state left by an earlier attempt, so that duplicate and
                            // unknown-ear checks only see this workbook.
                            _dicAllEarnumber.Clear();
                            _dicSowEarNumber.Clear();
                            _listBirthEarNumber = null;
                            _listMatingEarNumber = null;

                            var dataResult = new DataSet();
                            var stb = new StringBuilder();

                            try
                            {
                                var connBuilder = new OleDbConnectionStringBuilder
                                                      {
                                                          Provider = "Microsoft.Jet.OLEDB.4.0",
                                                          DataSource = textXlsFile.Text
                                                      };
                                // HDR=Yes treats each sheet's first row as column names, which
                                // CheckWeandata relies on when it looks up columns by name. IMEX=1
                                // reads mixed-type columns as text.
                                connBuilder["Extended Properties"] = "Excel 8.0;HDR=Yes;IMEX=1";
                                string strConn = connBuilder.ConnectionString;

                                using (var conn = new OleDbConnection(strConn))
                                {
                                    conn.Open();
                                    // Column 2 of each schema row is TABLE_NAME, where worksheets
                                    // appear with a trailing $, matching the names in
                                    // ArrayTableName.
                                    var sheets = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

                                    if (sheets == null || sheets.Rows.Count < 1)
                                    {
                                        // A workbook with no tables ends the click here, without a
                                        // message and without starting the save.
                                        return;
                                    }

                                    using (var adapter = new OleDbDataAdapter(string.Empty, conn))
                                    {
                                        // Only sheets with these exact names are loaded; any other
                                        // sheet is ignored. A listed name with no case in the
                                        // switch below, such as the tenth entry, is still loaded
                                        // and sent to the service, but it is not checked.
                                        string[] ArrayTableName ={
                                                                     "后备舍母猪$",
                                                                     "配种舍母猪$",
                                                                     "妊娠舍母猪$",
                                                                     "分娩舍母猪$",
                                                                     "公猪舍$",
                                                                     "留种仔猪$",
                                                                     "带仔中的母猪$",
                                                                     "已完成配种的母猪$",
                                                                     "肉猪盘点$",
                                                                     "种猪栏位$",
                                                                     "断奶记录$"
                                                                 };

                                        string TableName = string.Empty;

                                        foreach (DataRow sheet in sheets.Rows)
                                        {
                                            TableName = sheet[2].ToString().Trim();

                                            if (!ArrayTableName.Contains(TableName))
                                            {
                                                continue;
                                            }

                                            // The sheet name comes from the workbook's own schema
                                            // and is placed in brackets so that the $ and
                                            // non-ASCII characters are accepted.
                                            adapter.SelectCommand.CommandText = "select * from [" + TableName + "]";
                                            var dt = new DataTable(TableName);
                                            adapter.Fill(dt);
                                            // Every loaded sheet is added to the DataSet before it
                                            // is checked, so the DataSet passed to SaveData holds
                                            // the raw sheets under their $-suffixed names.
                                            dataResult.Tables.Add(dt);

                                            switch (TableName)
                                            {
                                                case "后备舍母猪$":
                                                    stb.Append(CheckDataBreeder(dt));
                                                    break;
                                                case "配种舍母猪$":
                                                    stb.Append(CheckDataBreeder(dt));
                                                    break;
                                                case "妊娠舍母猪$":
                                                    stb.Append(CheckDataBreeder(dt));
                                                    break;
                                                case "分娩舍母猪$":
                                                    stb.Append(CheckDataBreeder(dt));
                                                    break;
                                                case "公猪舍$":
                                                    stb.Append(CheckDataBreeder(dt));
                                                    break;
                                                case "留种仔猪$":
                                                    stb.Append(CheckDataPiggys(dt));
                                                    break;
                                                case "带仔中的母猪$":
                                                    stb.Append(CheckDataBirth(dt));
                                                    break;
                                                case "已完成配种的母猪$":
                                                    stb.Append(CheckDataMating(dt));
                                                    break;
                                                case "肉猪盘点$":
                                                    stb.Append(CheckDataPorkPig(dt));
                                                    break;
                                                case "断奶记录$":
                                                    stb.Append(CheckWeandata(dt));
                                                    break;
                                            }
                                        }
                                    }
                                }

                                // Runs only after every sheet is read, because _dicSowEarNumber
                                // must contain the breeder sheets wherever they sit in the
                                // workbook. Each birth-sheet sow ear number that no non-boar
                                // breeder sheet contains is reported.
                                if (_listBirthEarNumber != null &&
                                    _listBirthEarNumber.Count > 0)
                                {
                                    foreach (string num in _listBirthEarNumber)
                                    {
                                        string EarNum = num;

                                        if (!_dicSowEarNumber.Keys.Contains(EarNum))
                                        {
                                            stb.Append(@"带仔中的母猪[");
                                            stb.Append(EarNum);
                                            stb.Append(@"]耳号不存在;");
                                        }
                                    }
                                }

                                // The same cross-check for the mating sheet's ear numbers.
                                if (_listMatingEarNumber != null &&
                                    _listMatingEarNumber.Count > 0)
                                {
                                    foreach (string num in _listMatingEarNumber)
                                    {
                                        string EarNum = num;

                                        if (!_dicSowEarNumber.Keys.Contains(EarNum))
                                        {
                                            stb.Append(@"已完成配种的母猪[");
                                            stb.Append(EarNum);
                                            stb.Append(@"]耳号不存在;");
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Read failures land here, such as a file the provider cannot open
                                // or a named column missing from the weaning sheet. The exception
                                // text then blocks the upload like any check error.
                                stb.Append(ex.Message);
                            }

                            // Any text at all cancels the upload and re-enables the OK button, so
                            // the user can correct the file and try again.
                            if (stb.Length > 0)
                            {
                                textWarning.Text = stb.ToString();
                                dataResult = null;
                                buttonOK.Enabled = true;
                                this.Cursor = Cursors.Default;
                            }
                            else
                            {
                                // Removes the milliseconds from the opening date before it is
                                // sent. For example, a time ending in .457 seconds becomes .000.
                                dateInitDate.Value = dateInitDate.Value.AddMilliseconds(-1 * dateInitDate.Value.Millisecond);

                                var progressForm = new ProgressForm();
                                progressForm.Show();

                                _workInit = new BackgroundWorker
                                                {
                                                    WorkerReportsProgress = true,
                                                    WorkerSupportsCancellation = true
                                                };
                                _workInit.DoWork += SaveData;
                                // The progress form subscribes to the same worker, so SaveData's
                                // ReportProgress call and the completion event reach it.
                                _workInit.ProgressChanged += progressForm.OnProgressChanged;
                                _workInit.RunWorkerCompleted += InsertCompleted;
                                _workInit.RunWorkerCompleted += progressForm.OnProcessCompleted;
                                // The DataSet is passed as the worker argument and comes back in
                                // SaveData as e.Argument.
                                _workInit.RunWorkerAsync(dataResult);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks a breeder sheet row by row: ear number present and unique across sheets, birth
        /// and entry dates within the last 50 years and not after the opening date, and pen code
        /// present. The boar sheet reads its pen code from column 13, and the other breeder sheets
        /// read theirs from column 23. The ear number comes from column 0, birth date from column 5
        /// and entry date from column 8.
        /// </summary>
        private string CheckDataBreeder(DataTable tablePig_)
        {
            var stb = new StringBuilder();

            if (tablePig_ != null &&
                tablePig_.Rows.Count > 0)
            {
                // Strips the trailing $ so that messages and the ear-number dictionaries use the
                // bare sheet name.
                string tableName = tablePig_.TableName.Substring(0, tablePig_.TableName.Length - 1);
                string PigFarmCode = string.Empty;

                foreach (DataRow row in tablePig_.Rows)
                {
                    PigFarmCode = string.Empty;
                    if (tableName == "公猪舍")
                    {
                        if (row[13] != null)
                        {
                            PigFarmCode = row[13].ToString().Trim();
                        }
                    }
                    else
                    {
                        if (row[23] != null)
                        {
                            PigFarmCode = row[23].ToString().Trim();
                        }
                    }

                    // A row whose ear number, birth date, entry date, column 11 and pen code are
                    // all empty counts as a blank line and is skipped without a message.
                    if ((row[0] == null || string.IsNullOrEmpty(row[0].ToString())) &&
                        (row[5] == null || string.IsNullOrEmpty(row[5].ToString())) &&
                        (row[8] == null || string.IsNullOrEmpty(row[8].ToString())) &&
                        (row[11] == null || string.IsNullOrEmpty(row[11].ToString())) &String.IsNullOrEmpty(PigFarmCode))
                    {
                        continue;
                    }
                    if (row[0] == null)
                    {
                        stb.Append(tableName);
                        stb.Append("存在没有耳号的种猪;");
                        continue;
                    }
                    string earNumber = row[0].ToString().Trim();

                    if (string.IsNullOrEmpty(earNumber.Trim()))
                    {
                        stb.Append(tableName);
                        stb.Append("存在没有耳号的种猪;");
                        continue;
                    }
                    if (_dicAllEarnumber.Keys.Contains(earNumber.ToLower()))
                    {
                        stb.Append(tableName);
                        stb.Append("和");
                        stb.Append(_dicAllEarnumber[earNumber.ToLower()]);
                        stb.Append("存在相同耳号");
                        stb.Append("[");
                        stb.Append(earNumber);
                        stb.Append("]的种猪;");
                    }
                    else
                    {
                        // Only the first occurrence is recorded. Later duplicates are reported,
                        // but they still go through the date and pen checks below.
                        _dicAllEarnumber.Add(earNumber.ToLower(), tableName);

                        if (tableName != "公猪舍")
                        {
                            // Boars are left out, so birth and mating rows cannot refer to a
                            // boar's ear number.
                            _dicSowEarNumber.Add(earNumber.ToLower(), tableName);
                        }
                    }
                    string birthDate = row[5].ToString();
                    DateTime mBirthDate = DateTime.Today;

                    // Dots are replaced with dashes so that dot-separated dates parse. An
                    // unparsable birth date falls back to today minus one year, which passes both
                    // date checks, so a bad birth date is not reported on its own.
                    if (!DateTime.TryParse(birthDate.Trim().Replace(".", "-"), out mBirthDate))
                    {
                        mBirthDate = DateTime.Today.AddYears(-1);
                    }

                    if (mBirthDate > dateInitDate.Value)
                    {
                        stb.Append(tableName);
                        stb.Append("[");
                        stb.Append(earNumber);
                        stb.Append("]的出生日期不能大于期初日期;");
                    }

                    // Lower bound of 50 years before now. The message shows the raw cell text.
                    if (mBirthDate < DateTime.Now.AddYears(-50))
                    {
                        stb.Append(tableName);
                        stb.Append("[");
                        stb.Append(earNumber);
                        stb.Append("]的出生日期[");
                        stb.Append(birthDate);
                        stb.Append("]超期;");
                    }
                    string importDate = row[8].ToString();
                    DateTime mImportDate = DateTime.Now;

                    if (!DateTime.TryParse(importDate.Trim().Replace(".", "-"), out mImportDate))
                    {
                        // An unparsable entry date takes the birth date, so it passes or fails the
                        // same checks the birth date did.
                        mImportDate = mBirthDate;
                    }

                    if (mImportDate > dateInitDate.Value)
                    {
                        stb.Append(tableName);
                        stb.Append("[");
                        stb.Append(earNumber);
                        stb.Append("]的进场日期不能大于期初日期;");
                    }

                    if (mImportDate < DateTime.Now.AddYears(-50))
                    {
                        stb.Append(tableName);
                        stb.Append("[");
                        stb.Append(earNumber);
                        stb.Append("]的进场日期[");
                        // Unlike the birth-date message, this one shows the parsed DateTime, not
                        // the raw cell text.
                        stb.Append(mImportDate);
                        stb.Append("]超期;");
                    }

                    if (string.IsNullOrEmpty(PigFarmCode.Trim()))
                    {
                        stb.Append(tableName);
                        stb.Append("[");
                        stb.Append(earNumber);
                        stb.Append("]猪舍编号不能为空;");
                    }
                }
            }

            return stb.ToString();
        }

        /// <summary>
        /// Checks the retained-piglet sheet: ear number present and unique across sheets, birth
        /// date in range, and pen (column 9) present. Piglet ear numbers go into _dicAllEarnumber
        /// only, not the sow set.
        /// </summary>
        private string CheckDataPiggys(DataTable tablePig_)
        {
            var stb = new StringBuilder();

            if (tablePig_ != null &&
                tablePig_.Rows.Count > 0)
            {
                string tableName = tablePig_.TableName.Substring(0, tablePig_.TableName.Length - 1);

                // Keeps rows with an ear number, a birth date, or a pen value other than empty or
                // the text 0. A row whose only content is 0 in column 9 counts as blank.
                foreach (var row in
                    from DataRow row in tablePig_.Rows
                    where
                        ((row[0] != null && !string.IsNullOrEmpty(row[0].ToString())) ||
                         (row[5] != null && !string.IsNullOrEmpty(row[5].ToString())) ||
                         (row[9] != null && !string.IsNullOrEmpty(row[9].ToString()) && row[9].ToString() != "0"))
                    select row)
                {
                    if (row[0] == null)
                    {
                        stb.Append(tableName);
                        stb.Append("存在没有耳号的种猪;");
                        continue;
                    }
                    string earNumber = row[0].ToString().Trim();

                    if (string.IsNullOrEmpty(earNumber))
                    {
                        stb.Append(tableName);
                        stb.Append("存在没有耳号的种猪;");
                        continue;
                    }
                    if (_dicAllEarnumber.Keys.Contains(earNumber.ToLower()))
                    {
                        stb.Append(tableName);
                        stb.Append("和");
                        stb.Append(_dicAllEarnumber[earNumber.ToLower()]);
                        stb.Append("存在相同耳号");
                        stb.Append("[");
                        stb.Append(earNumber);
                        stb.Append("]的种猪;");
                    }
                    else
                    {
                        _dicAllEarnumber.Add(earNumber.ToLower(), tableName);
                    }
                    string birthDate = row[5].ToString();
                    DateTime mbirthDate = DateTime.Today;

                    if (!DateTime.TryParse(birthDate.Trim().Replace(".", "-"), out mbirthDate))
                    {
                        // An unparsable birth date becomes today minus ten years, which is within
                        // the 50-year bound and before the opening date, so it raises no date
                        // error.
                        mbirthDate = DateTime.Today.AddYears(-10);
                    }

                    if (mbirthDate > dateInitDate.Value)
                    {
                        stb.Append(tableName);
                        stb.Append("[");
                        stb.Append(earNumber);
                        stb.Append("]的出生日期不能大于期初日期;");
                    }

                    if (mbirthDate < DateTime.Now.AddYears(-50))
                    {
                        stb.Append(tableName);
                        stb.Append("[");
                        stb.Append(earNumber);
                        stb.Append("]的出生日期[");
                        stb.Append(birthDate);
                        stb.Append("]超期;");
                    }
                    string PigFarmCode = row[9].ToString();

                    if (string.IsNullOrEmpty(PigFarmCode.Trim()))
                    {
                        stb.Append(tableName);
                        stb.Append("[");
                        stb.Append(earNumber);
                        stb.Append("]所在猪舍不能为空");
                    }
                }
            }

            return stb.ToString();
        }

        /// <summary>
        /// Checks the sheet of sows with litters: sow ear number, farrowing date (column 2) and
        /// healthy-piglet count (column 3). Each sow's ear number is collected for the later check
        /// against the breeder sheets.
        /// </summary>
        private string CheckDataBirth(DataTable tablePig_)
        {
            var stb = new StringBuilder();

            if (tablePig_ != null && tablePig_.Rows.Count > 0)
            {
                string tableName = tablePig_.TableName.Substring(0, tablePig_.TableName.Length - 1);
                // Replaced for each birth sheet. A workbook without one leaves it null, and the
                // post-loop check is skipped.
                _listBirthEarNumber = new List<string>();

                foreach (var row in
                    from DataRow row in tablePig_.Rows
                    where ((row[0] != null && !string.IsNullOrEmpty(row[0].ToString())) ||
                           (row[2] != null && !string.IsNullOrEmpty(row[2].ToString())) ||
                           (row[3] != null && !string.IsNullOrEmpty(row[3].ToString())))
                    select row)
                {
                    if (row[0] == null)
                    {
                        stb.Append(tableName);
                        stb.Append("存在没有母猪耳号的种猪;");
                        continue;
                    }
                    string earNumber = row[0].ToString().Trim();

                    if (string.IsNullOrEmpty(earNumber))
                    {
                        stb.Append(tableName);
                        stb.Append("存在没有母猪耳号的种猪;");
                        continue;
                    }
                    // Ear numbers are kept lower-cased and deduplicated, matching the keys of
                    // _dicSowEarNumber. A sow listed twice is checked once.
                    if (!_listBirthEarNumber.Contains(earNumber.ToLower()))
                    {
                        _listBirthEarNumber.Add(earNumber.ToLower());
                    }
                    string birthDate = row[2].ToString();
                    DateTime mBirthDate = DateTime.Today;

                    if (!DateTime.TryParse(birthDate.Trim().Replace(".", "-"), out mBirthDate))
                    {
                        mBirthDate = DateTime.Today.AddYears(-10);
                    }

                    if (mBirthDate > dateInitDate.Value)
                    {
                        stb.Append(tableName);
                        stb.Append("[");
                        stb.Append(earNumber);
                        stb.Append("]的产仔日期不能大于期初日期;");
                    }

                    if (mBirthDate < DateTime.Now.AddYears(-50))
                    {
                        stb.Append(tableName);
                        stb.Append("[");
                        stb.Append(earNumber);
                        stb.Append("]的产仔日期[");
                        stb.Append(birthDate);
                        stb.Append("]超期;");
                    }
                    string sowlitternum = row[3].ToString();

                    // Only an empty count is rejected. The value is not parsed, so text that is
                    // not a number passes.
                    if (string.IsNullOrEmpty(sowlitternum))
                    {
                        stb.Append(tableName);
                        stb.Append("[");
                        stb.Append(earNumber);
                        stb.Append("]的健仔数不能为空");

                        continue;
                    }
                }
            }

            return stb.ToString();
        }

        /// <summary>
        /// Checks the mated-sow sheet: sow ear number, first mating date (column 1) and first boar
        /// ear number (column 2). Each sow's ear number is collected for the later check against
        /// the breeder sheets.
        /// </summary>
        private string CheckDataMating(DataTable tablePig_)
        {
            var stb = new StringBuilder();

            if (tablePig_ != null && tablePig_.Rows.Count > 0)
            {
                string tableName = tablePig_.TableName.Substring(0, tablePig_.TableName.Length - 1);
                _listMatingEarNumber = new List<string>();

                foreach (var row in
                    from DataRow row in tablePig_.Rows
                    where ((row[0] != null && !string.IsNullOrEmpty(row[0].ToString())) ||
                           (row[1] != null && !string.IsNullOrEmpty(row[1].ToString())) ||
                           (row[2] != null && !string.IsNullOrEmpty(row[2].ToString())))
                    select row)
                {
                    if (row[0] == null)
                    {
                        stb.Append(tableName);
                        stb.Append("存在没有耳号的种猪;");
                        continue;
                    }
                    string earNumber = row[0].ToString().Trim();

                    if (string.IsNullOrEmpty(earNumber.Trim()))
                    {
                        stb.Append(tableName);
                        stb.Append("存在没有耳号的种猪;");
                        continue;
                    }
                    if (!_listMatingEarNumber.Contains(earNumber.ToLower()))
                    {
                        _listMatingEarNumber.Add(earNumber.ToLower());
                    }
                    string fristMtingBoar = row[2].ToString();

                    // The boar's ear number is only required to be non-empty; it is not looked up
                    // among the boar sheet's ear numbers.
                    if (string.IsNullOrEmpty(fristMtingBoar))
                    {
                        stb.Append(tableName);
                        stb.Append("[");
                        stb.Append(earNumber);
                        stb.Append("]的首配公猪耳号不能为空;");
                    }
                    string fristMatingDate = row[1].ToString();
                    DateTime mFristMatingDate = DateTime.Today;

                    if (!DateTime.TryParse(fristMatingDate.Trim().Replace(".", "-"), out mFristMatingDate))
                    {
                        // An unparsable mating date becomes today minus ten years, so no date
                        // error is raised for it.
                        mFristMatingDate = DateTime.Today.AddYears(-10);
                    }

                    if (mFristMatingDate > dateInitDate.Value)
                    {
                        stb.Append(tableName);
                        stb.Append("[");
                        stb.Append(earNumber);
                        stb.Append("]的配种日期不能大于期初日期;");
                    }

                    if (mFristMatingDate < DateTime.Now.AddYears(-50))
                    {
                        stb.Append(tableName);
                        stb.Append("[");
                        stb.Append(earNumber);
                        stb.Append("]的配种日期[");
                        stb.Append(fristMatingDate);
                        stb.Append("]超期;");
                    }
                }
            }

            return stb.ToString();
        }

        /// <summary>
        /// Checks the pork-pig count sheet. Columns are ear number, batch, pig type, pen and
        /// quantity. Pig type, pen and quantity are required. The pig type must match a name from
        /// the service. An ear number is optional, but when present it must be unique across
        /// sheets.
        /// </summary>
        private string CheckDataPorkPig(DataTable tablePig_)
        {
            var stb = new StringBuilder();

            if (tablePig_ != null &&
                tablePig_.Rows.Count > 0)
            {
                // Calls the pig-type service at most once per form, and only when a pork-pig sheet
                // has rows.
                if (_listPigType == null)
                {
                    var clientPigType = new SPigTypeClient();
                    _listPigType = clientPigType.getPigTypeList().ToList();
                    clientPigType.Close();
                    clientPigType = null;
                }

                string TableName = tablePig_.TableName.Substring(0, tablePig_.TableName.Length - 1);

                foreach (var row in
                    from DataRow row in tablePig_.Rows
                    where ((row[2] != null && !string.IsNullOrEmpty(row[2].ToString())) ||
                           (row[3] != null && !string.IsNullOrEmpty(row[3].ToString())) ||
                           (row[4] != null && !string.IsNullOrEmpty(row[4].ToString())))
                    select row)
                {
                    string earNum = row[0].ToString().Trim();
                    string pigBatch = row[1].ToString().Trim();
                    string pigType = row[2].ToString().Trim();
                    string pigpen = row[3].ToString().Trim();
                    string qty = row[4].ToString().Trim();

                    if (string.IsNullOrEmpty(pigType))
                    {
                        // This message has no sheet name in front, unlike the others from this
                        // sheet.
                        stb.Append("猪类不能为空;");
                    }
                    else
                    {
                        // blFind stays true, meaning the type is in error, unless a service type's
                        // name matches exactly. An empty or unloaded type list leaves it true, so
                        // every type is reported.
                        bool blFind = true;

                        if (_listPigType != null &&
                            _listPigType.Count > 0)
                        {
                            PigType tempPigType = _listPigType.FirstOrDefault(o => o.PigTypeName == pigType);

                            if (tempPigType != null)
                            {
                                blFind = false;
                            }
                        }

                        if (blFind)
                        {
                            stb.Append(TableName);
                            stb.Append("中的猪类[");
                            stb.Append(pigType);
                            stb.Append("]错误;");
                        }
                    }

                    if (string.IsNullOrEmpty(pigpen))
                    {
                        stb.Append(TableName);
                        stb.Append("中的猪舍不能为空;");
                    }

                    if (string.IsNullOrEmpty(qty))
                    {
                        stb.Append(TableName);
                        stb.Append("中的数量不能为空;");
                    }
                    if (!string.IsNullOrEmpty(earNum))
                    {
                        if (_dicAllEarnumber.Keys.Contains(earNum.ToLower()))
                        {
                            stb.Append(TableName);
                            stb.Append("和");
                            stb.Append(_dicAllEarnumber[earNum.ToLower()]);
                            stb.Append("存在相同耳号");
                            stb.Append("[");
                            stb.Append(earNum);
                            stb.Append("]的种猪;");
                        }
                        else
                        {
                            _dicAllEarnumber.Add(earNum.ToLower(), TableName);
                        }
                    }
                }
            }

            return stb.ToString();
        }

        /// <summary>
        /// Checks the weaning sheet by column name rather than by position. It tries to parse the
        /// weaning time as a date, the piglet count and defect count as integers, and the total
        /// weight as a decimal. Each failure appends a message led by the sow ear number. Unlike
        /// the other checkers, it does not touch the shared ear-number state.
        /// </summary>
        private string CheckWeandata(DataTable tablePig_)
        {
            var stb = new StringBuilder();

            foreach (DataRow dataRow in tablePig_.Rows)
            {
                // Rows whose audit column holds exactly 1 are skipped without any check.
                if (dataRow["数据稽核"].ToString().Equals("1"))
                {
                    continue;
                }

                try
                {
                    // The parse results are thrown away; each parse only serves to see whether the
                    // cell converts. The parses use the current culture.
                    DateTime.Parse(dataRow["断奶时间"].ToString().Trim());
                }
                catch (Exception)
                {
                    stb.Append(dataRow["母猪耳号"].ToString() + "断奶时间格式错误");
                }
                try
                {
                    int.Parse(dataRow["仔猪数量"].ToString().Trim());
                }
                catch (Exception)
                {
                    stb.Append(dataRow["母猪耳号"].ToString() + "仔猪数量格式错误");
                }
                try
                {
                    decimal.Parse(dataRow["仔猪总重"].ToString().Trim());
                }
                catch (Exception)
                {
                    stb.Append(dataRow["母猪耳号"].ToString() + "仔猪总重格式错误");
                }
                try
                {
                    int.Parse(dataRow["残次数量"].ToString().Trim());
                }
                catch (Exception)
                {
                    stb.Append(dataRow["母猪耳号"].ToString() + "残次数量格式错误");
                }
            }

            return stb.ToString();
        }

        /// <summary>
        /// Runs on the worker thread. It sends the whole DataSet to the service in one call. If the
        /// reply contains a semicolon after its first character, the text before it becomes the
        /// message shown to the user. Otherwise the message is empty, which clears textWarning. A
        /// service failure is shown, then rethrown so that InsertCompleted sees it in e.Error.
        /// </summary>
        private void SaveData(object sender, DoWorkEventArgs e)
        {
            _workInit.ReportProgress(20, "正在更新数据库…");

            var ds = e.Argument as DataSet;
            SDataCheckClient client = new SDataCheckClient();
            string hr;
            try
            {
                // Sends the corp id, the current user's department and user ids, and the opening
                // date read from the picker, along with the sheets.
                hr = client.InitData(_myPlus.CorpID, UserAuth.deptID.Value, UserAuth.userID.Value, dateInitDate.Value, ds);
            }
            catch (Exception ex)
            {
                // Abort rather than Close after a failed call, so the faulted channel is torn
                // down; the rethrow then ends the worker with an error.
                client.Abort();
                SetControl(ex.Message);
                throw;
            }
            client.Close();
            string msg = string.Empty;

            // Example: a reply of X;Y gives the message X. A reply that starts with ; gives index
            // 0 and falls to the else branch.
            if (hr.IndexOf(';') > 0)
            {
                msg = hr.Split(';')[0];

                if (_workInit.IsBusy)
                {
                    // The worker is still running here, so the cancel request is pending and
                    // e.Cancel is set. The completed event then reports a cancelled run.
                    _workInit.CancelAsync();
                }

                if (_workInit.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                System.Threading.Thread.Sleep(1);
            }

            SetControl(msg);
        }

        /// <summary>
        /// Shows only a failure that escaped SaveData. Cancelled and successful runs leave their
        /// message to SetControl.
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, @"猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Marshals to the UI thread when needed, then shows the text, clears the shared ear-number
        /// state, and re-enables the OK button. It is also the reset point after the save runs,
        /// whatever the outcome.
        /// </summary>
        private void SetControl(string text_)
        {
            if (textWarning.InvokeRequired)
            {
                var invokeControl = new InvokeControl(SetControl);
                Invoke(invokeControl, text_);
            }
            else
            {
                textWarning.Text = text_;
                _dicAllEarnumber.Clear();
                _dicSowEarNumber.Clear();
                _listBirthEarNumber = null;
                _listMatingEarNumber = null;
                buttonOK.Enabled = true;
                Cursor = Cursors.Default;

                // The dialog closes only when the text equals this exact success string. Any other
                // text, including an empty one, leaves the form open for another try.
                if (text_ == @"数据初始化成功")
                {
                    MessageBox.Show(text_);
                    Close();
                }
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
