/*
 * Wipes the current corp and department's data through a remote data-check service once the user
 * enters the clear-password. The two checkboxes decide whether breeder-pig records and pig-house
 * records are kept. The click handler reads the checkboxes, checks the password against the hash
 * in SystemPlus.Password, and then calls the service's Init.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace PigFarm2
{
    /// <summary>
    /// 清空信息
    /// </summary>
    public class InitData : System.Windows.Forms.Form
    {
        /// <summary>
        /// Supplies CorpID, DeptID and Password to the click handler; only the second constructor
        /// sets it, so the handler needs a form built with that constructor.
        /// </summary>
        private SystemPlus myPlus = null;


        #region 构造函数
        public InitData()
        {
            InitializeComponent();
        }

        public InitData(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            InitializeComponent();
        }


        #endregion

        #region 事件
        /// <summary>
        /// 事件：点击 清空按钮
        /// </summary>
        /// <param name="sender">btnInit button</param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {

            // Both flags are passed straight to Init; true means that kind of record is kept,
            // false means it is cleared along with the rest.
            bool isPigSty = false;//保存猪圈信息True保留，false不保留
            bool isBreeder = false;//保存种猪信息True保留，false不保留

            if (cbBreeder.Checked == true)//保存种猪信息
            {
                isBreeder = true;
            }
            if (cbPigSty.Checked == true)//保存猪圈
            {
                isPigSty = true;
            }


            // The trimmed input must end with "###"; for example "abc###" passes here and "abc" is
            // what gets hashed below. Both checks show the same message, so the user is not told
            // which part failed.
            if(!txt_DataInitCode.Text.Trim().EndsWith("###"))
            {
                MessageBox.Show("清除密码错误");
                return;
            }
            // Drops the last three characters of the trimmed text, hashes the rest with
            // CommonClass.Common.md5 and compares it with the stored Password string.
            if(CommonClass.Common.md5(txt_DataInitCode.Text.Trim().Substring(0,txt_DataInitCode.Text.Trim().Length-3))!=myPlus.Password)
            {
                MessageBox.Show("清除密码错误");
                return;
            }

            SRDataCheck.SDataCheckClient clientDataCheck = new SRDataCheck.SDataCheckClient();
            // Init receives corp, department and the two keep flags; true shows the completion
            // message, false returns silently.
            bool flag = clientDataCheck.Init(myPlus.CorpID, myPlus.DeptID, isBreeder, isPigSty);
            if (flag)
            {
                MessageBox.Show("清空完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Close is reached only when Init returns; an exception from Init skips it.
            clientDataCheck.Close();
        }
        #endregion

        #region 非用户代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbBreeder;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox cbPigSty;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_DataInitCode;

        #region Windows Form 设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.cbPigSty = new System.Windows.Forms.CheckBox();
            this.cbBreeder = new System.Windows.Forms.CheckBox();
            this.txt_DataInitCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_DataInitCode);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.cbPigSty);
            this.groupBox1.Controls.Add(this.cbBreeder);
            this.groupBox1.Location = new System.Drawing.Point(12, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(471, 293);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "清空数据";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(120, 176);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "清空";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cbPigSty
            // 
            this.cbPigSty.AutoSize = true;
            this.cbPigSty.Location = new System.Drawing.Point(87, 90);
            this.cbPigSty.Name = "cbPigSty";
            this.cbPigSty.Size = new System.Drawing.Size(96, 16);
            this.cbPigSty.TabIndex = 1;
            this.cbPigSty.Text = "保留猪舍信息";
            this.cbPigSty.UseVisualStyleBackColor = true;
            // 
            // cbBreeder
            // 
            this.cbBreeder.AutoSize = true;
            this.cbBreeder.Location = new System.Drawing.Point(87, 67);
            this.cbBreeder.Name = "cbBreeder";
            this.cbBreeder.Size = new System.Drawing.Size(96, 16);
            this.cbBreeder.TabIndex = 0;
            this.cbBreeder.Text = "保留种猪数据";
            this.cbBreeder.UseVisualStyleBackColor = true;
            // 
            // txt_DataInitCode
            // 
            this.txt_DataInitCode.Location = new System.Drawing.Point(150, 118);
            this.txt_DataInitCode.Name = "txt_DataInitCode";
            this.txt_DataInitCode.PasswordChar = '*';
            this.txt_DataInitCode.Size = new System.Drawing.Size(149, 21);
            this.txt_DataInitCode.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(85, 121);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "清除密码:";
            // 
            // InitData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 345);
            this.Controls.Add(this.groupBox1);
            this.Name = "InitData";
            this.Text = "清空数据";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

    }
}
