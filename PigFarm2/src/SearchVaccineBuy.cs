/*
 * Builds a search filter for vaccine purchase records and hands it to the owning frmVaccineBuy
 * form. The Load handler parks the two date pickers on their MinDate and MaxDate, and the search
 * click treats those extremes as "no bound". The picture-box clicks open VaccineList or
 * CompanyList as modal dialogs owned by this form, then copy this form's name and ID properties
 * into the text boxes. The search click reads every input and appends one " and ..." condition per
 * filled field to WhereStr on the Owner, then closes the form, so the form must be shown with a
 * frmVaccineBuy as its Owner.
 */
using System;
using System.Windows.Forms;

namespace PigFarm2
{
    public partial class SearchVaccineBuy : Form
    {
        string _strValue;
        /// <summary>
        /// 连接上一次查询的where条件
        /// </summary>
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }
        public SearchVaccineBuy()
        {
            InitializeComponent();
        }
        SystemPlus myPlus;
        /// <summary>
        /// Keeps the SystemPlus object only to pass it on to the picker dialogs; the parameterless
        /// constructor leaves myPlus null.
        /// </summary>
        public SearchVaccineBuy(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }
        
        #region DraneraID_Vaccine_VaccineName

        
        string _VaccineName;
        /// <summary>
        /// 疫苗名称
        /// </summary>
        public string VaccineName
        {
            get { return _VaccineName; }
            set { _VaccineName = value; }
        }

        
        string _DraneraID_Vaccine_VaccineName;
        /// <summary>
        /// 所属疫苗信息
        /// </summary>
        public string DraneraID_Vaccine_VaccineName
        {
            get { return _DraneraID_Vaccine_VaccineName; }
            set { _DraneraID_Vaccine_VaccineName = value; }
        }

        /// <summary>
        /// Opens the vaccine picker modally with this form as Owner, then reads back VaccineName
        /// and DraneraID_Vaccine_VaccineName as they stand after the dialog closes, filling both
        /// the visible name box and the hidden ID box.
        /// </summary>
        private void pictureBoxDraneraID_Vaccine_VaccineName_Click(object sender, EventArgs e)
        {
            VaccineList sa = new VaccineList(myPlus);
            sa.Owner = this;
            sa.ShowDialog();

            #region 输出值
            this.txtVaccineName.Text = this.VaccineName;
            this.txtDraneraID_Vaccine_VaccineName.Text = this.DraneraID_Vaccine_VaccineName;
            #endregion
        }

        #endregion


        #region DraneraID_Company_CompanyName
        
        string _CompanyName;
        /// <summary>
        /// 供应商
        /// </summary>
        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }

        
        string _DraneraID_Company_CompanyName;
        /// <summary>
        /// 所属供应商信息
        /// </summary>
        public string DraneraID_Company_CompanyName
        {
            get { return _DraneraID_Company_CompanyName; }
            set { _DraneraID_Company_CompanyName = value; }
        }

        /// <summary>
        /// Same flow as the vaccine picker, but for the supplier, using CompanyList and the two
        /// supplier properties.
        /// </summary>
        private void pictureBoxDraneraID_Company_CompanyName_Click(object sender, EventArgs e)
        {
            CompanyList sa = new CompanyList(myPlus);
            sa.Owner = this;
            sa.ShowDialog();

            #region 输出值
            this.txtCompanyName.Text = this.CompanyName;
            this.txtDraneraID_Company_CompanyName.Text = this.DraneraID_Company_CompanyName;
            #endregion
        }



        #endregion

        /// <summary>
        /// Sets the pickers to their extreme values so an untouched picker adds no date condition
        /// on search.
        /// </summary>
        private void SearchVaccineBuy_Load(object sender, EventArgs e)
        {
            this.dTPBuyTimeBegin.Value = this.dTPBuyTimeBegin.MinDate;
            this.dTPBuyTimeEnd.Value = this.dTPBuyTimeEnd.MaxDate;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            
            SRVaccineBuy.SVaccineBuyClient client = new PigFarm2.SRVaccineBuy.SVaccineBuyClient();
            SRVaccineBuy.VaccineBuy model = new PigFarm2.SRVaccineBuy.VaccineBuy();
            string tempStr = "";
            
            //查询DraneraID_Vaccine_VaccineName，所属疫苗信息
            this.DraneraID_Vaccine_VaccineName = this.txtDraneraID_Vaccine_VaccineName.Text.ToString();
            // The hidden ID box is filled only by the picker, so an empty string here means no
            // vaccine was chosen. The ID is inserted without quotes.
            if (this.DraneraID_Vaccine_VaccineName != "")
            {
                tempStr = tempStr + " and DraneraID_Vaccine_VaccineName = " + this.DraneraID_Vaccine_VaccineName + " ";
            }
            

            //查询购买日期BuyTime，timeBegin
            DateTime dtBuyTimeBegin = this.dTPBuyTimeBegin.Value;
            // A begin date left at MinDate is skipped; otherwise Value is used as is, time of day
            // included.
            if (dtBuyTimeBegin != this.dTPBuyTimeBegin.MinDate)
            {
                tempStr = tempStr + " and BuyTime >= '" + dtBuyTimeBegin.ToString() + "' ";
            }
            DateTime dtBuyTimeEnd = this.dTPBuyTimeEnd.Value;
            if (dtBuyTimeEnd != this.dTPBuyTimeEnd.MaxDate)
            {
                // The end bound is the start of the following day, compared with <, so any time on
                // the chosen end day matches. For example, picking day D gives BuyTime < midnight
                // of D+1.
                tempStr = tempStr + " and BuyTime < '" + dtBuyTimeEnd.Date.AddDays(1).ToString() + "' ";
            }
            

            //查询数量Amount，decimal
            string strAmountBegin = this.txtAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            // Zero doubles as "no bound". Text that fails the IsDecimal check leaves the value at
            // 0, so both empty and non-numeric input are ignored, and a literal 0 cannot be used
            // as a bound.
            decimal intAmountBegin = new decimal(0);
            if(CommonClass.Common.IsDecimal(strAmountBegin))
            {
                intAmountBegin = decimal.Parse(strAmountBegin);
            }
            if (intAmountBegin != new decimal(0))
            {
                tempStr = tempStr + " and Amount >= " + intAmountBegin + " ";
            }

            // The upper bound follows the same rule as the lower one. The two bounds are
            // independent, so either one can be given alone.
            string strAmountEnd = this.txtAmountEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal intAmountEnd = new decimal(0);
            if (CommonClass.Common.IsDecimal(strAmountEnd))
            {
                intAmountEnd = decimal.Parse(strAmountEnd);
            }
            if (intAmountEnd != new decimal(0))
            {
                tempStr = tempStr + " and Amount <= " + intAmountEnd + " ";
            }
            

            //查询价格Price，decimal
            string strPriceBegin = this.txtPriceBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal intPriceBegin = new decimal(0);
            if(CommonClass.Common.IsDecimal(strPriceBegin))
            {
                intPriceBegin = decimal.Parse(strPriceBegin);
            }
            if (intPriceBegin != new decimal(0))
            {
                tempStr = tempStr + " and Price >= " + intPriceBegin + " ";
            }

            string strPriceEnd = this.txtPriceEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal intPriceEnd = new decimal(0);
            if (CommonClass.Common.IsDecimal(strPriceEnd))
            {
                intPriceEnd = decimal.Parse(strPriceEnd);
            }
            if (intPriceEnd != new decimal(0))
            {
                tempStr = tempStr + " and Price <= " + intPriceEnd + " ";
            }
            

            //查询金额Money，decimal
            string strMoneyBegin = this.txtMoneyBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal intMoneyBegin = new decimal(0);
            if(CommonClass.Common.IsDecimal(strMoneyBegin))
            {
                intMoneyBegin = decimal.Parse(strMoneyBegin);
            }
            if (intMoneyBegin != new decimal(0))
            {
                tempStr = tempStr + " and Money >= " + intMoneyBegin + " ";
            }

            string strMoneyEnd = this.txtMoneyEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal intMoneyEnd = new decimal(0);
            if (CommonClass.Common.IsDecimal(strMoneyEnd))
            {
                intMoneyEnd = decimal.Parse(strMoneyEnd);
            }
            if (intMoneyEnd != new decimal(0))
            {
                tempStr = tempStr + " and Money <= " + intMoneyEnd + " ";
            }
            

            //查询DraneraID_Company_CompanyName，所属供应商信息
            this.DraneraID_Company_CompanyName = this.txtDraneraID_Company_CompanyName.Text.ToString();
            // As with the vaccine ID, an empty hidden box means no supplier filter, and the ID is
            // inserted unquoted.
            if (this.DraneraID_Company_CompanyName != "")
            {
                tempStr = tempStr + " and DraneraID_Company_CompanyName = " + this.DraneraID_Company_CompanyName + " ";
            }
            

            //查询备注Remark，string
            string strRemark = this.txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            if (strRemark != "")
            {
                // The match is a substring search: the text is wrapped in % on both sides.
                tempStr = tempStr + " and Remark like '%" + strRemark + "%' ";
            }
            
            // Hands the concatenated conditions to the owner; an empty tempStr means no filter.
            // The cast throws if the Owner is null or is some other form type.
            frmVaccineBuy fel = (frmVaccineBuy)this.Owner;
            fel.WhereStr = tempStr;
            this.Close();

        }
    }
}
