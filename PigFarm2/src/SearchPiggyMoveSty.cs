/*
 * Collects search criteria for piggy-move records and hands them back to the owning form as a
 * WHERE fragment. Pick-boxes open modal sty or breeder lists with this form as Owner; after each
 * dialog closes, the handler copies this form's public properties or strValue into the matching
 * text boxes. The search button turns each filled field into an " and ..." clause, assigns the
 * result to the owner's WhereStr and closes. The owner must be a frmPiggyMoveSty, and the
 * SystemPlus constructor supplies the context the pickers receive.
 */
using System;
using System.Windows.Forms;
using CommonClass;
using PigFarm2.SRPiggyMoveSty;
using System.ServiceModel;

namespace PigFarm2
{
    public partial class SearchPiggyMoveSty : Form
    {
        private SystemPlus myPlus;
        /// <summary>
        /// Backing field for strValue; the three breeder handlers copy it into their text boxes
        /// after the dialog closes, and it is never cleared, so a box gets whatever value it held
        /// last.
        /// </summary>
        private string _strValue;

        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }

        /// <summary>
        /// Leaves myPlus null, and that null is what the picker dialogs then receive.
        /// </summary>
        public SearchPiggyMoveSty()
        {
            InitializeComponent();
        }

        public SearchPiggyMoveSty(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }

        private string _PigStyNumber;
        public string PigStyNumber
        {
            get { return _PigStyNumber; }
            set { _PigStyNumber = value; }
        }
        
        private string _PigStyID;
        public string PigStyID
        {
            get { return _PigStyID; }
            set { _PigStyID = value; }
        }


        /// <summary>
        /// The visible read-only box shows the sty number, while the hidden, off-form txtPigStyID
        /// keeps the ID that button1_Click actually filters on.
        /// </summary>
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            PigStyList frm = new PigStyList(myPlus, "out");
            frm.Owner = this;
            frm.ShowDialog();

            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
        }

        /// <summary>
        /// All three breeder handlers open the list with the same sex filter and differ only in
        /// which text box receives _strValue.
        /// </summary>
        private void pictureBoxSowEarNumber_Click(object sender, EventArgs e)
        {
            BreederList frm = new BreederList(myPlus, " and DraneraCodd_Sex = '0' ");
            frm.Owner = this;
            frm.ShowDialog();

            txtSowEarNumber.Text = _strValue;
        }

        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            BreederList frm = new BreederList(myPlus, " and DraneraCodd_Sex = '0' ");
            frm.Owner = this;
            frm.ShowDialog();

            txtEarNumber.Text = _strValue;
        }

        private string _IntoPigStyNumber;
        public string IntoPigStyNumber
        {
            get { return _IntoPigStyNumber; }
            set { _IntoPigStyNumber = value; }
        }

        private string _IntoPigStyID;
        public string IntoPigStyID
        {
            get { return _IntoPigStyID; }
            set { _IntoPigStyID = value; }
        }


        /// <summary>
        /// Same flow as the first sty picker, also opened with "out", but filling the "into" number
        /// and hidden ID boxes.
        /// </summary>
        private void pictureBoxIntoPigStyID_Click(object sender, EventArgs e)
        {
            PigStyList frm = new PigStyList(myPlus, "out");
            frm.Owner = this;
            frm.ShowDialog();

            txtIntoPigStyNumber.Text = IntoPigStyNumber;
            txtIntoPigStyID.Text = IntoPigStyID;
        }

        private void pictureBoxIntoSowEarNumber_Click(object sender, EventArgs e)
        {
            BreederList frm = new BreederList(myPlus, " and DraneraCodd_Sex = '0' ");
            frm.Owner = this;
            frm.ShowDialog();

            txtIntoSowEarNumber.Text = _strValue;
        }

        /// <summary>
        /// The picker extremes act as "no bound" sentinels: button1_Click adds a time clause only
        /// when a picker differs from its MinDate or MaxDate.
        /// </summary>
        private void SearchPiggyMoveSty_Load(object sender, EventArgs e)
        {
            dTPMoveTimeBegin.Value = dTPMoveTimeBegin.MinDate;
            dTPMoveTimeEnd.Value = dTPMoveTimeEnd.MaxDate;
        }

        /// <summary>
        /// Every clause starts with " and ", and an empty whereStr means no filter at all.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //客户端访问服务器服务
            SPiggyMoveStyClient MySPiggyMoveStyClient = new SPiggyMoveStyClient();
            
            //实例化拼窝表
            PigFarm2.SRPiggyMoveSty.PiggyMoveSty sPiggyMoveSty = new PigFarm2.SRPiggyMoveSty.PiggyMoveSty();

            //==================== 查询条件设置开始 ====================
            string whereStr = "";

            //拼窝时间
            DateTime moveTimeBegin = dTPMoveTimeBegin.Value;
            if (moveTimeBegin != dTPMoveTimeBegin.MinDate)
            {
                whereStr += " and MoveTime >= '" + moveTimeBegin.ToString() + "' ";
            }
            DateTime moveTimeEnd = dTPMoveTimeEnd.Value;
            if (moveTimeEnd != dTPMoveTimeEnd.MaxDate)
            {
                // The upper bound is exclusive at midnight after the chosen day, so records at any
                // time on that day still match.
                whereStr += " and MoveTime < '" + moveTimeEnd.Date.AddDays(1).ToString() + "' ";
            }

            // Reads the hidden ID box, not the displayed number, and overwrites the PigStyID
            // property as a side effect.
            PigStyID = txtPigStyID.Text.ToString();
            if (PigStyID != "")
            {
                whereStr += " and PigStyID = '" + PigStyID.Replace("'", "''") + "' ";
            }

            //耳号
            string sowEarNumber = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            // Quotes are doubled and '=' removed; the %...% pattern matches the text anywhere
            // within the ear number.
            if (sowEarNumber != "")
            {
                whereStr += " and SowEarNumber like '%" + sowEarNumber + "%' ";
            }

            string earNumber = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (earNumber != "")
            {
                whereStr += " and EarNumber like '%" + earNumber + "%' ";
            }

            IntoPigStyID = txtIntoPigStyID.Text.ToString();
            if (IntoPigStyID != "")
            {
                whereStr += " and IntoPigStyID = '" + IntoPigStyID.Replace("'", "''") + "' ";
            }

            string intoSowEarNumber = txtIntoSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (intoSowEarNumber != "")
            {
                whereStr += " and IntoSowEarNumber like '%" + intoSowEarNumber + "%' ";
            }

            string amountBegin = txtAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int nAmountBegin = 0;
            // Text that fails the check stays 0, and 0 also means "no bound": "abc" or "0" add
            // nothing, while "5" adds Amount >= 5.
            if (CommonClass.Common.IsNumberic(amountBegin))
            {
                nAmountBegin = Int32.Parse(amountBegin);
            }
            if (nAmountBegin != 0)
            {
                whereStr += " and Amount >= " + nAmountBegin + " ";
            }

            string amountEnd = txtAmountEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int nAmountEnd = 0;
            if (CommonClass.Common.IsNumberic(amountEnd))
            {
                nAmountEnd = Int32.Parse(amountEnd);
            }
            if (nAmountEnd != 0)
            {
                whereStr += " and Amount <= " + nAmountEnd + " ";
            }

            string weightBegin = txtWeightBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal nWeightBegin = 0;
            // Same rule as the amounts, parsed as decimal: "2.5" adds Weight >= 2.5, while blank
            // or zero adds no clause.
            if (CommonClass.Common.IsDecimal(weightBegin))
            {
                nWeightBegin = decimal.Parse(weightBegin);
            }
            if (nWeightBegin != 0)
            {
                whereStr += " and Weight >= " + nWeightBegin + " ";
            }

            string weightEnd = txtWeightEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal nWeightEnd = 0;
            if (CommonClass.Common.IsDecimal(weightEnd))
            {
                nWeightEnd = decimal.Parse(weightEnd);
            }
            if (nWeightEnd != 0)
            {
                whereStr += " and Weight <= " + nWeightEnd + " ";
            }

            //备注
            string strRemark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            // The remark is matched as a substring after the same quote and '=' cleanup as the ear
            // numbers.
            if (strRemark != "")
            {
                whereStr += " and Remark like '%" + strRemark + "%' ";
            }

            frmPiggyMoveSty frm;
            // A null Owner makes the next line throw NullReferenceException, and an owner of
            // another type makes this cast throw InvalidCastException.
            frm = (frmPiggyMoveSty)Owner;
            frm.WhereStr = whereStr;

            this.Close();
        }
    }
}
