/*
 * Collects stock-taking search criteria and turns them into a condition string for the list window
 * that owns this dialog. The picture box opens a consumables list as a modal child. After that
 * list closes, the ConsumablesName and DraneraID_Consumables_ConsumablesName properties are copied
 * into the text boxes. On load the date pickers are pushed to their limits, which the search
 * button treats as no bound. The search button adds one clause per filled-in criterion, writes the
 * result to the owner's WhereStr and closes.
 */
using System;
using System.Windows.Forms;

namespace PigFarm2
{
    public partial class SearchConsumablesAmount : Form
    {
        /// <summary>
        /// Handed on to the consumables list; it stays null when the parameterless constructor is
        /// used.
        /// </summary>
        SystemPlus myPlus;
        public string strValue { get; set; }

        public SearchConsumablesAmount()
        {
            InitializeComponent();
        }
        public SearchConsumablesAmount(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }




        string _ConsumablesName;
        string _DraneraID_Consumables_ConsumablesName;
        public string ConsumablesName
        {
            set { _ConsumablesName = value; }
            get { return _ConsumablesName; }
        }
        public string DraneraID_Consumables_ConsumablesName
        {
            set { _DraneraID_Consumables_ConsumablesName = value; }
            get { return _DraneraID_Consumables_ConsumablesName; }
        }

        private void pictureBoxDraneraID_Consumables_ConsumablesName_Click(object sender, EventArgs e)
        {
            ConsumablesList Form = new ConsumablesList(myPlus);
            Form.Owner = this;
            Form.ShowDialog();
            // This runs only after the modal list closes, so the boxes show whatever the two
            // properties hold then, which may be values left from an earlier pick.
            txtConsumablesName.Text = ConsumablesName;
            txtDraneraID_Consumables_ConsumablesName.Text = DraneraID_Consumables_ConsumablesName;
        }

        private void SearchConsumablesAmount_Load(object sender, EventArgs e)
        {
            // MinDate and MaxDate act as sentinels: a picker left at its limit adds no date clause
            // when searching.
            dTPInventoryDateBegin.Value = dTPInventoryDateBegin.MinDate;
            dTPInventoryDateEnd.Value = dTPInventoryDateEnd.MaxDate;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SRConsumablesAmount.SConsumablesAmountClient client = new SRConsumablesAmount.SConsumablesAmountClient();
            SRConsumablesAmount.ConsumablesAmount other = new SRConsumablesAmount.ConsumablesAmount();

            // Stays empty when no criterion is set; otherwise every clause starts with " and ", so
            // two clauses read like " and InventoryDate >= '…'  and Amount >= 5 ".
            string strWhere = ""; 
            DateTime InventoryDateBegin = dTPInventoryDateBegin.Value;
            if (InventoryDateBegin != dTPInventoryDateBegin.MinDate)
            {
                strWhere = strWhere + " and InventoryDate >= '" + InventoryDateBegin.ToString() + "' ";
            }

            DateTime InventoryDateEnd = dTPInventoryDateEnd.Value;
            if (InventoryDateEnd != dTPInventoryDateEnd.MaxDate)
            {
                strWhere = strWhere + " and InventoryDate < '" + InventoryDateEnd.Date.AddDays(1).ToString() + "' ";
            }


            DraneraID_Consumables_ConsumablesName = txtDraneraID_Consumables_ConsumablesName.Text.ToString();
            // The id sits in a hidden box and is inserted unquoted, so it is used only when it is
            // non-empty and numeric.
            if (DraneraID_Consumables_ConsumablesName != "" && CommonClass.Common.IsDecimal(DraneraID_Consumables_ConsumablesName))
            {
                strWhere = strWhere + " and DraneraID_Consumables_ConsumablesName = " + DraneraID_Consumables_ConsumablesName + " ";
            }


            string txtAmountBeginVal = txtAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal AmountBeginVal = 0;
            if (CommonClass.Common.IsDecimal(txtAmountBeginVal))
            {
                AmountBeginVal = decimal.Parse(txtAmountBeginVal);
            }
            // Zero doubles as no bound. Text that is blank or fails IsDecimal leaves 0, and an
            // entered 0 is dropped as well, while "5" gives " and Amount >= 5 ". The same rule
            // holds for the three bounds below.
            if (AmountBeginVal != 0)
            {
                strWhere = strWhere + " and Amount >= " + AmountBeginVal + " ";
            }

            string txtAmountEndVal = txtAmountEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal AmountEndVal = 0;
            if (CommonClass.Common.IsDecimal(txtAmountEndVal))
            {
                AmountEndVal = decimal.Parse(txtAmountEndVal);
            }
            if (CommonClass.Common.IsDecimal(txtAmountEndVal))
            {
                strWhere = strWhere + " and Amount <= " + AmountEndVal + " ";
            }


            string txtRealAmountBeginVal = txtRealAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal realAmountBeginVal = 0;
            if (CommonClass.Common.IsDecimal(txtRealAmountBeginVal))
            {
                realAmountBeginVal = decimal.Parse(txtRealAmountBeginVal);
            }
            if (realAmountBeginVal != 0)
            {
                strWhere = strWhere + " and RealAmount >= " + realAmountBeginVal + " ";
            }

            string txtRealAmountEndVal = txtRealAmountEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal realAmountEndVal = 0;
            if (CommonClass.Common.IsDecimal(txtRealAmountEndVal))
            {
                realAmountEndVal = decimal.Parse(txtRealAmountEndVal);
            }
            if (CommonClass.Common.IsDecimal(txtRealAmountEndVal))
            {
                strWhere = strWhere + " and RealAmount <= " + realAmountEndVal + " ";
            }


            // The owner must be a frmConsumablesAmount; any other owner makes this cast throw, and
            // then no WhereStr is set.
            frmConsumablesAmount form = (frmConsumablesAmount)this.Owner;
            form.WhereStr = strWhere;
            this.Close();
        }

    }
}
