/*
 * Collects search criteria for sale detail records and turns them into a filter string of " and
 * ..." clauses. Three picture-box clicks open picker dialogs modally with this form as Owner.
 * After each dialog returns, the form copies strValue, PigStyNumber and PigStyID into its text
 * boxes, so whatever has set those properties by then is what appears. On Load the price-type
 * combo box is filled from a code table. Clicking the search button reads every field, builds the
 * clauses, passes them to the owning frmPigSaleDetail through WhereStr, and closes.
 */
using System;
using System.Windows.Forms;
using CommonClass;

namespace PigFarm2
{
    /// <summary>
    /// 销售明细查找
    /// </summary>
    public partial class SearchPigSaleDetail : Form
    {
        /// <summary>
        /// Passed to every picker dialog; the parameterless constructor leaves it null.
        /// </summary>
        private SystemPlus myPlus;

        public SearchPigSaleDetail()
        {
            InitializeComponent();
        }

        public SearchPigSaleDetail(SystemPlus _myPlus)
        {
            InitializeComponent();
             myPlus = _myPlus;
        }

        /// <summary>
        /// Both sow and ear-number pickers read back through this one field, so each click shows
        /// its current value.
        /// </summary>
        string _strValue;
        public string strValue
        {
            get{return _strValue;}
            set{_strValue = value;}
        }
        
        string _PigStyNumber;
        public string PigStyNumber
        {
            get { return _PigStyNumber; }
            set { _PigStyNumber = value; }
        }

        string _PigStyID;
        public string PigStyID
        {
            get { return _PigStyID; }
            set { _PigStyID = value; }
        }

        /// <summary>
        /// txtPigStyNumber is the visible box, while the hidden txtPigStyID holds the ID that
        /// button1_Click actually filters on.
        /// </summary>
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            PigStyList ChoseItem = new PigStyList(myPlus, "out");
            ChoseItem.Owner = this;
            ChoseItem.ShowDialog();

            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;

        }

        private void pictureBoxSowEarNumber_Click(object sender, EventArgs e)
        {
            // This filter fragment is handed to the list dialog to narrow which breeders it shows.
            BreederList ChoseProviders = new BreederList(myPlus, " and DraneraCodd_Sex = '0' ");
            ChoseProviders.Owner = this;
            ChoseProviders.ShowDialog();

            txtSowEarNumber.Text = _strValue;
        }

        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            BreederList ChoseProviders = new BreederList(myPlus, " and DraneraCodd_Sex = '0' ");
            ChoseProviders.Owner = this;
            ChoseProviders.ShowDialog();

            txtEarNumber.Text = _strValue;
        }

        /// <summary>
        /// Inserts a "不限" row with an empty CodeCode at index 0, so the default selection adds no
        /// price-type clause.
        /// </summary>
        private void SearchPigSaleDetail_Load(object sender, EventArgs e)
        {
            SRCode.SCodeClient aService = new SRCode.SCodeClient();
            System.Data.DataTable querydt = aService.getCodeTable(" codetypecode = 'PriceType'").Tables[0];
            aService.Close();
            System.Data.DataRow newdr = querydt.NewRow();
            newdr["CodeName"] = "不限";
            newdr["CodeCode"] = "";
            querydt.Rows.InsertAt(newdr, 0);
            this.cbDraneraCodd_PriceType.DataSource = querydt;
            this.cbDraneraCodd_PriceType.DisplayMember = "CodeName";
            this.cbDraneraCodd_PriceType.ValueMember = "CodeCode";

        }

        /// <summary>
        /// Each clause begins with " and " so the receiver can append the whole string after its
        /// own condition; an empty string means no filter. Example: sty ID "15", amount from "10"
        /// and an empty amount-to box give " and PigStyID = 15  and Amount &gt;= 10 ".
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SRPigSaleDetail.SPigSaleDetailClient aService = new SRPigSaleDetail.SPigSaleDetailClient();
            SRPigSaleDetail.PigSaleDetail bean = new SRPigSaleDetail.PigSaleDetail();
            string strWhere = "";
            PigStyID = txtPigStyID.Text.ToString();
            long pigStyIdValue;
            // An empty or non-numeric hidden ID adds no clause, so a typed sty number alone has no
            // effect.
            if (PigStyID != "" && long.TryParse(PigStyID, out pigStyIdValue))
            {
                strWhere = strWhere + " and PigStyID = " + pigStyIdValue + " ";
            }

            // Quotes are doubled and '=' is removed before the text is placed inside the LIKE
            // pattern, which matches anywhere in the ear number.
            string SowEarNumber = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=","");
            if (SowEarNumber != "")
            {
                strWhere = strWhere + " and SowEarNumber like '%" + SowEarNumber + "%' ";
            }

            string EarNumber = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (EarNumber != "")
            {
                strWhere = strWhere + " and EarNumber like '%" + EarNumber + "%' ";
            }

            string txtAmountStrBegin = txtAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int AmountBegin = 0;
            if (Common.IsNumberic(txtAmountStrBegin))
            {
                AmountBegin = int.Parse(txtAmountStrBegin);
            }
            // Zero means "no bound", so text that is empty, non-numeric or literally 0 adds no
            // clause. Because of this, a limit of exactly 0 cannot be searched.
            if (AmountBegin != 0)
            {
                strWhere = strWhere + " and Amount >= " + AmountBegin + " ";
            }


            // The upper bound is checked on its own, so a range can have only one end, and the two
            // ends are never compared with each other.
            string txtAmountStrEnd = txtAmountEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int AmountEnd = 0;
            if (Common.IsNumberic(txtAmountStrEnd))
            {
                AmountEnd = int.Parse(txtAmountStrEnd);
            }
            if (AmountEnd != 0)
            {
                strWhere = strWhere + " and Amount <= " + AmountEnd + " ";
            }

            // Weight, price and money bounds follow the same rule as amount, but they are read as
            // decimals through Common.IsDecimal.
            string txtWeightStrBegin = txtWeightBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal WeightBegin = 0;
            if (Common.IsDecimal(txtWeightStrBegin))
            {
                WeightBegin = decimal.Parse(txtWeightStrBegin);
            }
            if (WeightBegin != 0)
            {
                strWhere = strWhere + " and Weight >= " + WeightBegin + " ";
            }


            string txtWeightStrEnd = txtWeightEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal WeightEnd = 0;
            if (Common.IsDecimal(txtWeightStrEnd))
            {
                WeightEnd = decimal.Parse(txtWeightStrEnd);
            }
            if (WeightEnd != 0)
            {
                strWhere = strWhere + " and Weight <= " + WeightEnd + " ";
            }

            string txtPriceStrBegin = txtPriceBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal PriceBegin = 0;
            if (Common.IsDecimal(txtPriceStrBegin))
            {
                PriceBegin = decimal.Parse(txtPriceStrBegin);
            }
            if (PriceBegin != 0)
            {
                strWhere = strWhere + " and Price >= " + PriceBegin + " ";
            }


            string txtPriceStrEnd = txtPriceEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal PriceEnd = 0;
            if (Common.IsDecimal(txtPriceStrEnd))
            {
                PriceEnd = decimal.Parse(txtPriceStrEnd);
            }
            if (PriceEnd != 0)
            {
                strWhere = strWhere + " and Price <= " + PriceEnd + " ";
            }

            // The "不限" row yields an empty value, so no price-type clause is added.
            string DraneraCodd_PriceType = cbDraneraCodd_PriceType.SelectedValue.ToString().Replace("'", "''");
            if (DraneraCodd_PriceType != "")
            {
                strWhere = strWhere + " and DraneraCodd_PriceType = '" + DraneraCodd_PriceType + "' ";
            }


            string txtMoneyStrBegin = txtMoneyBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal MoneyBegin = 0;
            if (Common.IsDecimal(txtMoneyStrBegin))
            {
                MoneyBegin = decimal.Parse(txtMoneyStrBegin);
            }
            if (MoneyBegin != 0)
            {
                strWhere = strWhere + " and Money >= " + MoneyBegin + " ";
            }


            string txtMoneyStrEnd = txtMoneyEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal MoneyEnd = 0;
            if (Common.IsDecimal(txtMoneyStrEnd))
            {
                MoneyEnd = decimal.Parse(txtMoneyStrEnd);
            }
            if (MoneyEnd != 0)
            {
                strWhere = strWhere + " and Money <= " + MoneyEnd + " ";
            }

            // Owner must be a frmPigSaleDetail, otherwise the cast throws. The filter is stored
            // there before this form closes.
            frmPigSaleDetail aForm = (frmPigSaleDetail)Owner;
            aForm.WhereStr = strWhere;
            this.Close();

        }
    }
}
