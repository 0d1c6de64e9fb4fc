/*
 * Lists feed-tower records for the farm in myPlus one page at a time, with toolbar actions to add,
 * edit, delete and print. DataBind starts a BackgroundWorker, GetData fetches the page count,
 * record count and page into fields, and Bind fills the pager and grid on the UI thread.
 * SelectedID reads the current row's ID for edit and delete. It adds no totals row, hides columns
 * only when they are present, and fetches again after a delete only when it is confirmed.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using PigFarm2.Base;
using CommonClass;

namespace PigFarm2
{
	/// <summary>
	/// frmFeedTower 料塔管理。
	/// </summary>
	public class frmFeedTower : PigFarm2.Base.frmBase
	{
		private SystemPlus myPlus;

		/// <summary>
		/// Filled by GetData on the worker thread and read by Bind and edit. Print replaces it with
		/// up to 10000 rows.
		/// </summary>
		private System.Data.DataSet Ds;
		/// <summary>
		/// Set by GetData. Bind builds one pager entry per page and lowers PageNo to this value.
		/// </summary>
		private int PageCount;
		private int RecordCount;
		/// <summary>
		/// Rows per page for GetData. Print uses 10000 instead.
		/// </summary>
		private int PageSize = 500;
		/// <summary>
		/// Holds the last permission lookup. An empty result blocks the action.
		/// </summary>
		private System.Data.DataRow[] test;

		private string _WhereStr;
		public string WhereStr
		{
			get { return _WhereStr; }
			set { _WhereStr = value; }
		}
		
		private int _PageNo;
		public int PageNo
		{
			get { return _PageNo; }
			set { _PageNo = value; }
		}

		/// <summary>
		/// Replaced on each DataBind. GetData reports progress through it, so it must be the
		/// running worker.
		/// </summary>
		private System.ComponentModel.BackgroundWorker worker = null;

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Button btnGoPage;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Button btnPre;
		private System.Windows.Forms.ComboBox cbPageNo;
		private System.Windows.Forms.Label txtRecordCount;
		private System.ComponentModel.IContainer components = null;

		public frmFeedTower()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Hooks the toolbar handler before InitializeComponent, and starts maximized on page 1
		/// with an empty filter.
		/// </summary>
		public frmFeedTower(SystemPlus _myPlus)
		{
			this.myPlus = _myPlus;
			this.ToolbarButtonClick += new EventHandler(ToolbarButton_Click);
			InitializeComponent();
			this.PageNo = 1;
			this.WhereStr = "";
			this.WindowState = FormWindowState.Maximized;
		}

		private void frmFeedTower_Load(object sender, System.EventArgs e)
		{
			this.DataBind();
		}

		private void DataBind()
		{
			// The close box is hidden during the fetch and shown again by Bind on success or
			// error.
			this.ControlBox = false;
			ProgressForm pr = new ProgressForm();
			pr.Show();

			worker = new System.ComponentModel.BackgroundWorker();
			worker.WorkerReportsProgress = true;
			worker.WorkerSupportsCancellation = true;
			worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.GetData);
			worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(pr.OnProgressChanged);//窗口进度
			worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bind);//下载完成后绑定
			worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(pr.OnProcessCompleted);//窗口关闭
			worker.RunWorkerAsync("");
		}

		/// <summary>
		/// Runs off the UI thread. Both counts are fetched before the page, and an exception
		/// reaches Bind as e.Error.
		/// </summary>
		private void GetData(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			SRFeedTower.SFeedTowerClient mySFeedTowerClient = new PigFarm2.SRFeedTower.SFeedTowerClient();
			PageCount = mySFeedTowerClient.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize);
			RecordCount = mySFeedTowerClient.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);
			
			worker.ReportProgress(20,"");

			System.Threading.Thread.Sleep(500);
			Ds = mySFeedTowerClient.getFeedTowerTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, PageNo);
			mySFeedTowerClient.Close();
			worker.ReportProgress(100,"");

			System.Threading.Thread.Sleep(1500);
		}

		private void Bind(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// A failure shows one fixed message, restores the close box and leaves the grid
			// unchanged.
			if (e.Error != null)
			{
				System.Windows.Forms.MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.ControlBox = true;
				return;
			}
			if (e.Cancelled)
			{
				return;
			}

			// With PageCount 2 the pager holds 第1页 and 第2页, with the values "1" and "2".
			ArrayList pageNolist=new ArrayList();
			for (int i = 0; i < PageCount;i++)
			{
				pageNolist.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
			}
			cbPageNo.DataSource = pageNolist;				
			cbPageNo.DisplayMember="key";
			cbPageNo.ValueMember="value";
			cbPageNo.SelectedIndex=0;

			// The clamp keeps the selected value among the entries just built. Page 4 of 2 becomes
			// 2.
			if (PageNo> PageCount) 
			{
				PageNo = PageCount;
			}

			cbPageNo.SelectedValue = PageNo.ToString();

			if(PageNo == 1)
			{
				btnPre.Enabled = false;
			}
			else
			{
				btnPre.Enabled = true;
			}
			if(PageNo == PageCount)
			{
				btnNext.Enabled = false;
			}
			else
			{
				btnNext.Enabled = true;
			}
			this.txtRecordCount.Text = "记录数："+RecordCount.ToString()+"条，每页"+PageSize.ToString()+"条，共"+PageCount+"页";
			this.dataGridView1.DataSource = Ds.Tables[0];
			//隐藏不需要显示的字段
			string[] hides = new string[] { "ID", "UserID", "InsertTime", "CorpID", "DeptID" };
			// Listed columns are hidden only when the service returned them. FeedTowerNumber and
			// Remark must be present.
			foreach (string col in hides)
			{
				if (this.dataGridView1.Columns.Contains(col))
				{
					this.dataGridView1.Columns[col].Visible = false;
				}
			}
			if (this.dataGridView1.Columns.Contains("RealName"))
			{
				this.dataGridView1.Columns["RealName"].HeaderText = "操作员";
			}
			this.dataGridView1.Columns["FeedTowerNumber"].HeaderText = "塔号";
			this.dataGridView1.Columns["Remark"].HeaderText = "备注";
			this.ControlBox = true;
		}

		private void ToolbarButton_Click(object sender, EventArgs e)
		{
			// Dispatches on the button's Name, and names that are not matched fall to default and
			// do nothing.
			string name = ((ToolStripButton)sender).Name;
			switch (name)
			{
				case "new":
					// Verify authority
					test = this.myPlus.Authority.Select(" URL = 'AddFeedTower'");
					// New, edit and del each need a matching URL row in myPlus.Authority, while
					// print has no check.
					if (!(test.Length > 0 && test != null))
					{
						MessageBox.Show("您没有权限执行此操作");
						return;
					}
					
					// Null rows open the editor for a new tower, and the page is fetched again
					// once it closes.
					EditFeedTower EditNew = new EditFeedTower(this, myPlus, null);
					EditNew.StartPosition = FormStartPosition.CenterScreen;
					EditNew.ShowDialog(this);
					DataBind();
					break;
				case "edit":
					// Verify authority
					test = this.myPlus.Authority.Select(" URL = 'EditFeedTower'");
					if (!(test.Length > 0 && test != null))
					{
						MessageBox.Show("您没有权限执行此操作");
						return;
					}
					
					// SelectedID returns 0 when there is no usable row, so the select prompt is
					// shown.
					int RecordID = SelectedID();
					if (RecordID == 0)
					{
						MessageBox.Show("请选择料塔", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
						return;
					}

					DataTable mytable = Ds.Tables[0];
					DataRow[] rows = mytable.Select("ID="+RecordID);

					EditFeedTower Edit = new EditFeedTower(this, myPlus, rows);
					Edit.StartPosition = FormStartPosition.CenterScreen;
					Edit.ShowDialog(this);
					DataBind();
					break;
				case "del":
					// Verify authority
					test = this.myPlus.Authority.Select(" URL = 'DelFeedTower'");
					if (!(test.Length > 0 && test != null))
					{
						MessageBox.Show("您没有权限执行此操作");
						return;
					}

					int id = SelectedID();
					if (id == 0)
					{
						MessageBox.Show("请选择料塔", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
						return;
					}

					// Only OK deletes and fetches again. The staff ID is sent as well, with the
					// condition "and ID = n" for the current corp and farm.
					if (MessageBox.Show("删除后将不能恢复！", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
					{
						SRFeedTower.SFeedTowerClient mySFeedTowerClient = new PigFarm2.SRFeedTower.SFeedTowerClient();
						mySFeedTowerClient.Deletes(this.myPlus.StaffID, this.myPlus.CorpID, this.myPlus.DeptID, "and ID = " + @id.ToString());
						mySFeedTowerClient.Close();
						this.DataBind();
					}
					break;
				case "print":
					#region get data
					SRFeedTower.SFeedTowerClient mFeedTower = new PigFarm2.SRFeedTower.SFeedTowerClient();
					// Fetches page 1 with 10000 rows into Ds for the report, so later edit lookups
					// use this set until the next DataBind.
					Ds = mFeedTower.getFeedTowerTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
					mFeedTower.Close();
					#endregion

					#region print
					System.Collections.Generic.Dictionary<string, string> columns = new System.Collections.Generic.Dictionary<string, string>();
					columns.Add("FeedTowerNumber", "塔号");
					columns.Add("Remark", "备注");

					Report_Sample frmM = new Report_Sample(Ds, "料塔信息报表", columns);
					frmM.Show();
					#endregion
					break;
				default:
					break;
			}
		}

		//当前行的ID
		private int SelectedID()
		{
			// Stays 0 for an empty grid, no current row, a missing ID column or an empty ID value.
			int RecordID = 0;
			if (dataGridView1.Rows.Count > 0)
			{
				if(dataGridView1.CurrentRow != null)
				{
					if(dataGridView1.Columns.Contains("ID"))
					{
						if(dataGridView1.CurrentRow.Cells["ID"].Value != null)
						{
							if(dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
							{
								RecordID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
							}
						}
					}
				}
			}
			return RecordID;
		}

		private void btnPre_Click(object sender, System.EventArgs e)
		{
			// No bound is checked here. Bind disables Previous on page 1 and Next on the last
			// page.
			PageNo--;
			this.DataBind();
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			PageNo++;
			this.DataBind();
		}

		/// <summary>
		/// Parses the selected pager value into PageNo, and does nothing when it is missing or
		/// fails IsNumberic.
		/// </summary>
		private void btnGoPage_Click(object sender, System.EventArgs e)
		{
			if (this.cbPageNo.SelectedValue != null)
			{
				string txt = this.cbPageNo.SelectedValue.ToString();
				if (Common.IsNumberic(txt))
				{
					PageNo = int.Parse(txt);
					this.DataBind();
				}
			}
		}

		/// <summary>
		/// Releases the designer components when disposing, then lets the base form dispose.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtRecordCount = new System.Windows.Forms.Label();
			this.cbPageNo = new System.Windows.Forms.ComboBox();
			this.btnGoPage = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnPre = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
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
			// 
			// txtRecordCount
			// 
			this.txtRecordCount.AutoSize = true;
			this.txtRecordCount.Location = new System.Drawing.Point(344, 9);
			this.txtRecordCount.Name = "txtRecordCount";
			this.txtRecordCount.Size = new System.Drawing.Size(41, 12);
			this.txtRecordCount.TabIndex = 5;
			this.txtRecordCount.Text = "记录数";
			// 
			// cbPageNo
			// 
			this.cbPageNo.FormattingEnabled = true;
			this.cbPageNo.Location = new System.Drawing.Point(144, 6);
			this.cbPageNo.Name = "cbPageNo";
			this.cbPageNo.Size = new System.Drawing.Size(73, 20);
			this.cbPageNo.TabIndex = 2;
			// 
			// btnGoPage
			// 
			this.btnGoPage.Location = new System.Drawing.Point(224, 3);
			this.btnGoPage.Name = "btnGoPage";
			this.btnGoPage.Size = new System.Drawing.Size(28, 23);
			this.btnGoPage.TabIndex = 3;
			this.btnGoPage.Text = "Go";
			this.btnGoPage.UseVisualStyleBackColor = true;
			this.btnGoPage.Click += new System.EventHandler(this.btnGoPage_Click);
			// 
			// btnNext
			// 
			this.btnNext.Location = new System.Drawing.Point(74, 5);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(53, 23);
			this.btnNext.TabIndex = 1;
			this.btnNext.Text = "下一页";
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnPre
			// 
			this.btnPre.Location = new System.Drawing.Point(12, 4);
			this.btnPre.Name = "btnPre";
			this.btnPre.Size = new System.Drawing.Size(55, 23);
			this.btnPre.TabIndex = 0;
			this.btnPre.Text = "上一页";
			this.btnPre.UseVisualStyleBackColor = true;
			this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.dataGridView1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 56);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(728, 348);
			this.panel2.TabIndex = 2;
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Location = new System.Drawing.Point(0, 0);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowTemplate.Height = 23;
			this.dataGridView1.Size = new System.Drawing.Size(728, 348);
			this.dataGridView1.TabIndex = 0;
			// 
			// frmFeedTower
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(728, 404);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "frmFeedTower";
			this.Text = "料塔管理";
			this.Load += new System.EventHandler(this.frmFeedTower_Load);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.panel2, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
