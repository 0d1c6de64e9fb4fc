/*
 * Shows a cost analysis for each pig house and pig type over a chosen date range, and can pass the
 * same data on to a report window. DataBind reads the two pickers, fetches a DataSet from the
 * SReport service, keeps it in Ds and binds its first table to the grid with translated headers.
 * It runs on Load and on the refresh button. The output button hands the stored Ds to
 * Report_Sample, so the report shows the last fetched data, not any newer picker values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using CommonClass;

namespace PigFarm2
{
    public class PigCost : Form
    {
        private SystemPlus myPlus;
        /// <summary>
        /// Last result from DataBind, reused by the output button.
        /// </summary>
        private DataSet Ds;
        public PigCost()
        {
            InitializeComponent();
        }
        public PigCost(SystemPlus _myPlus)
        {
            InitializeComponent();
            this.myPlus = _myPlus;
        }

        private void PigCost_Load(object sender, EventArgs e)
        {
            DataBind();
        }
        /// <summary>
        /// Converts both pickers to midnight of their chosen day before calling the service. If the
        /// call fails, the client is aborted and the exception is passed on to the caller. On
        /// success, the client is closed and the grid is bound.
        /// </summary>
        private void DataBind()
        {
            DateTime BeginTime = DateTime.Parse(dTPBeginTime.Value.ToShortDateString());
            DateTime EndTime = DateTime.Parse(dTPEndTime.Value.ToShortDateString());

            SRReport.SReportClient client = new SRReport.SReportClient();
            DataSet ds;
            try
            {
                ds = client.PigCost(myPlus.CorpID, myPlus.DeptID, BeginTime, EndTime);
            }
            catch
            {
                client.Abort();
                throw;
            }
            this.Ds = ds;

            client.Close();
            this.dataGridView1.DataSource = ds.Tables[0];

            // Each named column must be present in the returned table for its header to be
            // renamed. These captions match the dictionary built in button2_Click.
            dataGridView1.Columns["PigStyNumber"].HeaderText = "猪舍";
            dataGridView1.Columns["PigTypeName"].HeaderText = "猪类";
            dataGridView1.Columns["BeginAmount"].HeaderText = "期初存栏";
            dataGridView1.Columns["EndAmount"].HeaderText = "期末存栏";
            dataGridView1.Columns["AmountDays"].HeaderText = "饲养头天";
            dataGridView1.Columns["AVGAmount"].HeaderText = "平均头数";
            dataGridView1.Columns["WeightAdd"].HeaderText = "重量增加";
            dataGridView1.Columns["FeedCost"].HeaderText = "饲料成本";
            dataGridView1.Columns["DrugCost"].HeaderText = "药品成本";
            dataGridView1.Columns["VaccineCost"].HeaderText = "疫苗成本";
            dataGridView1.Columns["ConsumablesCost"].HeaderText = "易耗品成本";
            dataGridView1.Columns["TotalCost"].HeaderText = "合计成本";
            dataGridView1.Columns["AmountDaysCost"].HeaderText = "头天成本";
            dataGridView1.Columns["WeightCost"].HeaderText = "公斤成本";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DataBind();
        }

        /// <summary>
        /// Builds a field-name to caption map that mirrors the grid headers and opens a report on
        /// the stored DataSet. Every key must be distinct, because Dictionary.Add throws on a
        /// duplicate.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("PigStyNumber", "猪舍");
            dic.Add("PigTypeName", "猪类");
            dic.Add("BeginAmount", "期初存栏");
            dic.Add("EndAmount", "期末存栏");
            dic.Add("AmountDays", "饲养头天");
            dic.Add("AVGAmount", "平均头数");
            dic.Add("WeightAdd", "重量增加");
            dic.Add("FeedCost", "饲料成本");
            dic.Add("DrugCost", "药品成本");
            dic.Add("VaccineCost", "疫苗成本");
            dic.Add("ConsumablesCost", "易耗品成本");
            dic.Add("TotalCost", "合计成本");
            dic.Add("AmountDaysCost", "头天成本");
            dic.Add("WeightCost", "公斤成本");

            Report_Sample report = new Report_Sample(Ds, "成本分析", dic);
            report.Show();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only when called from Dispose, then defers to Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.groupBox1.Text = "猪类猪舍成本分析";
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
            // PigCost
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
            this.Name = "PigCost";
            this.Text = "猪类猪舍成本分析";
            this.Load += new System.EventHandler(this.PigCost_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dTPBeginTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dTPEndTime;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
