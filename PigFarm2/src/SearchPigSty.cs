/*
 * A pig sty search dialog. On load it fills the pig type combo with a "不限" option followed by the
 * shared pig types. On search it builds an SQL condition fragment from the filled-in fields, hands
 * it to the owning frmPigSty through WhereStr, and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PigFarm2.SRPigSty;
using CommonClass;


namespace PigFarm2
{
    public partial class SearchPigSty : Form
    {
        private SystemPlus myPlus;

        public SearchPigSty()
        {
            InitializeComponent();
        }

        public SearchPigSty(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }

        private string _strValue;

        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }

        private void SearchPigSty_Load(object sender, EventArgs e)
        {
            // Clone copies only the schema, so the rows are imported into a separate table. This
            // lets the extra row be added without changing myPlus.PigTypeTable.
            DataTable newDt = myPlus.PigTypeTable.Clone();
            newDt.Clear();
            foreach (DataRow dr in myPlus.PigTypeTable.Rows)
            {
                newDt.ImportRow(dr);
            }
            DataRow newRow = newDt.NewRow();
            newRow["PigTypeName"] = "不限";
            // ID 0 marks "不限", which button1_Click treats as no pig type filter.
            newRow["ID"] = 0;
            newDt.Rows.InsertAt(newRow, 0);
            cbPigType.DataSource = newDt;
            cbPigType.DisplayMember = "PigTypeName";
            cbPigType.ValueMember = "ID";
         
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SPigStyClient client = new SPigStyClient();
            SRPigSty.PigSty pigsty = new SRPigSty.PigSty();
            string strWhere = "";
            // Single quotes are doubled and "=" is removed. An empty, non-numeric or 0 value adds
            // no lower bound.
            string strParentID = txtParentIDBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int intParentID=0;
            if (Common.IsNumberic(strParentID))
            {
                intParentID = int.Parse(strParentID);
            }
            if (intParentID != 0)
            {
                // Each fragment starts with " and ", so the result can only be appended after an
                // existing condition. For example, begin "3", end empty, number "A1" gives " and
                // a.ParentID >= 3  and a.PigstyNumber like '%A1%' ".
                strWhere = strWhere + " and a.ParentID >= " + intParentID + " ";
            }

            string strParentIDEnd = txtParentIDEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int intParentIDEnd = 0;
            if (Common.IsNumberic(strParentIDEnd))
            {
                intParentIDEnd = int.Parse(strParentIDEnd);
            }
            if (intParentIDEnd != 0)
            {
                strWhere = strWhere + " and a.ParentID <= " + intParentIDEnd + " ";
            }

            string strPigstyNumber = txtPigstyNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (strPigstyNumber != "")
            {
                strWhere = strWhere + " and a.PigstyNumber like '%" + strPigstyNumber + "%' ";
            }

            
            string strPigTypeID = cbPigType.SelectedValue.ToString();
            if (strPigTypeID != "0")
            {
                strWhere = strWhere + " and a.PigTypeID = '" + strPigTypeID + "' ";
            }

            // The Owner must be a frmPigSty, or this cast throws. An empty WhereStr means no
            // filter was entered.
            frmPigSty frm = (frmPigSty) Owner;
            frm.WhereStr = strWhere;
            Close();
             
        }
    }
}
