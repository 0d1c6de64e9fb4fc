/*
 * Records a counted stock level for one consumable item on one date, either as a new count (when
 * no data rows are passed in) or as an edit of Dr[0]. In edit mode, Load fills the fields from
 * Dr[0]. In both modes, picking an item or changing the date calls autoSet, which fetches the
 * system stock from the data-check service into txtAmount. On save, the form checks the item,
 * rejects the count if later count or consumption records exist, checks for a duplicate count,
 * then inserts or updates and refreshes or closes.
 */
using System;
using System.Windows.Forms;
using PigFarm2.SRConsumablesAmount;
using PigFarm2.SRDataCheck;
using CommonClass;

namespace PigFarm2
{
    public partial class EditConsumablesAmount : Form
    {
        private SystemPlus myPlus;
        private int ID;
        private frmConsumablesAmount upForm;
        /// <summary>
        /// Null selects add mode; otherwise only Dr[0] is read, supplying the fields and the ID
        /// being edited.
        /// </summary>
        private System.Data.DataRow[] Dr;
        private string _strValue;
        public string strValue
        {
            set { _strValue = value; }
            get { return _strValue; }
        }
        public EditConsumablesAmount()
        {
            InitializeComponent();
        }

        public EditConsumablesAmount(frmConsumablesAmount _frmConsumablesAmount, SystemPlus _myPlus, System.Data.DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmConsumablesAmount;
            myPlus = _myPlus;

        }
        private string _ConsumablesName;
        public string ConsumablesName
        {
            set { _ConsumablesName = value; }
            get { return _ConsumablesName; }
        }

        private string _DraneraID_Consumables_ConsumablesName;
        public string DraneraID_Consumables_ConsumablesName
        {
            set { _DraneraID_Consumables_ConsumablesName = value; }
            get { return _DraneraID_Consumables_ConsumablesName; }
        }

        //click
        private void pictureBoxDraneraID_Consumables_ConsumablesName_Click(object sender, EventArgs e)
        {
            //选择易耗品
            ConsumablesList newForm = new ConsumablesList(myPlus);
            newForm.Owner = this;
            newForm.ShowDialog();
            // The hidden ID box must be filled before the name box, because setting
            // txtConsumablesName.Text raises TextChanged, and autoSet then reads the ID box.
            // Re-picking the same item leaves the name text unchanged, so no refresh happens.
            txtDraneraID_Consumables_ConsumablesName.Text = DraneraID_Consumables_ConsumablesName;
            txtConsumablesName.Text = ConsumablesName;


        }

        //Load
        private void EditConsumablesAmount_Load(object sender, EventArgs e)
        {
            if (Dr != null)
            {
                // Each assignment here can fire a handler. The date change runs autoSet while the
                // ID box is still empty, so it does nothing. Setting the name runs autoSet and
                // overwrites txtAmount with live stock. The next-but-one line then restores the
                // stored Amount.
                dTPInventoryDate.Value = DateTime.Parse(DateTime.Parse(Dr[0]["InventoryDate"].ToString()).ToShortDateString());
                txtDraneraID_Consumables_ConsumablesName.Text = Dr[0]["DraneraID_Consumables_ConsumablesName"].ToString();
                txtConsumablesName.Text = Dr[0]["ConsumablesName"].ToString();
                txtAmount.Text = Dr[0]["Amount"].ToString();
                txtRealAmount.Text = Dr[0]["RealAmount"].ToString();
            }

        }
        //save
        private void button1_Click(object sender, EventArgs e)
        {
            #region 变量
            SConsumablesAmountClient sConsumablesAmountClient = new SConsumablesAmountClient();
            ConsumablesAmount ConsumablesAmountModel = new ConsumablesAmount();



            #endregion

            #region 代码
            string InventoryDate = dTPInventoryDate.Value.ToShortDateString();
            DateTime InventoryDateDefalut = System.DateTime.Today;
            if (Common.IsDatetime(InventoryDate))
            {
                // Keeps the picked day but takes the current time of day, without seconds. For
                // example, day D saved at 14:35 gives D 14:35. If the date text fails to parse,
                // the value stays Today at midnight.
                InventoryDateDefalut = System.DateTime.Parse(DateTime.Parse(InventoryDate).ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString());
            }

            string DraneraID_Consumables_ConsumablesName = txtDraneraID_Consumables_ConsumablesName.Text.ToString().Replace("'", "''").Replace("=", "");
            // An empty ID means no item was chosen, through either the picker or Dr.
            if (DraneraID_Consumables_ConsumablesName == "")
            {
                MessageBox.Show("请选择易耗品！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                int DraneraID_Consumables_ConsumablesNameInt_ = int.Parse(DraneraID_Consumables_ConsumablesName);

                string Amount = txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
                // Text that is not a decimal, including an empty box, is saved as 0. For example,
                // "abc" gives 0.
                decimal AmountInt_ = 0;
                if (Common.IsDecimal(Amount))
                {
                    AmountInt_ = decimal.Parse(Amount);
                }
                string RealAmount = txtRealAmount.Text.ToString().Replace("'", "''").Replace("=", "");
                decimal RealAmountInt_ = 0;
                if (Common.IsDecimal(RealAmount))
                {
                    RealAmountInt_ = decimal.Parse(RealAmount);
                }
                SDataCheckClient sDataCheckClient = new SDataCheckClient();
                // Both checks receive the timestamp with the time of day included, not midnight.
                if (sDataCheckClient.ConsumablesAmountExistAfter(myPlus.CorpID, myPlus.DeptID, InventoryDateDefalut, DraneraID_Consumables_ConsumablesNameInt_) || sDataCheckClient.ConsumablesConsumeExistAfter(myPlus.CorpID, myPlus.DeptID, InventoryDateDefalut, DraneraID_Consumables_ConsumablesNameInt_) )
                {
                    MessageBox.Show("该易耗品该时间之后已经有了盘点、消耗的记录!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }
                sDataCheckClient.Close();
                if (Dr == null)
                {
                    // The filter fragment compares InventoryDate against DateTime.ToString() in
                    // the current culture, time of day included.
                    if (sConsumablesAmountClient.Exist(myPlus.CorpID, myPlus.DeptID, " and InventoryDate >= '" + InventoryDateDefalut.Date.ToString() + "' and InventoryDate < '" + InventoryDateDefalut.Date.AddDays(1).ToString() + "' and  DraneraID_Consumables_ConsumablesName = " + DraneraID_Consumables_ConsumablesNameInt_))
                    {
                        MessageBox.Show("盘点已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    sConsumablesAmountClient.Insert(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, InventoryDateDefalut, DraneraID_Consumables_ConsumablesNameInt_, AmountInt_, RealAmountInt_);

                    MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // After an add, the dialog stays open and only the parent list is rebound,
                    // with an empty filter. An update instead closes the form.
                    upForm.DataBind("");
                    sConsumablesAmountClient.Close();

                }
                else
                {
                    ID = int.Parse(Dr[0]["ID"].ToString());
                    // "ID <>" excludes the edited row, so saving it on its own date and item does
                    // not report a duplicate.
                    if (sConsumablesAmountClient.Exist(myPlus.CorpID, myPlus.DeptID, "  and InventoryDate >= '" + InventoryDateDefalut.Date.ToString() + "' and InventoryDate < '" + InventoryDateDefalut.Date.AddDays(1).ToString() + "' and  DraneraID_Consumables_ConsumablesName = " + DraneraID_Consumables_ConsumablesNameInt_ + " and ID <> " + ID.ToString()))
                    {
                        MessageBox.Show("盘点已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    sConsumablesAmountClient.Update(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID, InventoryDateDefalut, DraneraID_Consumables_ConsumablesNameInt_, AmountInt_, RealAmountInt_);
                    sConsumablesAmountClient.Close();
                    Close();
                }
            }
            #endregion
        }

        //change
        private void txtConsumablesName_TextChanged(object sender, EventArgs e)
        {
            // Fired by the item picker and by Load.
            autoSet();
        }
        private void dTPInventoryDate_ValueChanged(object sender, EventArgs e)
        {
            //自动取数据
            autoSet();
        }
        /// <summary>
        /// 自动取数据
        /// </summary>
        private void autoSet()
        {
            // Refreshes the system stock shown in txtAmount for the selected item and date. Unlike
            // saving, it uses the date at midnight: day D at any picker time gives D 00:00.
            SDataCheckClient sDataCheckClient = new SDataCheckClient();


            string InventoryDate = dTPInventoryDate.Value.ToShortDateString();
            DateTime InventoryDateDefalut = System.DateTime.Today;
            if (Common.IsDatetime(InventoryDate))
            {
                InventoryDateDefalut = System.DateTime.Parse(DateTime.Parse(InventoryDate).ToShortDateString());
            }
            string DraneraID_Consumables_ConsumablesName = txtDraneraID_Consumables_ConsumablesName.Text.ToString().Replace("'", "''").Replace("=", "");
            // With no item selected, nothing is fetched, and txtAmount keeps its previous text.
            if (DraneraID_Consumables_ConsumablesName != "")
            {
                int IntDraneraID_Consumables_ConsumablesName = int.Parse(DraneraID_Consumables_ConsumablesName);
                string Amount = sDataCheckClient.ConsumablesAmount(myPlus.CorpID, myPlus.DeptID, InventoryDateDefalut, IntDraneraID_Consumables_ConsumablesName).ToString();
                // txtAmount is read-only, so this fetched value is what saving parses back as
                // AmountInt_.
                txtAmount.Text = Amount;
            }
            sDataCheckClient.Close();
        }


    }
}
