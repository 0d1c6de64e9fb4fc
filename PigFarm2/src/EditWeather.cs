/*
 * Enters a new weather record or edits an existing one. The row array passed to the constructor
 * chooses the mode: when it is null the form inserts, otherwise it shows and later updates the
 * first row. On load the form fills the rain-or-shine combo from the corp code service and copies
 * the row's values into the controls. On save it builds a Weather object from the controls and
 * hands it to a BackgroundWorker, which calls the weather service's insert or update on a worker
 * thread while a ProgressForm shows progress. The completion handler closes the form only when the
 * service call succeeds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CommonClass;
using System.Data.SqlClient;
using PigFarm2.SRWeather;

namespace PigFarm2
{
    public partial class EditWeather : Form
    {
        private SystemPlus myPlus;
        private int ID;
        private frmWeather upForm;
        /// <summary>
        /// Null in insert mode. In edit mode only element 0 is read, both for the values shown and
        /// for the ID sent on update.
        /// </summary>
        private DataRow[] Dr;
        private string _strValue;

        /// <summary>
        /// A new worker is created on each save click. SaveInsert and SaveUpdate use this field,
        /// not their sender, to report progress and request cancellation.
        /// </summary>
        private BackgroundWorker worker = null;

        public EditWeather()
        {
            // This constructor leaves myPlus unset, and Load reads myPlus.CorpID, so myPlus must
            // be assigned before the form loads.
            InitializeComponent();
        }
        public EditWeather(frmWeather _frmWeather, SystemPlus _myPlus, DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmWeather;
            myPlus = _myPlus;
        }
        private void EditWeather_Load(object sender, EventArgs e)
        {
            PigFarm2.SRCorpCode.SCorpCodeClient str = new PigFarm2.SRCorpCode.SCorpCodeClient();
            // The combo is bound before the row's values are copied, so setting SelectedValue
            // below is matched against the CodeCode values already loaded.
            this.cbDraneraCodu_RainOrShine.DataSource = str.getCorpCodeTable(myPlus.CorpID," and codetypecode = 'RainOrShine'").Tables[0];
            this.cbDraneraCodu_RainOrShine.DisplayMember = "CodeName";
            this.cbDraneraCodu_RainOrShine.ValueMember = "CodeCode";

            if (Dr != null)
            {
                // DateTime.Parse throws if the stored WeatherTime text is not a parsable date.
                this.dTPWeatherTime.Value = DateTime.Parse(Dr[0]["WeatherTime"].ToString());
                this.txtTemperature.Text = Dr[0]["Temperature"].ToString();
                this.txtHumidity.Text = Dr[0]["Humidity"].ToString();
                this.txtWindForce.Text = Dr[0]["WindForce"].ToString();
                this.cbDraneraCodu_RainOrShine.SelectedValue = Dr[0]["DraneraCodu_RainOrShine"].ToString();
                this.txtRemark.Text = Dr[0]["Remark"].ToString();
            }//if
        }//Load
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            Weather Wea = new Weather();
            // Only the picked date is kept here. The current time of day is appended below, so a
            // record saved at 14:05 carries the picked day with 14:05.
            string WeatherTime = this.dTPWeatherTime.Value.ToShortDateString().Replace("'", "''").Replace("=", "");
            DateTime? _WeatherTime = null;
            // If Common.IsDatetime rejects the text, WeatherTime stays null and is sent to the
            // service as null.
            if (CommonClass.Common.IsDatetime(WeatherTime))
            {
                _WeatherTime = DateTime.Parse(WeatherTime + " " + DateTime.Now.ToShortTimeString());
            }//if
            Wea.WeatherTime = _WeatherTime;
            string Temperature = this.txtTemperature.Text.ToString().Replace("'", "''").Replace("=", "");
            int _Temperature = 0;
            // The text is parsed as a decimal and then truncated toward zero by the int cast, so
            // "23.7" gives 23 and "-1.5" gives -1. Text that fails IsDecimal gives 0.
            if (Common.IsDecimal(Temperature)) { _Temperature = (int)decimal.Parse(Temperature); }
            Wea.Temperature = _Temperature;
            string Humidity = this.txtHumidity.Text.ToString().Replace("'", "''").Replace("=", "");
            int _Humidity = 0;
            if (Common.IsDecimal(Humidity)) { _Humidity = (int)decimal.Parse(Humidity); }
            Wea.Humidity = _Humidity;
            string WindForce = this.txtWindForce.Text.ToString().Replace("'", "''").Replace("=", "");
            int _WindForce = 0;
            if (Common.IsDecimal(WindForce)) { _WindForce = (int)decimal.Parse(WindForce); }
            Wea.WindForce = _WindForce;
            // The stored code (CodeCode) is saved, not the name shown in the list.
            string DraneraCodu_RainOrShine = this.cbDraneraCodu_RainOrShine.SelectedValue.ToString();
            Wea.DraneraCodu_RainOrShine = DraneraCodu_RainOrShine;
            string _Remark = this.txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            Wea.Remark = _Remark;
            // Both branches set up the worker the same way and differ only in the DoWork and
            // completion handlers.
            if (Dr == null)
            {
                ProgressForm p = new ProgressForm();
                p.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveInsert);
                worker.ProgressChanged += new ProgressChangedEventHandler(p.OnProgressChanged);
                // RunWorkerCompleted handlers run in the order they were added, so InsertCompleted
                // runs before the progress form's OnProcessCompleted.
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InsertCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(p.OnProcessCompleted);
                worker.RunWorkerAsync(Wea);
            }//if
            else
            {
                // ID is kept in the field because SaveUpdate sends this field rather than Wea.ID.
                ID = int.Parse(Dr[0]["ID"].ToString());
                Wea.ID = ID;
                ProgressForm p = new ProgressForm();
                p.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveUpdate);
                worker.ProgressChanged += new ProgressChangedEventHandler(p.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(p.OnProcessCompleted);
                worker.RunWorkerAsync(Wea);
            }//else

        }//保存

        #region 保存新增
        /// <summary>
        /// Runs on the worker thread. An empty string from Inserts counts as success; any other
        /// text is shown to the user and the work is marked cancelled.
        /// </summary>
        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            Weather Wea = e.Argument as Weather;
            PigFarm2.SRWeather.SWeatherClient str = new PigFarm2.SRWeather.SWeatherClient();
            String Msg = str.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, Wea.WeatherTime
                , Wea.Temperature, Wea.Humidity, Wea.WindForce, Wea.DraneraCodu_RainOrShine, Wea.Remark);
            str.Close();

            if (Msg != "")
            {
                MessageBox.Show(Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Cancelling the busy worker makes CancellationPending true. Setting e.Cancel then
                // lets InsertCompleted see Cancelled and keep the form open for correction.
                if (worker.IsBusy)
                {
                    worker.CancelAsync();
                }//if
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }//if
            }//if
            else
            {
                // Reports 100% to the progress form, then waits half a second before the worker
                // finishes and the completion handlers run.
                worker.ReportProgress(100, Msg);
                System.Threading.Thread.Sleep(500);
            }//if
        }//SaveInsert
        //检查进度；
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error holds any exception thrown in SaveInsert, such as a failed service call. A
            // generic message is shown and the form stays open.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }//if
            if (e.Cancelled)
            {
                return;
            }//if
            // Reached only when the service returned an empty message.
            this.Close();
        }//InsertCompleted;
        #endregion

        #region 保存修改
        /// <summary>
        /// Follows the same flow as SaveInsert, but calls Updates with the ID field that
        /// button1_Click took from Dr[0].
        /// </summary>
        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            Weather Wea = e.Argument as Weather;
            PigFarm2.SRWeather.SWeatherClient str = new PigFarm2.SRWeather.SWeatherClient();
            String Msg = str.Updates(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID, Wea.WeatherTime
                , Wea.Temperature, Wea.Humidity, Wea.WindForce, Wea.DraneraCodu_RainOrShine, Wea.Remark);
            str.Close();

            if (Msg != "")
            {
                MessageBox.Show(Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (worker.IsBusy)
                {
                    worker.CancelAsync();
                }//if
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }//if
            }//if
            else
            {
                worker.ReportProgress(100, Msg);
                System.Threading.Thread.Sleep(500);
            }//if
        }//SaveUpdate
        /// <summary>
        /// Mirrors InsertCompleted: the form closes only after an update that raised no error and
        /// was not cancelled.
        /// </summary>
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }//if
            if (e.Cancelled)
            {
                return;
            }//if
            this.Close();
        }//UpdateCompleted
        #endregion
    }//ec
}//en
