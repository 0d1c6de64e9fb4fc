/*
 * Collects search criteria for vaccine programs and turns them into a filter fragment that goes
 * back to the owning frmVaccineProgram. On load it fills the pig-type combo from a copy of
 * myPlus.PigTypeTable and the prompt-type combo from the code service, each with a leading 不限
 * entry. The vaccine picker opens VaccineList as an owned dialog, and after it closes this form
 * shows whatever its VaccineName and DraneraID_Vaccine_VaccineName properties hold. The search
 * button builds the filter, assigns it to the owner's WhereStr and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

using PigFarm2.SRVaccineProgram;

namespace PigFarm2
{
    public partial class SearchVaccineProgram : Form
    {
        private SystemPlus myPlus;
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }
        private string _strValue;
        private string _VaccineName;
        private string _DraneraID_Vaccine_VaccineName;

        public SearchVaccineProgram()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Load and the vaccine picker both use myPlus, so this is the constructor that makes the
        /// form usable.
        /// </summary>
        public SearchVaccineProgram(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }

        public string VaccineName
        {
            get { return _VaccineName; }
            set { _VaccineName = value; }
        }
        public string DraneraID_Vaccine_VaccineName
        {
            get { return _DraneraID_Vaccine_VaccineName; }
            set { _DraneraID_Vaccine_VaccineName = value; }
        }

        private void pictureBoxDraneraID_Vaccine_VaccineName_Click(object sender, EventArgs e)
        {
            VaccineList f = new VaccineList(myPlus);
            f.Owner = this;
            f.ShowDialog();
            // The properties are read only after ShowDialog returns;
            // txtDraneraID_Vaccine_VaccineName is hidden and carries the value that the filter
            // uses.
            txtVaccineName.Text = VaccineName;
            txtDraneraID_Vaccine_VaccineName.Text = DraneraID_Vaccine_VaccineName;
        }

        private void SearchVaccineProgram_Load(object sender, EventArgs e)
        {
            // Clone copies only the schema, and the rows are imported one by one, so adding the 不限
            // row leaves the shared PigTypeTable unchanged.
            DataTable newDataTable = myPlus.PigTypeTable.Clone();
            foreach (DataRow row in myPlus.PigTypeTable.Rows)
            {
                newDataTable.ImportRow(row);
            }
            DataRow dr = newDataTable.NewRow();
            dr["PigTypeName"] = "不限";
            // ID 0 stands for no limit; button1_Click skips the pig-type condition when the
            // selected value is 0 or empty.
            dr["ID"] = 0;
            newDataTable.Rows.InsertAt(dr, 0);
            cbPigType.DataSource = newDataTable;
            cbPigType.DisplayMember = "PigTypeName";
            cbPigType.ValueMember = "ID";

            SRCode.SCodeClient sse;
            sse = new SRCode.SCodeClient();
            DataTable dt = sse.getCodeTable(" codetypecode = 'PromptType'").Tables[0];
            sse.Close();
            DataRow dr1 = dt.NewRow();
            dr1["CodeName"] = "不限";//CodeName字段中内容，就是Code字段值所对应的名称
            // An empty CodeCode is what makes button1_Click leave out the prompt-type condition.
            dr1["CodeCode"] = "";//CodeCode字段中内容，就是Code本身
            dt.Rows.InsertAt(dr1, 0);
            cbDraneraCodd_PromptType.DataSource = dt;
            cbDraneraCodd_PromptType.DisplayMember = "CodeName";
            cbDraneraCodd_PromptType.ValueMember = "CodeCode";

        }

        private void button1_Click(object sender, EventArgs e)
        {
            SRVaccineProgram.SVaccineProgramClient ssc = new SRVaccineProgram.SVaccineProgramClient();
            SRVaccineProgram.VaccineProgram sss = new SRVaccineProgram.VaccineProgram();
            // Every condition begins with ' and ', so the result is a fragment meant to be
            // appended to an existing WHERE clause; with no criteria it stays empty.
            string whereEx = "";
            // Quotes are doubled and '=' is removed before the text goes inside a LIKE pattern;
            // for example, a'b becomes a''b.
            string strVaccineProgramName = txtVaccineProgramName.Text.ToString().Replace("'", "''").Replace("=", "");
            if (strVaccineProgramName != "")
            {
                whereEx = whereEx + " and VaccineProgramName like '%" + strVaccineProgramName + "%' ";
            }

            DraneraID_Vaccine_VaccineName = txtDraneraID_Vaccine_VaccineName.Text.ToString();
            if (DraneraID_Vaccine_VaccineName != "")
            {
                whereEx = whereEx + " and DraneraID_Vaccine_VaccineName = '" + DraneraID_Vaccine_VaccineName.Replace("'", "''") + "' ";
            }
            string strPigType = cbPigType.SelectedValue.ToString();
            if (strPigType != "" && strPigType != "0")
            {
                whereEx = whereEx + " and PigTypeID = '" + strPigType + "' ";
            }
            string strPromptType = cbDraneraCodd_PromptType.SelectedValue.ToString();
            if (strPromptType != "" && strPromptType != "0")
            {
                whereEx = whereEx + " and DraneraCodd_PromptType = '" + strPromptType + "' ";
            }

            string strVaccineBegin = txtVaccineBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            if (strVaccineBegin != "")
            {
                whereEx = whereEx + " and VaccineBegin like '%" + strVaccineBegin + "%' ";
            }

            string strVaccineEnd = txtVaccineEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            if (strVaccineEnd != "")
            {
                whereEx = whereEx + " and VaccineEnd like '%" + strVaccineEnd + "%' ";
            }

            string strDoseBegin = txtDoseBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int intDoseBegin = 0;
            // Non-numeric or zero input leaves the bound at 0, which means no lower bound; for
            // example, '5' adds ' and Dose >= 5 '.
            if (CommonClass.Common.IsNumberic(strDoseBegin))
            {
                intDoseBegin = int.Parse(strDoseBegin);
            }
            if (intDoseBegin != 0)
            {
                whereEx = whereEx + " and Dose >= " + intDoseBegin + " ";
            }


            string strDoseEnd = txtDoseEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int intDoseEnd = 0;
            if (CommonClass.Common.IsNumberic(strDoseEnd))
            {
                intDoseEnd = int.Parse(strDoseEnd);
            }
            // Zero is treated the same way here: a text of '0' adds no upper bound.
            if (intDoseEnd != 0)
            {
                whereEx = whereEx + " and Dose <= " + intDoseEnd + " ";
            }

            string strRemark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            if (strRemark != "")
            {
                whereEx = whereEx + " and Remark like '%" + strRemark + "%' ";
            }

            // The owner must be a frmVaccineProgram, which receives the filter through WhereStr
            // before this form closes.
            frmVaccineProgram sf = (frmVaccineProgram)this.Owner;
            sf.WhereStr = whereEx;
            this.Close();
        }
    }
}
