/*
 * Builds a where-clause fragment from the boar-check search fields and hands it to the owning
 * frmBoarCheck form, then closes. On load, the two date pickers are set to their outer limits, and
 * the search treats those values as "no bound". Clicking the ear-number picture opens a
 * BreederList dialog and copies strValue into the ear-number box once the dialog returns. The
 * search button adds a " and ..." clause only for each bound the user set and assigns the joined
 * string to the owner's WhereStr.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using CommonClass;

namespace PigFarm2
{
    public partial class SearchBoarCheck : Form
    {
        /// <summary>
        /// Passed on to BreederList. Only the second constructor sets it; the parameterless one
        /// leaves it null.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Read back into txtEarNumber after the BreederList dialog closes. The property is public
        /// so code outside this form can set it.
        /// </summary>
        private string _strValue;
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }
        public SearchBoarCheck()
        {
            InitializeComponent();
        }
        public SearchBoarCheck(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }

        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            // The extra filter starts with " and ", like every clause this form builds, so it can
            // be appended to an existing condition.
            BreederList fP = new BreederList(myPlus, " and DraneraCodd_Sex = '1' ");//公猪的信息
            fP.Owner = this;
            // ShowDialog blocks, so the next line reads strValue only after the list window has
            // closed.
            fP.ShowDialog();
            txtEarNumber.Text = _strValue;
        }

        private void SearchBoarCheck_Load(object sender, EventArgs e)
        {
            // The minimum and maximum dates act as markers for "no limit". button1_Click leaves
            // out the matching date clause while a picker still holds its marker.
            dTPCheckTimeBegin.Value = dTPCheckTimeBegin.MinDate;
            dTPCheckTimeEnd.Value = dTPCheckTimeEnd.MaxDate;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            PigFarm2.SRBoarCheck.SBoarCheckClient sbcc = new SRBoarCheck.SBoarCheckClient();
            SRBoarCheck.BoarCheck bc = new SRBoarCheck.BoarCheck();

            string searchStr = "";
            DateTime dTPCheckTimeBeginTmp = dTPCheckTimeBegin.Value;
            // This compares against the picker's own MinDate, so any date the user picks produces
            // a lower bound.
            if (!(dTPCheckTimeBeginTmp == dTPCheckTimeBegin.MinDate))
            {
                searchStr = searchStr + " and CheckTime >= '" + dTPCheckTimeBeginTmp.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' ";
            }
            DateTime dTPCheckTimeEndTmp = dTPCheckTimeEnd.Value;
            if (!(dTPCheckTimeEndTmp == dTPCheckTimeEnd.MaxDate))
            {
                // The end bound becomes midnight of the following day with a strict "<". A chosen
                // end day D gives CheckTime < D+1 00:00:00, so checks at any time on D are
                // included.
                searchStr = searchStr + " and CheckTime < '" + dTPCheckTimeEndTmp.Date.AddDays(1).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' ";
            }
            // Quotes are doubled and '=' is removed before the text goes inside the quoted LIKE
            // pattern. Empty text adds no clause. Typing 12 gives " and EarNumber like '%12%' ".
            string txtEarNumberTmp = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (txtEarNumberTmp != "")
            {
                searchStr = searchStr + " and EarNumber like '%" + txtEarNumberTmp + "%' ";
            }
            
            string txtSemenPickBeginTmp = txtSemenPickBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            // Stays 0 when the box is empty or Common.IsDecimal rejects the text. The next check
            // treats 0 as unset, so a typed 0 adds no clause either.
            decimal txtSemenPickBeginDe = 0;
            if (Common.IsDecimal(txtSemenPickBeginTmp))
            {
                // The invariant culture means '.' is the decimal separator. Typing 2.5 gives " and
                // SemenPick >= 2.5 ".
                txtSemenPickBeginDe = decimal.Parse(txtSemenPickBeginTmp, CultureInfo.InvariantCulture);
            }
            if (txtSemenPickBeginDe != 0)
            {
                searchStr = searchStr + " and SemenPick >= " + txtSemenPickBeginDe.ToString(CultureInfo.InvariantCulture) + " ";
            }
            string txtSemenPickEndTmp = txtSemenPickEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtSemenPickEndDe = 0;
            if (Common.IsDecimal(txtSemenPickEndTmp))
            {
                txtSemenPickEndDe = decimal.Parse(txtSemenPickEndTmp, CultureInfo.InvariantCulture);
            }
            if (txtSemenPickEndDe != 0)
            {
                // The upper bound uses "<=", so both ends of the range are inclusive. Setting only
                // one box gives a one-sided filter.
                searchStr = searchStr + " and SemenPick <= " + txtSemenPickEndDe.ToString(CultureInfo.InvariantCulture) + " ";
            }
            
            string txtSemenLooksBeginTmp = txtSemenLooksBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtSemenLooksBeginDe = 0;
            if (Common.IsDecimal(txtSemenLooksBeginTmp))
            {
                txtSemenLooksBeginDe = decimal.Parse(txtSemenLooksBeginTmp, CultureInfo.InvariantCulture);
            }
            if (txtSemenLooksBeginDe != 0)
            {
                // Semen looks, density, live and deformity follow the same pattern as SemenPick:
                // parse, skip on zero, then append ">=" or "<=".
                searchStr = searchStr + " and SemenLooks >= " + txtSemenLooksBeginDe.ToString(CultureInfo.InvariantCulture) + " ";
            }
            string txtSemenLooksEndTmp = txtSemenLooksEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtSemenLooksEndDe = 0;
            if (Common.IsDecimal(txtSemenLooksEndTmp))
            {
                txtSemenLooksEndDe = decimal.Parse(txtSemenLooksEndTmp, CultureInfo.InvariantCulture);
            }
            if (txtSemenLooksEndDe != 0)
            {
                searchStr = searchStr + " and SemenLooks <= " + txtSemenLooksEndDe.ToString(CultureInfo.InvariantCulture) + " ";
            }

            string txtSemenDensityBeginTmp = txtSemenDensityBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtSemenDensityBeginDe = 0;
            if (Common.IsDecimal(txtSemenDensityBeginTmp))
            {
                txtSemenDensityBeginDe = decimal.Parse(txtSemenDensityBeginTmp, CultureInfo.InvariantCulture);
            }
            if (txtSemenDensityBeginDe != 0)
            {
                searchStr = searchStr + " and SemenDensity >= " + txtSemenDensityBeginDe.ToString(CultureInfo.InvariantCulture) + " ";
            }
            string txtSemenDensityEndTmp = txtSemenDensityEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtSemenDensityEndDe = 0;
            if (Common.IsDecimal(txtSemenDensityEndTmp))
            {
                txtSemenDensityEndDe = decimal.Parse(txtSemenDensityEndTmp, CultureInfo.InvariantCulture);
            }
            if (txtSemenDensityEndDe != 0)
            {
                searchStr = searchStr + " and SemenDensity <= " + txtSemenDensityEndDe.ToString(CultureInfo.InvariantCulture) + " ";
            }

            string txtSemenLiveBeginTmp = txtSemenLiveBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtSemenLiveBeginDe = 0;
            if (Common.IsDecimal(txtSemenLiveBeginTmp))
            {
                txtSemenLiveBeginDe = decimal.Parse(txtSemenLiveBeginTmp, CultureInfo.InvariantCulture);
            }
            if (txtSemenLiveBeginDe != 0)
            {
                searchStr = searchStr + " and SemenLive >= " + txtSemenLiveBeginDe.ToString(CultureInfo.InvariantCulture) + " ";
            }
            string txtSemenLiveEndTmp = txtSemenLiveEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtSemenLiveEndDe = 0;
            if (Common.IsDecimal(txtSemenLiveEndTmp))
            {
                txtSemenLiveEndDe = decimal.Parse(txtSemenLiveEndTmp, CultureInfo.InvariantCulture);
            }
            if (txtSemenLiveEndDe != 0)
            {
                searchStr = searchStr + " and SemenLive <= " + txtSemenLiveEndDe.ToString(CultureInfo.InvariantCulture) + " ";
            }

            string txtSemenDeformityBeginTmp = txtSemenDeformityBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtSemenDeformityBeginDe = 0;
            if (Common.IsDecimal(txtSemenDeformityBeginTmp))
            {
                txtSemenDeformityBeginDe = decimal.Parse(txtSemenDeformityBeginTmp, CultureInfo.InvariantCulture);
            }
            if (txtSemenDeformityBeginDe != 0)
            {
                searchStr = searchStr + " and SemenDeformity >= " + txtSemenDeformityBeginDe.ToString(CultureInfo.InvariantCulture) + " ";
            }
            string txtSemenDeformityEndTmp = txtSemenDeformityEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtSemenDeformityEndDe = 0;
            if (Common.IsDecimal(txtSemenDeformityEndTmp))
            {
                txtSemenDeformityEndDe = decimal.Parse(txtSemenDeformityEndTmp, CultureInfo.InvariantCulture);
            }
            // Unlike the other bounds, this one is added whenever the text parses. A typed 0 here
            // yields " and SemenDeformity <= 0 ".
            if (Common.IsDecimal(txtSemenDeformityEndTmp))
            {
                searchStr = searchStr + " and SemenDeformity <= " + txtSemenDeformityEndDe.ToString(CultureInfo.InvariantCulture) + " ";
            }

            // The form must be shown with an frmBoarCheck as Owner. Any other owner type throws
            // InvalidCastException, and no owner throws on the next line.
            frmBoarCheck fboarch = (frmBoarCheck)Owner;
            // An empty string means no field was set. The owner then receives no extra conditions.
            fboarch.WhereStr = searchStr;

            this.Close();
        }
    }
}
