/*
 * Shows breeding (mating) records one page at a time and lets the user act on the selected sow.
 * DataBind starts a BackgroundWorker whose GetData fetches the page count, the record count and
 * one page of rows through SRMating.SMatingClient, and Bind then loads those results into the page
 * selector, the pager buttons, a summary label and the grid. Selecting a row shows or hides
 * context-menu items based on which outcome dates that row has. Each menu action opens a dialog
 * and rebinds when it closes. Toolbar buttons raised by the base form reach ToolbarButton_Click,
 * which checks permission rows in myPlus.Authority before adding, editing or deleting. PageNo,
 * WhereStr and Ds are shared by all these paths.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections;

using CommonClass;
using PigFarm2;

namespace PigFarm2
{
	public class frmMating : PigFarm2.Base.frmBase
	{
		private IContainer components;

		private Panel panel1;

		private Panel panel2;

		/// <summary>
		/// Rows per page. It is passed to both page-count and page-data calls and shown in the
		/// summary label.
		/// </summary>
		private int PageSize = 500;

		/// <summary>
		/// The latest worker started by DataBind. Bind ignores completions whose sender is not this
		/// instance.
		/// </summary>
		private BackgroundWorker worker = null;

		private DataGridView dataGridView1;

		private Button btnGoPage;

		private Button btnNext;

		private Button btnPre;

		private ComboBox cbPageNo;

		private Label txtRecordCount;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem toolStripMenuItem1;

		private ToolStripMenuItem toolStripMenuItem2;

		private ToolStripMenuItem ToolStripMenuItem3;

		private ToolStripMenuItem ToolStripMenuItem4;

		private ToolStripMenuItem ToolStripMenuItem5;

		private ToolStripMenuItem ToolStripMenuItem6;

		/// <summary>
		/// Supplies CorpID and DeptID for every service call, and the Authority table used for
		/// permission checks.
		/// </summary>
		private SystemPlus myPlus;

		/// <summary>
		/// The rows of the current page. Table 0 is bound to the grid, and the edit action looks up
		/// rows in it. Printing replaces it with the full filtered result until the next Bind.
		/// </summary>
		private DataSet Ds;

		private int PageCount;

		private int RecordCount;

		/// <summary>
		/// Holds the result of the last permission lookup; only its Length is read.
		/// </summary>
		private DataRow[] test;

		/// <summary>
		/// Read after an EditMating dialog closes; the form rebinds only when it is true and then
		/// clears it.
		/// </summary>
		private bool _DataChanged;

		/// <summary>
		/// Filter text passed unchanged to every SMatingClient query; the SystemPlus constructor
		/// starts it empty.
		/// </summary>
		private string _WhereStr;

		/// <summary>
		/// One-based page number read by GetData on the worker thread.
		/// </summary>
		private int _PageNo;

		public bool DataChanged
		{
			get
			{
				return this._DataChanged;
			}
			set
			{
				this._DataChanged = value;
			}
		}

		public string WhereStr
		{
			get
			{
				return this._WhereStr;
			}
			set
			{
				this._WhereStr = value;
			}
		}

		public int PageNo
		{
			get
			{
				return this._PageNo;
			}
			set
			{
				this._PageNo = value;
			}
		}

		/// <summary>
		/// Only builds the controls; myPlus, PageNo and WhereStr keep their default values, and no
		/// toolbar handler is attached.
		/// </summary>
		public frmMating()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// PageNo and WhereStr are set here so that the DataBind run by the Load event queries page
		/// 1 with no filter.
		/// </summary>
		public frmMating(SystemPlus _myPlus)
		{
			this.myPlus = _myPlus;
			base.ToolbarButtonClick += new EventHandler(this.ToolbarButton_Click);
			this.InitializeComponent();
			this.PageNo = 1;
			this.WhereStr = "";
			base.WindowState = FormWindowState.Maximized;
		}

		/// <summary>
		/// SelectedValue is the page number string stored as the "value" member by Bind.
		/// Non-numeric values are ignored.
		/// </summary>
		private void btnGoPage_Click(object sender, EventArgs e)
		{
			if (this.cbPageNo.SelectedValue != null)
			{
				string str = this.cbPageNo.SelectedValue.ToString();
				if (Common.IsNumberic(str))
				{
					this.PageNo = int.Parse(str);
					this.DataBind();
				}
			}
		}

		/// <summary>
		/// There is no upper bound check here; Bind disables this button on the last page.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e)
		{
			int pageNo1 = this.PageNo;
			this.PageNo = pageNo1 + 1;
			this.DataBind();
		}

		/// <summary>
		/// Bind disables this button on page 1, which keeps PageNo from reaching 0 through this
		/// path.
		/// </summary>
		private void btnPre_Click(object sender, EventArgs e)
		{
			int pageNo = this.PageNo;
			this.PageNo = pageNo - 1;
			this.DataBind();
		}

		/// <summary>
		/// Hides the control box while loading; Bind restores it. Each call creates a new worker
		/// and progress form and overwrites the worker field, so a still-running earlier load is
		/// ignored when it completes. Bind is subscribed before the progress form's completion
		/// handler, so the grid is filled before the progress form handles completion.
		/// </summary>
		public void DataBind()
		{
			this.ControlBox = false;
			ProgressForm progressForm = new ProgressForm();
			progressForm.Show();
			this.worker = new BackgroundWorker();
			this.worker.WorkerReportsProgress = true;
			this.worker.WorkerSupportsCancellation = true;
			this.worker.DoWork += new DoWorkEventHandler(this.GetData);
			this.worker.ProgressChanged += new ProgressChangedEventHandler(progressForm.OnProgressChanged);
			this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Bind);
			this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(progressForm.OnProcessCompleted);
			this.worker.RunWorkerAsync("");
		}

		/// <summary>
		/// Runs when the worker finishes. Any exception thrown in GetData arrives as e.Error and
		/// only produces a message box, leaving the grid unchanged.
		/// </summary>
		private void Bind(object sender, RunWorkerCompletedEventArgs e)
		{
			if (sender != this.worker)
			{
				return;
			}
			this.ControlBox = true;
			if (e.Error != null)
			{
				MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (e.Cancelled)
			{
				return;
			}
			// The layout matches what GetData stores: page count, record count, then the DataSet.
			object[] result = (object[])e.Result;
			this.PageCount = (int)result[0];
			this.RecordCount = (int)result[1];
			this.Ds = (DataSet)result[2];
			// Builds one entry per page, with a display key such as "第2页" and the value "2". For
			// example, a PageCount of 3 gives entries for pages 1 to 3.
			ArrayList arrayLists = new ArrayList();
			for (int i = 0; i < this.PageCount; i++)
			{
				arrayLists.Add(new DictionaryEntry(string.Concat("第", (i + 1).ToString(), "页"), (i + 1).ToString()));
			}
			this.cbPageNo.DataSource = arrayLists;
			this.cbPageNo.DisplayMember = "key";
			this.cbPageNo.ValueMember = "value";
			this.cbPageNo.SelectedIndex = 0;
			// If PageNo is larger than the new page count, it is pulled down to the last page. For
			// example, PageNo 4 with a new count of 3 becomes 3.
			if (this.PageNo > this.PageCount)
			{
				this.PageNo = this.PageCount;
			}
			this.cbPageNo.SelectedValue = this.PageNo.ToString();
			// With a single page, this check and the next one disable both pager buttons.
			if (this.PageNo == 1)
			{
				this.btnPre.Enabled = false;
			}
			else
			{
				this.btnPre.Enabled = true;
			}
			if (this.PageNo == this.PageCount)
			{
				this.btnNext.Enabled = false;
			}
			else
			{
				this.btnNext.Enabled = true;
			}
			// These counts cover only the rows of the current page. Each one counts rows whose
			// date column is not null.
			string str = this.Ds.Tables[0].Compute("Count(ID)", "not BirthTime is Null").ToString();
			string str1 = this.Ds.Tables[0].Compute("Count(ID)", "not BackloveTime is Null").ToString();
			string str2 = this.Ds.Tables[0].Compute("Count(ID)", "not NonpregnantTime is Null").ToString();
			string str3 = this.Ds.Tables[0].Compute("Count(ID)", "not AbortionTime is Null").ToString();
			string str4 = this.Ds.Tables[0].Compute("Count(ID)", "not WeanTime is Null").ToString();
			// Builds the summary label text from the total record count, the page size, the five
			// per-page counts and the page count.
			object[] text = new object[17];
			text[0] = "记录数：";
			text[1] = this.RecordCount.ToString();
			text[2] = "条，每页";
			text[3] = this.PageSize.ToString();
			text[4] = "条,当页分娩数";
			text[5] = str;
			text[6] = ",返情数";
			text[7] = str1;
			text[8] = "，空怀数";
			text[9] = str2;
			text[10] = "，流产数";
			text[11] = str3;
			text[12] = "，断奶数";
			text[13] = str4;
			text[14] = "，共";
			text[15] = this.PageCount;
			text[16] = "页";
			this.txtRecordCount.Text = string.Concat(text);
			// Every column named below must be present in the returned table, because each indexer
			// result is used directly.
			this.dataGridView1.DataSource = this.Ds.Tables[0];
			this.dataGridView1.Columns["ID"].Visible = false;
			this.dataGridView1.Columns["UserID"].Visible = false;
			this.dataGridView1.Columns["InsertTime"].Visible = false;
			this.dataGridView1.Columns["CorpID"].Visible = false;
			this.dataGridView1.Columns["DeptID"].Visible = false;
			this.dataGridView1.Columns["PigStyID"].Visible = false;
			this.dataGridView1.Columns["PigStyNumber"].HeaderText = "舍号";
			this.dataGridView1.Columns["RealName"].HeaderText = "操作员";
			this.dataGridView1.Columns["MatingTime"].HeaderText = "配种时间";
			this.dataGridView1.Columns["SowEarNumber"].HeaderText = "母猪耳号";
			this.dataGridView1.Columns["BoarEarNumber"].HeaderText = "首配公猪耳号";
			this.dataGridView1.Columns["BoarEarNumber1"].HeaderText = "次配公猪耳号";
			this.dataGridView1.Columns["ExpectedBirthDate"].Visible = false;
			this.dataGridView1.Columns["BackloveTime"].HeaderText = "返情时间";
			this.dataGridView1.Columns["NonpregnantTime"].HeaderText = "空怀时间";
			this.dataGridView1.Columns["AbortionTime"].HeaderText = "流产时间";
			this.dataGridView1.Columns["BirthTime"].HeaderText = "分娩时间";
			this.dataGridView1.Columns["WeanTime"].HeaderText = "断奶时间";
			this.dataGridView1.Columns["remark"].HeaderText = "备注";
			this.dataGridView1.Columns["BreedingStaff"].HeaderText = "配种人";
			this.dataGridView1.Columns["WeanMatingDays"].Visible = false;
			this.ControlBox = true;
		}

		private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
		}

		/// <summary>
		/// Chooses the context-menu items from the selected row's dates. An empty or DBNull cell
		/// becomes "" through ToString. Items 5 and 6 are never toggled here.
		/// </summary>
		private void dataGridView1_SelectionChanged(object sender, EventArgs e)
		{
			if (this.dataGridView1.Rows.Count > 0 && this.dataGridView1.CurrentRow != null)
			{
				int index = this.dataGridView1.CurrentRow.Index;
				string str = this.dataGridView1.Rows[index].Cells["SowEarNumber"].Value.ToString();
				string str1 = this.dataGridView1.Rows[index].Cells["PigStyID"].Value.ToString();
				string str2 = this.dataGridView1.Rows[index].Cells["PigStyNumber"].Value.ToString();
				string str3 = this.dataGridView1.Rows[index].Cells["BackloveTime"].Value.ToString();
				string str4 = this.dataGridView1.Rows[index].Cells["AbortionTime"].Value.ToString();
				string str5 = this.dataGridView1.Rows[index].Cells["NonpregnantTime"].Value.ToString();
				string str6 = this.dataGridView1.Rows[index].Cells["BirthTime"].Value.ToString();
				// True only when the return-to-heat, abortion, not-pregnant and birth dates are
				// all empty. In that case only the pregnancy-check and birth items are shown.
				if ((!(str3 == "") || !(str4 == "") || !(str5 == "") ? false : !(str6 != "")))
				{
					this.toolStripMenuItem1.Visible = true;
					this.toolStripMenuItem2.Visible = true;
					this.ToolStripMenuItem3.Visible = false;
					this.ToolStripMenuItem4.Visible = false;
				}
				else if (!(str6 != ""))
				{
					this.ToolStripMenuItem4.Visible = false;
					this.ToolStripMenuItem3.Visible = true;
					this.toolStripMenuItem1.Visible = false;
					this.toolStripMenuItem2.Visible = false;
				}
				else
				{
					this.ToolStripMenuItem4.Visible = true;
					this.ToolStripMenuItem3.Visible = false;
					this.toolStripMenuItem1.Visible = false;
					this.toolStripMenuItem2.Visible = false;
				}
			}
		}

		/// <summary>
		/// Loads the first page when the form opens.
		/// </summary>
		private void frmMating_Load(object sender, EventArgs e)
		{
			this.DataBind();
			this.DataChanged = false;
		}

		/// <summary>
		/// Runs on the worker thread and must not touch controls. All three queries use the same
		/// CorpID, DeptID and WhereStr. The two sleeps add a fixed two seconds to every load. If
		/// any service call throws, the exception reaches Bind as e.Error.
		/// </summary>
		private void GetData(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker backgroundWorker = (BackgroundWorker)sender;
			SRMating.SMatingClient sMatingClient = new SRMating.SMatingClient();
			int pageCount = sMatingClient.GetPageCount(this.myPlus.CorpID, this.myPlus.DeptID, this.WhereStr, this.PageSize);
			int recordCount = sMatingClient.GetRecordCount(this.myPlus.CorpID, this.myPlus.DeptID, this.WhereStr);
			backgroundWorker.ReportProgress(20, "");
			System.Threading.Thread.Sleep(500);
			DataSet dataSet = sMatingClient.getMatingTable(this.myPlus.CorpID, this.myPlus.DeptID, this.WhereStr, this.PageSize, this.PageNo);
			sMatingClient.Close();
			backgroundWorker.ReportProgress(100, "");
			System.Threading.Thread.Sleep(1500);
			e.Result = new object[] { pageCount, recordCount, dataSet };
		}

		/// <summary>
		/// Lays out a pager panel docked at the top and a read-only grid filling the rest. The grid
		/// owns the six-item context menu.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtRecordCount = new System.Windows.Forms.Label();
			this.cbPageNo = new System.Windows.Forms.ComboBox();
			this.btnGoPage = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnPre = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			base.SuspendLayout();
			this.panel1.AutoSize = true;
			this.panel1.Controls.Add(this.txtRecordCount);
			this.panel1.Controls.Add(this.cbPageNo);
			this.panel1.Controls.Add(this.btnGoPage);
			this.panel1.Controls.Add(this.btnNext);
			this.panel1.Controls.Add(this.btnPre);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 25);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(728, 31);
			this.panel1.TabIndex = 1;
			this.txtRecordCount.AutoSize = true;
			this.txtRecordCount.Location = new System.Drawing.Point(344, 9);
			this.txtRecordCount.Name = "txtRecordCount";
			this.txtRecordCount.Size = new System.Drawing.Size(41, 12);
			this.txtRecordCount.TabIndex = 5;
			this.txtRecordCount.Text = "记录数";
			this.cbPageNo.FormattingEnabled = true;
			this.cbPageNo.Location = new System.Drawing.Point(144, 6);
			this.cbPageNo.Name = "cbPageNo";
			this.cbPageNo.Size = new System.Drawing.Size(73, 20);
			this.cbPageNo.TabIndex = 2;
			this.btnGoPage.Location = new System.Drawing.Point(224, 3);
			this.btnGoPage.Name = "btnGoPage";
			this.btnGoPage.Size = new System.Drawing.Size(28, 23);
			this.btnGoPage.TabIndex = 3;
			this.btnGoPage.Text = "Go";
			this.btnGoPage.UseVisualStyleBackColor = true;
			this.btnGoPage.Click += new System.EventHandler(this.btnGoPage_Click);
			this.btnNext.Location = new System.Drawing.Point(74, 5);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(53, 23);
			this.btnNext.TabIndex = 1;
			this.btnNext.Text = "下一页";
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			this.btnPre.Location = new System.Drawing.Point(12, 4);
			this.btnPre.Name = "btnPre";
			this.btnPre.Size = new System.Drawing.Size(55, 23);
			this.btnPre.TabIndex = 0;
			this.btnPre.Text = "上一页";
			this.btnPre.UseVisualStyleBackColor = true;
			this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
			this.panel2.Controls.Add(this.dataGridView1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 56);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(728, 348);
			this.panel2.TabIndex = 2;
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Location = new System.Drawing.Point(0, 0);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowTemplate.Height = 23;
			this.dataGridView1.Size = new System.Drawing.Size(728, 348);
			this.dataGridView1.TabIndex = 0;
			this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
			this.dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
			ToolStripItemCollection unkowns = this.contextMenuStrip1.Items;
			ToolStripItem[] toolStripItemArray = new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.ToolStripMenuItem3, this.ToolStripMenuItem4, this.ToolStripMenuItem5, this.ToolStripMenuItem6 };
			unkowns.AddRange(toolStripItemArray);
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(153, 158);
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
			this.toolStripMenuItem1.Text = "妊娠检查";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(152, 22);
			this.toolStripMenuItem2.Text = "繁殖";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
			this.ToolStripMenuItem3.Name = "ToolStripMenuItem3";
			this.ToolStripMenuItem3.Size = new System.Drawing.Size(152, 22);
			this.ToolStripMenuItem3.Text = "再配种";
			this.ToolStripMenuItem3.Click += new System.EventHandler(this.ToolStripMenuItem3_Click);
			this.ToolStripMenuItem4.Name = "ToolStripMenuItem4";
			this.ToolStripMenuItem4.Size = new System.Drawing.Size(152, 22);
			this.ToolStripMenuItem4.Text = "断奶";
			this.ToolStripMenuItem5.Name = "ToolStripMenuItem5";
			this.ToolStripMenuItem5.Size = new System.Drawing.Size(152, 22);
			this.ToolStripMenuItem5.Text = "变动";
			this.ToolStripMenuItem5.Click += new System.EventHandler(this.ToolStripMenuItem5_Click);
			this.ToolStripMenuItem6.Name = "ToolStripMenuItem6";
			this.ToolStripMenuItem6.Size = new System.Drawing.Size(152, 22);
			this.ToolStripMenuItem6.Text = "转舍";
			this.ToolStripMenuItem6.Click += new System.EventHandler(this.ToolStripMenuItem6_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(728, 404);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel1);
			base.Name = "frmMating";
			this.Text = "配种记录管理";
			base.Load += new System.EventHandler(this.frmMating_Load);
			base.Controls.SetChildIndex(this.panel1, 0);
			base.Controls.SetChildIndex(this.panel2, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Disposes the designer container only when disposing is true and the container exists,
		/// then always lets the base form clean up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (!(!disposing ? true : this.components == null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Passes null rows and the selected sow's ear number to EditMatingCheck. The form rebinds
		/// after the dialog closes, whatever its result.
		/// </summary>
		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if (this.dataGridView1.CurrentRow != null)
			{
				int index = this.dataGridView1.CurrentRow.Index;
				string str = this.dataGridView1.Rows[index].Cells["SowEarNumber"].Value.ToString();
				DataRow[] dataRowArray = null;
				EditMatingCheck editMatingCheck = new EditMatingCheck(this.myPlus, dataRowArray, str);
				editMatingCheck.StartPosition = FormStartPosition.CenterScreen;
				editMatingCheck.ShowDialog(this);
				this.DataBind();
			}
			else
			{
				MessageBox.Show("请选择配种记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// The sty ID lookup is for today's date, and its string result must be numeric because
		/// int.Parse follows. EditBirth receives only the ear number, then the form rebinds.
		/// </summary>
		private void toolStripMenuItem2_Click(object sender, EventArgs e)
		{
			if (this.dataGridView1.CurrentRow != null)
			{
				int index = this.dataGridView1.CurrentRow.Index;
				string str = this.dataGridView1.Rows[index].Cells["SowEarNumber"].Value.ToString();
				string str1 = DataCheck.GePigStyIDByEarNumber(this.myPlus.CorpID, this.myPlus.DeptID, DateTime.Today, str).ToString();
				string pigStyNumberByID = DataCheck.GetPigStyNumberByID(this.myPlus.CorpID, this.myPlus.DeptID, int.Parse(str1));
				DataRow[] dataRowArray = null;
				EditBirth editBirth = new EditBirth(this.myPlus, dataRowArray, str);
				editBirth.StartPosition = FormStartPosition.CenterScreen;
				editBirth.ShowDialog(this);
				this.DataBind();
			}
			else
			{
				MessageBox.Show("请选择配种记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// RenewMating receives this form and myPlus, and the list is reloaded after it closes.
		/// </summary>
		private void ToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			if (this.dataGridView1.CurrentRow != null)
			{
				int index = this.dataGridView1.CurrentRow.Index;
				string str = this.dataGridView1.Rows[index].Cells["SowEarNumber"].Value.ToString();
				RenewMating renewMating = new RenewMating(this, this.myPlus);
				renewMating.StartPosition = FormStartPosition.CenterScreen;
				renewMating.ShowDialog(this);
				this.DataBind();
			}
			else
			{
				MessageBox.Show("请选择配种记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Resolves the sow's current sty ID and sty number as of today and hands both, with the
		/// ear number, to EditChange.
		/// </summary>
		private void ToolStripMenuItem5_Click(object sender, EventArgs e)
		{
			if (this.dataGridView1.CurrentRow != null)
			{
				int index = this.dataGridView1.CurrentRow.Index;
				string str = this.dataGridView1.Rows[index].Cells["SowEarNumber"].Value.ToString();
				string str1 = DataCheck.GePigStyIDByEarNumber(this.myPlus.CorpID, this.myPlus.DeptID, DateTime.Today, str).ToString();
				string pigStyNumberByID = DataCheck.GetPigStyNumberByID(this.myPlus.CorpID, this.myPlus.DeptID, int.Parse(str1));
				DataRow[] dataRowArray = null;
				EditChange editChange = new EditChange(this.myPlus, dataRowArray, str, str1, pigStyNumberByID);
				editChange.StartPosition = FormStartPosition.CenterScreen;
				editChange.ShowDialog(this);
				this.DataBind();
			}
			else
			{
				MessageBox.Show("请选择配种记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Same sty lookup as the change action, passed to EditMoveSty for moving the sow to
		/// another sty.
		/// </summary>
		private void ToolStripMenuItem6_Click(object sender, EventArgs e)
		{
			if (this.dataGridView1.CurrentRow != null)
			{
				int index = this.dataGridView1.CurrentRow.Index;
				string str = this.dataGridView1.Rows[index].Cells["SowEarNumber"].Value.ToString();
				string str1 = DataCheck.GePigStyIDByEarNumber(this.myPlus.CorpID, this.myPlus.DeptID, DateTime.Today, str).ToString();
				string pigStyNumberByID = DataCheck.GetPigStyNumberByID(this.myPlus.CorpID, this.myPlus.DeptID, int.Parse(str1));
				DataRow[] dataRowArray = null;
				EditMoveSty editMoveSty = new EditMoveSty(this.myPlus, dataRowArray, str, str1, pigStyNumberByID);
				editMoveSty.StartPosition = FormStartPosition.CenterScreen;
				editMoveSty.ShowDialog(this);
				this.DataBind();
			}
			else
			{
				MessageBox.Show("请选择配种记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// The base form raises this event with the clicked ToolStripButton, and the button's Name
		/// selects the action. The new, edit and delete actions each need a row in myPlus.Authority
		/// whose URL matches; with none, only a refusal message appears.
		/// </summary>
		private void ToolbarButton_Click(object sender, EventArgs e)
		{
			ToolStripButton toolStripButton = (ToolStripButton)sender;
			string name = toolStripButton.Name;
			string str = name;
			if (name != null)
			{
				bool flag = false;
				switch (str)
				{
					case "new":
					{
						this.test = this.myPlus.Authority.Select(" URL = 'AddMating'");
						if (this.test.Length != 0)
						{
							flag = true;
						}
						if (!flag)
						{
							MessageBox.Show("您没有权限执行此操作");
						}
						else
						{
							DataRow[] newRows = null;
							// Null rows tell EditMating to create a record. The dialog receives
							// this form, and DataChanged is read after it closes.
							EditMating editMating = new EditMating(this, this.myPlus, newRows);
							editMating.StartPosition = FormStartPosition.CenterScreen;
							editMating.ShowDialog(this);
							if (this.DataChanged)
							{
								this.DataBind();
								this.DataChanged = false;
							}
						}
						break;
					}
					case "edit":
					{
						this.test = this.myPlus.Authority.Select(" URL = 'EditMating'");
						if (this.test.Length != 0)
						{
							flag = true;
						}
						if (!flag)
						{
							MessageBox.Show("您没有权限执行此操作");
						}
						else
						{
							// An ID of 0 means nothing usable is selected. A missing column, null
							// cell or empty cell all leave it at 0.
							int num = 0;
							if (this.dataGridView1.Rows.Count > 0 && this.dataGridView1.CurrentRow != null && this.dataGridView1.Columns.Contains("ID") && this.dataGridView1.CurrentRow.Cells["ID"].Value != null && this.dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
							{
								num = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["ID"].Value);
							}
							if (num == 0)
							{
								MessageBox.Show("请选择配种记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
							else
							{
								DataTable tables = this.Ds.Tables[0];
								// The row is taken from Ds rather than from the grid. For example,
								// ID 42 gives the filter "ID=42".
								DataRow[] dataRowArray = tables.Select(string.Concat("ID=", num));
								EditMating editMating1 = new EditMating(this, this.myPlus, dataRowArray);
								editMating1.StartPosition = FormStartPosition.CenterScreen;
								editMating1.ShowDialog(this);
								if (this.DataChanged)
								{
									this.DataBind();
									this.DataChanged = false;
								}
							}
						}
						break;
					}
					case "find":
					{
						// Has no permission check. After the dialog closes, the form returns to
						// page 1 and always rebinds.
						SearchMating searchMating = new SearchMating(this.myPlus);
						searchMating.Owner = this;
						searchMating.StartPosition = FormStartPosition.CenterScreen;
						searchMating.ShowDialog();
						this.PageNo = 1;
						this.DataBind();
						break;
					}
					case "del":
					{
						this.test = this.myPlus.Authority.Select(" URL = 'DelMating'");
						if (this.test.Length != 0)
						{
							flag = true;
						}
						if (!flag)
						{
							MessageBox.Show("您没有权限执行此操作");
						}
						else
						{
							int num1 = 0;
							if (this.dataGridView1.Rows.Count > 0 && this.dataGridView1.CurrentRow != null && this.dataGridView1.Columns.Contains("ID") && this.dataGridView1.CurrentRow.Cells["ID"].Value != null && this.dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
							{
								num1 = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["ID"].Value);
							}
							if (num1 == 0)
							{
								MessageBox.Show("请选择配种记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
							else
							{
								// Only OK sends the delete. A non-empty string returned by Deletes
								// is shown and ends the action without rebinding.
								if (MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.OK)
								{
									SRMating.SMatingClient sMatingClient1 = new SRMating.SMatingClient();
									// The condition is sent as an extra clause, for example "and
									// ID = 42" for ID 42.
									string str1 = sMatingClient1.Deletes(this.myPlus.CorpID, this.myPlus.DeptID, string.Concat("and ID = ", num1));
									sMatingClient1.Close();
									if (str1 != "")
									{
										MessageBox.Show(str1, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										break;
									}
									this.DataBind();
								}
								// Runs whether or not the user confirmed. After a successful
								// delete this is a second DataBind, and because it replaces the
								// worker, the first load's completion is ignored.
								this.DataBind();
							}
						}
						break;
					}
					case "print":
					{
						SRMating.SMatingClient sMatingClient = new SRMating.SMatingClient();
						// Fetches up to 10000 rows as page 1 with the current filter and stores
						// them in Ds, so the edit action looks rows up in this set until the next
						// Bind.
						this.Ds = sMatingClient.getMatingTable(this.myPlus.CorpID, this.myPlus.DeptID, this.WhereStr, 10000, 1);
						sMatingClient.Close();
						// Maps six field names to report column headers for Report_Sample.
						Dictionary<string, string> strs = new Dictionary<string, string>();
						strs.Add("MatingTime", "配种时间");
						strs.Add("SowEarNumber", "母猪耳号");
						strs.Add("BoarEarNumber", "首配公猪耳号");
						strs.Add("BoarEarNumber1", "次配公猪耳号");
						strs.Add("remark", "备注");
						strs.Add("BreedingStaff", "配种人");
						(new Report_Sample(this.Ds, "配种记录报表", strs)).Show();
						break;
					}
				}
			}
		}
	}
}
