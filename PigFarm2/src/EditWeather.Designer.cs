namespace PigFarm2
{
    partial class EditWeather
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditWeather));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.labelWeatherTime = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelWeatherTime);
            this.dTPWeatherTime = new System.Windows.Forms.DateTimePicker();
            this.groupBox1.Controls.Add(this.dTPWeatherTime);
            this.labelTemperature = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelTemperature);
            this.txtTemperature = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtTemperature);
            this.labelHumidity = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelHumidity);
            this.txtHumidity = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtHumidity);
            this.labelWindForce = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelWindForce);
            this.txtWindForce = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtWindForce);
            this.labelDraneraCodu_RainOrShine = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelDraneraCodu_RainOrShine);
            this.cbDraneraCodu_RainOrShine = new System.Windows.Forms.ComboBox();
            this.groupBox1.Controls.Add(this.cbDraneraCodu_RainOrShine);
            this.labelRemark = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelRemark);
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelWeatherTime
            // 
            this.labelWeatherTime.AutoSize = true;
            this.labelWeatherTime.Location = new System.Drawing.Point(6, 46);
            this.labelWeatherTime.Name = "labelWeatherTime";
            this.labelWeatherTime.Size = new System.Drawing.Size(53, 12);
            this.labelWeatherTime.TabIndex = 1;
            this.labelWeatherTime.Text = "时间";
            // 
            // dTPWeatherTime
            // 
            this.dTPWeatherTime.CustomFormat = "yyyy-MM-dd";
            this.dTPWeatherTime.Location = new System.Drawing.Point(72, 40);
            this.dTPWeatherTime.Name = "dTPWeatherTime";
            this.dTPWeatherTime.Size = new System.Drawing.Size(110, 21);
            this.dTPWeatherTime.TabIndex = 2;
            // 
            // labelTemperature
            // 
            this.labelTemperature.AutoSize = true;
            this.labelTemperature.Location = new System.Drawing.Point(223, 46);
            this.labelTemperature.Name = "labelTemperature";
            this.labelTemperature.Size = new System.Drawing.Size(53, 12);
            this.labelTemperature.TabIndex = 3;
            this.labelTemperature.Text = "温度";
            // 
            // txtTemperature
            // 
            this.txtTemperature.Location = new System.Drawing.Point(286, 40);
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.Size = new System.Drawing.Size(100, 21);
            this.txtTemperature.TabIndex = 4;
            // 
            // labelHumidity
            // 
            this.labelHumidity.AutoSize = true;
            this.labelHumidity.Location = new System.Drawing.Point(6, 80);
            this.labelHumidity.Name = "labelHumidity";
            this.labelHumidity.Size = new System.Drawing.Size(53, 12);
            this.labelHumidity.TabIndex = 6;
            this.labelHumidity.Text = "湿度";
            // 
            // txtHumidity
            // 
            this.txtHumidity.Location = new System.Drawing.Point(72, 74);
            this.txtHumidity.Name = "txtHumidity";
            this.txtHumidity.Size = new System.Drawing.Size(100, 21);
            this.txtHumidity.TabIndex = 7;
            // 
            // labelWindForce
            // 
            this.labelWindForce.AutoSize = true;
            this.labelWindForce.Location = new System.Drawing.Point(223, 80);
            this.labelWindForce.Name = "labelWindForce";
            this.labelWindForce.Size = new System.Drawing.Size(53, 12);
            this.labelWindForce.TabIndex = 9;
            this.labelWindForce.Text = "风力";
            // 
            // txtWindForce
            // 
            this.txtWindForce.Location = new System.Drawing.Point(286, 74);
            this.txtWindForce.Name = "txtWindForce";
            this.txtWindForce.Size = new System.Drawing.Size(100, 21);
            this.txtWindForce.TabIndex = 10;
            // 
            // labelDraneraCodu_RainOrShine
            // 
            this.labelDraneraCodu_RainOrShine.AutoSize = true;
            this.labelDraneraCodu_RainOrShine.Location = new System.Drawing.Point(6, 114);
            this.labelDraneraCodu_RainOrShine.Name = "labelDraneraCodu_RainOrShine";
            this.labelDraneraCodu_RainOrShine.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraCodu_RainOrShine.TabIndex = 12;
            this.labelDraneraCodu_RainOrShine.Text = "晴雨";
            // 
            // cbDraneraCodu_RainOrShine
            // 
            this.cbDraneraCodu_RainOrShine.FormattingEnabled = true;
            this.cbDraneraCodu_RainOrShine.Location = new System.Drawing.Point(72, 108);
            this.cbDraneraCodu_RainOrShine.Name = "cbPigType";
            this.cbDraneraCodu_RainOrShine.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodu_RainOrShine.TabIndex = 13;
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(223, 114);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(53, 12);
            this.labelRemark.TabIndex = 15;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(286, 108);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(100, 21);
            this.txtRemark.TabIndex = 16;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 142);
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
            this.groupBox1.Size = new System.Drawing.Size(437, 252);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "天气管理";
            // 
            // EditWeather
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 302);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditWeather";
            this.Text = "天气";
            this.Load += new System.EventHandler(this.EditWeather_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelWeatherTime;
        private System.Windows.Forms.DateTimePicker dTPWeatherTime;
        private System.Windows.Forms.Label labelTemperature;
        private System.Windows.Forms.TextBox txtTemperature;
        private System.Windows.Forms.Label labelHumidity;
        private System.Windows.Forms.TextBox txtHumidity;
        private System.Windows.Forms.Label labelWindForce;
        private System.Windows.Forms.TextBox txtWindForce;
        private System.Windows.Forms.Label labelDraneraCodu_RainOrShine;
        private System.Windows.Forms.ComboBox cbDraneraCodu_RainOrShine;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
    }
}
