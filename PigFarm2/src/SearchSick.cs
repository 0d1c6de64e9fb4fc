/*
 * Shows a modal search form for sickness records. Load sets the date pickers to their extreme
 * values, which mean "no bound", and fills the sickness-name list from the code service. The
 * picture-box handlers open list dialogs owned by this form, then read back the PigStyNumber,
 * PigStyID or strValue properties. The search button turns every filled-in field into an " and
 * ..." clause, stores the result in the owning frmSick's WhereStr and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommonClass;
using PigFarm2.SRCorpCode;
using PigFarm2.SRSick;

namespace PigFarm2
{
    /// <summary>
    /// 疾病记录搜索
    /// </summary>
    public partial class SearchSick : Form
    {

        /// <summary>
        /// This constructor leaves myPlus null, and Load reads myPlus.CorpID, so the form needs the
        /// SystemPlus overload to load.
        /// </summary>
        public SearchSick()
        {
            InitializeComponent();
        }

        /// <summary>
        /// CommonClass.SystemPlus公共类
        /// </summary>
        private SystemPlus myPlus;

        /// <summary>
        /// 权限触发用
        /// </summary>
        public SearchSick(SystemPlus _myPlus)
        {
            InitializeComponent();

            myPlus = _myPlus;
        }

        /// <summary>
        /// Both ear-number picks read this after their dialog closes. It is never cleared, so
        /// closing a dialog without choosing refills the box with the previous value.
        /// </summary>
        string _strValue;
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }

        string _PigStyNumber;
        /// <summary>
        /// 猪舍编号
        /// </summary>
        public string PigStyNumber
        {
            get { return _PigStyNumber; }
            set { _PigStyNumber = value; }
        }

        string _PigStyID;
        /// <summary>
        /// 猪舍ID
        /// </summary>
        public string PigStyID
        {
            get { return _PigStyID; }
            set { _PigStyID = value; }
        }

        /// <summary>
        /// After the modal list returns, copies both properties into boxes: the visible read-only
        /// number box and the hidden ID box, which is the one the search reads.
        /// </summary>
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            // out代表 如果列表中有多条记录，选取其中一条记录之后，关闭
            PigFarm2.PigStyList f2 = new PigFarm2.PigStyList(myPlus, "out");
            f2.Owner = this;

            f2.ShowDialog();
            txtPigStyNumber.Text = this.PigStyNumber;
            txtPigStyID.Text = this.PigStyID;
        }

        private void pictureBoxSowEarNumber_Click(object sender, EventArgs e)
        {
            // The filter text is passed as an extra condition that keeps only rows whose
            // DraneraCodd_Sex is '0'.
            PigFarm2.BreederList f2 = new PigFarm2.BreederList(myPlus, " and DraneraCodd_Sex = '0' ");
            f2.Owner = this;

            f2.ShowDialog();
            txtSowEarNumber.Text = _strValue;
        }

        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            // Uses the same sex '0' filter as the sow ear-number picker.
            PigFarm2.BreederList f2 = new PigFarm2.BreederList(myPlus, " and DraneraCodd_Sex = '0' ");
            f2.Owner = this;

            f2.ShowDialog();
            txtEarNumber.Text = _strValue;
        }

        private void SearchSick_Load(object sender, EventArgs e)
        {
            // MinDate and MaxDate mark the range as unset; button1 adds a date clause only when a
            // picker has been moved off these values.
            dTPSickTimeBegin.Value = dTPSickTimeBegin.MinDate;
            dTPSickTimeEnd.Value = dTPSickTimeEnd.MaxDate;

            PigFarm2.SRCorpCode.SCorpCodeClient sCorpCode = new SCorpCodeClient();
            DataTable dt = sCorpCode.getCorpCodeTable(myPlus.CorpID, " and  codetypecode = 'SickName'").Tables[0];
            sCorpCode.Close();
            // Puts a "不限" row with an empty CodeCode at index 0, so the default selection yields
            // "" and button1 adds no sickness-name clause.
            DataRow dr = dt.NewRow();
            dr["CodeName"] = "不限";
            dr["CodeCode"] = "";
            dt.Rows.InsertAt(dr, 0);

            cbDraneraCodu_SickName.DataSource = dt;
            cbDraneraCodu_SickName.DisplayMember = "CodeName";
            cbDraneraCodu_SickName.ValueMember = "CodeCode";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SSickClient Ssick = new SSickClient();
            Sick sick = new Sick();


            // Every clause starts with " and ", so the string can be appended after an existing
            // condition.
            string sqlwhr = "";

            //日期
            DateTime dTP1 = this.dTPSickTimeBegin.Value;
            if (dTP1 != this.dTPSickTimeBegin.MinDate)
            {
                // The lower bound uses the full picker value, time of day included.
                sqlwhr += " and SickTime >= '" + dTP1.ToString() + "' ";
            }
            DateTime dTP2 = this.dTPSickTimeEnd.Value;
            if (dTP2 != this.dTPSickTimeEnd.MaxDate)
            {
                // The upper bound is exclusive midnight of the next day. Picking day D at any time
                // gives SickTime < D+1 00:00, which covers all of D.
                sqlwhr += " and SickTime < '" + dTP2.Date.AddDays(1).ToString() + "' ";
            }

            //猪舍
            PigStyID = this.txtPigStyID.Text.ToString();
            long pigStyIdValue;
            // An empty or non-numeric hidden ID adds nothing; a numeric one goes in unquoted.
            if (PigStyID != "" && long.TryParse(PigStyID.Trim(), out pigStyIdValue))
            {
                sqlwhr += " and PigStyID = " + pigStyIdValue + " ";
            }

            //疾病名称
            string DraneraCodu_SickName = this.cbDraneraCodu_SickName.SelectedValue.ToString().Replace("'", "''");
            if (DraneraCodu_SickName != "")
            {
                sqlwhr += " and DraneraCodu_SickName = '" + DraneraCodu_SickName + "' ";
            }

            //仔猪母号
            string SowEarNumber = this.txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (SowEarNumber != "")
            {
                sqlwhr += " and SowEarNumber like '%" + SowEarNumber + "%' ";
            }

            //耳号
            string EarNumber = this.txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (EarNumber != "")
            {
                sqlwhr += " and EarNumber like '%" + EarNumber + "%' ";
            }

            //数量
            string AmountBegin = this.txtAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int AmountB = 0;
            if (CommonClass.Common.IsNumberic(AmountBegin))
            {
                AmountB = int.Parse(AmountBegin);
            }
            // Zero means no bound. Both "0" and non-numeric text such as "abc" leave AmountB at 0
            // and add nothing, while "5" adds Amount >= 5.
            if (AmountB != 0)
            {
                sqlwhr += " and Amount >= " + AmountB + " ";
            }

            string AmountEnd = this.txtAmountEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int AmountE = 0;
            if (CommonClass.Common.IsNumberic(AmountEnd))
            {
                AmountE = int.Parse(AmountEnd);
            }
            if (AmountE != 0)
            {
                sqlwhr += " and Amount <= " + AmountE + " ";
            }

            //年龄
            string BirthDaysBegin = this.txtBirthDaysBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int BirthDaysB = 0;
            if (CommonClass.Common.IsNumberic(BirthDaysBegin))
            {
                BirthDaysB = int.Parse(BirthDaysBegin);
            }
            if (BirthDaysB != 0)
            {
                sqlwhr += " and BirthDays >= " + BirthDaysB + " ";
            }

            string BirthDaysEnd = this.txtBirthDaysEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int BirthDaysE = 0;
            if (CommonClass.Common.IsNumberic(BirthDaysEnd))
            {
                BirthDaysE = int.Parse(BirthDaysEnd);
            }
            if (BirthDaysE != 0)
            {
                sqlwhr += " and BirthDays <= " + BirthDaysE + " ";
            }

            //备注
            string Remark = this.txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            if (Remark != "")
            {
                sqlwhr += " and Remark like '%" + Remark + "%' ";
            }

            // The caller must set Owner to a frmSick before showing this form. Any other owner
            // fails the cast, and a null owner fails at the WhereStr assignment.
            frmSick owner = (frmSick)Owner;
            owner.WhereStr = sqlwhr;

            // The owner holds the finished condition in WhereStr once this form closes.
            this.Close();
        }
    }
}
