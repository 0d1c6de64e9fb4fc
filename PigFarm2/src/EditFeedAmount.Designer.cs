using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace PigFarm2
{
    public class EditFeedAmount : Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditFeedAmount));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelInventoryDate = new System.Windows.Forms.Label();
            this.dTPInventoryDate = new System.Windows.Forms.DateTimePicker();
            this.labelDraneraID_Feed_FeedName = new System.Windows.Forms.Label();
            this.txtFeedName = new System.Windows.Forms.TextBox();
            this.txtDraneraID_Feed_FeedName = new System.Windows.Forms.TextBox();
            this.pictureBoxDraneraID_Feed_FeedName = new System.Windows.Forms.PictureBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.labelRealAmount = new System.Windows.Forms.Label();
            this.txtRealAmount = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Feed_FeedName)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelInventoryDate);
            this.groupBox1.Controls.Add(this.dTPInventoryDate);
            this.groupBox1.Controls.Add(this.labelDraneraID_Feed_FeedName);
            this.groupBox1.Controls.Add(this.txtFeedName);
            this.groupBox1.Controls.Add(this.txtDraneraID_Feed_FeedName);
            this.groupBox1.Controls.Add(this.pictureBoxDraneraID_Feed_FeedName);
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
            this.groupBox1.Text = "饲料库存管理";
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
            // labelDraneraID_Feed_FeedName
            // 
            this.labelDraneraID_Feed_FeedName.AutoSize = true;
            this.labelDraneraID_Feed_FeedName.Location = new System.Drawing.Point(223, 46);
            this.labelDraneraID_Feed_FeedName.Name = "labelDraneraID_Feed_FeedName";
            this.labelDraneraID_Feed_FeedName.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraID_Feed_FeedName.TabIndex = 3;
            this.labelDraneraID_Feed_FeedName.Text = "饲料名称";
            // 
            // txtFeedName
            // 
            this.txtFeedName.Location = new System.Drawing.Point(286, 40);
            this.txtFeedName.Name = "txtFeedName";
            this.txtFeedName.ReadOnly = true;
            this.txtFeedName.Size = new System.Drawing.Size(100, 21);
            this.txtFeedName.TabIndex = 5;
            this.txtFeedName.TextChanged += new System.EventHandler(this.txtFeedName_TextChanged);
            // 
            // txtDraneraID_Feed_FeedName
            // 
            this.txtDraneraID_Feed_FeedName.Location = new System.Drawing.Point(0, 800);
            this.txtDraneraID_Feed_FeedName.Name = "txtDraneraID_Feed_FeedName";
            this.txtDraneraID_Feed_FeedName.Size = new System.Drawing.Size(100, 21);
            this.txtDraneraID_Feed_FeedName.TabIndex = 4;
            this.txtDraneraID_Feed_FeedName.Visible = false;
            // 
            // pictureBoxDraneraID_Feed_FeedName
            // 
            this.pictureBoxDraneraID_Feed_FeedName.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDraneraID_Feed_FeedName.Image")));
            this.pictureBoxDraneraID_Feed_FeedName.Location = new System.Drawing.Point(394, 40);
            this.pictureBoxDraneraID_Feed_FeedName.Name = "pictureBoxDraneraID_Feed_FeedName";
            this.pictureBoxDraneraID_Feed_FeedName.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxDraneraID_Feed_FeedName.TabIndex = 6;
            this.pictureBoxDraneraID_Feed_FeedName.TabStop = false;
            this.pictureBoxDraneraID_Feed_FeedName.Click += new System.EventHandler(this.pictureBoxDraneraID_Feed_FeedName_Click);
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(6, 80);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(53, 12);
            this.labelAmount.TabIndex = 8;
            this.labelAmount.Text = "系统库存";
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
            this.labelRealAmount.Text = "实际库存";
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
            // EditFeedAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 268);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditFeedAmount";
            this.Text = "饲料库存";
            this.Load += new System.EventHandler(this.EditFeedAmount_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Feed_FeedName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox groupBox1;
        private Label labelInventoryDate;
        private DateTimePicker dTPInventoryDate;
        private Label labelDraneraID_Feed_FeedName;
        private PictureBox pictureBoxDraneraID_Feed_FeedName;
        private TextBox txtDraneraID_Feed_FeedName;
        private TextBox txtFeedName;
        private Label labelAmount;
        private TextBox txtAmount;
        private Label labelRealAmount;
        private TextBox txtRealAmount;
        private PictureBox pictureBox1;
        private Button button1;

        private SystemPlus myPlus;
        private int ID;
        private frmFeedAmount upForm;
        private System.Data.DataRow[] Dr;


        private string _strValue;
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }

        public EditFeedAmount()
        {
            InitializeComponent();
        }
        public EditFeedAmount(frmFeedAmount _frmFeedAmount, SystemPlus _myPlus, System.Data.DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmFeedAmount;
            myPlus = _myPlus;
        }


        private string _FeedName;
        public string FeedName
        {
            get { return _FeedName; }
            set { _FeedName = value; }
        }

        private string _DraneraID_Feed_FeedName;
        public string DraneraID_Feed_FeedName
        {
            get { return _DraneraID_Feed_FeedName; }
            set { _DraneraID_Feed_FeedName = value; }
        }

        private void pictureBoxDraneraID_Feed_FeedName_Click(object sender, EventArgs e)
        {
            FeedList oFeedList = new FeedList(myPlus);
            oFeedList.Owner = this;
            oFeedList.ShowDialog();
            txtDraneraID_Feed_FeedName.Text = DraneraID_Feed_FeedName;
            txtFeedName.Text = FeedName;
        }

        private void EditFeedAmount_Load(object sender, EventArgs e)
        {
            if (Dr != null)
            {
                dTPInventoryDate.Value = DateTime.Parse(DateTime.Parse(Dr[0]["InventoryDate"].ToString()).ToShortDateString());
                txtDraneraID_Feed_FeedName.Text = Dr[0]["DraneraID_Feed_FeedName"].ToString();
                txtFeedName.Text = Dr[0]["FeedName"].ToString();
                txtAmount.Text = Dr[0]["Amount"].ToString();
                txtRealAmount.Text = Dr[0]["RealAmount"].ToString();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            PigFarm2.SRFeedAmount.SFeedAmountClient serverFeedAmount = new PigFarm2.SRFeedAmount.SFeedAmountClient();
            PigFarm2.SRFeedAmount.FeedAmount obj = new PigFarm2.SRFeedAmount.FeedAmount();

            string txtInventoryDate = dTPInventoryDate.Value.ToShortDateString();

            DateTime dtInventoryDate = DateTime.Today;

            if (CommonClass.Common.IsDatetime(txtInventoryDate))
            {
                dtInventoryDate = DateTime.Parse(DateTime.Parse(txtInventoryDate).ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            }

            string txtDraneraID_Feed_FeedName = this.txtDraneraID_Feed_FeedName.Text.ToString().Replace("'", "''").Replace("=", "");

            if (txtDraneraID_Feed_FeedName == "")
            {
                MessageBox.Show("请选择饲料！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            int DraneraID_Feed_FeedName = int.Parse(txtDraneraID_Feed_FeedName);

            string txtAmount = this.txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Amount = new decimal(0.00);

            if (CommonClass.Common.IsDecimal(txtAmount))
            {
                Amount = decimal.Parse(txtAmount);
            }

            string txtRealAmount = this.txtRealAmount.Text.ToString().Replace("'", "''").Replace("=", "");

            decimal RealAmount = new decimal(0.00);

            if (CommonClass.Common.IsDecimal(txtRealAmount))
            {
                RealAmount = decimal.Parse(txtRealAmount);
            }

            //判断库存对应时间之后不能有盘点数量和消耗数量
            PigFarm2.SRDataCheck.SDataCheckClient serverDataCheck = new PigFarm2.SRDataCheck.SDataCheckClient();

            if ((serverDataCheck.FeedAmountExistAfter(myPlus.CorpID, myPlus.DeptID, dtInventoryDate, DraneraID_Feed_FeedName) || 
                (serverDataCheck.FeedConsumeExistAfter(myPlus.CorpID, myPlus.DeptID, dtInventoryDate, DraneraID_Feed_FeedName))))
            {
                MessageBox.Show("该饲料该时间之后已经有了盘点、消耗的记录!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                serverDataCheck.Close();
                serverFeedAmount.Close();
                return;
            }
            serverDataCheck.Close();

            if (Dr == null)
            {
                if (serverFeedAmount.Exist(myPlus.CorpID, myPlus.DeptID, " and InventoryDate >= '" + dtInventoryDate.Date.ToString() + "' and InventoryDate < '" + dtInventoryDate.Date.AddDays(1).ToString() + "' and  DraneraID_Feed_FeedName = " + DraneraID_Feed_FeedName))
                {
                    MessageBox.Show("盘点已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    serverFeedAmount.Close();
                    return;
                }
                serverFeedAmount.Insert(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, dtInventoryDate,
                                        DraneraID_Feed_FeedName, Amount, RealAmount);
                serverFeedAmount.Close();
                MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                upForm.DataBind("");
            }
            else
            {
                ID = int.Parse(Dr[0]["ID"].ToString());
                if (serverFeedAmount.Exist(myPlus.CorpID, myPlus.DeptID, "  and InventoryDate >= '" + dtInventoryDate.Date.ToString() + "' and InventoryDate < '" + dtInventoryDate.Date.AddDays(1).ToString() + "' and  DraneraID_Feed_FeedName = " + DraneraID_Feed_FeedName + " and ID <> " + ID.ToString()))
                {
                    MessageBox.Show("该时间该饲料库存已盘点", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    serverFeedAmount.Close();
                    return;
                }
                serverFeedAmount.Update(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID, dtInventoryDate,
                                        DraneraID_Feed_FeedName, Amount, RealAmount);
                serverFeedAmount.Close();

                MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                upForm.DataBind("");
                this.Close();
            }
        }

        private void txtFeedName_TextChanged(object sender, EventArgs e)
        {
            autoSet();
        }

        private void dTPInventoryDate_ValueChanged(object sender, EventArgs e)
        {
            autoSet();
        }

        private void autoSet()
        {
            PigFarm2.SRDataCheck.SDataCheckClient oIInventoryManage = new PigFarm2.SRDataCheck.SDataCheckClient();

            string txtInventoryDate = dTPInventoryDate.Value.ToShortDateString();

            DateTime dtInventoryDate = DateTime.Today;
            if (CommonClass.Common.IsDatetime(txtInventoryDate))
            {
                dtInventoryDate = DateTime.Parse(DateTime.Parse(txtInventoryDate).ToShortDateString());
            }

            string txtDraneraID_Feed_FeedName = this.txtDraneraID_Feed_FeedName.Text.ToString().Replace("'", "''").Replace("=", "");

            if (txtDraneraID_Feed_FeedName != "")
            {
                int DraneraID_Feed_FeedName = int.Parse(txtDraneraID_Feed_FeedName);

                string txtPublicizeCode = oIInventoryManage.FeedAmount(myPlus.CorpID, myPlus.DeptID, 
                    dtInventoryDate, DraneraID_Feed_FeedName).ToString();
                this.txtAmount.Text = txtPublicizeCode;
            }

            oIInventoryManage.Close();
        }


    }
}
