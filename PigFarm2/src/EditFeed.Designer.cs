using System.Windows.Forms;
using System.ServiceModel;
using System.Drawing;

namespace PigFarm2
{
    partial class EditFeed
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditFeed));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.labelDraneraCodu_FeedClass = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelDraneraCodu_FeedClass);
            this.cbDraneraCodu_FeedClass = new System.Windows.Forms.ComboBox();
            this.groupBox1.Controls.Add(this.cbDraneraCodu_FeedClass);
            this.labelFeedName = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelFeedName);
            this.txtFeedName = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtFeedName);

            this.labelUnitName = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelUnitName);
            this.txtUnitName = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtUnitName);

            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelDraneraCodu_FeedClass
            // 
            this.labelDraneraCodu_FeedClass.AutoSize = true;
            this.labelDraneraCodu_FeedClass.Location = new System.Drawing.Point(6, 46);
            this.labelDraneraCodu_FeedClass.Name = "labelDraneraCodu_FeedClass";
            this.labelDraneraCodu_FeedClass.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraCodu_FeedClass.TabIndex = 1;
            this.labelDraneraCodu_FeedClass.Text = "饲料分类";
            // 
            // cbDraneraCodu_FeedClass
            // 
            this.cbDraneraCodu_FeedClass.FormattingEnabled = true;
            this.cbDraneraCodu_FeedClass.Location = new System.Drawing.Point(72, 40);
            this.cbDraneraCodu_FeedClass.Name = "cbPigType";
            this.cbDraneraCodu_FeedClass.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodu_FeedClass.TabIndex = 2;
            // 
            // labelFeedName
            // 
            this.labelFeedName.AutoSize = true;
            this.labelFeedName.Location = new System.Drawing.Point(223, 46);
            this.labelFeedName.Name = "labelFeedName";
            this.labelFeedName.Size = new System.Drawing.Size(53, 12);
            this.labelFeedName.TabIndex = 4;
            this.labelFeedName.Text = "饲料名称";
            // 
            // txtFeedName
            // 
            this.txtFeedName.Location = new System.Drawing.Point(286, 40);
            this.txtFeedName.Name = "txtFeedName";
            this.txtFeedName.Size = new System.Drawing.Size(100, 21);
            this.txtFeedName.TabIndex = 5;

            // 
            // labelUnitName
            // 
            this.labelUnitName.AutoSize = true;
            this.labelUnitName.Location = new System.Drawing.Point(6, 80);
            this.labelUnitName.Name = "labelUnitName";
            this.labelUnitName.Size = new System.Drawing.Size(53, 12);
            this.labelUnitName.TabIndex = 7;
            this.labelUnitName.Text = "计量单位";
            // 
            // txtUnitName
            // 
            this.txtUnitName.Location = new System.Drawing.Point(72, 74);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Size = new System.Drawing.Size(100, 21);
            this.txtUnitName.TabIndex = 8;

            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 74);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 184);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "饲料管理";
            // 
            // EditFeed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 234);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditFeed";
            this.Text = "饲料";
            this.Load += new System.EventHandler(this.EditFeed_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private GroupBox groupBox1;
        private Label labelDraneraCodu_FeedClass;
        private ComboBox cbDraneraCodu_FeedClass;
        private Label labelFeedName;
        private TextBox txtFeedName;
        private Label labelUnitName;
        private TextBox txtUnitName;
        private PictureBox pictureBox1;
        private Button button1;

    }
}
