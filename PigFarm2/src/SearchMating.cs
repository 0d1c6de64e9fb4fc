/*
 * Gathers search criteria for mating records and hands them to the owning frmMating as a filter
 * string. Each picture-box handler opens a BreederList dialog limited to one sex, with this form
 * as Owner, and copies whatever strValue holds once the dialog closes into its text box. The
 * search button joins the filled-in fields into " and ..." clauses, assigns them to the owner's
 * WhereStr and closes this form.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using PigFarm2.SRMating;
namespace PigFarm2
{
    public partial class SearchMating : Form
    {
        private SystemPlus myPlus;
        /// <summary>
        /// Only read by the three picture-box handlers, right after their dialogs close; it is
        /// never cleared, so a dialog that leaves it unchanged repeats the previous pick.
        /// </summary>
        private string _strValue;

        public SearchMating()
        {
            InitializeComponent();
        }
        public SearchMating(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }
        /// <summary>
        /// 获得窗体传递值
        /// </summary>
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }
        private void pictureBoxSowEarNumber_Click(object sender, EventArgs e)
        {//母猪
            // The extra clause limits the list to sows; the two boar handlers pass '1' instead.
            BreederList f = new BreederList(myPlus, " and DraneraCodd_Sex = '0' ");
            f.Owner = this;
            f.ShowDialog();
            txtSowEarNumber.Text = _strValue;
        }

        private void pictureBoxBoarEarNumber_Click(object sender, EventArgs e)
        {//公猪
            BreederList f = new BreederList(myPlus, " and DraneraCodd_Sex = '1' ");
            f.Owner = this;
            f.ShowDialog();
            txtBoarEarNumber.Text = _strValue;
        }

        private void pictureBoxBoarEarNumber1_Click(object sender, EventArgs e)
        {//公猪
            BreederList f = new BreederList(myPlus, " and DraneraCodd_Sex = '1' ");
            f.Owner = this;
            f.ShowDialog();
            txtBoarEarNumber1.Text = _strValue;
        }

        private void SearchMating_Load(object sender, EventArgs e)
        {
            // MinDate and MaxDate mean "no bound": button1_Click adds a date clause only when the
            // user has moved a picker off these values.
            dTPMatingTimeBegin.Value = dTPMatingTimeBegin.MinDate;
            dTPMatingTimeEnd.Value = dTPMatingTimeEnd.MaxDate;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SMatingClient sms = new SMatingClient();
            Mating model = new Mating();
            string strWhere = "";
            
            #region 查询条件赋值
            DateTime tmpDate;
            tmpDate = dTPMatingTimeBegin.Value;
            if (tmpDate != dTPMatingTimeBegin.MinDate)
            {
                strWhere += " and MatingTime >= '" + tmpDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "' ";
            }
            tmpDate = dTPMatingTimeEnd.Value;
            if (tmpDate != dTPMatingTimeEnd.MaxDate)
            {
                // Moving to the next midnight and using < includes the whole end day: an end of
                // day D at any time of day gives MatingTime < D+1 00:00:00.
                strWhere += " and MatingTime < '" + tmpDate.Date.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "' ";
            }

            string tmpStr;
            // Doubling quotes keeps typed text inside the literal, for example O'Neil becomes
            // O''Neil; an empty field adds no clause.
            tmpStr = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (tmpStr != "")
            {
                strWhere += " and SowEarNumber like '%" + tmpStr + "%' ";
            }
            tmpStr = txtBoarEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (tmpStr != "")
            {
                strWhere += " and BoarEarNumber like '%" + tmpStr + "%' ";
            }
            tmpStr = txtBoarEarNumber1.Text.ToString().Replace("'", "''").Replace("=", "");
            if (tmpStr != "")
            {
                strWhere += " and BoarEarNumber1 like '%" + tmpStr + "%' ";
            }
            tmpStr = txtremark.Text.ToString().Replace("'", "''").Replace("=", "");
            if (tmpStr != "")
            {
                strWhere += " and remark like '%" + tmpStr + "%' ";
            }
            tmpStr = txtBreedingStaff.Text.ToString().Replace("'", "''").Replace("=", "");
            if (tmpStr != "")
            {
                strWhere += " and BreedingStaff like '%" + tmpStr + "%' ";
            }
            #endregion
            // Owner must be a frmMating: a null owner throws NullReferenceException on the next
            // line, and any other form type throws InvalidCastException here.
            frmMating f = (frmMating)Owner;
            f.WhereStr = strWhere;
            this.Close();
        }

    }
}
