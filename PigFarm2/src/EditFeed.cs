/*
 * A form for adding a feed record. On load it fills the feed-class combo box from the company's
 * code table for the FeedClass code type. The save button checks and cleans the typed values and
 * packs them into a Feed object. It then shows a ProgressForm and hands the Feed to a
 * BackgroundWorker, which calls the remote insert service; InsertCompleted closes the form only on
 * success. Load and save both read myPlus, which is set only by the three-argument constructor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PigFarm2.SRCorpCode;
using PigFarm2.SRFeed;
using CommonClass;

namespace PigFarm2
{
    public partial class EditFeed : Form
    {
        SystemPlus myPlus;
        int ID;
        private FeedList upForm;
        private DataRow[] Dr;

        /// <summary>
        /// 控件文本的属性
        /// </summary>
        private string _strValue;
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }

        /// <summary>
        /// 线程
        /// </summary>
        private BackgroundWorker worker = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public EditFeed()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_frmFeed"></param>
        /// <param name="_myPlus"></param>
        /// <param name="_Dr"></param>
        public EditFeed(FeedList _frmFeed, SystemPlus _myPlus, DataRow[] _Dr)
        {
            Dr = _Dr;
            this.InitializeComponent();
            this.upForm = _frmFeed;
            this.myPlus = _myPlus;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditFeed_Load(object sender, EventArgs e)
        {
            //绑定饲料类型下拉列表
            SCorpCodeClient sCorpCode = new SCorpCodeClient();
            // The second argument is a filter fragment beginning with " and ", so the service
            // narrows the company's codes to the FeedClass type.
            cbDraneraCodu_FeedClass.DataSource = sCorpCode.getCorpCodeTable(myPlus.CorpID, " and codetypecode = 'FeedClass'").Tables[0];
            sCorpCode.Close();
            // The combo box shows CodeName, while SelectedValue returns CodeCode, which is what
            // button1_Click stores on the Feed.
            cbDraneraCodu_FeedClass.DisplayMember = "CodeName";
            cbDraneraCodu_FeedClass.ValueMember = "CodeCode";
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, System.EventArgs e)
        {
            //1、验证数据合法性
            Feed feed = new Feed();
            // SelectedValue comes from the CodeCode column set as ValueMember on load.
            string FeedClass = cbDraneraCodu_FeedClass.SelectedValue.ToString();
            feed.DraneraCodu_FeedClass = FeedClass;
            //验证饲料名称不能为空
            string FeedName = txtFeedName.Text.ToString().Replace("'", "''").Replace("=", "");
            if (FeedName == "")
            {
                MessageBox.Show("饲料名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            feed.FeedName = FeedName;

            //验证计量单位
            string UnitName = txtUnitName.Text.ToString().Replace("'", "''").Replace("=", "");
            feed.UnitName = UnitName;

            //2、验证成功，调用保存方法
            ProgressForm progressForm = new ProgressForm();
            progressForm.Show();
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(SaveInsert);
            worker.ProgressChanged += new ProgressChangedEventHandler(progressForm.OnProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InsertCompleted);
            // InsertCompleted is subscribed first, so it runs before the progress form's
            // completion handler.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(progressForm.OnProcessCompleted);
            worker.RunWorkerAsync(feed); //设置参数
        }

        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread, and the argument is the Feed passed to
            // RunWorkerAsync.
            Feed arg = e.Argument as Feed;
            SFeedClient sFeed = new SFeedClient();
            int getErrorInfo;
            try
            {
                getErrorInfo = sFeed.Insert(myPlus.StaffID, myPlus.CorpID, arg.DraneraCodu_FeedClass, arg.FeedName, arg.UnitName);
            }
            finally
            {
                // The client is closed even if Insert throws; that exception then reaches
                // InsertCompleted as e.Error.
                sFeed.Close();
            }
            // A return code of 1 means the name already exists; setting e.Cancel makes
            // InsertCompleted return without closing, so the user can edit the name.
            if (getErrorInfo == 1)
            {
                MessageBox.Show("饲料名称已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
            // This reports 100 percent and passes the service result to the progress form, then
            // delays completion by half a second.
            worker.ReportProgress(100, getErrorInfo);
            System.Threading.Thread.Sleep(500);
        }

        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a service failure the form stays open after the message.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else if (e.Cancelled) return;
            else this.Close();
        }
    }
}
