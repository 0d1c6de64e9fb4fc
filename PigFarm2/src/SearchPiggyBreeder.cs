/*
 * Collects search criteria for piglet breeding records and turns them into a SQL condition
 * fragment, each clause prefixed with " and ", which button1_Click writes to the owning
 * frmPiggyBreeder's WhereStr before closing. Load fills the sex and variety combo boxes from the
 * code services and parks every date picker at its minimum or maximum, values the search treats as
 * "no bound". The picture-box handlers open PigStyList or BreederList with this form as Owner,
 * then copy PigStyNumber, PigStyID or the strValue backing field into the matching text boxes once
 * the modal dialog returns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
namespace PigFarm2
{
    public class SearchPiggyBreeder : Form
    {
        /// <summary>
        /// Passed to every picker dialog and read in Load for CorpID; only the SystemPlus
        /// constructor sets it.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Backing field of strValue; each BreederList handler copies whatever it holds after its
        /// dialog closes into its own text box.
        /// </summary>
        private string _strValue;
        private string _PigStyNumber;
        /// <summary>
        /// Read after PigStyList closes, and overwritten in button1_Click from the hidden
        /// txtPigStyID before it is used as a filter.
        /// </summary>
        private string _PigStyID;
        private GroupBox groupBox1;
        private Label labelBreederTime;
        private DateTimePicker dTPBreederTimeBegin;
        private Label labelBreederTimeEnd;
        private DateTimePicker dTPBreederTimeEnd;
        private Label labelPigStyID;
        private PictureBox pictureBoxPigStyID;
        private TextBox txtPigStyNumber;
        /// <summary>
        /// Hidden (Visible is false) and placed outside the group box's bounds; it carries the sty
        /// id for the query while txtPigStyNumber shows the sty number to the user.
        /// </summary>
        private TextBox txtPigStyID;
        private TextBox txtPigStyIDBegin;
        private Label labelPigStyIDEnd;
        private TextBox txtPigStyIDEnd;
        private Label labelSowEarNumber;
        private TextBox txtSowEarNumber;
        private PictureBox pictureBoxSowEarNumber;
        private Label labelEarNumber;
        private TextBox txtEarNumber;
        private PictureBox pictureBoxEarNumber;
        private Label labelDraneraCodd_Sex;
        private ComboBox cbDraneraCodd_Sex;
        private Label labelBirthWeight;
        private TextBox txtBirthWeightBegin;
        private Label labelBirthWeightEnd;
        private TextBox txtBirthWeightEnd;
        private Label labelDraneraCodu_Variety;
        private ComboBox cbDraneraCodu_Variety;
        private Label labelFosterSowEarNumber;
        private TextBox txtFosterSowEarNumber;
        private PictureBox pictureBoxFosterSowEarNumber;
        private Label labelWeanTime;
        private DateTimePicker dTPWeanTimeBegin;
        private Label labelWeanTimeEnd;
        private DateTimePicker dTPWeanTimeEnd;
        private Label labelRemark;
        private TextBox txtRemark;
        private PictureBox pictureBox1;
        private Button button1;
        public string strValue
        {
            get
            {
                return this._strValue;
            }
            set
            {
                this._strValue = value;
            }
        }
        private IContainer components = null;
        public SearchPiggyBreeder()
        {
            this.InitializeComponent();
        }
        public SearchPiggyBreeder(SystemPlus _myPlus)
        {
            this.InitializeComponent();
            this.myPlus = _myPlus;
        }
        public string PigStyNumber
        {
            get
            {
                return this._PigStyNumber;
            }
            set
            {
                this._PigStyNumber = value;
            }
        }
        public string PigStyID
        {
            get
            {
                return this._PigStyID;
            }
            set
            {
                this._PigStyID = value;
            }
        }
        /// <summary>
        /// ShowDialog blocks until PigStyList closes, so the two property reads below see whatever
        /// it left in PigStyNumber and PigStyID.
        /// </summary>
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            PigStyList pigStyList = new PigStyList(this.myPlus, "out");
            pigStyList.Owner = this;
            pigStyList.ShowDialog();
            pigStyList.Dispose();
            this.txtPigStyNumber.Text = this.PigStyNumber;
            this.txtPigStyID.Text = this.PigStyID;
        }
        /// <summary>
        /// All three BreederList handlers pass the same filter, DraneraCodd_Sex = '0', and differ
        /// only in which text box receives strValue.
        /// </summary>
        private void pictureBoxSowEarNumber_Click(object sender, EventArgs e)
        {
            BreederList breederList = new BreederList(this.myPlus, " and DraneraCodd_Sex = '0' ");
            breederList.Owner = this;
            breederList.ShowDialog();
            breederList.Dispose();
            this.txtSowEarNumber.Text = this._strValue;
        }
        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            BreederList breederList = new BreederList(this.myPlus, " and DraneraCodd_Sex = '0' ");
            breederList.Owner = this;
            breederList.ShowDialog();
            breederList.Dispose();
            this.txtEarNumber.Text = this._strValue;
        }
        private void pictureBoxFosterSowEarNumber_Click(object sender, EventArgs e)
        {
            BreederList breederList = new BreederList(this.myPlus, " and DraneraCodd_Sex = '0' ");
            breederList.Owner = this;
            breederList.ShowDialog();
            breederList.Dispose();
            this.txtFosterSowEarNumber.Text = this._strValue;
        }
        private void SearchPiggyBreeder_Load(object sender, EventArgs e)
        {
            // MinDate and MaxDate act as sentinels: button1_Click adds a date condition only when
            // a picker has been moved off them.
            this.dTPBreederTimeBegin.Value = this.dTPBreederTimeBegin.MinDate;
            this.dTPBreederTimeEnd.Value = this.dTPBreederTimeEnd.MaxDate;
            PigFarm2.SRCode.SCodeClient sCodeClient = new PigFarm2.SRCode.SCodeClient();
            global::System.Data.DataTable sexTable = sCodeClient.getCodeTable(" codetypecode = 'Sex'").Tables[0];
            sCodeClient.Close();
            // A row with an empty CodeCode is inserted at index 0, so the default selection has
            // SelectedValue "" and adds no sex condition.
            DataRow sexRow = sexTable.NewRow();
            sexRow["CodeName"] = "不限";
            sexRow["CodeCode"] = "";
            sexTable.Rows.InsertAt(sexRow, 0);
            this.cbDraneraCodd_Sex.DataSource = sexTable;
            this.cbDraneraCodd_Sex.DisplayMember = "CodeName";
            this.cbDraneraCodd_Sex.ValueMember = "CodeCode";
            PigFarm2.SRCorpCode.SCorpCodeClient sCorpCodeClient = new PigFarm2.SRCorpCode.SCorpCodeClient();
            // Variety codes are fetched per corporation through myPlus.CorpID and get the same
            // empty-coded first row as the sex list.
            global::System.Data.DataTable varietyTable = sCorpCodeClient.getCorpCodeTable(this.myPlus.CorpID, " and  codetypecode = 'Variety'").Tables[0];
            sCorpCodeClient.Close();
            DataRow varietyRow = varietyTable.NewRow();
            varietyRow["CodeName"] = "不限";
            varietyRow["CodeCode"] = "";
            varietyTable.Rows.InsertAt(varietyRow, 0);
            this.cbDraneraCodu_Variety.DataSource = varietyTable;
            this.cbDraneraCodu_Variety.DisplayMember = "CodeName";
            this.cbDraneraCodu_Variety.ValueMember = "CodeCode";
            this.dTPWeanTimeBegin.Value = this.dTPWeanTimeBegin.MinDate;
            this.dTPWeanTimeEnd.Value = this.dTPWeanTimeEnd.MaxDate;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            PigFarm2.SRPiggyBreeder.SPiggyBreederClient sPiggyBreederClient = new PigFarm2.SRPiggyBreeder.SPiggyBreederClient();
            PigFarm2.SRPiggyBreeder.PiggyBreeder piggyBreeder = new PigFarm2.SRPiggyBreeder.PiggyBreeder();
            string where = "";
            DateTime breederTimeBegin = this.dTPBreederTimeBegin.Value;
            if (breederTimeBegin != this.dTPBreederTimeBegin.MinDate)
            {
                where = where + " and BreederTime >= '" + breederTimeBegin.ToString() + "' ";
            }
            DateTime breederTimeEnd = this.dTPBreederTimeEnd.Value;
            // The end date becomes an exclusive bound at the next midnight: an end of 5 March
            // gives BreederTime < midnight of 6 March, so every time on 5 March matches.
            if (breederTimeEnd != this.dTPBreederTimeEnd.MaxDate)
            {
                where = where + " and BreederTime < '" + breederTimeEnd.Date.AddDays(1).ToString() + "' ";
            }
            // Only the hidden id is read, so typing into txtPigStyNumber without using the picker
            // adds no sty condition.
            this.PigStyID = this.txtPigStyID.Text.ToString();
            long pigStyID;
            // Text that does not parse as a long is ignored; a parsed value is rewritten with
            // invariant culture, so only the number's digits and a minus sign reach the fragment.
            if (this.PigStyID != "" && long.TryParse(this.PigStyID.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out pigStyID))
            {
                where = where + " and PigStyID = " + pigStyID.ToString(CultureInfo.InvariantCulture) + " ";
            }
            // Single quotes are doubled and '=' removed; the text is not trimmed, so surrounding
            // spaces become part of the like '%...%' substring pattern.
            string sowEarNumber = this.txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (sowEarNumber != "")
            {
                where = where + " and SowEarNumber like '%" + sowEarNumber + "%' ";
            }
            string earNumber = this.txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (earNumber != "")
            {
                where = where + " and EarNumber like '%" + earNumber + "%' ";
            }
            // The empty-coded first row yields "" here, meaning no sex filter.
            string sex = this.cbDraneraCodd_Sex.SelectedValue.ToString().Replace("'", "''");
            if (sex != "")
            {
                where = where + " and DraneraCodd_Sex = '" + sex + "' ";
            }
            string birthWeightBeginText = this.txtBirthWeightBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal birthWeightBegin = default(decimal);
            // Text that IsDecimal rejects leaves the value at zero, and zero means no lower bound,
            // so "abc" and "0" both add nothing while a positive value adds a BirthWeight >=
            // condition.
            if (CommonClass.Common.IsDecimal(birthWeightBeginText))
            {
                birthWeightBegin = Decimal.Parse(birthWeightBeginText);
            }
            if (birthWeightBegin != 0m)
            {
                where = where + " and BirthWeight >= " + birthWeightBegin + " ";
            }
            string birthWeightEndText = this.txtBirthWeightEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal birthWeightEnd = default(decimal);
            if (CommonClass.Common.IsDecimal(birthWeightEndText))
            {
                birthWeightEnd = Decimal.Parse(birthWeightEndText);
            }
            // Unlike the date ends, the weight upper bound is inclusive (<=), and an end of 0
            // likewise adds nothing.
            if (birthWeightEnd != 0m)
            {
                where = where + " and BirthWeight <= " + birthWeightEnd + " ";
            }
            string variety = this.cbDraneraCodu_Variety.SelectedValue.ToString().Replace("'", "''");
            if (variety != "")
            {
                where = where + " and DraneraCodu_Variety = '" + variety + "' ";
            }
            string fosterSowEarNumber = this.txtFosterSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (fosterSowEarNumber != "")
            {
                where = where + " and FosterSowEarNumber like '%" + fosterSowEarNumber + "%' ";
            }
            // Wean time follows the same sentinel and next-midnight rules as breeder time.
            DateTime weanTimeBegin = this.dTPWeanTimeBegin.Value;
            if (weanTimeBegin != this.dTPWeanTimeBegin.MinDate)
            {
                where = where + " and WeanTime >= '" + weanTimeBegin.ToString() + "' ";
            }
            DateTime weanTimeEnd = this.dTPWeanTimeEnd.Value;
            if (weanTimeEnd != this.dTPWeanTimeEnd.MaxDate)
            {
                where = where + " and WeanTime < '" + weanTimeEnd.Date.AddDays(1).ToString() + "' ";
            }
            string remark = this.txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            if (remark != "")
            {
                where = where + " and Remark like '%" + remark + "%' ";
            }
            // Owner must be a frmPiggyBreeder; the fragment is handed over through its WhereStr
            // and this form closes itself.
            frmPiggyBreeder ownerForm = (frmPiggyBreeder)this.Owner;
            ownerForm.WhereStr = where;
            base.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Controls are created and added to groupBox1 before layout is suspended; the picture
        /// boxes are bracketed by ISupportInitialize BeginInit and EndInit, with EndInit called
        /// after the group box resumes layout.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(SearchPiggyBreeder));
            this.groupBox1 = new GroupBox();
            this.button1 = new Button();
            this.labelBreederTime = new Label();
            this.groupBox1.Controls.Add(this.labelBreederTime);
            this.dTPBreederTimeBegin = new DateTimePicker();
            this.groupBox1.Controls.Add(this.dTPBreederTimeBegin);
            this.labelBreederTimeEnd = new Label();
            this.groupBox1.Controls.Add(this.labelBreederTimeEnd);
            this.dTPBreederTimeEnd = new DateTimePicker();
            this.groupBox1.Controls.Add(this.dTPBreederTimeEnd);
            this.labelPigStyID = new Label();
            this.groupBox1.Controls.Add(this.labelPigStyID);
            this.txtPigStyNumber = new TextBox();
            this.groupBox1.Controls.Add(this.txtPigStyNumber);
            this.txtPigStyID = new TextBox();
            this.groupBox1.Controls.Add(this.txtPigStyID);
            this.pictureBoxPigStyID = new PictureBox();
            this.groupBox1.Controls.Add(this.pictureBoxPigStyID);
            ((ISupportInitialize)this.pictureBoxPigStyID).BeginInit();
            this.labelSowEarNumber = new Label();
            this.groupBox1.Controls.Add(this.labelSowEarNumber);
            this.txtSowEarNumber = new TextBox();
            this.groupBox1.Controls.Add(this.txtSowEarNumber);
            this.pictureBoxSowEarNumber = new PictureBox();
            this.groupBox1.Controls.Add(this.pictureBoxSowEarNumber);
            ((ISupportInitialize)this.pictureBoxSowEarNumber).BeginInit();
            this.labelEarNumber = new Label();
            this.groupBox1.Controls.Add(this.labelEarNumber);
            this.txtEarNumber = new TextBox();
            this.groupBox1.Controls.Add(this.txtEarNumber);
            this.pictureBoxEarNumber = new PictureBox();
            this.groupBox1.Controls.Add(this.pictureBoxEarNumber);
            ((ISupportInitialize)this.pictureBoxEarNumber).BeginInit();
            this.labelDraneraCodd_Sex = new Label();
            this.groupBox1.Controls.Add(this.labelDraneraCodd_Sex);
            this.cbDraneraCodd_Sex = new ComboBox();
            this.groupBox1.Controls.Add(this.cbDraneraCodd_Sex);
            this.labelBirthWeight = new Label();
            this.groupBox1.Controls.Add(this.labelBirthWeight);
            this.txtBirthWeightBegin = new TextBox();
            this.groupBox1.Controls.Add(this.txtBirthWeightBegin);
            this.labelBirthWeightEnd = new Label();
            this.groupBox1.Controls.Add(this.labelBirthWeightEnd);
            this.txtBirthWeightEnd = new TextBox();
            this.groupBox1.Controls.Add(this.txtBirthWeightEnd);
            this.labelDraneraCodu_Variety = new Label();
            this.groupBox1.Controls.Add(this.labelDraneraCodu_Variety);
            this.cbDraneraCodu_Variety = new ComboBox();
            this.groupBox1.Controls.Add(this.cbDraneraCodu_Variety);
            this.labelFosterSowEarNumber = new Label();
            this.groupBox1.Controls.Add(this.labelFosterSowEarNumber);
            this.txtFosterSowEarNumber = new TextBox();
            this.groupBox1.Controls.Add(this.txtFosterSowEarNumber);
            this.pictureBoxFosterSowEarNumber = new PictureBox();
            this.groupBox1.Controls.Add(this.pictureBoxFosterSowEarNumber);
            ((ISupportInitialize)this.pictureBoxFosterSowEarNumber).BeginInit();
            this.labelWeanTime = new Label();
            this.groupBox1.Controls.Add(this.labelWeanTime);
            this.dTPWeanTimeBegin = new DateTimePicker();
            this.groupBox1.Controls.Add(this.dTPWeanTimeBegin);
            this.labelWeanTimeEnd = new Label();
            this.groupBox1.Controls.Add(this.labelWeanTimeEnd);
            this.dTPWeanTimeEnd = new DateTimePicker();
            this.groupBox1.Controls.Add(this.dTPWeanTimeEnd);
            this.labelRemark = new Label();
            this.groupBox1.Controls.Add(this.labelRemark);
            this.txtRemark = new TextBox();
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.labelBreederTime.AutoSize = true;
            this.labelBreederTime.Location = new Point(6, 46);
            this.labelBreederTime.Name = "labelBreederTime";
            this.labelBreederTime.Size = new Size(53, 12);
            this.labelBreederTime.TabIndex = 1;
            this.labelBreederTime.Text = "育种时间";
            this.dTPBreederTimeBegin.CustomFormat = "yyyy-MM-dd";
            this.dTPBreederTimeBegin.Location = new Point(72, 40);
            this.dTPBreederTimeBegin.Name = "dTPBreederTime";
            this.dTPBreederTimeBegin.Size = new Size(110, 21);
            this.dTPBreederTimeBegin.TabIndex = 2;
            this.labelBreederTimeEnd.AutoSize = true;
            this.labelBreederTimeEnd.Location = new Point(223, 46);
            this.labelBreederTimeEnd.Name = "labelBreederTimeEnd";
            this.labelBreederTimeEnd.Size = new Size(53, 12);
            this.labelBreederTimeEnd.TabIndex = 3;
            this.labelBreederTimeEnd.Text = "到";
            this.dTPBreederTimeEnd.CustomFormat = "yyyy-MM-dd";
            this.dTPBreederTimeEnd.Location = new Point(286, 40);
            this.dTPBreederTimeEnd.Name = "dTPBreederTimeEnd";
            this.dTPBreederTimeEnd.Size = new Size(110, 21);
            this.dTPBreederTimeEnd.TabIndex = 4;
            this.labelPigStyID.AutoSize = true;
            this.labelPigStyID.Location = new Point(6, 80);
            this.labelPigStyID.Name = "labelPigStyID";
            this.labelPigStyID.Size = new Size(53, 12);
            this.labelPigStyID.TabIndex = 5;
            this.labelPigStyID.Text = "舍号";
            this.txtPigStyID.Location = new Point(0, 800);
            this.txtPigStyID.Name = "txtPigStyID";
            this.txtPigStyID.Size = new Size(100, 21);
            this.txtPigStyID.TabIndex = 6;
            this.txtPigStyID.Visible = false;
            this.txtPigStyNumber.Location = new Point(72, 74);
            this.txtPigStyNumber.Name = "txtPigStyNumber";
            this.txtPigStyNumber.Size = new Size(100, 21);
            this.txtPigStyNumber.TabIndex = 7;
            this.pictureBoxPigStyID.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxPigStyID.Location = new Point(180, 74);
            this.pictureBoxPigStyID.Name = "pictureBoxPigStyID";
            this.pictureBoxPigStyID.Size = new Size(34, 24);
            this.pictureBoxPigStyID.TabIndex = 8;
            this.pictureBoxPigStyID.TabStop = false;
            this.pictureBoxPigStyID.Click += new global::System.EventHandler(this.pictureBoxPigStyID_Click);
            this.labelSowEarNumber.AutoSize = true;
            this.labelSowEarNumber.Location = new Point(223, 80);
            this.labelSowEarNumber.Name = "labelSowEarNumber";
            this.labelSowEarNumber.Size = new Size(53, 12);
            this.labelSowEarNumber.TabIndex = 10;
            this.labelSowEarNumber.Text = "母猪耳号";
            this.txtSowEarNumber.Location = new Point(286, 74);
            this.txtSowEarNumber.Name = "txtSowEarNumber";
            this.txtSowEarNumber.Size = new Size(100, 21);
            this.txtSowEarNumber.TabIndex = 11;
            this.pictureBoxSowEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxSowEarNumber.Location = new Point(394, 74);
            this.pictureBoxSowEarNumber.Name = "pictureBoxSowEarNumber";
            this.pictureBoxSowEarNumber.Size = new Size(34, 24);
            this.pictureBoxSowEarNumber.TabIndex = 12;
            this.pictureBoxSowEarNumber.TabStop = false;
            this.pictureBoxSowEarNumber.Click += new global::System.EventHandler(this.pictureBoxSowEarNumber_Click);
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new Point(6, 114);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new Size(53, 12);
            this.labelEarNumber.TabIndex = 14;
            this.labelEarNumber.Text = "仔猪耳号";
            this.txtEarNumber.Location = new Point(72, 108);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new Size(100, 21);
            this.txtEarNumber.TabIndex = 15;
            this.pictureBoxEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxEarNumber.Location = new Point(180, 108);
            this.pictureBoxEarNumber.Name = "pictureBoxEarNumber";
            this.pictureBoxEarNumber.Size = new Size(34, 24);
            this.pictureBoxEarNumber.TabIndex = 16;
            this.pictureBoxEarNumber.TabStop = false;
            this.pictureBoxEarNumber.Click += new global::System.EventHandler(this.pictureBoxEarNumber_Click);
            this.labelDraneraCodd_Sex.AutoSize = true;
            this.labelDraneraCodd_Sex.Location = new Point(223, 114);
            this.labelDraneraCodd_Sex.Name = "labelDraneraCodd_Sex";
            this.labelDraneraCodd_Sex.Size = new Size(53, 12);
            this.labelDraneraCodd_Sex.TabIndex = 18;
            this.labelDraneraCodd_Sex.Text = "公母";
            this.cbDraneraCodd_Sex.FormattingEnabled = true;
            this.cbDraneraCodd_Sex.Location = new Point(286, 108);
            this.cbDraneraCodd_Sex.Name = "cbDraneraCodd_Sex";
            this.cbDraneraCodd_Sex.Size = new Size(121, 20);
            this.cbDraneraCodd_Sex.TabIndex = 19;
            this.labelBirthWeight.AutoSize = true;
            this.labelBirthWeight.Location = new Point(6, 148);
            this.labelBirthWeight.Name = "labelBirthWeight";
            this.labelBirthWeight.Size = new Size(53, 12);
            this.labelBirthWeight.TabIndex = 21;
            this.labelBirthWeight.Text = "出生重量";
            this.txtBirthWeightBegin.Location = new Point(72, 142);
            this.txtBirthWeightBegin.Name = "txtBirthWeight";
            this.txtBirthWeightBegin.Size = new Size(100, 21);
            this.txtBirthWeightBegin.TabIndex = 22;
            this.labelBirthWeightEnd.AutoSize = true;
            this.labelBirthWeightEnd.Location = new Point(223, 148);
            this.labelBirthWeightEnd.Name = "labelBirthWeightEnd";
            this.labelBirthWeightEnd.Size = new Size(53, 12);
            this.labelBirthWeightEnd.TabIndex = 23;
            this.labelBirthWeightEnd.Text = "到";
            this.txtBirthWeightEnd.Location = new Point(286, 142);
            this.txtBirthWeightEnd.Name = "txtBirthWeightEnd";
            this.txtBirthWeightEnd.Size = new Size(100, 21);
            this.txtBirthWeightEnd.TabIndex = 24;
            this.labelDraneraCodu_Variety.AutoSize = true;
            this.labelDraneraCodu_Variety.Location = new Point(6, 182);
            this.labelDraneraCodu_Variety.Name = "labelDraneraCodu_Variety";
            this.labelDraneraCodu_Variety.Size = new Size(53, 12);
            this.labelDraneraCodu_Variety.TabIndex = 26;
            this.labelDraneraCodu_Variety.Text = "品种";
            this.cbDraneraCodu_Variety.FormattingEnabled = true;
            this.cbDraneraCodu_Variety.Location = new Point(72, 176);
            this.cbDraneraCodu_Variety.Name = "cbDraneraCodu_Variety";
            this.cbDraneraCodu_Variety.Size = new Size(121, 20);
            this.cbDraneraCodu_Variety.TabIndex = 27;
            this.labelFosterSowEarNumber.AutoSize = true;
            this.labelFosterSowEarNumber.Location = new Point(223, 182);
            this.labelFosterSowEarNumber.Name = "labelFosterSowEarNumber";
            this.labelFosterSowEarNumber.Size = new Size(53, 12);
            this.labelFosterSowEarNumber.TabIndex = 29;
            this.labelFosterSowEarNumber.Text = "寄养母猪";
            this.txtFosterSowEarNumber.Location = new Point(286, 176);
            this.txtFosterSowEarNumber.Name = "txtFosterSowEarNumber";
            this.txtFosterSowEarNumber.Size = new Size(100, 21);
            this.txtFosterSowEarNumber.TabIndex = 30;
            this.pictureBoxFosterSowEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxFosterSowEarNumber.Location = new Point(394, 176);
            this.pictureBoxFosterSowEarNumber.Name = "pictureBoxFosterSowEarNumber";
            this.pictureBoxFosterSowEarNumber.Size = new Size(34, 24);
            this.pictureBoxFosterSowEarNumber.TabIndex = 31;
            this.pictureBoxFosterSowEarNumber.TabStop = false;
            this.pictureBoxFosterSowEarNumber.Click += new global::System.EventHandler(this.pictureBoxFosterSowEarNumber_Click);
            this.labelWeanTime.AutoSize = true;
            this.labelWeanTime.Location = new Point(6, 216);
            this.labelWeanTime.Name = "labelWeanTime";
            this.labelWeanTime.Size = new Size(53, 12);
            this.labelWeanTime.TabIndex = 33;
            this.labelWeanTime.Text = "断奶时间";
            this.dTPWeanTimeBegin.CustomFormat = "yyyy-MM-dd";
            this.dTPWeanTimeBegin.Location = new Point(72, 210);
            this.dTPWeanTimeBegin.Name = "dTPWeanTime";
            this.dTPWeanTimeBegin.Size = new Size(110, 21);
            this.dTPWeanTimeBegin.TabIndex = 34;
            this.labelWeanTimeEnd.AutoSize = true;
            this.labelWeanTimeEnd.Location = new Point(223, 216);
            this.labelWeanTimeEnd.Name = "labelWeanTimeEnd";
            this.labelWeanTimeEnd.Size = new Size(53, 12);
            this.labelWeanTimeEnd.TabIndex = 35;
            this.labelWeanTimeEnd.Text = "到";
            this.dTPWeanTimeEnd.CustomFormat = "yyyy-MM-dd";
            this.dTPWeanTimeEnd.Location = new Point(286, 210);
            this.dTPWeanTimeEnd.Name = "dTPWeanTimeEnd";
            this.dTPWeanTimeEnd.Size = new Size(110, 21);
            this.dTPWeanTimeEnd.TabIndex = 36;
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new Point(6, 250);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new Size(53, 12);
            this.labelRemark.TabIndex = 37;
            this.labelRemark.Text = "备注";
            this.txtRemark.Location = new Point(72, 244);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(100, 21);
            this.txtRemark.TabIndex = 38;
            this.button1.Location = new Point(312, 244);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new global::System.EventHandler(this.button1_Click);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(437, 354);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "哺乳仔猪育种查找";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(461, 404);
            base.Controls.Add(this.groupBox1);
            base.Name = "SearchPiggyBreeder";
            this.Text = "哺乳仔猪育种";
            base.Load += new global::System.EventHandler(this.SearchPiggyBreeder_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.pictureBoxPigStyID).EndInit();
            ((ISupportInitialize)this.pictureBoxSowEarNumber).EndInit();
            ((ISupportInitialize)this.pictureBoxEarNumber).EndInit();
            ((ISupportInitialize)this.pictureBoxFosterSowEarNumber).EndInit();
            base.ResumeLayout(false);
        }
    }
}
