/*
 * Shows a Windows Forms search dialog for pig-sty move records and turns its filter controls into
 * a condition string of " and ..." clauses. Clicking a picture box opens PigStyList or BreederList
 * as an owned modal dialog. After that dialog closes, the handler copies this form's public
 * properties (PigStyNumber, PigStyID, IntoPigStyNumber, IntoPigStyID, strValue) into the matching
 * text boxes. On load the date pickers are pushed to their extreme dates as "no bound" markers,
 * and the IsPiggy combo gets a blank leading choice. The search button hands the finished string
 * to the owning frmMoveSty through WhereStr and then closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using PigFarm2.SRPigSty;
using PigFarm2.SRPigType;
using CommonClass;


namespace PigFarm2
{
    /// <summary>
    /// 窗口_转舍查找窗口
    /// </summary>
    public class SearchMoveSty : Form
    {

        /// <summary>
        /// Passed to every child picker, and its CorpID and DeptID scope the sty-number subqueries;
        /// the parameterless constructor leaves it null, so those paths need the SystemPlus
        /// constructor.
        /// </summary>
        SystemPlus myPlus;
        /// <summary>
        /// Backing field of strValue; pictureBoxEarNumber_Click copies it into txtEarNumber after
        /// the breeder list closes.
        /// </summary>
        string _strValue;

        private GroupBox groupBox1;
        private Label labelMoveTime;
        private DateTimePicker dTPMoveTimeBegin;
        private Label labelMoveTimeEnd;
        private DateTimePicker dTPMoveTimeEnd;
        private Label labelPigStyID;
        private PictureBox pictureBoxPigStyID;
        private TextBox txtPigStyNumber;
        /// <summary>
        /// Hidden box (Visible false, placed far below the group box) that holds the chosen sty id;
        /// its text is inserted into the where clause without quotes, so it must hold a plain
        /// number or be empty.
        /// </summary>
        private TextBox txtPigStyID;

        private TextBox txtPigStyIDBegin;
        private Label labelPigStyIDEnd;
        private TextBox txtPigStyIDEnd;
        private Label labelIntoPigStyID;
        private PictureBox pictureBoxIntoPigStyID;
        private TextBox txtIntoPigStyNumber;
        private TextBox txtIntoPigStyID;

        private TextBox txtIntoPigStyIDBegin;
        private Label labelIntoPigStyIDEnd;
        private TextBox txtIntoPigStyIDEnd;

        private Label labelEarNumber;
        private TextBox txtEarNumber;
        private PictureBox pictureBoxEarNumber;

        private Label labelAmount;
        private TextBox txtAmountBegin;
        private Label labelAmountEnd;
        private TextBox txtAmountEnd;

        private Label labelWeight;
        private TextBox txtWeightBegin;
        private Label labelWeightEnd;
        private TextBox txtWeightEnd;

        private Label labelRemark;
        private TextBox txtRemark;

        private Label labelDraneraCodd_IsPiggy;
        private ComboBox cbDraneraCodd_IsPiggy;
        private PictureBox pictureBox1;
        private Button button1;
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }


        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 转舍查找窗体构造函数
        /// 
        /// </summary>
        public SearchMoveSty()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 转舍查找窗体重载函数
        /// </summary>
        /// <param name="_myPlus">SystemPlus类对象</param>
        public SearchMoveSty(SystemPlus _myPlus)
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
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            // The list is modal and owned by this form, and the text boxes are refreshed from the
            // properties only after ShowDialog returns. Whatever the properties hold at that
            // moment appears in the boxes, including values left by an earlier search click.
            PigStyList pigSt = new PigStyList(myPlus, "out");
            pigSt.Owner = this;
            pigSt.ShowDialog();
            txtPigStyNumber.Text = this.PigStyNumber;
            txtPigStyID.Text = this.PigStyID;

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
        private void pictureBoxIntoPigStyID_Click(object sender, EventArgs e)
        {
            // Same pattern as the outgoing-sty picker, but it refreshes the incoming-sty boxes
            // from IntoPigStyNumber and IntoPigStyID.
            PigStyList pigSt = new PigStyList(myPlus, "in");
            pigSt.Owner = this;
            pigSt.ShowDialog();
            txtIntoPigStyNumber.Text = this.IntoPigStyNumber;
            txtIntoPigStyID.Text = this.IntoPigStyID;
        }

        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            // The extra condition string limits the breeder list to DraneraCodd_Sex = '0'; the
            // result is read back from _strValue.
            BreederList breederList = new BreederList(myPlus, " and DraneraCodd_Sex = '0' ");
            breederList.Owner = this;
            breederList.ShowDialog();
            txtEarNumber.Text = _strValue;
        }

        private void SearchMoveSty_Load(object sender, EventArgs e)
        {
            // MinDate and MaxDate act as sentinels: button1_Click adds no date clause while a
            // picker still equals its extreme value.
            dTPMoveTimeBegin.Value = dTPMoveTimeBegin.MinDate;
            dTPMoveTimeEnd.Value = dTPMoveTimeEnd.MaxDate;

            // The code-table client is closed straight after the DataSet is fetched; only the
            // first table is used.
            PigFarm2.SRCode.SCodeClient sCode = new PigFarm2.SRCode.SCodeClient();
            DataTable dt = sCode.getCodeTable(" codetypecode = 'IsPiggy'").Tables[0];
            sCode.Close();
            // A blank row with CodeCode "" is inserted at index 0, so the default selection shows
            // 不限 and button1_Click skips the IsPiggy clause.
            DataRow roww = dt.NewRow();
            roww["CodeName"] = "不限";
            roww["CodeCode"] = "";
            dt.Rows.InsertAt(roww, 0);

            cbDraneraCodd_IsPiggy.DataSource = dt;
            cbDraneraCodd_IsPiggy.DisplayMember = "CodeName";
            cbDraneraCodd_IsPiggy.ValueMember = "CodeCode";
        }
        
        private void button1_Click(object sender, EventArgs e)
        {
            PigFarm2.SRMoveSty.SMoveStyClient sMoveStyClient = new PigFarm2.SRMoveSty.SMoveStyClient();
            PigFarm2.SRMoveSty.MoveSty     oMoveStyClient = new PigFarm2.SRMoveSty.MoveSty();
            // Starts empty and every clause begins with " and ", so the result is a tail to append
            // after an existing condition; with no filters it stays "".
            string where = "";
            DateTime dateTimeB = dTPMoveTimeBegin.Value ;
            if (dateTimeB != dTPMoveTimeBegin.MinDate)
            {
                where = where + " and MoveTime >= '" + dateTimeB.ToString() + "' ";
            }
            // The end bound is exclusive at midnight after the picked day: picking day D gives
            // MoveTime < start of D+1, so all of D is included whatever time the picker holds.
            DateTime dateTimeE = dTPMoveTimeEnd.Value;
            if (dateTimeE != dTPMoveTimeEnd.MaxDate)
            {
                where = where + " and MoveTime < '" + dateTimeE.Date.AddDays(1).ToString() + "' ";
            }
            // The property is overwritten from the hidden box; an id and a number filter for the
            // same sty both apply, joined by AND.
            PigStyID = txtPigStyID.Text.ToString();
            if (PigStyID != "")
            {
                where = where + " and PigStyID = " + PigStyID + " ";
            }
            PigStyNumber = txtPigStyNumber.Text.ToString().Trim();
            // Matches the number as a substring, with single quotes doubled, among sties of the
            // current CorpID and DeptID.
            if (PigStyNumber != "")
            {
                where = where + " and PigStyID in (select id from PigSty Where PigStyNumber like '%" + PigStyNumber.Replace("'", "''") + "%' and CorpID = '" + myPlus.CorpID + "' and DeptID = " + myPlus.DeptID.ToString() + ") ";
            }
            IntoPigStyID = txtIntoPigStyID.Text.ToString();
            if (IntoPigStyID != "")
            {
                where = where + " and IntoPigStyID = " + IntoPigStyID + " ";
            }
            IntoPigStyNumber = txtIntoPigStyNumber.Text.ToString().Trim();
            if (IntoPigStyNumber != "")
            {
                where = where + " and IntoPigStyID in (select id from PigSty Where PigStyNumber like '%" + IntoPigStyNumber.Replace("'", "''") + "%' and CorpID = '" + myPlus.CorpID + "' and DeptID = " + myPlus.DeptID.ToString() + ") ";
            }
            // Quotes are doubled and '=' is removed before the LIKE, e.g. a'=b becomes a''b.
            string strEarNumber = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (strEarNumber != "")
            {
                where = where + " and EarNumber like '%" + strEarNumber + "%' ";
            }
            // Non-numeric text and 0 both leave the bound at 0, which adds no clause, so 0 cannot
            // be used as a bound; for example "5" adds " and Amount >= 5 ".
            string strAmountBegin = txtAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int intAmountBegin = 0;
            if (CommonClass.Common.IsNumberic(strAmountBegin))
            {
                intAmountBegin = Int32.Parse(strAmountBegin);
            }
            if (intAmountBegin != 0)
            {
                where = where + " and Amount >= " + intAmountBegin + " ";
            }
            string strAmountEnd = txtAmountEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int intAmountEnd = 0;
            if (CommonClass.Common.IsNumberic(strAmountEnd))
            {
                intAmountEnd = Int32.Parse(strAmountEnd);
            }
            if (intAmountEnd != 0)
            {
                where = where + " and Amount <= " + intAmountEnd + " ";
            }
            // Same rule as Amount with decimals: "12.5" adds " and Weight >= 12.5 ", while 0 or
            // unparsable text adds nothing.
            string strWeightBegin = txtWeightBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal decWeightBegin = 0;
            if (CommonClass.Common.IsDecimal(strWeightBegin))
            {
                decWeightBegin = decimal.Parse(strWeightBegin);
            }
            if (decWeightBegin != 0)
            {
                where = where + " and Weight >= " + decWeightBegin + " ";
            }
            string strWeightEnd = txtWeightEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal decWeightEnd = 0;
            if (CommonClass.Common.IsDecimal(strWeightEnd))
            {
                decWeightEnd = decimal.Parse(strWeightEnd);
            }
            if (decWeightEnd != 0)
            {
                where = where + " and Weight <= " + decWeightEnd + " ";
            }
            string strDescription = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            if (strDescription != "")
            {
                where = where + " and Remark like '%" + strDescription + "%' ";
            }
            // SelectedValue is "" for the 不限 row inserted on load, which skips the filter.
            string strDraneraCodd_IsPiggy = cbDraneraCodd_IsPiggy.SelectedValue.ToString();
            if (strDraneraCodd_IsPiggy != "")
            {
                where = where + " and DraneraCodd_IsPiggy = '" + strDraneraCodd_IsPiggy + "' ";
            }

            // Owner must be a frmMoveSty: another owner type makes the cast throw, and a null
            // owner fails on the next line.
            frmMoveSty frm = (frmMoveSty)this.Owner;
            frm.WhereStr = where;
            this.Close();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer creates it, so only base disposal runs
            // otherwise.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates each control and adds it to groupBox1 before its layout properties are set;
        /// layout is suspended until every property is assigned.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.labelMoveTime = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelMoveTime);
            this.dTPMoveTimeBegin = new System.Windows.Forms.DateTimePicker();
            this.groupBox1.Controls.Add(this.dTPMoveTimeBegin);
            this.labelMoveTimeEnd = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelMoveTimeEnd);
            this.dTPMoveTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.groupBox1.Controls.Add(this.dTPMoveTimeEnd);
            this.labelPigStyID = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelPigStyID);
            this.txtPigStyNumber = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtPigStyNumber);
            this.txtPigStyID = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtPigStyID);
            this.pictureBoxPigStyID = new System.Windows.Forms.PictureBox();
            this.groupBox1.Controls.Add(this.pictureBoxPigStyID);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).BeginInit();
            this.labelIntoPigStyID = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelIntoPigStyID);
            this.txtIntoPigStyNumber = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtIntoPigStyNumber);
            this.txtIntoPigStyID = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtIntoPigStyID);
            this.pictureBoxIntoPigStyID = new System.Windows.Forms.PictureBox();
            this.groupBox1.Controls.Add(this.pictureBoxIntoPigStyID);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIntoPigStyID)).BeginInit();
            this.labelEarNumber = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelEarNumber);
            this.txtEarNumber = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtEarNumber);
            this.pictureBoxEarNumber = new System.Windows.Forms.PictureBox();
            this.groupBox1.Controls.Add(this.pictureBoxEarNumber);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).BeginInit();
            this.labelAmount = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelAmount);
            this.txtAmountBegin = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtAmountBegin);
            this.labelAmountEnd = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelAmountEnd);
            this.txtAmountEnd = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtAmountEnd);
            this.labelWeight = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelWeight);
            this.txtWeightBegin = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtWeightBegin);
            this.labelWeightEnd = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelWeightEnd);
            this.txtWeightEnd = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtWeightEnd);
            this.labelRemark = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelRemark);
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtRemark);
            this.labelDraneraCodd_IsPiggy = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelDraneraCodd_IsPiggy);
            this.cbDraneraCodd_IsPiggy = new System.Windows.Forms.ComboBox();
            this.groupBox1.Controls.Add(this.cbDraneraCodd_IsPiggy);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelMoveTime
            // 
            this.labelMoveTime.AutoSize = true;
            this.labelMoveTime.Location = new System.Drawing.Point(6, 46);
            this.labelMoveTime.Name = "labelMoveTime";
            this.labelMoveTime.Size = new System.Drawing.Size(53, 12);
            this.labelMoveTime.TabIndex = 1;
            this.labelMoveTime.Text = "转舍时间";
            // 
            // dTPMoveTimeBegin
            // 
            this.dTPMoveTimeBegin.CustomFormat = "yyyy-MM-dd";
            this.dTPMoveTimeBegin.Location = new System.Drawing.Point(72, 40);
            this.dTPMoveTimeBegin.Name = "dTPMoveTime";
            this.dTPMoveTimeBegin.Size = new System.Drawing.Size(110, 21);
            this.dTPMoveTimeBegin.TabIndex = 2;
            // 
            // labelMoveTimeEnd
            // 
            this.labelMoveTimeEnd.AutoSize = true;
            this.labelMoveTimeEnd.Location = new System.Drawing.Point(223, 46);
            this.labelMoveTimeEnd.Name = "labelMoveTimeEnd";
            this.labelMoveTimeEnd.Size = new System.Drawing.Size(53, 12);
            this.labelMoveTimeEnd.TabIndex = 3;
            this.labelMoveTimeEnd.Text = "到";
            // 
            // dTPMoveTimeEnd
            // 
            this.dTPMoveTimeEnd.CustomFormat = "yyyy-MM-dd";
            this.dTPMoveTimeEnd.Location = new System.Drawing.Point(286, 40);
            this.dTPMoveTimeEnd.Name = "dTPMoveTimeEnd";
            this.dTPMoveTimeEnd.Size = new System.Drawing.Size(110, 21);
            this.dTPMoveTimeEnd.TabIndex = 4;
            // 
            // labelPigStyID
            // 
            this.labelPigStyID.AutoSize = true;
            this.labelPigStyID.Location = new System.Drawing.Point(6, 80);
            this.labelPigStyID.Name = "labelPigStyID";
            this.labelPigStyID.Size = new System.Drawing.Size(53, 12);
            this.labelPigStyID.TabIndex = 5;
            this.labelPigStyID.Text = "转出猪舍";
            // 
            // txtPigStyID
            // 
            this.txtPigStyID.Location = new System.Drawing.Point(0, 800);
            this.txtPigStyID.Name = "txtPigStyID";
            this.txtPigStyID.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyID.TabIndex = 6;
            this.txtPigStyID.Visible = false;
            // 
            // txtPigStyNumber
            // 
            this.txtPigStyNumber.Location = new System.Drawing.Point(72, 74);
            this.txtPigStyNumber.Name = "txtPigStyNumber";
            this.txtPigStyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyNumber.TabIndex = 7;
            // 
            // pictureBoxPigStyID
            // 
            this.pictureBoxPigStyID.Image = PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxPigStyID.Location = new System.Drawing.Point(180, 74);
            this.pictureBoxPigStyID.Name = "pictureBoxPigStyID";
            this.pictureBoxPigStyID.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxPigStyID.TabIndex = 8;
            this.pictureBoxPigStyID.TabStop = false;
            this.pictureBoxPigStyID.Click += new System.EventHandler(this.pictureBoxPigStyID_Click);
            // 
            // labelIntoPigStyID
            // 
            this.labelIntoPigStyID.AutoSize = true;
            this.labelIntoPigStyID.Location = new System.Drawing.Point(223, 80);
            this.labelIntoPigStyID.Name = "labelIntoPigStyID";
            this.labelIntoPigStyID.Size = new System.Drawing.Size(53, 12);
            this.labelIntoPigStyID.TabIndex = 10;
            this.labelIntoPigStyID.Text = "转入猪舍";
            // 
            // txtIntoPigStyID
            // 
            this.txtIntoPigStyID.Location = new System.Drawing.Point(0, 800);
            this.txtIntoPigStyID.Name = "txtIntoPigStyID";
            this.txtIntoPigStyID.Size = new System.Drawing.Size(100, 21);
            this.txtIntoPigStyID.TabIndex = 11;
            this.txtIntoPigStyID.Visible = false;
            // 
            // txtIntoPigStyNumber
            // 
            this.txtIntoPigStyNumber.Location = new System.Drawing.Point(286, 74);
            this.txtIntoPigStyNumber.Name = "txtIntoPigStyNumber";
            this.txtIntoPigStyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtIntoPigStyNumber.TabIndex = 12;
            // 
            // pictureBoxIntoPigStyID
            // 
            this.pictureBoxIntoPigStyID.Image = PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxIntoPigStyID.Location = new System.Drawing.Point(394, 74);
            this.pictureBoxIntoPigStyID.Name = "pictureBoxIntoPigStyID";
            this.pictureBoxIntoPigStyID.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxIntoPigStyID.TabIndex = 13;
            this.pictureBoxIntoPigStyID.TabStop = false;
            this.pictureBoxIntoPigStyID.Click += new System.EventHandler(this.pictureBoxIntoPigStyID_Click);
            // 
            // labelEarNumber
            // 
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new System.Drawing.Point(6, 114);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelEarNumber.TabIndex = 15;
            this.labelEarNumber.Text = "耳号";
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.Location = new System.Drawing.Point(72, 108);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtEarNumber.TabIndex = 16;
            // 
            // pictureBoxEarNumber
            // 
            this.pictureBoxEarNumber.Image = PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxEarNumber.Location = new System.Drawing.Point(180, 108);
            this.pictureBoxEarNumber.Name = "pictureBoxEarNumber";
            this.pictureBoxEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxEarNumber.TabIndex = 17;
            this.pictureBoxEarNumber.TabStop = false;
            this.pictureBoxEarNumber.Click += new System.EventHandler(this.pictureBoxEarNumber_Click);
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(6, 148);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(53, 12);
            this.labelAmount.TabIndex = 19;
            this.labelAmount.Text = "数量";
            // 
            // txtAmountBegin
            // 
            this.txtAmountBegin.Location = new System.Drawing.Point(72, 142);
            this.txtAmountBegin.Name = "txtAmount";
            this.txtAmountBegin.Size = new System.Drawing.Size(100, 21);
            this.txtAmountBegin.TabIndex = 20;
            // 
            // labelAmountEnd
            // 
            this.labelAmountEnd.AutoSize = true;
            this.labelAmountEnd.Location = new System.Drawing.Point(223, 148);
            this.labelAmountEnd.Name = "labelAmountEnd";
            this.labelAmountEnd.Size = new System.Drawing.Size(53, 12);
            this.labelAmountEnd.TabIndex = 21;
            this.labelAmountEnd.Text = "到";
            // 
            // txtAmountEnd
            // 
            this.txtAmountEnd.Location = new System.Drawing.Point(286, 142);
            this.txtAmountEnd.Name = "txtAmountEnd";
            this.txtAmountEnd.Size = new System.Drawing.Size(100, 21);
            this.txtAmountEnd.TabIndex = 22;
            // 
            // labelWeight
            // 
            this.labelWeight.AutoSize = true;
            this.labelWeight.Location = new System.Drawing.Point(6, 182);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(53, 12);
            this.labelWeight.TabIndex = 24;
            this.labelWeight.Text = "重量";
            // 
            // txtWeightBegin
            // 
            this.txtWeightBegin.Location = new System.Drawing.Point(72, 176);
            this.txtWeightBegin.Name = "txtWeight";
            this.txtWeightBegin.Size = new System.Drawing.Size(100, 21);
            this.txtWeightBegin.TabIndex = 25;
            // 
            // labelWeightEnd
            // 
            this.labelWeightEnd.AutoSize = true;
            this.labelWeightEnd.Location = new System.Drawing.Point(223, 182);
            this.labelWeightEnd.Name = "labelWeightEnd";
            this.labelWeightEnd.Size = new System.Drawing.Size(53, 12);
            this.labelWeightEnd.TabIndex = 26;
            this.labelWeightEnd.Text = "到";
            // 
            // txtWeightEnd
            // 
            this.txtWeightEnd.Location = new System.Drawing.Point(286, 176);
            this.txtWeightEnd.Name = "txtWeightEnd";
            this.txtWeightEnd.Size = new System.Drawing.Size(100, 21);
            this.txtWeightEnd.TabIndex = 27;
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(6, 216);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(53, 12);
            this.labelRemark.TabIndex = 29;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(72, 210);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(100, 21);
            this.txtRemark.TabIndex = 30;
            // 
            // labelDraneraCodd_IsPiggy
            // 
            this.labelDraneraCodd_IsPiggy.AutoSize = true;
            this.labelDraneraCodd_IsPiggy.Location = new System.Drawing.Point(223, 216);
            this.labelDraneraCodd_IsPiggy.Name = "labelDraneraCodd_IsPiggy";
            this.labelDraneraCodd_IsPiggy.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraCodd_IsPiggy.TabIndex = 32;
            this.labelDraneraCodd_IsPiggy.Text = "是否仔猪";
            // 
            // cbDraneraCodd_IsPiggy
            // 
            this.cbDraneraCodd_IsPiggy.FormattingEnabled = true;
            this.cbDraneraCodd_IsPiggy.Location = new System.Drawing.Point(286, 210);
            this.cbDraneraCodd_IsPiggy.Name = "cbPigType";
            this.cbDraneraCodd_IsPiggy.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodd_IsPiggy.TabIndex = 33;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 244);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 354);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "转舍查找";
            // 
            // SearchMoveSty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 404);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchMoveSty";
            this.Text = "转舍";
            this.Load += new System.EventHandler(this.SearchMoveSty_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
