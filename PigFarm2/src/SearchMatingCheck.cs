/*
 * Builds a search filter for pregnancy checks and hands it to the owning list form. On load, the
 * two date pickers are set to their MinDate and MaxDate, which mean "no bound". The result
 * drop-down is filled from the code service, with an extra "不限" row first. The ear-number icon
 * opens a breeder picker and then copies strValue into the text box. The search button turns each
 * filled-in field into an " and ..." condition, writes the result to the owner's WhereStr and
 * closes, so Owner must be a frmMatingCheck.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PigFarm2
{
    /// <summary>
    /// 查询妊娠检查页面
    /// </summary>
    public class SearchMatingCheck : Form
    {
        private System.ComponentModel.IContainer components = null;

        #region 变量申明
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelCheckTime;
        private System.Windows.Forms.DateTimePicker dTPCheckTimeBegin;
        private System.Windows.Forms.Label labelCheckTimeEnd;
        private System.Windows.Forms.DateTimePicker dTPCheckTimeEnd;
        private System.Windows.Forms.Label labelEarNumber;
        private System.Windows.Forms.TextBox txtEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxEarNumber;

        private System.Windows.Forms.Label labelDraneraCodd_MatingCheckResult;
        private System.Windows.Forms.ComboBox cbDraneraCodd_MatingCheckResult;

        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;

        private PictureBox pictureBox1;

        /// <summary>
        /// Passed on to BreederList when picking an ear number; it stays null when the
        /// parameterless constructor is used.
        /// </summary>
        private SystemPlus myPlus;  
        #endregion

        #region 销毁
        /// <summary>
        /// 清除所有正在使用的资源。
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

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public SearchMatingCheck()
        {
            InitializeComponent();
        }

        public SearchMatingCheck(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }

        #region 数据

        /// <summary>
        /// Read back by pictureBoxEarNumber_Click right after the breeder dialog closes, so it
        /// holds whatever was assigned through strValue while that dialog was open.
        /// </summary>
        private string _strValue;
        /// <summary>
        /// 耳号
        /// </summary>
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }
        #endregion

        #region 页面控件初始化
        private System.Windows.Forms.Button button1;

        /// <summary>
        /// 页面加载
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelCheckTime = new System.Windows.Forms.Label();
            this.dTPCheckTimeBegin = new System.Windows.Forms.DateTimePicker();
            this.labelCheckTimeEnd = new System.Windows.Forms.Label();
            this.dTPCheckTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.labelEarNumber = new System.Windows.Forms.Label();
            this.txtEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxEarNumber = new System.Windows.Forms.PictureBox();
            this.labelDraneraCodd_MatingCheckResult = new System.Windows.Forms.Label();
            this.cbDraneraCodd_MatingCheckResult = new System.Windows.Forms.ComboBox();
            this.labelRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelCheckTime);
            this.groupBox1.Controls.Add(this.dTPCheckTimeBegin);
            this.groupBox1.Controls.Add(this.labelCheckTimeEnd);
            this.groupBox1.Controls.Add(this.dTPCheckTimeEnd);
            this.groupBox1.Controls.Add(this.labelEarNumber);
            this.groupBox1.Controls.Add(this.txtEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxEarNumber);
            this.groupBox1.Controls.Add(this.labelDraneraCodd_MatingCheckResult);
            this.groupBox1.Controls.Add(this.cbDraneraCodd_MatingCheckResult);
            this.groupBox1.Controls.Add(this.labelRemark);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 218);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "妊娠检查查找";
            // 
            // labelCheckTime
            // 
            this.labelCheckTime.AutoSize = true;
            this.labelCheckTime.Location = new System.Drawing.Point(6, 46);
            this.labelCheckTime.Name = "labelCheckTime";
            this.labelCheckTime.Size = new System.Drawing.Size(53, 12);
            this.labelCheckTime.TabIndex = 1;
            this.labelCheckTime.Text = "检查时间";
            // 
            // dTPCheckTimeBegin
            // 
            this.dTPCheckTimeBegin.CustomFormat = "yyyy-MM-dd";
            this.dTPCheckTimeBegin.Location = new System.Drawing.Point(72, 40);
            this.dTPCheckTimeBegin.Name = "dTPCheckTimeBegin";
            this.dTPCheckTimeBegin.Size = new System.Drawing.Size(110, 21);
            this.dTPCheckTimeBegin.TabIndex = 2;
            // 
            // labelCheckTimeEnd
            // 
            this.labelCheckTimeEnd.AutoSize = true;
            this.labelCheckTimeEnd.Location = new System.Drawing.Point(223, 46);
            this.labelCheckTimeEnd.Name = "labelCheckTimeEnd";
            this.labelCheckTimeEnd.Size = new System.Drawing.Size(17, 12);
            this.labelCheckTimeEnd.TabIndex = 3;
            this.labelCheckTimeEnd.Text = "到";
            // 
            // dTPCheckTimeEnd
            // 
            this.dTPCheckTimeEnd.CustomFormat = "yyyy-MM-dd";
            this.dTPCheckTimeEnd.Location = new System.Drawing.Point(286, 40);
            this.dTPCheckTimeEnd.Name = "dTPCheckTimeEnd";
            this.dTPCheckTimeEnd.Size = new System.Drawing.Size(110, 21);
            this.dTPCheckTimeEnd.TabIndex = 4;
            // 
            // labelEarNumber
            // 
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new System.Drawing.Point(6, 80);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new System.Drawing.Size(29, 12);
            this.labelEarNumber.TabIndex = 5;
            this.labelEarNumber.Text = "耳号";
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.Location = new System.Drawing.Point(72, 74);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtEarNumber.TabIndex = 6;
            // 
            // pictureBoxEarNumber
            // 
            this.pictureBoxEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxEarNumber.Location = new System.Drawing.Point(180, 74);
            this.pictureBoxEarNumber.Name = "pictureBoxEarNumber";
            this.pictureBoxEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxEarNumber.TabIndex = 7;
            this.pictureBoxEarNumber.TabStop = false;
            this.pictureBoxEarNumber.Click += new System.EventHandler(this.pictureBoxEarNumber_Click);
            // 
            // labelDraneraCodd_MatingCheckResult
            // 
            this.labelDraneraCodd_MatingCheckResult.AutoSize = true;
            this.labelDraneraCodd_MatingCheckResult.Location = new System.Drawing.Point(223, 80);
            this.labelDraneraCodd_MatingCheckResult.Name = "labelDraneraCodd_MatingCheckResult";
            this.labelDraneraCodd_MatingCheckResult.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraCodd_MatingCheckResult.TabIndex = 9;
            this.labelDraneraCodd_MatingCheckResult.Text = "检查结果";
            // 
            // cbDraneraCodd_MatingCheckResult
            // 
            this.cbDraneraCodd_MatingCheckResult.FormattingEnabled = true;
            this.cbDraneraCodd_MatingCheckResult.Location = new System.Drawing.Point(286, 74);
            this.cbDraneraCodd_MatingCheckResult.Name = "cbDraneraCodd_MatingCheckResult";
            this.cbDraneraCodd_MatingCheckResult.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodd_MatingCheckResult.TabIndex = 10;
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(6, 114);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(29, 12);
            this.labelRemark.TabIndex = 12;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(72, 108);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(100, 21);
            this.txtRemark.TabIndex = 13;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 108);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SearchMatingCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 268);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchMatingCheck";
            this.Text = "妊娠检查";
            this.Load += new System.EventHandler(this.SearchMatingCheck_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 选择种猪
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            // The extra fragment is appended to the breeder list's own conditions and limits it to
            // rows whose DraneraCodd_Sex is '0'.
            BreederList breederList = new BreederList(myPlus, " and DraneraCodd_Sex = '0' ");
            breederList.Owner = this;
            breederList.ShowDialog();
            // ShowDialog blocks, so this runs only after the picker closes; if strValue was never
            // set, the box is cleared to null.
            txtEarNumber.Text = _strValue;
        }

        #region 下拉选项初始化
        /// <summary>
        /// 下拉选择项
        /// </summary>
        private void SearchMatingCheck_Load(object sender, EventArgs e)
        {
            // MinDate and MaxDate act as "no limit" markers, and button1_Click adds a date
            // condition only when a picker has moved off them.
            dTPCheckTimeBegin.Value = dTPCheckTimeBegin.MinDate;
            dTPCheckTimeEnd.Value = dTPCheckTimeEnd.MaxDate;
            //检查结果下拉
            PigFarm2.SRCode.SCodeClient scc = new PigFarm2.SRCode.SCodeClient();
            DataTable dt;
            try
            {
                // On success the client is closed; on any failure it is aborted and the exception
                // is rethrown, so the form's Load fails.
                dt = scc.getCodeTable(" codetypecode = 'MatingCheckResult'").Tables[0];
                scc.Close();
            }
            catch
            {
                scc.Abort();
                throw;
            }
            // A leading "不限" row with an empty CodeCode is the default choice, and its empty value
            // makes button1_Click skip the result filter.
            DataRow dr = dt.NewRow();
            dr["CodeName"] = "不限";
            dr["CodeCode"] = "";
            dt.Rows.InsertAt(dr, 0);
            cbDraneraCodd_MatingCheckResult.DataSource = dt;
            cbDraneraCodd_MatingCheckResult.DisplayMember = "CodeName";
            cbDraneraCodd_MatingCheckResult.ValueMember = "CodeCode";
        }
        #endregion

        /// <summary>
        /// 查找
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PigFarm2.SRMatingCheck.SMatingCheckClient smc = new PigFarm2.SRMatingCheck.SMatingCheckClient();
            PigFarm2.SRMatingCheck.MatingCheck mc = new PigFarm2.SRMatingCheck.MatingCheck();

            string whstr = "";

            //检查时间
            DateTime dTPCheckTimeBeginValue = dTPCheckTimeBegin.Value;
            if (dTPCheckTimeBeginValue != dTPCheckTimeBegin.MinDate)
            {
                whstr += " and CheckTime >= '" + dTPCheckTimeBeginValue.ToString() + "' ";
            }
            DateTime dTPCheckTimeEndValue = dTPCheckTimeEnd.Value;
            if (dTPCheckTimeEndValue != dTPCheckTimeEnd.MaxDate)
            {
                // The end day is made inclusive by comparing below the start of the next day:
                // picking day D at any time of day gives CheckTime < D+1 00:00.
                whstr += " and CheckTime < '" + dTPCheckTimeEndValue.Date.AddDays(1).ToString() + "' ";
            }

            //耳号
            String txtEarNumber2 = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (txtEarNumber2 != "")
            {
                whstr += " and EarNumber like '%" + txtEarNumber2 + "%' ";
            }

            //检查结果           
            String cbDraneraCodd_MatingCheckResult2 = cbDraneraCodd_MatingCheckResult.SelectedValue.ToString();
            if (cbDraneraCodd_MatingCheckResult2 != "")
            {
                whstr += " and DraneraCodd_MatingCheckResult = '" + cbDraneraCodd_MatingCheckResult2 + "' ";
            }

            //备注
            String txtRemark2 = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            if (txtRemark2 != "")
            {
                whstr += " and Remark like '%" + txtRemark2 + "%' ";
            }

            // The cast requires Owner to be a frmMatingCheck. The filter takes effect only when
            // that form next queries with WhereStr.
            frmMatingCheck frmmtcctmp = (frmMatingCheck)this.Owner;
            frmmtcctmp.WhereStr = whstr;
            this.Close();
        }
    }
}
