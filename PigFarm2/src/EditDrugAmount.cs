/*
 * Edits or adds one drug stock-count record, which holds a date, a drug ID, a system amount and a
 * real amount, and saves it through the SDrugAmount service. With no row passed in, the form
 * inserts a new record. Given a row, it loads that row's values and updates the record with that
 * ID. The drug is chosen in a DrugList dialog, which fills the two drug properties. Whenever the
 * date or drug name changes, autoSet asks the SDataCheck service for the system amount. Before
 * saving, the form rejects counts that have later count or consumption records, or that repeat the
 * same drug on the same day.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using PigFarm2.SRDataCheck;
using PigFarm2.SRDrugAmount;

namespace PigFarm2
{
    /// <summary>
    /// 编辑
    /// </summary>
    public class EditDrugAmount : Form
    {
        /// <summary>
        /// Supplies CorpID, DeptID and StaffID to every service call.
        /// </summary>
        private SystemPlus myPlus;
        private int ID;
        /// <summary>
        /// List form whose DataBind("") is called after each successful save so it shows the
        /// change.
        /// </summary>
        private frmDrugAmount upForm;
        /// <summary>
        /// Null means insert mode; otherwise only Dr[0] is read, for loading the fields and for the
        /// record ID.
        /// </summary>
        private DataRow[] Dr;
        private string _strValue;
        private string _DrugName;
        private string _DraneraID_Drug_DrugName;
        public string strValue
        {
            set { this._strValue = value; }
            get { return this._strValue; }
        }

        public EditDrugAmount()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Dr is assigned before InitializeComponent; the Load handler reads it later to choose
        /// between insert and edit.
        /// </summary>
        public EditDrugAmount(frmDrugAmount _frmDrugAmount,SystemPlus _myPlus,DataRow[] _Dr)
        {
            this.Dr = _Dr;
            InitializeComponent();
            upForm = _frmDrugAmount;
            myPlus = _myPlus;
        }
        public string DrugName
        {
            get { return _DrugName; }
            set { _DrugName = value; }
        }
        public string DraneraID_Drug_DrugName
        {
            get { return _DraneraID_Drug_DrugName; }
            set { _DraneraID_Drug_DrugName = value; }
        }
        /// <summary>
        /// Reads DraneraID_Drug_DrugName and DrugName after the modal dialog returns and copies
        /// whatever they hold. The hidden ID box is set before the name box, so the name's
        /// TextChanged runs autoSet with the new ID already in place.
        /// </summary>
        private void pictureBoxDraneraID_Drug_DrugName_Click(object sender, EventArgs e)
        {
            DrugList frmShow = new DrugList(myPlus);
            frmShow.Owner = this;
            frmShow.ShowDialog();
            this.txtDraneraID_Drug_DrugName.Text = DraneraID_Drug_DrugName;
            this.txtDrugName.Text = DrugName;
        }

        /// <summary>
        /// The date and text assignments can fire the ValueChanged and TextChanged handlers, which
        /// call autoSet and overwrite txtAmount. Amount is assigned last, so the stored row value
        /// is what stays on screen.
        /// </summary>
        private void EditDrugAmount_Load(object sender, EventArgs e)
        {
            if (this.Dr != null)
            {
                // The round trip through a short date string drops the time of day, so the picker
                // shows only the day.
                this.dTPInventoryDate.Value = DateTime.Parse(DateTime.Parse(Dr[0]["InventoryDate"].ToString()).ToShortDateString());
                this.txtDraneraID_Drug_DrugName.Text =Dr[0]["DraneraID_Drug_DrugName"].ToString();
                this.txtDrugName.Text = Dr[0]["DrugName"].ToString();
                this.txtAmount.Text = Dr[0]["Amount"].ToString();
                this.txtRealAmount.Text = Dr[0]["RealAmount"].ToString();
            }
        }

        /// <summary>
        /// Validates the input, runs the later-record and duplicate checks, and then inserts or
        /// updates. After an insert the form stays open for further entry; after an update it
        /// closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SDrugAmountClient client = new SDrugAmountClient();

            string InventoryDate = dTPInventoryDate.Value.ToShortDateString();
            DateTime _InventoryDate = DateTime.Today;
            if (CommonClass.Common.IsDatetime(InventoryDate) == true)
            { _InventoryDate = DateTime.Parse(DateTime.Parse(InventoryDate).ToShortDateString()+" "+DateTime.Now.ToShortTimeString()); }
            // The hidden drug ID has single quotes doubled and '=' removed. An empty value means
            // no drug was chosen.
            string a = txtDraneraID_Drug_DrugName.Text.ToString().Replace("'", "''").Replace("=", "");
            if (a == "")
            {
                MessageBox.Show("请选择药品！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int _a = int.Parse(a);
            string b = txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal _b = 0;
            // Amounts that fail the decimal check are saved as 0.
            if (CommonClass.Common.IsDecimal(b) == true) { _b = decimal.Parse(b); }
            string c = txtRealAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal _c = 0;
            if (CommonClass.Common.IsDecimal(c) == true) { _c = decimal.Parse(c); }
            /*****************数据有效性检测*******************************/
            SDataCheckClient Cclient = new SDataCheckClient();
            // A count is refused if a count or a consumption record for this drug already exists
            // after the chosen time.
            if (Cclient.DrugAmountExistAfter(myPlus.CorpID,myPlus.DeptID,_InventoryDate,_a)==true||Cclient.DrugConsumeExistAfter(myPlus.CorpID,myPlus.DeptID,_InventoryDate,_a)==true)
            {
                MessageBox.Show("该药品该时间之后已经有了盘点、消耗的记录!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Cclient.Close();
            if (Dr == null) {
                // Checks for a duplicate using the half-open range from midnight of the chosen day
                // up to midnight of the next day, for the same drug.
                if (client.Exist(myPlus.CorpID, myPlus.DeptID, " and InventoryDate >= '" + _InventoryDate.Date.ToString() + "' and InventoryDate < '" + _InventoryDate.Date.AddDays(1).ToString() + "' and  DraneraID_Drug_DrugName = " + _a) == true)
                {
                    MessageBox.Show("盘点已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else 
                {
                    client.Insert(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, _InventoryDate, _a, _b, _c);
                    client.Close();
                    MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    upForm.DataBind("");
                }
            }
            else
            {
                ID =int.Parse( Dr[0]["ID"].ToString());
                // Uses the same one-day duplicate check, but excludes this record's own ID, so
                // saving it unchanged is not treated as a duplicate.
                if (client.Exist(myPlus.CorpID, myPlus.DeptID, "  and InventoryDate >= '" + _InventoryDate.Date.ToString() + "' and InventoryDate < '" + _InventoryDate.Date.AddDays(1).ToString() + "' and  DraneraID_Drug_DrugName = " + _a+" and ID <> "+ID.ToString()) == true)
                {
                    MessageBox.Show("盘点已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    client.Update(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID, _InventoryDate, _a, _b, _c);
                    client.Close();
                    MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    upForm.DataBind("");
                    Close();
                }
            }
        }

        private void dTPInventoryDate_ValueChanged(object sender, EventArgs e)
        {
            autoSet();
        }

        private void txtDrugName_TextChanged(object sender, EventArgs e)
        {
            autoSet();
        }
        /// <summary>
        /// Looks up the system amount for the chosen drug on the chosen day and shows it in the
        /// read-only amount box. When no drug ID is set yet, no lookup is made.
        /// </summary>
        private void autoSet()
        {
            SDataCheckClient client=new SDataCheckClient();
            string InventoryDate = dTPInventoryDate.Value.ToShortDateString();
            DateTime _InventoryDate = DateTime.Today;
            if (CommonClass.Common.IsDatetime(InventoryDate) == true)
            { _InventoryDate = DateTime.Parse(DateTime.Parse(InventoryDate).ToShortDateString()); }
            string a = txtDraneraID_Drug_DrugName.Text.ToString().Replace("'", "''").Replace("=", "");
            if (a != "")
            {
                int _a = int.Parse(a);
                string _Amount = client.DrugAmount(myPlus.CorpID, myPlus.DeptID, _InventoryDate, _a).ToString();
                txtAmount.Text = _Amount;
            }
            client.Close();
        }
        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditDrugAmount));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelInventoryDate = new System.Windows.Forms.Label();
            this.dTPInventoryDate = new System.Windows.Forms.DateTimePicker();
            this.labelDraneraID_Drug_DrugName = new System.Windows.Forms.Label();
            this.txtDrugName = new System.Windows.Forms.TextBox();
            this.txtDraneraID_Drug_DrugName = new System.Windows.Forms.TextBox();
            this.pictureBoxDraneraID_Drug_DrugName = new System.Windows.Forms.PictureBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.labelRealAmount = new System.Windows.Forms.Label();
            this.txtRealAmount = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Drug_DrugName)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelInventoryDate);
            this.groupBox1.Controls.Add(this.dTPInventoryDate);
            this.groupBox1.Controls.Add(this.labelDraneraID_Drug_DrugName);
            this.groupBox1.Controls.Add(this.txtDrugName);
            this.groupBox1.Controls.Add(this.txtDraneraID_Drug_DrugName);
            this.groupBox1.Controls.Add(this.pictureBoxDraneraID_Drug_DrugName);
            this.groupBox1.Controls.Add(this.labelAmount);
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.labelRealAmount);
            this.groupBox1.Controls.Add(this.txtRealAmount);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 218);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "药品库存管理";
            // 
            // labelInventoryDate
            // 
            this.labelInventoryDate.AutoSize = true;
            this.labelInventoryDate.Location = new System.Drawing.Point(6, 46);
            this.labelInventoryDate.Name = "labelInventoryDate";
            this.labelInventoryDate.Size = new System.Drawing.Size(53, 12);
            this.labelInventoryDate.TabIndex = 1;
            this.labelInventoryDate.Text = "盘点时间";
            // 
            // dTPInventoryDate
            // 
            this.dTPInventoryDate.CustomFormat = "yyyy-MM-dd";
            this.dTPInventoryDate.Location = new System.Drawing.Point(72, 40);
            this.dTPInventoryDate.Name = "dTPInventoryDate";
            this.dTPInventoryDate.Size = new System.Drawing.Size(110, 21);
            this.dTPInventoryDate.TabIndex = 2;
            this.dTPInventoryDate.ValueChanged += new System.EventHandler(this.dTPInventoryDate_ValueChanged);
            // 
            // labelDraneraID_Drug_DrugName
            // 
            this.labelDraneraID_Drug_DrugName.AutoSize = true;
            this.labelDraneraID_Drug_DrugName.Location = new System.Drawing.Point(223, 46);
            this.labelDraneraID_Drug_DrugName.Name = "labelDraneraID_Drug_DrugName";
            this.labelDraneraID_Drug_DrugName.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraID_Drug_DrugName.TabIndex = 3;
            this.labelDraneraID_Drug_DrugName.Text = "药品名称";
            // 
            // txtDrugName
            // 
            this.txtDrugName.Location = new System.Drawing.Point(286, 40);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.ReadOnly = true;
            this.txtDrugName.Size = new System.Drawing.Size(100, 21);
            this.txtDrugName.TabIndex = 5;
            this.txtDrugName.TextChanged += new System.EventHandler(this.txtDrugName_TextChanged);
            // 
            // txtDraneraID_Drug_DrugName
            // 
            this.txtDraneraID_Drug_DrugName.Location = new System.Drawing.Point(0, 800);
            this.txtDraneraID_Drug_DrugName.Name = "txtDraneraID_Drug_DrugName";
            this.txtDraneraID_Drug_DrugName.Size = new System.Drawing.Size(100, 21);
            this.txtDraneraID_Drug_DrugName.TabIndex = 4;
            this.txtDraneraID_Drug_DrugName.Visible = false;
            // 
            // pictureBoxDraneraID_Drug_DrugName
            // 
            this.pictureBoxDraneraID_Drug_DrugName.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDraneraID_Drug_DrugName.Image")));
            this.pictureBoxDraneraID_Drug_DrugName.Location = new System.Drawing.Point(394, 40);
            this.pictureBoxDraneraID_Drug_DrugName.Name = "pictureBoxDraneraID_Drug_DrugName";
            this.pictureBoxDraneraID_Drug_DrugName.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxDraneraID_Drug_DrugName.TabIndex = 6;
            this.pictureBoxDraneraID_Drug_DrugName.TabStop = false;
            this.pictureBoxDraneraID_Drug_DrugName.Click += new System.EventHandler(this.pictureBoxDraneraID_Drug_DrugName_Click);
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(6, 80);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(53, 12);
            this.labelAmount.TabIndex = 8;
            this.labelAmount.Text = "系统数量";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(72, 74);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 9;
            // 
            // labelRealAmount
            // 
            this.labelRealAmount.AutoSize = true;
            this.labelRealAmount.Location = new System.Drawing.Point(223, 80);
            this.labelRealAmount.Name = "labelRealAmount";
            this.labelRealAmount.Size = new System.Drawing.Size(53, 12);
            this.labelRealAmount.TabIndex = 11;
            this.labelRealAmount.Text = "实际数量";
            // 
            // txtRealAmount
            // 
            this.txtRealAmount.Location = new System.Drawing.Point(286, 74);
            this.txtRealAmount.Name = "txtRealAmount";
            this.txtRealAmount.Size = new System.Drawing.Size(100, 21);
            this.txtRealAmount.TabIndex = 12;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 108);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EditDrugAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 268);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditDrugAmount";
            this.Text = "药品库存";
            this.Load += new System.EventHandler(this.EditDrugAmount_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Drug_DrugName)).EndInit();
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose rather than from a
            // finalizer, then lets Form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelInventoryDate;
        private System.Windows.Forms.DateTimePicker dTPInventoryDate;
        private System.Windows.Forms.Label labelDraneraID_Drug_DrugName;
        private System.Windows.Forms.PictureBox pictureBoxDraneraID_Drug_DrugName;
        private System.Windows.Forms.TextBox txtDraneraID_Drug_DrugName;
        private System.Windows.Forms.TextBox txtDrugName;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label labelRealAmount;
        private System.Windows.Forms.TextBox txtRealAmount;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
    }
}
