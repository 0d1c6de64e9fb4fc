/*
 * Drug-stock search dialog that builds a SQL condition fragment from an inventory-date range, a
 * chosen drug and ranges of recorded and real amounts, then stores it in the owning frmDrugAmount
 * form's WhereStr and closes. The drug is picked through a modal DrugList dialog, whose result
 * arrives through this form's public DrugName and DraneraID_Drug_DrugName properties. The drug's
 * name is shown in a visible text box and its ID sits in a hidden one that the search reads. The
 * date pickers start at MinDate and MaxDate so that untouched pickers add no clause.
 */
using System;
using System.Windows.Forms;
using CommonClass;
using PigFarm2.SRDrugAmount;

namespace PigFarm2
{
    public class SearchDrugAmount : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelInventoryDate;
        private System.Windows.Forms.DateTimePicker dTPInventoryDateBegin;
        private System.Windows.Forms.Label labelInventoryDateEnd;
        private System.Windows.Forms.DateTimePicker dTPInventoryDateEnd;
        private System.Windows.Forms.Label labelDraneraID_Drug_DrugName;
        private System.Windows.Forms.PictureBox pictureBoxDraneraID_Drug_DrugName;
        private System.Windows.Forms.TextBox txtDrugName;
        private System.Windows.Forms.TextBox txtDraneraID_Drug_DrugName;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox txtAmountBegin;
        private System.Windows.Forms.Label labelAmountEnd;
        private System.Windows.Forms.TextBox txtAmountEnd;
        private System.Windows.Forms.Label labelRealAmount;
        private System.Windows.Forms.TextBox txtRealAmountBegin;
        private System.Windows.Forms.Label labelRealAmountEnd;
        private System.Windows.Forms.TextBox txtRealAmountEnd;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
        SystemPlus myPlus;
        private string _strValue;//查询string类型

        /// <summary>
        /// Disposes the designer component container when one was created; the controls themselves
        /// are released by the base Form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates each control, adds it to groupBox1 and then sets its layout;
        /// txtDraneraID_Drug_DrugName is hidden far below the visible area and only carries the
        /// chosen drug's ID for the search.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchDrugAmount));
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
            this.labelDraneraID_Drug_DrugName = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelDraneraID_Drug_DrugName);
            this.txtDrugName = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtDrugName);
            this.txtDraneraID_Drug_DrugName = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtDraneraID_Drug_DrugName);
            this.pictureBoxDraneraID_Drug_DrugName = new System.Windows.Forms.PictureBox();
            this.groupBox1.Controls.Add(this.pictureBoxDraneraID_Drug_DrugName);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Drug_DrugName)).BeginInit();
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
            // labelDraneraID_Drug_DrugName
            //  
            this.labelDraneraID_Drug_DrugName.AutoSize = true;
            this.labelDraneraID_Drug_DrugName.Location = new System.Drawing.Point(6, 80);
            this.labelDraneraID_Drug_DrugName.Name = "labelDraneraID_Drug_DrugName";
            this.labelDraneraID_Drug_DrugName.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraID_Drug_DrugName.TabIndex = 5;
            this.labelDraneraID_Drug_DrugName.Text = "药品名称";

            this.txtDraneraID_Drug_DrugName.Location = new System.Drawing.Point(0, 800);
            this.txtDraneraID_Drug_DrugName.Name = "txtDraneraID_Drug_DrugName";
            this.txtDraneraID_Drug_DrugName.Size = new System.Drawing.Size(100, 21);
            this.txtDraneraID_Drug_DrugName.TabIndex = 6;
            this.txtDraneraID_Drug_DrugName.Visible = false;

            this.txtDrugName.Location = new System.Drawing.Point(72, 74);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.Size = new System.Drawing.Size(100, 21);
            this.txtDrugName.TabIndex = 7;
            //
            // pictureBoxDraneraID_Drug_DrugName
            // 
            this.pictureBoxDraneraID_Drug_DrugName.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxDraneraID_Drug_DrugName.Location = new System.Drawing.Point(180, 74);
            this.pictureBoxDraneraID_Drug_DrugName.Name = "pictureBoxDraneraID_Drug_DrugName";
            this.pictureBoxDraneraID_Drug_DrugName.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxDraneraID_Drug_DrugName.TabIndex = 8;
            this.pictureBoxDraneraID_Drug_DrugName.TabStop = false;
            this.pictureBoxDraneraID_Drug_DrugName.Click += new System.EventHandler(this.pictureBoxDraneraID_Drug_DrugName_Click);
            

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
            this.groupBox1.Text = "药品库存查找";
            // 
            // SearchDrugAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 336);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchDrugAmount";
            this.Text = "药品库存";
            this.Load += new System.EventHandler(this.SearchDrugAmount_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        public string strValue
        {
            get
            {
                return _strValue;
            }
            set
            {
                _strValue = value;
            }
        }

        private System.ComponentModel.IContainer components = null;

        public SearchDrugAmount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before myPlus is stored
        /// for the DrugList dialog.
        /// </summary>
        public SearchDrugAmount(SystemPlus _myPlus)
            : this()
        {
            myPlus = _myPlus;
        }

        /// <summary>
        /// Public so code outside this form can set the chosen drug while DrugList is open; the
        /// click handler reads the value afterwards.
        /// </summary>
        private string _DrugName;
        public string DrugName
        {
            get
            {
                return _DrugName;
            }
            set
            {
                _DrugName = value;
            }
        }

        private string _DraneraID_Drug_DrugName;
        public string DraneraID_Drug_DrugName
        {
            get
            {
                return _DraneraID_Drug_DrugName;
            }
            set
            {
                _DraneraID_Drug_DrugName = value;
            }
        }

        private void pictureBoxDraneraID_Drug_DrugName_Click(object sender, EventArgs e)
        {
            DrugList chooseDlg = new DrugList(myPlus);
            chooseDlg.Owner = this;
            chooseDlg.ShowDialog();
            // Runs after the modal dialog closes: the name goes to the visible box and the ID to
            // the hidden box that the search uses.
            txtDrugName.Text = DrugName;
            txtDraneraID_Drug_DrugName.Text = DraneraID_Drug_DrugName;
        }

        private void SearchDrugAmount_Load(object sender, EventArgs e)
        {
            // Puts both pickers on their extreme limits, which the search treats as "no date
            // filter".
            dTPInventoryDateBegin.Value = dTPInventoryDateBegin.MinDate;
            dTPInventoryDateEnd.Value = dTPInventoryDateEnd.MaxDate;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            //条件
            SDrugAmountClient SDrugAmountClient = new SDrugAmountClient();
            SRDrugAmount.DrugAmount drugAmountModel = new DrugAmount();
            string whereStr = "";

            //字符串或日期控件
            DateTime dTPInventoryDateBegin_Value = dTPInventoryDateBegin.Value;
            // A clause is added only if the begin picker was moved away from MinDate; its full
            // value, time included, is formatted with DateTime.ToString().
            if (dTPInventoryDateBegin_Value != dTPInventoryDateBegin.MinDate)
            {
                whereStr = whereStr + " and InventoryDate >= '" + dTPInventoryDateBegin_Value.ToString() + "' ";
            }
            DateTime dTPInventoryDateEnd_Value = dTPInventoryDateEnd.Value;
            if (dTPInventoryDateEnd_Value != dTPInventoryDateEnd.MaxDate)
            {
                // Midnight of the day after the chosen end date, with "<", so records from any
                // time on the end day match.
                whereStr = whereStr + " and InventoryDate < '" + dTPInventoryDateEnd_Value.Date.AddDays(1).ToString() + "' ";
            }


            // Reads the ID from the hidden box filled by the DrugList pick; an empty box adds no
            // drug clause.
            DraneraID_Drug_DrugName = txtDraneraID_Drug_DrugName.Text.ToString();
            if (DraneraID_Drug_DrugName != "")
            {
                whereStr = whereStr + " and DraneraID_Drug_DrugName = " + this.DraneraID_Drug_DrugName + " ";
            }

            // Quotes are doubled and '=' removed; text that Common.IsDecimal rejects leaves the
            // value at 0.
            string txtAmountBegin_Text = txtAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");

            decimal txtAmountBegin_;
            txtAmountBegin_ = 0;
            if (Common.IsDecimal(txtAmountBegin_Text))
            {
                txtAmountBegin_ = decimal.Parse(txtAmountBegin_Text);
            }
            // A lower bound of 0 counts as "no bound" and adds no clause.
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
            // Real-amount lower bound: 0 or text that does not parse adds nothing, the same rule
            // as for Amount.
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
            if (Common.IsDecimal(txtRealAmountEnd_Text))
            {
                whereStr = whereStr + " and RealAmount <= " + txtRealAmountEnd_ + " ";
            }



            // Returns the fragment through the owner form, which must be a frmDrugAmount; any
            // other Owner type throws InvalidCastException on the cast.
            frmDrugAmount frmDrugAmount = (frmDrugAmount)this.Owner;
            frmDrugAmount.WhereStr = whereStr;
            this.Close();
        }
    }
}
