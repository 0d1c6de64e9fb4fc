/*
 * A Windows Forms screen that fetches vaccination prompts for a chosen date range from a service,
 * shows them in a read-only grid with a row count, and can pass the loaded rows to a report
 * viewer. Loading sets the range to the last seven days and binds, and the refresh button binds
 * again with whatever dates are picked. Double-clicking a row looks up the pig sty and vaccine IDs
 * through two more services and opens a modal vaccine-consumption editor. DataBind reads myPlus,
 * so the form needs the constructor that takes a SystemPlus.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PigFarm2.SRPrompt;
using PigFarm2.SRPigSty;
using PigFarm2.SRVaccine;

namespace PigFarm2
{
    public class ToVaccine : Form
    {
        private GroupBox groupBox1;
        private Label label4;
        private DateTimePicker dTPBeginTime;
        private DataGridView dataGridView1;
        private Button button1;
        private Button button2;
        private DateTimePicker dTPEndTime;
        private Label label1;
        private Label lbSum;
        private IContainer components = null;

        SystemPlus myPlus;
        /// <summary>
        /// Ds keeps the last non-empty result for the output button, and is null after an empty
        /// query.
        /// </summary>
        DataSet Ds;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.dataGridView1 = new DataGridView();
            this.label4 = new Label();
            this.dTPBeginTime = new DateTimePicker();
            this.button1 = new Button();
            this.button2 = new Button();
            this.dTPEndTime = new DateTimePicker();
            this.label1 = new Label();
            this.lbSum = new Label();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Location = new Point(12, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(813, 416);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "免疫提示";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new Point(7, 20);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new Size(800, 390);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(405, 19);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "时间：从";
            // 
            // dTPBeginTime
            // 
            this.dTPBeginTime.Location = new Point(458, 15);
            this.dTPBeginTime.Name = "dTPBeginTime";
            this.dTPBeginTime.Size = new Size(104, 21);
            this.dTPBeginTime.TabIndex = 8;
            this.dTPBeginTime.Value = new DateTime(2012, 9, 24, 0, 0, 0, 0);
            // 
            // button1
            // 
            this.button1.Location = new Point(742, 13);
            this.button1.Name = "button1";
            this.button1.Size = new Size(38, 23);
            this.button1.TabIndex = 9;
            this.button1.Text = "刷新";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(786, 14);
            this.button2.Name = "button2";
            this.button2.Size = new Size(39, 23);
            this.button2.TabIndex = 10;
            this.button2.Text = "输出";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // dTPEndTime
            // 
            this.dTPEndTime.Location = new Point(619, 15);
            this.dTPEndTime.Name = "dTPEndTime";
            this.dTPEndTime.Size = new Size(104, 21);
            this.dTPEndTime.TabIndex = 12;
            this.dTPEndTime.Value = new DateTime(2012, 9, 24, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(582, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(17, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "到";
            // 
            // lbSum
            // 
            this.lbSum.AutoSize = true;
            this.lbSum.Location = new Point(372, 450);
            this.lbSum.Name = "lbSum";
            this.lbSum.Size = new Size(53, 12);
            this.lbSum.TabIndex = 13;
            this.lbSum.Text = "合计数：";
            // 
            // ToVaccine
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(832, 462);
            this.Controls.Add(this.lbSum);
            this.Controls.Add(this.dTPEndTime);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dTPBeginTime);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox1);
            this.Name = "ToVaccine";
            this.Text = "免疫提示";
            this.Load += new EventHandler(this.ToVaccine_Load);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ToVaccine()
        {
            InitializeComponent();
        }
        public ToVaccine(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }
        private void ToVaccine_Load(object sender, EventArgs e)
        {
            // The dates set in InitializeComponent are replaced here; if today is the 10th, the
            // range starts on the 3rd.
            dTPBeginTime.Value = DateTime.Today.AddDays(-7);
            dTPEndTime.Value = DateTime.Today;
            DataBind();
        }
        private void DataBind()
        {
            DateTime dtEnd = this.dTPEndTime.Value;
            DateTime dtBegin = this.dTPBeginTime.Value;

            SPromptClient sp = new SPromptClient();
            DataSet ds;
            // The client is closed on success, and on any exception it is aborted and the
            // exception rethrown, so the caller still sees the error.
            try
            {
                ds = sp.ToVaccine(myPlus.CorpID, myPlus.DeptID, dtBegin, dtEnd);
                sp.Close();
            }
            catch
            {
                sp.Abort();
                throw;
            }
            // Only a result with at least one row is bound; otherwise the grid, count and Ds are
            // all cleared.
            if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count != 0)
            {
                // The filter "true" selects every row, so this counts EarNumber over the whole
                // table.
                lbSum.Text = "合计数：" + ds.Tables[0].Compute("count(EarNumber)", "true").ToString();
                Ds = ds;
                dataGridView1.DataSource = ds.Tables[0];

                // These renames depend on the service returning these exact column names; a
                // missing column makes the indexer return null and the line throw.
                dataGridView1.Columns["PigType"].HeaderText = "猪类";
                dataGridView1.Columns["VaccineName"].HeaderText = "疫苗";
                dataGridView1.Columns["UnitName"].HeaderText = "单位";
                dataGridView1.Columns["PigStyNumber"].HeaderText = "舍号";
                dataGridView1.Columns["EarNumber"].HeaderText = "耳号";
                dataGridView1.Columns["SowEarNumber"].HeaderText = "母猪耳号";
                dataGridView1.Columns["VaccineProgramName"].HeaderText = "免疫程序";
                dataGridView1.Columns["PromptTypeName"].HeaderText = "提示类型";
                dataGridView1.Columns["VaccineBegin"].HeaderText = "开始";
                dataGridView1.Columns["VaccineEnd"].HeaderText = "结束";
                dataGridView1.Columns["Dose"].HeaderText = "剂量";
            }
            else
            {
                lbSum.Text = "合计数：0";
                Ds = null;
                dataGridView1.DataSource = null;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DataBind();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (Ds == null)
                return;
            DataTable t = new DataTable();
            // The copy lets the table be renamed without touching the grid's table; the new name
            // matches the data source name passed to ReportShow.
            t = Ds.Tables[0].Copy();
            t.TableName = "Report_ToVaccine";

            DataSet DstoNote = new DataSet();
            DstoNote.DataSetName = "DataSet_ToVaccine";
            DstoNote.Tables.Add(t);

            ReportShow reportshow = new ReportShow(DstoNote, "Report_ToVaccine", "PigFarm2.Prompt.ToVaccineReport.rdlc", "免疫提示");
            reportshow.Show();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string PigStyNumber = dataGridView1.CurrentRow.Cells["PigStyNumber"].Value.ToString();
            SPigStyClient sPigSty = new SPigStyClient();
            // Single quotes are doubled so the sty number can sit inside the quoted filter text.
            DataSet ds = sPigSty.getPigStyTable(myPlus.CorpID, myPlus.DeptID, " and a.PigStyNumber = '" + PigStyNumber.Replace("'", "''") + "'", 1, 1);

            sPigSty.Close();
            // Only the first matched row is used, and an empty result throws here.
            string PigStyID = ds.Tables[0].Rows[0]["ID"].ToString();
            string EarNumber = dataGridView1.CurrentRow.Cells["EarNumber"].Value.ToString();
            string VaccineName = dataGridView1.CurrentRow.Cells["VaccineName"].Value.ToString();
            string Dose = dataGridView1.CurrentRow.Cells["Dose"].Value.ToString();

            SVaccineClient sv = new SVaccineClient();

            // The vaccine is found by its displayed name, quoted the same way as the sty number.
            DataSet dsVaccine = sv.getVaccineTable(myPlus.CorpID, " and VaccineName = '" + VaccineName.Replace("'", "''") + "'", 1, 1);
            sv.Close();

            string VaccineID = dsVaccine.Tables[0].Rows[0]["ID"].ToString();
            DataRow[] dr = null;

            // No rows are passed to the editor, and the grid is not refreshed after the dialog
            // closes.
            EditVaccineConsume ecv = new EditVaccineConsume(myPlus, dr, EarNumber, PigStyID, PigStyNumber, VaccineID, VaccineName, Dose);
            ecv.StartPosition = FormStartPosition.CenterScreen;
            ecv.ShowDialog(this);
        }
    }
}
