/*
 * Edits a single vaccine stock-count record: the form starts either empty, to add a record, or
 * filled from a passed data row, to change one. Picking a vaccine through the picker dialog, or
 * changing the count date, asks the data-check service for the system stock on that date and shows
 * it as the read-only system amount. Saving first rejects the count if the service reports a later
 * count or consumption for the same vaccine. It then rejects a second record for the same vaccine
 * on the same day, and finally inserts or updates through the vaccine-amount service.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommonClass;

namespace PigFarm2
{
    public partial class EditVaccineAmount : Form
    {
        private SystemPlus myPlus;
        private int ID;
        private frmVaccineAmount upForm;
        /// <summary>
        /// Null means add mode; otherwise only the first row is read, both to fill the fields and
        /// to get the ID of the record being changed.
        /// </summary>
        private DataRow[] Dr;

        public EditVaccineAmount()
        {
            InitializeComponent();
        }

        public EditVaccineAmount(frmVaccineAmount _frmVaccineAmount, SystemPlus _myPlus, DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();

            upForm = _frmVaccineAmount;
            myPlus = _myPlus;
        }

        private string _strValue;
        public string strValue
        {
            get
            {
                return _strValue;
            }
            set
            {
                _strValue = value;
            }
        }

        /// <summary>
        /// Read back after the picker dialog closes, so the picked values must be stored here while
        /// the dialog is open.
        /// </summary>
        private string _VaccineName;
        public string VaccineName
        {
            get
            {
                return _VaccineName;
            }
            set
            {
                _VaccineName = value;
            }
        }

        private string _DraneraID_Vaccine_VaccineName;
        public string DraneraID_Vaccine_VaccineName
        {
            get
            {
                return _DraneraID_Vaccine_VaccineName;
            }
            set
            {
                _DraneraID_Vaccine_VaccineName = value;
            }
        }

        private void pictureBoxDraneraID_Vaccine_VaccineName_Click(object sender, EventArgs e)
        {
            VaccineList f = new VaccineList(myPlus);
            f.Owner = this;
            // Runs modally, so the two assignments below only run after the dialog has closed.
            f.ShowDialog();
            // The hidden ID box is filled before the name box on purpose: the name's TextChanged
            // runs autoSet, which reads the ID box, so reversing the order would look up the stock
            // for the previous vaccine.
            txtDraneraID_Vaccine_VaccineName.Text = DraneraID_Vaccine_VaccineName;
            txtVaccineName.Text = VaccineName;
        }

        private void EditVaccineAmount_Load(object sender, EventArgs e)
        {
            if (Dr != null)
            {
                // Setting the date fires autoSet first; with the ID box still empty, no lookup
                // happens.
                dTPInventoryDate.Value = DateTime.Parse(DateTime.Parse(Dr[0]["InventoryDate"].ToString()).ToShortDateString());
                txtDraneraID_Vaccine_VaccineName.Text = Dr[0]["DraneraID_Vaccine_VaccineName"].ToString();
                txtVaccineName.Text = Dr[0]["VaccineName"].ToString();
                // Setting the name just ran autoSet and filled the system amount from the service;
                // this line then replaces it with the amount stored in the row.
                txtAmount.Text = Dr[0]["Amount"].ToString();
                txtRealAmount.Text = Dr[0]["RealAmount"].ToString();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

            SRVaccineAmount.SVaccineAmountClient serr = new SRVaccineAmount.SVaccineAmountClient();

            string strdt = dTPInventoryDate.Value.ToShortDateString();

            DateTime inventorydate = DateTime.Today;

            if (Common.IsDatetime(strdt))
            {
                // The chosen day is joined with the current time of day, so the saved timestamp
                // falls inside the picked day but is not at midnight.
                inventorydate = DateTime.Parse(DateTime.Parse(strdt).ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString());
            }

            string _DraneraID_Vaccine_VaccineName = txtDraneraID_Vaccine_VaccineName.Text.ToString().Replace("'", "''").Replace("=", "");

            if (_DraneraID_Vaccine_VaccineName == "")
            {
                MessageBox.Show("请选择疫苗！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Throws if the hidden ID box holds text that is not an integer.
            int DraneraID_Vaccine_VaccineName = int.Parse(_DraneraID_Vaccine_VaccineName);


            string _amount = txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");

            // Any amount that Common.IsDecimal rejects, including an empty box, is saved as 0.
            decimal Amount = 0;

            if (Common.IsDecimal(_amount))
            {
                Amount = decimal.Parse(_amount);
            }


            string _realamount = txtRealAmount.Text.ToString().Replace("'", "''").Replace("=", "");

            decimal RealAmount = 0;

            if (Common.IsDecimal(_realamount))
            {
                RealAmount = decimal.Parse(_realamount);
            }
            SRDataCheck.SDataCheckClient mat = new SRDataCheck.SDataCheckClient();

            // A record dated after this timestamp in either the counts or the consumption log
            // blocks the save, whether adding or editing.
            if (mat.VaccineAmountExistAfter(myPlus.CorpID, myPlus.DeptID, inventorydate, DraneraID_Vaccine_VaccineName) || mat.VaccineConsumeExistAfter(myPlus.CorpID, myPlus.DeptID, inventorydate, DraneraID_Vaccine_VaccineName))
            {
                MessageBox.Show("该药品该时间之后已经有了盘点、消耗的记录!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            mat.Close();
            //新增
            if (Dr == null)
            {
                // The filter covers the whole calendar day, from midnight up to the next midnight,
                // so at most one count per vaccine per day gets through here.
                if (serr.Exist(myPlus.CorpID, myPlus.DeptID, " and InventoryDate >= '" + inventorydate.Date.ToString() + "' and InventoryDate < '" + inventorydate.Date.AddDays(1).ToString() + "' and  DraneraID_Vaccine_VaccineName = " + DraneraID_Vaccine_VaccineName))
                {
                    MessageBox.Show("盘点已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                serr.Insert(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, inventorydate, DraneraID_Vaccine_VaccineName, Amount, RealAmount);
                MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // In add mode the parent list is refreshed and the form stays open for another
                // entry.
                upForm.DataBind("");
                serr.Close();
            }
            //修改
            else
            {

                ID = int.Parse(Dr[0]["ID"].ToString());

                // Same one-day check as in add mode, but the record's own ID is excluded so that
                // saving it unchanged does not count as a duplicate.
                if (serr.Exist(myPlus.CorpID, myPlus.DeptID, "  and InventoryDate >= '" + inventorydate.Date.ToString() + "' and InventoryDate < '" + inventorydate.Date.AddDays(1).ToString() + "' and  DraneraID_Vaccine_VaccineName = " + DraneraID_Vaccine_VaccineName + " and ID <> " + ID.ToString()))
                {
                    MessageBox.Show("盘点已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                serr.Update(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID, inventorydate, DraneraID_Vaccine_VaccineName, Amount, RealAmount);
                serr.Close();
                Close();
            }
        }

        private void txtVaccineName_TextChanged(object sender, EventArgs e)
        {
            autoSet();
        }

        private void dTPInventoryDate_ValueChanged(object sender, EventArgs e)
        {
            autoSet();
        }

        /// <summary>
        /// Looks up the system stock for the selected vaccine as of the picked day, with the time
        /// part dropped, and writes it into the read-only amount box. It does nothing while no
        /// vaccine ID has been chosen.
        /// </summary>
        private void autoSet()
        {
            SRDataCheck.SDataCheckClient myServiceData = new SRDataCheck.SDataCheckClient();

            string strdt = dTPInventoryDate.Value.ToShortDateString();

            DateTime dt = DateTime.Today;

            if (Common.IsDatetime(strdt))
            {
                dt = DateTime.Parse(DateTime.Parse(strdt).ToShortDateString());
            }

            string strid = txtDraneraID_Vaccine_VaccineName.Text.ToString().Replace("'", "''").Replace("=", "");

            if (strid != "")
            {
                int draneraId = int.Parse(strid);

                string myServiceStr = myServiceData.VaccineAmount(myPlus.CorpID, myPlus.DeptID, dt, draneraId).ToString();
                txtAmount.Text = myServiceStr;
            }

            myServiceData.Close();
        }


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
