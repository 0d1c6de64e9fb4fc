/*
 * A humidity-versus-sickness analysis form. DataBind fills the sickness combo from the corp code
 * service, reads the date range, sickness and sty filters, and calls the report service for
 * humidity data. It then binds the first returned table to the grid and keeps the whole DataSet in
 * Ds for export. Load and the refresh button both run DataBind. The export button hands Ds to
 * Report_Sample. The picture box opens a sty picker whose results come back through this form's
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonClass;

namespace PigFarm2
{
    public partial class HumiditySickAmount : Form
    {
        /// <summary>
        /// Only the SystemPlus constructor sets this; DataBind needs its CorpID and DeptID, and the
        /// sty picker receives it.
        /// </summary>
        private SystemPlus myPlus;
        public HumiditySickAmount()
        {
            InitializeComponent();
        }

        public HumiditySickAmount(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }

        private string _PigStyNumber;

        public string PigStyNumber
        {
            get { return _PigStyNumber; } set {_PigStyNumber = value; }
        }
        private string _PigStyID;

        public string PigStyID
        {
            get { return _PigStyID; }
            set { _PigStyID = value; }
        }

        /// <summary>
        /// The picker gets this form as Owner. After the modal dialog closes, the PigStyNumber and
        /// PigStyID properties are copied into the visible number box and the hidden ID box that
        /// DataBind reads.
        /// </summary>
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            PigStyList pigstyForm = new PigStyList(myPlus, "out");
            pigstyForm.Owner = this;
            pigstyForm.ShowDialog();
            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
        }

        private void HumiditySickAmount_Load(object sender, EventArgs e)
        {
            DataBind();
        }

        private void DataBind()
        {
            DateTime BeginTime, EndTime;
            // Formatting to a short date and parsing it back drops the time of day, so both bounds
            // are midnight of the chosen days.
            BeginTime = DateTime.Parse(dTPBeginTime.Value.ToShortDateString());
            EndTime = DateTime.Parse(dTPEndTime.Value.ToShortDateString());

            SRCorpCode.SCorpCodeClient SCorpCode = new SRCorpCode.SCorpCodeClient();
            DataTable CorpTable = SCorpCode.getCorpCodeTable(myPlus.CorpID, " and  codetypecode = 'SickName'").Tables[0];
            SCorpCode.Close();
            // A "不限" row with an empty code is put first, giving an unfiltered choice at index 0.
            DataRow NewRow = CorpTable.NewRow();
            NewRow["CodeName"] = "不限";
            NewRow["CodeCode"] = "";
            CorpTable.Rows.InsertAt(NewRow, 0);
            // Rebinding the DataSource resets the selection, so the previous choice is saved first
            // and restored by value. If that code is gone, the selection falls back to index 0.
            object selectedSick = cbDraneraCodu_SickName.SelectedValue;
            cbDraneraCodu_SickName.DataSource = CorpTable;
            cbDraneraCodu_SickName.DisplayMember = "CodeName";
            cbDraneraCodu_SickName.ValueMember = "CodeCode";
            if (selectedSick != null)
            {
                cbDraneraCodu_SickName.SelectedValue = selectedSick;
                if (cbDraneraCodu_SickName.SelectedIndex < 0)
                {
                    cbDraneraCodu_SickName.SelectedIndex = 0;
                }
            }
            string SickName = cbDraneraCodu_SickName.SelectedValue.ToString();

            // An empty or non-numeric sty ID stays 0.
            string strPigStyID = txtPigStyID.Text.ToString().Trim();
            int PigStyID = 0;
            if (Common.IsNumberic(strPigStyID))
            {
                PigStyID = int.Parse(strPigStyID);
            }

            SRReport.SReportClient spclient = new SRReport.SReportClient();
            DataSet pigData = spclient.WeatherSickAmount(myPlus.CorpID, myPlus.DeptID, BeginTime, EndTime, PigStyID, SickName, "Humidity");
            // Ds is kept for button2, so an export shows the data of the last DataBind.
            Ds = pigData; 
            spclient.Close();
            dataGridView1.DataSource = pigData.Tables[0];
            // These renames need the service to return columns with exactly these names.
            dataGridView1.Columns["Humidity"].HeaderText = "湿度";
            dataGridView1.Columns["sickamount"].HeaderText = "发病头数";
            dataGridView1.Columns["SickPercent"].HeaderText = "所占比例";
        }

        private void button1_Click(object sender, EventArgs e)
        {
             DataBind();
        }

        private DataSet Ds;
        private void button2_Click(object sender, EventArgs e)
        {
            // The keys match the grid's column names, so the report uses the same headers as the
            // grid.
            Dictionary<string, string> headerText = new Dictionary<string, string>();
            headerText.Add("Humidity", "湿度");
            headerText.Add("sickamount", "发病头数");
            headerText.Add("SickPercent", "所占比例");
            Report_Sample report = new Report_Sample(Ds, "湿度发病分析", headerText);
            report.Show();

         
        }
    }
}
