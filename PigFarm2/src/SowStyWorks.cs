/*
 * Shows per-sow-house counts (matingcount, Pregnants, BackLoves, Birthcount, Weancount) and two
 * rates for a date range. On load the range is set to the previous calendar month. DataBind then
 * fetches rows from the SRReport service, appends a computed totals row and binds the grid. The
 * refresh button reruns DataBind with the chosen dates. The output button passes the last fetched
 * DataSet, totals row included, to Report_Sample with Chinese column titles.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

namespace PigFarm2
{
    /// <summary>
    /// 生产成绩分析
    /// </summary>
    public class SowStyWorks : System.Windows.Forms.Form
    {
        SystemPlus myPlus;
        /// <summary>
        /// Holds the table from the last DataBind and is read by button2_Click for export. It is
        /// null until DataBind first runs.
        /// </summary>
        DataSet Ds;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dTPBeginTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dTPEndTime;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;

        private System.ComponentModel.IContainer components = null;

        public SowStyWorks()
        {
            InitializeComponent();
        }

        public SowStyWorks(SystemPlus _myPlus)
            : this()
        {
            myPlus = _myPlus;
        }

        private void SowStyWorks_Load(object sender, EventArgs e)
        {
            // Takes day 1 of the current month and goes back one month. Run on the 15th, the range
            // begins on the 1st of the previous month and ends on that month's last day (one month
            // later, less one day).
            DateTime StartTime = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1);
            DateTime EndTime = StartTime.AddMonths(1).AddDays(-1);
            this.dTPBeginTime.Value = StartTime;
            this.dTPEndTime.Value = EndTime;
            DataBind();
        }

        private void DataBind()
        {
            // Round-tripping through the short date string drops the time of day, so the service
            // receives midnight values.
            DateTime btime = DateTime.Parse(dTPBeginTime.Value.ToShortDateString());
            DateTime etime = DateTime.Parse(dTPEndTime.Value.ToShortDateString());
            SRReport.SReportClient SReportClient = new SRReport.SReportClient();
            DataSet ds = SReportClient.SowStyWorks(myPlus.CorpID, myPlus.DeptID, btime, etime);
            Ds = ds;
            // The client is closed before the totals are computed; the rows stay in the local
            // DataSet.
            SReportClient.Close();

            // The filter "true" selects every row. Sum over an empty table yields DBNull, which
            // SumToInt turns into 0.
            int matingcountSum = SumToInt(Ds.Tables[0].Compute("Sum(matingcount)", "true"));
            int PregnantsSum = SumToInt(Ds.Tables[0].Compute("Sum(Pregnants)", "true"));
            int BackLovesSum = SumToInt(Ds.Tables[0].Compute("Sum(BackLoves)", "true"));
            int BirthcountSum = SumToInt(Ds.Tables[0].Compute("Sum(Birthcount)", "true"));
            int WeancountSum = SumToInt(Ds.Tables[0].Compute("Sum(Weancount)", "true"));
            decimal PregnantPercentSum = 0;
            decimal BackLovePercentSum = 0;
            // Rates come from the summed counts, not from averaging per-row rates. They are
            // skipped when there are no matings, to avoid dividing by zero; 30 of 40 gives 75.00.
            if (matingcountSum != 0)
            {
                PregnantPercentSum = Math.Round((decimal)PregnantsSum / matingcountSum * 100, 2);
                BackLovePercentSum = Math.Round((decimal)BackLovesSum / matingcountSum * 100, 2);
            }

            // The totals row is added to the fetched table itself, so it is exported too. Each
            // DataBind gets a fresh table, so totals rows never pile up.
            DataRow dr2 = Ds.Tables[0].NewRow();
            dr2["PigStyNumber"] = "合计";
            dr2["matingcount"] = matingcountSum;
            dr2["Pregnants"] = PregnantsSum;
            dr2["PregnantPercent"] = PregnantPercentSum;
            dr2["BackLoves"] = BackLovesSum;
            dr2["BackLovePercent"] = BackLovePercentSum;
            dr2["Birthcount"] = BirthcountSum;
            dr2["Weancount"] = WeancountSum;

            Ds.Tables[0].Rows.Add(dr2);

            // ds and Ds refer to the same DataSet here.
            this.dataGridView1.DataSource = ds.Tables[0];
            this.dataGridView1.Columns["PigStyNumber"].HeaderText = "母猪舍号";
            this.dataGridView1.Columns["matingcount"].HeaderText = "配种次数";
            this.dataGridView1.Columns["Pregnants"].HeaderText = "配种受胎数";
            this.dataGridView1.Columns["PregnantPercent"].HeaderText = "配种受胎率";
            this.dataGridView1.Columns["BackLoves"].HeaderText = "配种返情数";
            this.dataGridView1.Columns["BackLovePercent"].HeaderText = "配种返情率";
            this.dataGridView1.Columns["Birthcount"].HeaderText = "产仔窝数";
            this.dataGridView1.Columns["Weancount"].HeaderText = "断奶窝数";
        }

        private static int SumToInt(object value)
        {
            // null or DBNull gives 0; any other value is parsed through its string form.
            return (value == null || value == DBNull.Value) ? 0 : int.Parse(value.ToString());
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DataBind();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> headTransDict = new Dictionary<string, string>();
            headTransDict.Add("PigStyNumber", "母猪舍号");
            headTransDict.Add("matingcount", "配种次数");
            headTransDict.Add("Pregnants", "配种受胎数");
            headTransDict.Add("PregnantPercent", "配种受胎率");
            headTransDict.Add("BackLoves", "配种返情数");
            headTransDict.Add("BackLovePercent", "配种返情率");
            headTransDict.Add("Birthcount", "产仔窝数");
            headTransDict.Add("Weancount", "断奶窝数");

            // Exports the data from the last DataBind, so picker changes made without pressing
            // refresh are not reflected.
            Report_Sample Report_Sample = new Report_Sample(Ds, "母猪舍生产成绩", headTransDict);
            Report_Sample.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires button1 to refresh, button2 to export and Load to SowStyWorks_Load. The grid is
        /// read-only and does not allow added rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.dTPBeginTime = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dTPEndTime = new System.Windows.Forms.DateTimePicker();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Location = new System.Drawing.Point(12, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(813, 416);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "母猪舍生产成绩";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(7, 20);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(800, 390);
            this.dataGridView1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "起始时间：";
            // 
            // dTPBeginTime
            // 
            this.dTPBeginTime.Location = new System.Drawing.Point(148, 13);
            this.dTPBeginTime.Name = "dTPBeginTime";
            this.dTPBeginTime.Size = new System.Drawing.Size(103, 21);
            this.dTPBeginTime.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(257, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "结束时间：";
            // 
            // dTPEndTime
            // 
            this.dTPEndTime.Location = new System.Drawing.Point(320, 12);
            this.dTPEndTime.Name = "dTPEndTime";
            this.dTPEndTime.Size = new System.Drawing.Size(104, 21);
            this.dTPEndTime.TabIndex = 8;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(736, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(38, 23);
            this.button1.TabIndex = 9;
            this.button1.Text = "刷新";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(780, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(39, 23);
            this.button2.TabIndex = 10;
            this.button2.Text = "输出";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // SowStyWorks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 462);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dTPEndTime);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dTPBeginTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox1);
            this.Name = "SowStyWorks";
            this.Text = "母猪舍生产成绩";
            this.Load += new System.EventHandler(this.SowStyWorks_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
