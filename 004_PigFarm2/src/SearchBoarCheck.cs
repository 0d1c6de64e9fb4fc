using System;
using System.Windows.Forms;
using CommonClass;

namespace PigFarm2
{
    public partial class SearchBoarCheck : Form
    {
        private SystemPlus myPlus;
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
            BreederList fP = new BreederList(myPlus, " and DraneraCodd_Sex = '0' ");//公猪的信息
            fP.Owner = this;
            fP.ShowDialog();
            txtEarNumber.Text = _strValue;
        }

        private void SearchBoarCheck_Load(object sender, EventArgs e)
        {
            dTPCheckTimeBegin.Value = dTPCheckTimeBegin.MinDate;
            dTPCheckTimeEnd.Value = dTPCheckTimeEnd.MaxDate;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            PigFarm2.SRBoarCheck.SBoarCheckClient sbcc = new SRBoarCheck.SBoarCheckClient();
            SRBoarCheck.BoarCheck bc = new SRBoarCheck.BoarCheck();

            string searchStr = "";
            DateTime dTPCheckTimeBeginTmp = dTPCheckTimeBegin.Value;
            if (!(dTPCheckTimeBeginTmp == dTPCheckTimeBegin.MinDate))
            {
                searchStr = searchStr + " and CheckTime >= '" + dTPCheckTimeBeginTmp.ToString() + "' ";
            }
            DateTime dTPCheckTimeEndTmp = dTPCheckTimeEnd.Value;
            if (!(dTPCheckTimeEndTmp == dTPCheckTimeEnd.MaxDate))
            {
                searchStr = searchStr + " and CheckTime <= '" + dTPCheckTimeEndTmp.ToString() + "' ";
            }
            string txtEarNumberTmp = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (txtEarNumberTmp != "")
            {
                searchStr = searchStr + " and EarNumber like '%" + txtEarNumberTmp + "%' ";
            }
            
            string txtSemenPickBeginTmp = txtSemenPickBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtSemenPickBeginDe = 0;
            if (Common.IsDecimal(txtSemenPickBeginTmp))
            {
                txtSemenPickBeginDe = decimal.Parse(txtSemenPickBeginTmp);
            }
            if (txtSemenPickBeginDe != 0)
            {
                searchStr = searchStr + " and SemenPick >= " + txtSemenPickBeginDe + " ";
            }
            string txtSemenPickEndTmp = txtSemenPickEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtSemenPickEndDe = 0;
            if (Common.IsDecimal(txtSemenPickEndTmp))
            {
                txtSemenPickEndDe = decimal.Parse(txtSemenPickEndTmp);
            }
            if (txtSemenPickEndDe != 0)
            {
                searchStr = searchStr + " and SemenPick <= " + txtSemenPickEndDe + " ";
            }
            
            string txtSemenLooksBeginTmp = txtSemenLooksBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtSemenLooksBeginDe = 0;
            if (Common.IsDecimal(txtSemenLooksBeginTmp))
            {
                txtSemenLooksBeginDe = decimal.Parse(txtSemenLooksBeginTmp);
            }
            if (txtSemenLooksBeginDe != 0)
            {
                searchStr = searchStr + " and SemenLooks >= " + txtSemenLooksBeginDe + " ";
            }
            string txtSemenLooksEndTmp = txtSemenLooksEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtSemenLooksEndDe = 0;
            if (Common.IsDecimal(txtSemenLooksEndTmp))
            {
                txtSemenLooksEndDe = decimal.Parse(txtSemenLooksEndTmp);
            }
            if (txtSemenLooksEndDe != 0)
            {
                searchStr = searchStr + " and SemenLooks <= " + txtSemenLooksEndDe + " ";
            }

            string txtSemenDensityBeginTmp = txtSemenDensityBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtSemenDensityBeginDe = 0;
            if (Common.IsDecimal(txtSemenDensityBeginTmp))
            {
                txtSemenDensityBeginDe = decimal.Parse(txtSemenDensityBeginTmp);
            }
            if (txtSemenDensityBeginDe != 0)
            {
                searchStr = searchStr + " and SemenDensity >= " + txtSemenDensityBeginDe + " ";
            }
            string txtSemenDensityEndTmp = txtSemenDensityEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtSemenDensityEndDe = 0;
            if (Common.IsDecimal(txtSemenDensityEndTmp))
            {
                txtSemenDensityEndDe = decimal.Parse(txtSemenDensityEndTmp);
            }
            if (txtSemenDensityEndDe != 0)
            {
                searchStr = searchStr + " and SemenDensity <= " + txtSemenDensityEndDe + " ";
            }

            string txtSemenLiveBeginTmp = txtSemenLiveBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtSemenLiveBeginDe = 0;
            if (Common.IsDecimal(txtSemenLiveBeginTmp))
            {
                txtSemenLiveBeginDe = decimal.Parse(txtSemenLiveBeginTmp);
            }
            if (txtSemenLiveBeginDe != 0)
            {
                searchStr = searchStr + " and SemenLive >= " + txtSemenLiveBeginDe + " ";
            }
            string txtSemenLiveEndTmp = txtSemenLiveEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtSemenLiveEndDe = 0;
            if (Common.IsDecimal(txtSemenLiveEndTmp))
            {
                txtSemenLiveEndDe = decimal.Parse(txtSemenLiveEndTmp);
            }
            if (txtSemenLiveEndDe != 0)
            {
                searchStr = searchStr + " and SemenLive <= " + txtSemenLiveEndDe + " ";
            }

            string txtSemenDeformityBeginTmp = txtSemenDeformityBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtSemenDeformityBeginDe = 0;
            if (Common.IsDecimal(txtSemenDeformityBeginTmp))
            {
                txtSemenDeformityBeginDe = decimal.Parse(txtSemenDeformityBeginTmp);
            }
            if (txtSemenDeformityBeginDe != 0)
            {
                searchStr = searchStr + " and SemenDeformity >= " + txtSemenDeformityBeginDe + " ";
            }
            string txtSemenDeformityEndTmp = txtSemenDeformityEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtSemenDeformityEndDe = 0;
            if (Common.IsDecimal(txtSemenDeformityEndTmp))
            {
                txtSemenDeformityEndDe = decimal.Parse(txtSemenDeformityEndTmp);
            }
            if (txtSemenDeformityEndDe != 0)
            {
                searchStr = searchStr + " and SemenDeformity <= " + txtSemenDeformityEndDe + " ";
            }

            frmBoarCheck fboarch = (frmBoarCheck)Owner;
            fboarch.WhereStr = searchStr;

            this.Close();
        }
    }
}
