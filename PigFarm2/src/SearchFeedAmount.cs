/*
 * Builds a SQL condition fragment for feed-inventory searches and passes it to the owning
 * frmFeedAmount form. The form lays out its own controls in InitializeComponent, with no separate
 * designer part. A lookup icon opens FeedList modally with this form as Owner, then copies
 * FeedName and DraneraID_Feed_FeedName into the text boxes, and the hidden box supplies the filter
 * value. Load parks both date pickers at their extremes as "no bound" markers. The search button
 * appends one " and ..." clause for each filled criterion, stores the string on the owner and
 * closes.
 */
using System;
using System.Windows.Forms;
using CommonClass;

namespace PigFarm2
{
    /// <summary>
    /// 饲料库存查找：组合条件写回 frmFeedAmount.WhereStr
    /// </summary>
    public class SearchFeedAmount : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelInventoryDate;
        private System.Windows.Forms.DateTimePicker dTPInventoryDateBegin;
        private System.Windows.Forms.Label labelInventoryDateEnd;
        private System.Windows.Forms.DateTimePicker dTPInventoryDateEnd;
        private System.Windows.Forms.Label labelDraneraID_Feed_FeedName;
        private System.Windows.Forms.PictureBox pictureBoxDraneraID_Feed_FeedName;
        private System.Windows.Forms.TextBox txtFeedName;
        /// <summary>
        /// A hidden box placed outside the visible area; its text, not txtFeedName, drives the feed
        /// filter.
        /// </summary>
        private System.Windows.Forms.TextBox txtDraneraID_Feed_FeedName;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox txtAmountBegin;
        private System.Windows.Forms.Label labelAmountEnd;
        private System.Windows.Forms.TextBox txtAmountEnd;
        private System.Windows.Forms.Label labelRealAmount;
        private System.Windows.Forms.TextBox txtRealAmountBegin;
        private System.Windows.Forms.Label labelRealAmountEnd;
        private System.Windows.Forms.TextBox txtRealAmountEnd;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Context passed to FeedList; null when the parameterless constructor is used.
        /// </summary>
        SystemPlus myPlus;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each control is added to groupBox1 as it is created, before layout is suspended.
        /// Positions and texts are set afterwards, and layout resumes at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.labelInventoryDate = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelInventoryDate);
            this.dTPInventoryDateBegin = new System.Windows.Forms.DateTimePicker();
            this.groupBox1.Controls.Add(this.dTPInventoryDateBegin);
            this.labelInventoryDateEnd = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelInventoryDateEnd);
            this.dTPInventoryDateEnd = new System.Windows.Forms.DateTimePicker();
            this.groupBox1.Controls.Add(this.dTPInventoryDateEnd);
            this.labelDraneraID_Feed_FeedName = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelDraneraID_Feed_FeedName);
            this.txtFeedName = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtFeedName);
            this.txtDraneraID_Feed_FeedName = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtDraneraID_Feed_FeedName);
            this.pictureBoxDraneraID_Feed_FeedName = new System.Windows.Forms.PictureBox();
            this.groupBox1.Controls.Add(this.pictureBoxDraneraID_Feed_FeedName);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Feed_FeedName)).BeginInit();
            this.labelAmount = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelAmount);
            this.txtAmountBegin = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtAmountBegin);
            this.labelAmountEnd = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelAmountEnd);
            this.txtAmountEnd = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtAmountEnd);
            this.labelRealAmount = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelRealAmount);
            this.txtRealAmountBegin = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtRealAmountBegin);
            this.labelRealAmountEnd = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelRealAmountEnd);
            this.txtRealAmountEnd = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtRealAmountEnd);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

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
            this.dTPInventoryDateBegin.CustomFormat = "yyyy-MM-dd";
            this.dTPInventoryDateBegin.Location = new System.Drawing.Point(72, 40);
            this.dTPInventoryDateBegin.Name = "dTPInventoryDate";
            this.dTPInventoryDateBegin.Size = new System.Drawing.Size(110, 21);
            this.dTPInventoryDateBegin.TabIndex = 2;
            // 
            // labelInventoryDateEnd
            // 
            this.labelInventoryDateEnd.AutoSize = true;
            this.labelInventoryDateEnd.Location = new System.Drawing.Point(223, 46);
            this.labelInventoryDateEnd.Name = "labelInventoryDateEnd";
            this.labelInventoryDateEnd.Size = new System.Drawing.Size(53, 12);
            this.labelInventoryDateEnd.TabIndex = 3;
            this.labelInventoryDateEnd.Text = "到";
            // 
            // dTPInventoryDateEnd
            // 
            this.dTPInventoryDateEnd.CustomFormat = "yyyy-MM-dd";
            this.dTPInventoryDateEnd.Location = new System.Drawing.Point(286, 40);
            this.dTPInventoryDateEnd.Name = "dTPInventoryDateEnd";
            this.dTPInventoryDateEnd.Size = new System.Drawing.Size(110, 21);
            this.dTPInventoryDateEnd.TabIndex = 4;
            // 
            // labelDraneraID_Feed_FeedName
            //  
            this.labelDraneraID_Feed_FeedName.AutoSize = true;
            this.labelDraneraID_Feed_FeedName.Location = new System.Drawing.Point(6, 80);
            this.labelDraneraID_Feed_FeedName.Name = "labelDraneraID_Feed_FeedName";
            this.labelDraneraID_Feed_FeedName.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraID_Feed_FeedName.TabIndex = 5;
            this.labelDraneraID_Feed_FeedName.Text = "饲料名称";

            this.txtDraneraID_Feed_FeedName.Location = new System.Drawing.Point(0, 800);
            this.txtDraneraID_Feed_FeedName.Name = "txtDraneraID_Feed_FeedName";
            this.txtDraneraID_Feed_FeedName.Size = new System.Drawing.Size(100, 21);
            this.txtDraneraID_Feed_FeedName.TabIndex = 6;
            this.txtDraneraID_Feed_FeedName.Visible = false;

            this.txtFeedName.Location = new System.Drawing.Point(72, 74);
            this.txtFeedName.Name = "txtFeedName";
            this.txtFeedName.Size = new System.Drawing.Size(100, 21);
            this.txtFeedName.TabIndex = 7;
            //
            // pictureBoxDraneraID_Feed_FeedName
            // 
            this.pictureBoxDraneraID_Feed_FeedName.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxDraneraID_Feed_FeedName.Location = new System.Drawing.Point(180, 74);
            this.pictureBoxDraneraID_Feed_FeedName.Name = "pictureBoxDraneraID_Feed_FeedName";
            this.pictureBoxDraneraID_Feed_FeedName.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxDraneraID_Feed_FeedName.TabIndex = 8;
            this.pictureBoxDraneraID_Feed_FeedName.TabStop = false;
            this.pictureBoxDraneraID_Feed_FeedName.Click += new System.EventHandler(this.pictureBoxDraneraID_Feed_FeedName_Click);
            

            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(6, 114);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(53, 12);
            this.labelAmount.TabIndex = 10;
            this.labelAmount.Text = "系统数量";
            // 
            // txtAmountBegin
            // 
            this.txtAmountBegin.Location = new System.Drawing.Point(72, 108);
            this.txtAmountBegin.Name = "txtAmount";
            this.txtAmountBegin.Size = new System.Drawing.Size(100, 21);
            this.txtAmountBegin.TabIndex = 11;
            // 
            // labelAmountEnd
            // 
            this.labelAmountEnd.AutoSize = true;
            this.labelAmountEnd.Location = new System.Drawing.Point(223, 114);
            this.labelAmountEnd.Name = "labelAmountEnd";
            this.labelAmountEnd.Size = new System.Drawing.Size(53, 12);
            this.labelAmountEnd.TabIndex = 12;
            this.labelAmountEnd.Text = "到";
            // 
            // txtAmountEnd
            // 
            this.txtAmountEnd.Location = new System.Drawing.Point(286, 108);
            this.txtAmountEnd.Name = "txtAmountEnd";
            this.txtAmountEnd.Size = new System.Drawing.Size(100, 21);
            this.txtAmountEnd.TabIndex = 13;
            
            // labelRealAmount
            // 
            this.labelRealAmount.AutoSize = true;
            this.labelRealAmount.Location = new System.Drawing.Point(6, 148);
            this.labelRealAmount.Name = "labelRealAmount";
            this.labelRealAmount.Size = new System.Drawing.Size(53, 12);
            this.labelRealAmount.TabIndex = 15;
            this.labelRealAmount.Text = "实际数量";
            // 
            // txtRealAmountBegin
            // 
            this.txtRealAmountBegin.Location = new System.Drawing.Point(72, 142);
            this.txtRealAmountBegin.Name = "txtRealAmount";
            this.txtRealAmountBegin.Size = new System.Drawing.Size(100, 21);
            this.txtRealAmountBegin.TabIndex = 16;
            // 
            // labelRealAmountEnd
            // 
            this.labelRealAmountEnd.AutoSize = true;
            this.labelRealAmountEnd.Location = new System.Drawing.Point(223, 148);
            this.labelRealAmountEnd.Name = "labelRealAmountEnd";
            this.labelRealAmountEnd.Size = new System.Drawing.Size(53, 12);
            this.labelRealAmountEnd.TabIndex = 17;
            this.labelRealAmountEnd.Text = "到";
            // 
            // txtRealAmountEnd
            // 
            this.txtRealAmountEnd.Location = new System.Drawing.Point(286, 142);
            this.txtRealAmountEnd.Name = "txtRealAmountEnd";
            this.txtRealAmountEnd.Size = new System.Drawing.Size(100, 21);
            this.txtRealAmountEnd.TabIndex = 18;

            this.button1.Location = new System.Drawing.Point(312, 176);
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
            this.groupBox1.Size = new System.Drawing.Size(437, 286);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "饲料库存查找";
            // 
            // SearchFeedAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 336);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchFeedAmount";
            this.Text = "饲料库存";
            this.Load += new System.EventHandler(this.SearchFeedAmount_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Feed_FeedName)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Never assigned in this class, so Dispose skips its branch and only the base disposal
        /// runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SearchFeedAmount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before the context is
        /// stored.
        /// </summary>
        public SearchFeedAmount(SystemPlus _myPlus)
            : this()
        {
            myPlus = _myPlus;
        }

        private string _FeedName;
        public string FeedName
        {
            get
            {
                return _FeedName;
            }
            set
            {
                _FeedName = value;
            }
        }

        private string _DraneraID_Feed_FeedName;
        public string DraneraID_Feed_FeedName
        {
            get
            {
                return _DraneraID_Feed_FeedName;
            }
            set
            {
                _DraneraID_Feed_FeedName = value;
            }
        }

        /// <summary>
        /// The boxes show whatever the two properties hold once the modal dialog closes; a null
        /// value gives empty text.
        /// </summary>
        private void pictureBoxDraneraID_Feed_FeedName_Click(object sender, EventArgs e)
        {
            FeedList chooseDlg = new FeedList(myPlus);
            chooseDlg.Owner = this;
            chooseDlg.ShowDialog();
            txtFeedName.Text = FeedName;
            txtDraneraID_Feed_FeedName.Text = DraneraID_Feed_FeedName;
        }

        /// <summary>
        /// button1_Click adds a date clause only once its picker has been moved off these markers.
        /// </summary>
        private void SearchFeedAmount_Load(object sender, EventArgs e)
        {
            dTPInventoryDateBegin.Value = dTPInventoryDateBegin.MinDate;
            dTPInventoryDateEnd.Value = dTPInventoryDateEnd.MaxDate;
        }

        /// <summary>
        /// Clauses follow a fixed order: date range, feed, system amount, real amount. For example,
        /// only a lower system amount of 3 gives " and Amount &gt;= 3 ".
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //条件
            string whereStr = "";

            //字符串或日期控件
            DateTime dTPInventoryDateBegin_Value = dTPInventoryDateBegin.Value;
            if (dTPInventoryDateBegin_Value != dTPInventoryDateBegin.MinDate)
            {
                whereStr = whereStr + " and InventoryDate >= '" + dTPInventoryDateBegin_Value.ToString() + "' ";
            }
            DateTime dTPInventoryDateEnd_Value = dTPInventoryDateEnd.Value;
            if (dTPInventoryDateEnd_Value != dTPInventoryDateEnd.MaxDate)
            {
                // The upper date becomes midnight after the chosen day, compared with "<", so the
                // whole chosen day is included.
                whereStr = whereStr + " and InventoryDate < '" + dTPInventoryDateEnd_Value.Date.AddDays(1).ToString() + "' ";
            }


            DraneraID_Feed_FeedName = txtDraneraID_Feed_FeedName.Text.ToString();
            if (DraneraID_Feed_FeedName != "")
            {
                // The ID is appended without surrounding quotes or quote doubling, unlike the
                // string filters in the drug search.
                whereStr = whereStr + " and DraneraID_Feed_FeedName = " + this.DraneraID_Feed_FeedName + " ";
            }

            string txtAmountBegin_Text = txtAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");

            decimal txtAmountBegin_;
            txtAmountBegin_ = 0;
            if (Common.IsDecimal(txtAmountBegin_Text))
            {
                txtAmountBegin_ = decimal.Parse(txtAmountBegin_Text);
            }
            // A lower bound of 0, blank text or non-decimal text adds no clause.
            if (txtAmountBegin_ != 0)
            {
                whereStr = whereStr + " and Amount >= " + txtAmountBegin_ + " ";
            }

            string txtAmountEnd_Text = txtAmountEnd.Text.ToString().Replace("'", "''").Replace("=", "");

            decimal txtAmountEnd_;
            txtAmountEnd_ = 0;
            if (Common.IsDecimal(txtAmountEnd_Text))
            {
                txtAmountEnd_ = decimal.Parse(txtAmountEnd_Text);
            }
            // The upper bound is added whenever the text parses, so an entered 0 yields " and
            // Amount <= 0 ", while blank or non-decimal text adds nothing.
            if (Common.IsDecimal(txtAmountEnd_Text))
            {
                whereStr = whereStr + " and Amount <= " + txtAmountEnd_ + " ";
            }

            string txtRealAmountBegin_Text = txtRealAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");

            decimal txtRealAmountBegin_;
            txtRealAmountBegin_ = 0;
            if (Common.IsDecimal(txtRealAmountBegin_Text))
            {
                txtRealAmountBegin_ = decimal.Parse(txtRealAmountBegin_Text);
            }
            if (txtRealAmountBegin_ != 0)
            {
                whereStr = whereStr + " and RealAmount >= " + txtRealAmountBegin_ + " ";
            }

            string txtRealAmountEnd_Text = txtRealAmountEnd.Text.ToString().Replace("'", "''").Replace("=", "");

            decimal txtRealAmountEnd_;
            txtRealAmountEnd_ = 0;
            if (Common.IsDecimal(txtRealAmountEnd_Text))
            {
                txtRealAmountEnd_ = decimal.Parse(txtRealAmountEnd_Text);
            }
            // Follows the Amount upper-bound rule: any value that parses, zero included, adds a
            // clause.
            if (Common.IsDecimal(txtRealAmountEnd_Text))
            {
                whereStr = whereStr + " and RealAmount <= " + txtRealAmountEnd_ + " ";
            }



            // The owner must be a frmFeedAmount, or the cast throws; with no owner the next line
            // dereferences null.
            frmFeedAmount frmFeedAmount = (frmFeedAmount)this.Owner;
            frmFeedAmount.WhereStr = whereStr;
            this.Close();
        }
    }
}
