/*
 * Builds a text filter for consumable purchase records from a search dialog and hands it to the
 * form that opened it. Two picture-box handlers open lookup dialogs owned by this form, then copy
 * this form's name properties into a visible text box and a hidden one. On search, button1_Click
 * reads each criterion, appends an " and ..." clause for each field that differs from its default,
 * stores the string in the owner's WhereStr and closes. The owner must be a frmConsumablesBuy.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using CommonClass;

namespace PigFarm2
{
	public class SearchConsumablesBuy : System.Windows.Forms.Form
	{
		/// <summary>
		/// Passed to both lookup dialogs; it stays null when the parameterless constructor is used.
		/// </summary>
		SystemPlus myPlus;
		string _strValue;
		public string strValue
		{
			get { return _strValue; }
			set { _strValue = value; }
		}
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		

		public SearchConsumablesBuy()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
            InitializeComponent();
		}

        public SearchConsumablesBuy(SystemPlus _myPlus)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            myPlus = _myPlus;
        }

		/// <summary>
		/// Display text shown in txtConsumablesName after the consumables lookup closes.
		/// </summary>
		string _ConsumablesName;
		public string ConsumablesName
		{
			get { return _ConsumablesName; }
			set { _ConsumablesName = value; }
		}

		/// <summary>
		/// Value copied into the hidden text box whose contents become the consumables filter
		/// clause.
		/// </summary>
		string _DraneraID_Consumables_ConsumablesName;
		public string DraneraID_Consumables_ConsumablesName
		{
			get { return _DraneraID_Consumables_ConsumablesName; }
			set { _DraneraID_Consumables_ConsumablesName = value; }
		}

		private void pictureBoxDraneraID_Consumables_ConsumablesName_Click(object sender, EventArgs e)
		{
            ConsumablesList f1 = new ConsumablesList(myPlus);
			f1.Owner = this;
			f1.ShowDialog();
			// Read only after ShowDialog returns, so any value set on this form while the modal
			// dialog was open is shown here.
			txtConsumablesName.Text = ConsumablesName;
			txtDraneraID_Consumables_ConsumablesName.Text = DraneraID_Consumables_ConsumablesName;
		}

		string _CompanyName;
		public string CompanyName
		{
			get { return _CompanyName; }
			set { _CompanyName = value; }
		}

		string _DraneraID_Company_CompanyName;
		public string DraneraID_Company_CompanyName
		{
			get { return _DraneraID_Company_CompanyName; }
			set { _DraneraID_Company_CompanyName = value; }
		}

		private void pictureBoxDraneraID_Company_CompanyName_Click(object sender, EventArgs e)
		{
            CompanyList f2 = new CompanyList(myPlus);
			f2.Owner = this;
			f2.ShowDialog();
			txtCompanyName.Text = CompanyName;
			txtDraneraID_Company_CompanyName.Text = DraneraID_Company_CompanyName;
		}

		/// <summary>
		/// The pickers start at their extreme limits, and button1_Click treats these exact limits
		/// as "no bound", so an untouched date range adds no clause.
		/// </summary>
		private void SearchConsumablesBuy_Load(object sender, EventArgs e)
		{
			dTPBuyTimeBegin.Value = dTPBuyTimeBegin.MinDate;
			dTPBuyTimeEnd.Value = dTPBuyTimeEnd.MaxDate;
		}

		private void button1_Click(object sender, EventArgs e)
		{
			PigFarm2.SRConsumablesBuy.SConsumablesBuyClient iServiceModelConsumablesBuy = new SRConsumablesBuy.SConsumablesBuyClient();
			PigFarm2.SRConsumablesBuy.ConsumablesBuy m_ConsumablesBuy = new SRConsumablesBuy.ConsumablesBuy();
			string strWhere = "";
			
			// An empty hidden box adds no clause; otherwise single quotes are doubled before the
			// value is put inside the quoted literal.
			DraneraID_Consumables_ConsumablesName = txtDraneraID_Consumables_ConsumablesName.Text.ToString();
			if (DraneraID_Consumables_ConsumablesName != "")
			{
				strWhere = strWhere + " and DraneraID_Consumables_ConsumablesName = '" + DraneraID_Consumables_ConsumablesName.Replace("'", "''") + "' ";
			}
			
			DateTime dTBuyTimeBegin = dTPBuyTimeBegin.Value;
			if (dTBuyTimeBegin != dTPBuyTimeBegin.MinDate)
			{
				// DateTime.ToString() formats with the current culture and includes the picker's
				// time of day.
				strWhere = strWhere + " and BuyTime >= '" + dTBuyTimeBegin.ToString() + "' ";
			}
			DateTime dTBuyTimeEnd = dTPBuyTimeEnd.Value;
			if (dTBuyTimeEnd != dTPBuyTimeEnd.MaxDate)
			{
				// Taking the day after the end date with a strict less-than keeps every purchase
				// made at any time on the chosen end day.
				strWhere = strWhere + " and BuyTime < '" + dTBuyTimeEnd.Date.AddDays(1).ToString() + "' ";
			}

			// Quotes are doubled and '=' removed. Text is parsed only if Common.IsDecimal accepts
			// it, and zero means "no bound". So "0" or unparsable text adds nothing, while "12.5"
			// adds " and Amount >= 12.5 ". The same pattern repeats for the other amount, price
			// and money bounds.
			string strAmountBegin = txtAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
			decimal dAmountBegin = new decimal(0);
			if (Common.IsDecimal(strAmountBegin))
			{
				dAmountBegin = decimal.Parse(strAmountBegin);
			}
			if (dAmountBegin != new decimal(0))
			{
				// The decimal is turned into text by string concatenation, so its formatting
				// follows the current culture.
				strWhere = strWhere + " and Amount >= " + dAmountBegin + " ";
			}
            string strAmountEnd = txtAmountEnd.Text.ToString().Replace("'", "''").Replace("=", "");
			decimal dAmountEnd = new decimal(0);
			if (Common.IsDecimal(strAmountEnd))
			{
				dAmountEnd = decimal.Parse(strAmountEnd);
			}
			if (dAmountEnd != new decimal(0))
			{
				strWhere = strWhere + " and Amount <= " + dAmountEnd + " ";
			}
			string strPriceBegin = txtPriceBegin.Text.ToString().Replace("'", "''").Replace("=", "");
			decimal dPriceBegin = new decimal(0);
			if (Common.IsDecimal(strPriceBegin))
			{
				dPriceBegin = decimal.Parse(strPriceBegin);
			}
			if (dPriceBegin != new decimal(0))
			{
				strWhere = strWhere + " and Price >= " + dPriceBegin + " ";
			}
            string strPriceEnd = txtPriceEnd.Text.ToString().Replace("'", "''").Replace("=", "");
			decimal dPriceEnd = new decimal(0);
			if (Common.IsDecimal(strPriceEnd))
			{
				dPriceEnd = decimal.Parse(strPriceEnd);
			}
			if (dPriceEnd != new decimal(0))
			{
				strWhere = strWhere + " and Price <= " + dPriceEnd + " ";
			}
			string strMoneyBegin = txtMoneyBegin.Text.ToString().Replace("'", "''").Replace("=", "");
			decimal dMoneyBegin = new decimal(0);
			if (Common.IsDecimal(strMoneyBegin))
			{
				dMoneyBegin = decimal.Parse(strMoneyBegin);
			}
			if (dMoneyBegin != new decimal(0))
			{
				strWhere = strWhere + " and Money >= " + dMoneyBegin + " ";
			}
            string strMoneyEnd = txtMoneyEnd.Text.ToString().Replace("'", "''").Replace("=", "");
			decimal dMoneyEnd = new decimal(0);
			if (Common.IsDecimal(strMoneyEnd))
			{
				dMoneyEnd = decimal.Parse(strMoneyEnd);
			}
			if (dMoneyEnd != new decimal(0))
			{
				strWhere = strWhere + " and Money <= " + dMoneyEnd + " ";
			}

			// Like the consumables filter, this reads the hidden box rather than the visible
			// company name.
			DraneraID_Company_CompanyName = txtDraneraID_Company_CompanyName.Text.ToString();
			if (DraneraID_Company_CompanyName != "")
			{
				strWhere = strWhere + " and DraneraID_Company_CompanyName = '" + DraneraID_Company_CompanyName.Replace("'", "''") + "' ";
			}
			
            string strRemark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
			if (strRemark != "")
			{
				// The remark is matched as a substring by wrapping it in '%' on both sides.
				strWhere = strWhere + " and Remark like '%" + strRemark + "%' ";
			}
			
			// If Owner is another form type, the cast throws; if it is null, setting WhereStr
			// throws. This dialog closes without running a query itself.
			frmConsumablesBuy f1 = (frmConsumablesBuy)Owner;
			f1.WhereStr = strWhere;
			this.Close();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a managed dispose releases the designer container; the base class handles the
			// rest in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchConsumablesBuy));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.labelDraneraID_Consumables_ConsumablesName = new System.Windows.Forms.Label();
			this.groupBox1.Controls.Add(this.labelDraneraID_Consumables_ConsumablesName);
			this.txtConsumablesName = new System.Windows.Forms.TextBox();
			this.groupBox1.Controls.Add(this.txtConsumablesName);
			this.txtDraneraID_Consumables_ConsumablesName = new System.Windows.Forms.TextBox();
			this.groupBox1.Controls.Add(this.txtDraneraID_Consumables_ConsumablesName);
			this.pictureBoxDraneraID_Consumables_ConsumablesName = new System.Windows.Forms.PictureBox();
			this.groupBox1.Controls.Add(this.pictureBoxDraneraID_Consumables_ConsumablesName);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Consumables_ConsumablesName)).BeginInit();
			this.labelBuyTime = new System.Windows.Forms.Label();
			this.groupBox1.Controls.Add(this.labelBuyTime);
			this.dTPBuyTimeBegin = new System.Windows.Forms.DateTimePicker();
			this.groupBox1.Controls.Add(this.dTPBuyTimeBegin);
			this.labelBuyTimeEnd = new System.Windows.Forms.Label();
			this.groupBox1.Controls.Add(this.labelBuyTimeEnd);
			this.dTPBuyTimeEnd = new System.Windows.Forms.DateTimePicker();
			this.groupBox1.Controls.Add(this.dTPBuyTimeEnd);
			this.labelAmount = new System.Windows.Forms.Label();
			this.groupBox1.Controls.Add(this.labelAmount);
			this.txtAmountBegin = new System.Windows.Forms.TextBox();
			this.groupBox1.Controls.Add(this.txtAmountBegin);
			this.labelAmountEnd = new System.Windows.Forms.Label();
			this.groupBox1.Controls.Add(this.labelAmountEnd);
			this.txtAmountEnd = new System.Windows.Forms.TextBox();
			this.groupBox1.Controls.Add(this.txtAmountEnd);
			this.labelPrice = new System.Windows.Forms.Label();
			this.groupBox1.Controls.Add(this.labelPrice);
			this.txtPriceBegin = new System.Windows.Forms.TextBox();
			this.groupBox1.Controls.Add(this.txtPriceBegin);
			this.labelPriceEnd = new System.Windows.Forms.Label();
			this.groupBox1.Controls.Add(this.labelPriceEnd);
			this.txtPriceEnd = new System.Windows.Forms.TextBox();
			this.groupBox1.Controls.Add(this.txtPriceEnd);
			this.labelMoney = new System.Windows.Forms.Label();
			this.groupBox1.Controls.Add(this.labelMoney);
			this.txtMoneyBegin = new System.Windows.Forms.TextBox();
			this.groupBox1.Controls.Add(this.txtMoneyBegin);
			this.labelMoneyEnd = new System.Windows.Forms.Label();
			this.groupBox1.Controls.Add(this.labelMoneyEnd);
			this.txtMoneyEnd = new System.Windows.Forms.TextBox();
			this.groupBox1.Controls.Add(this.txtMoneyEnd);
			this.labelDraneraID_Company_CompanyName = new System.Windows.Forms.Label();
			this.groupBox1.Controls.Add(this.labelDraneraID_Company_CompanyName);
			this.txtCompanyName = new System.Windows.Forms.TextBox();
			this.groupBox1.Controls.Add(this.txtCompanyName);
			this.txtDraneraID_Company_CompanyName = new System.Windows.Forms.TextBox();
			this.groupBox1.Controls.Add(this.txtDraneraID_Company_CompanyName);
			this.pictureBoxDraneraID_Company_CompanyName = new System.Windows.Forms.PictureBox();
			this.groupBox1.Controls.Add(this.pictureBoxDraneraID_Company_CompanyName);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Company_CompanyName)).BeginInit();
			this.labelRemark = new System.Windows.Forms.Label();
			this.groupBox1.Controls.Add(this.labelRemark);
			this.txtRemark = new System.Windows.Forms.TextBox();
			this.groupBox1.Controls.Add(this.txtRemark);
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelDraneraID_Consumables_ConsumablesName
			// 
			this.labelDraneraID_Consumables_ConsumablesName.AutoSize = true;
			this.labelDraneraID_Consumables_ConsumablesName.Location = new System.Drawing.Point(6, 46);
			this.labelDraneraID_Consumables_ConsumablesName.Name = "labelDraneraID_Consumables_ConsumablesName";
			this.labelDraneraID_Consumables_ConsumablesName.Size = new System.Drawing.Size(53, 12);
			this.labelDraneraID_Consumables_ConsumablesName.TabIndex = 1;
			this.labelDraneraID_Consumables_ConsumablesName.Text = "易耗品名称";
			// 
			// txtDraneraID_Consumables_ConsumablesName
			// 
			this.txtDraneraID_Consumables_ConsumablesName.Location = new System.Drawing.Point(0, 800);
			this.txtDraneraID_Consumables_ConsumablesName.Name = "txtDraneraID_Consumables_ConsumablesName";
			this.txtDraneraID_Consumables_ConsumablesName.Size = new System.Drawing.Size(100, 21);
			this.txtDraneraID_Consumables_ConsumablesName.TabIndex = 2;
			this.txtDraneraID_Consumables_ConsumablesName.Visible = false;
			// 
			// txtConsumablesName
			// 
			this.txtConsumablesName.Location = new System.Drawing.Point(72, 40);
			this.txtConsumablesName.Name = "txtConsumablesName";
			this.txtConsumablesName.Size = new System.Drawing.Size(100, 21);
			this.txtConsumablesName.TabIndex = 3;
			// 
			// pictureBoxDraneraID_Consumables_ConsumablesName
			// 
			this.pictureBoxDraneraID_Consumables_ConsumablesName.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
			this.pictureBoxDraneraID_Consumables_ConsumablesName.Location = new System.Drawing.Point(180, 40);
			this.pictureBoxDraneraID_Consumables_ConsumablesName.Name = "pictureBoxDraneraID_Consumables_ConsumablesName";
			this.pictureBoxDraneraID_Consumables_ConsumablesName.Size = new System.Drawing.Size(34, 24);
			this.pictureBoxDraneraID_Consumables_ConsumablesName.TabIndex = 4;
			this.pictureBoxDraneraID_Consumables_ConsumablesName.TabStop = false;
			this.pictureBoxDraneraID_Consumables_ConsumablesName.Click += new System.EventHandler(this.pictureBoxDraneraID_Consumables_ConsumablesName_Click);
			// 
			// labelBuyTime
			// 
			this.labelBuyTime.AutoSize = true;
			this.labelBuyTime.Location = new System.Drawing.Point(6, 80);
			this.labelBuyTime.Name = "labelBuyTime";
			this.labelBuyTime.Size = new System.Drawing.Size(53, 12);
			this.labelBuyTime.TabIndex = 6;
			this.labelBuyTime.Text = "购买日期";
			// 
			// dTPBuyTimeBegin
			// 
			this.dTPBuyTimeBegin.CustomFormat = "yyyy-MM-dd";
			this.dTPBuyTimeBegin.Location = new System.Drawing.Point(72, 74);
			this.dTPBuyTimeBegin.Name = "dTPBuyTime";
			this.dTPBuyTimeBegin.Size = new System.Drawing.Size(110, 21);
			this.dTPBuyTimeBegin.TabIndex = 7;
			// 
			// labelBuyTimeEnd
			// 
			this.labelBuyTimeEnd.AutoSize = true;
			this.labelBuyTimeEnd.Location = new System.Drawing.Point(223, 80);
			this.labelBuyTimeEnd.Name = "labelBuyTimeEnd";
			this.labelBuyTimeEnd.Size = new System.Drawing.Size(53, 12);
			this.labelBuyTimeEnd.TabIndex = 8;
			this.labelBuyTimeEnd.Text = "到";
			// 
			// dTPBuyTimeEnd
			// 
			this.dTPBuyTimeEnd.CustomFormat = "yyyy-MM-dd";
			this.dTPBuyTimeEnd.Location = new System.Drawing.Point(286, 74);
			this.dTPBuyTimeEnd.Name = "dTPBuyTimeEnd";
			this.dTPBuyTimeEnd.Size = new System.Drawing.Size(110, 21);
			this.dTPBuyTimeEnd.TabIndex = 9;
			// 
			// labelAmount
			// 
			this.labelAmount.AutoSize = true;
			this.labelAmount.Location = new System.Drawing.Point(6, 114);
			this.labelAmount.Name = "labelAmount";
			this.labelAmount.Size = new System.Drawing.Size(53, 12);
			this.labelAmount.TabIndex = 10;
			this.labelAmount.Text = "数量";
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
			// 
			// labelPrice
			// 
			this.labelPrice.AutoSize = true;
			this.labelPrice.Location = new System.Drawing.Point(6, 148);
			this.labelPrice.Name = "labelPrice";
			this.labelPrice.Size = new System.Drawing.Size(53, 12);
			this.labelPrice.TabIndex = 15;
			this.labelPrice.Text = "价格";
			// 
			// txtPriceBegin
			// 
			this.txtPriceBegin.Location = new System.Drawing.Point(72, 142);
			this.txtPriceBegin.Name = "txtPrice";
			this.txtPriceBegin.Size = new System.Drawing.Size(100, 21);
			this.txtPriceBegin.TabIndex = 16;
			// 
			// labelPriceEnd
			// 
			this.labelPriceEnd.AutoSize = true;
			this.labelPriceEnd.Location = new System.Drawing.Point(223, 148);
			this.labelPriceEnd.Name = "labelPriceEnd";
			this.labelPriceEnd.Size = new System.Drawing.Size(53, 12);
			this.labelPriceEnd.TabIndex = 17;
			this.labelPriceEnd.Text = "到";
			// 
			// txtPriceEnd
			// 
			this.txtPriceEnd.Location = new System.Drawing.Point(286, 142);
			this.txtPriceEnd.Name = "txtPriceEnd";
			this.txtPriceEnd.Size = new System.Drawing.Size(100, 21);
			this.txtPriceEnd.TabIndex = 18;
			// 
			// labelMoney
			// 
			this.labelMoney.AutoSize = true;
			this.labelMoney.Location = new System.Drawing.Point(6, 182);
			this.labelMoney.Name = "labelMoney";
			this.labelMoney.Size = new System.Drawing.Size(53, 12);
			this.labelMoney.TabIndex = 20;
			this.labelMoney.Text = "金额";
			// 
			// txtMoneyBegin
			// 
			this.txtMoneyBegin.Location = new System.Drawing.Point(72, 176);
			this.txtMoneyBegin.Name = "txtMoney";
			this.txtMoneyBegin.Size = new System.Drawing.Size(100, 21);
			this.txtMoneyBegin.TabIndex = 21;
			// 
			// labelMoneyEnd
			// 
			this.labelMoneyEnd.AutoSize = true;
			this.labelMoneyEnd.Location = new System.Drawing.Point(223, 182);
			this.labelMoneyEnd.Name = "labelMoneyEnd";
			this.labelMoneyEnd.Size = new System.Drawing.Size(53, 12);
			this.labelMoneyEnd.TabIndex = 22;
			this.labelMoneyEnd.Text = "到";
			// 
			// txtMoneyEnd
			// 
			this.txtMoneyEnd.Location = new System.Drawing.Point(286, 176);
			this.txtMoneyEnd.Name = "txtMoneyEnd";
			this.txtMoneyEnd.Size = new System.Drawing.Size(100, 21);
			this.txtMoneyEnd.TabIndex = 23;
			// 
			// labelDraneraID_Company_CompanyName
			// 
			this.labelDraneraID_Company_CompanyName.AutoSize = true;
			this.labelDraneraID_Company_CompanyName.Location = new System.Drawing.Point(6, 216);
			this.labelDraneraID_Company_CompanyName.Name = "labelDraneraID_Company_CompanyName";
			this.labelDraneraID_Company_CompanyName.Size = new System.Drawing.Size(53, 12);
			this.labelDraneraID_Company_CompanyName.TabIndex = 25;
			this.labelDraneraID_Company_CompanyName.Text = "供应商";
			// 
			// txtDraneraID_Company_CompanyName
			// 
			this.txtDraneraID_Company_CompanyName.Location = new System.Drawing.Point(0, 800);
			this.txtDraneraID_Company_CompanyName.Name = "txtDraneraID_Company_CompanyName";
			this.txtDraneraID_Company_CompanyName.Size = new System.Drawing.Size(100, 21);
			this.txtDraneraID_Company_CompanyName.TabIndex = 26;
			this.txtDraneraID_Company_CompanyName.Visible = false;
			// 
			// txtCompanyName
			// 
			this.txtCompanyName.Location = new System.Drawing.Point(72, 210);
			this.txtCompanyName.Name = "txtCompanyName";
			this.txtCompanyName.Size = new System.Drawing.Size(100, 21);
			this.txtCompanyName.TabIndex = 27;
			// 
			// pictureBoxDraneraID_Company_CompanyName
			// 
			this.pictureBoxDraneraID_Company_CompanyName.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
			this.pictureBoxDraneraID_Company_CompanyName.Location = new System.Drawing.Point(180, 210);
			this.pictureBoxDraneraID_Company_CompanyName.Name = "pictureBoxDraneraID_Company_CompanyName";
			this.pictureBoxDraneraID_Company_CompanyName.Size = new System.Drawing.Size(34, 24);
			this.pictureBoxDraneraID_Company_CompanyName.TabIndex = 28;
			this.pictureBoxDraneraID_Company_CompanyName.TabStop = false;
			this.pictureBoxDraneraID_Company_CompanyName.Click += new System.EventHandler(this.pictureBoxDraneraID_Company_CompanyName_Click);
			// 
			// labelRemark
			// 
			this.labelRemark.AutoSize = true;
			this.labelRemark.Location = new System.Drawing.Point(223, 216);
			this.labelRemark.Name = "labelRemark";
			this.labelRemark.Size = new System.Drawing.Size(53, 12);
			this.labelRemark.TabIndex = 30;
			this.labelRemark.Text = "备注";
			// 
			// txtRemark
			// 
			this.txtRemark.Location = new System.Drawing.Point(286, 210);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size(100, 21);
			this.txtRemark.TabIndex = 31;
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
			this.groupBox1.Text = "易耗品采购查找";
			// 
			// SearchConsumablesBuy
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(461, 404);
			this.Controls.Add(this.groupBox1);
			this.Name = "SearchConsumablesBuy";
			this.Text = "易耗品采购";
			this.Load += new System.EventHandler(this.SearchConsumablesBuy_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelDraneraID_Consumables_ConsumablesName;
        private System.Windows.Forms.PictureBox pictureBoxDraneraID_Consumables_ConsumablesName;
        private System.Windows.Forms.TextBox txtConsumablesName;
        /// <summary>
        /// Kept invisible and placed at (0, 800), and holds the value that the filter actually
        /// uses.
        /// </summary>
        private System.Windows.Forms.TextBox txtDraneraID_Consumables_ConsumablesName;
        private System.Windows.Forms.Label labelBuyTime;
		private System.Windows.Forms.DateTimePicker dTPBuyTimeBegin;
		private System.Windows.Forms.Label labelBuyTimeEnd;
		private System.Windows.Forms.DateTimePicker dTPBuyTimeEnd;
        private System.Windows.Forms.Label labelAmount;
		private System.Windows.Forms.TextBox txtAmountBegin;
		private System.Windows.Forms.Label labelAmountEnd;
		private System.Windows.Forms.TextBox txtAmountEnd;
        private System.Windows.Forms.Label labelPrice;
		private System.Windows.Forms.TextBox txtPriceBegin;
		private System.Windows.Forms.Label labelPriceEnd;
		private System.Windows.Forms.TextBox txtPriceEnd;
        private System.Windows.Forms.Label labelMoney;
		private System.Windows.Forms.TextBox txtMoneyBegin;
		private System.Windows.Forms.Label labelMoneyEnd;
		private System.Windows.Forms.TextBox txtMoneyEnd;
        private System.Windows.Forms.Label labelDraneraID_Company_CompanyName;
        private System.Windows.Forms.PictureBox pictureBoxDraneraID_Company_CompanyName;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.TextBox txtDraneraID_Company_CompanyName;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
	}
}
