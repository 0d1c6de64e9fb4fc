namespace PigFarm2
{
    partial class SearchWeather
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchWeather));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.labelWeatherTime = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelWeatherTime);
            this.dTPWeatherTimeBegin = new System.Windows.Forms.DateTimePicker();
            this.groupBox1.Controls.Add(this.dTPWeatherTimeBegin);
            this.labelWeatherTimeEnd = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelWeatherTimeEnd);
            this.dTPWeatherTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.groupBox1.Controls.Add(this.dTPWeatherTimeEnd);
            this.labelTemperature = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelTemperature);
            this.txtTemperatureBegin = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtTemperatureBegin);
            this.labelTemperatureEnd = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelTemperatureEnd);
            this.txtTemperatureEnd = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtTemperatureEnd);
            this.labelHumidity = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelHumidity);
            this.txtHumidityBegin = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtHumidityBegin);
            this.labelHumidityEnd = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelHumidityEnd);
            this.txtHumidityEnd = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtHumidityEnd);
            this.labelWindForce = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelWindForce);
            this.txtWindForceBegin = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtWindForceBegin);
            this.labelWindForceEnd = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelWindForceEnd);
            this.txtWindForceEnd = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtWindForceEnd);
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
            // dTPWeatherTimeBegin
            // 
            this.dTPWeatherTimeBegin.CustomFormat = "yyyy-MM-dd";
            this.dTPWeatherTimeBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTPWeatherTimeBegin.Location = new System.Drawing.Point(72, 40);
            this.dTPWeatherTimeBegin.Name = "dTPWeatherTime";
            this.dTPWeatherTimeBegin.Size = new System.Drawing.Size(110, 21);
            this.dTPWeatherTimeBegin.TabIndex = 2;
            // 
            // labelWeatherTimeEnd
            // 
            this.labelWeatherTimeEnd.AutoSize = true;
            this.labelWeatherTimeEnd.Location = new System.Drawing.Point(223, 46);
            this.labelWeatherTimeEnd.Name = "labelWeatherTimeEnd";
            this.labelWeatherTimeEnd.Size = new System.Drawing.Size(53, 12);
            this.labelWeatherTimeEnd.TabIndex = 3;
            this.labelWeatherTimeEnd.Text = "到";
            // 
            // dTPWeatherTimeEnd
            // 
            this.dTPWeatherTimeEnd.CustomFormat = "yyyy-MM-dd";
            this.dTPWeatherTimeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTPWeatherTimeEnd.Location = new System.Drawing.Point(286, 40);
            this.dTPWeatherTimeEnd.Name = "dTPWeatherTimeEnd";
            this.dTPWeatherTimeEnd.Size = new System.Drawing.Size(110, 21);
            this.dTPWeatherTimeEnd.TabIndex = 4;
            // 
            // labelTemperature
            // 
            this.labelTemperature.AutoSize = true;
            this.labelTemperature.Location = new System.Drawing.Point(6, 80);
            this.labelTemperature.Name = "labelTemperature";
            this.labelTemperature.Size = new System.Drawing.Size(53, 12);
            this.labelTemperature.TabIndex = 5;
            this.labelTemperature.Text = "温度";
            // 
            // txtTemperatureBegin
            // 
            this.txtTemperatureBegin.Location = new System.Drawing.Point(72, 74);
            this.txtTemperatureBegin.Name = "txtTemperature";
            this.txtTemperatureBegin.Size = new System.Drawing.Size(100, 21);
            this.txtTemperatureBegin.TabIndex = 6;
            // 
            // labelTemperatureEnd
            // 
            this.labelTemperatureEnd.AutoSize = true;
            this.labelTemperatureEnd.Location = new System.Drawing.Point(223, 80);
            this.labelTemperatureEnd.Name = "labelTemperatureEnd";
            this.labelTemperatureEnd.Size = new System.Drawing.Size(53, 12);
            this.labelTemperatureEnd.TabIndex = 7;
            this.labelTemperatureEnd.Text = "到";
            // 
            // txtTemperatureEnd
            // 
            this.txtTemperatureEnd.Location = new System.Drawing.Point(286, 74);
            this.txtTemperatureEnd.Name = "txtTemperatureEnd";
            this.txtTemperatureEnd.Size = new System.Drawing.Size(100, 21);
            this.txtTemperatureEnd.TabIndex = 8;
            // 
            // labelHumidity
            // 
            this.labelHumidity.AutoSize = true;
            this.labelHumidity.Location = new System.Drawing.Point(6, 114);
            this.labelHumidity.Name = "labelHumidity";
            this.labelHumidity.Size = new System.Drawing.Size(53, 12);
            this.labelHumidity.TabIndex = 10;
            this.labelHumidity.Text = "湿度";
            // 
            // txtHumidityBegin
            // 
            this.txtHumidityBegin.Location = new System.Drawing.Point(72, 108);
            this.txtHumidityBegin.Name = "txtHumidity";
            this.txtHumidityBegin.Size = new System.Drawing.Size(100, 21);
            this.txtHumidityBegin.TabIndex = 11;
            // 
            // labelHumidityEnd
            // 
            this.labelHumidityEnd.AutoSize = true;
            this.labelHumidityEnd.Location = new System.Drawing.Point(223, 114);
            this.labelHumidityEnd.Name = "labelHumidityEnd";
            this.labelHumidityEnd.Size = new System.Drawing.Size(53, 12);
            this.labelHumidityEnd.TabIndex = 12;
            this.labelHumidityEnd.Text = "到";
            // 
            // txtHumidityEnd
            // 
            this.txtHumidityEnd.Location = new System.Drawing.Point(286, 108);
            this.txtHumidityEnd.Name = "txtHumidityEnd";
            this.txtHumidityEnd.Size = new System.Drawing.Size(100, 21);
            this.txtHumidityEnd.TabIndex = 13;
            // 
            // labelWindForce
            // 
            this.labelWindForce.AutoSize = true;
            this.labelWindForce.Location = new System.Drawing.Point(6, 148);
            this.labelWindForce.Name = "labelWindForce";
            this.labelWindForce.Size = new System.Drawing.Size(53, 12);
            this.labelWindForce.TabIndex = 15;
            this.labelWindForce.Text = "风力";
            // 
            // txtWindForceBegin
            // 
            this.txtWindForceBegin.Location = new System.Drawing.Point(72, 142);
            this.txtWindForceBegin.Name = "txtWindForce";
            this.txtWindForceBegin.Size = new System.Drawing.Size(100, 21);
            this.txtWindForceBegin.TabIndex = 16;
            // 
            // labelWindForceEnd
            // 
            this.labelWindForceEnd.AutoSize = true;
            this.labelWindForceEnd.Location = new System.Drawing.Point(223, 148);
            this.labelWindForceEnd.Name = "labelWindForceEnd";
            this.labelWindForceEnd.Size = new System.Drawing.Size(53, 12);
            this.labelWindForceEnd.TabIndex = 17;
            this.labelWindForceEnd.Text = "到";
            // 
            // txtWindForceEnd
            // 
            this.txtWindForceEnd.Location = new System.Drawing.Point(286, 142);
            this.txtWindForceEnd.Name = "txtWindForceEnd";
            this.txtWindForceEnd.Size = new System.Drawing.Size(100, 21);
            this.txtWindForceEnd.TabIndex = 18;
            // 
            // labelDraneraCodu_RainOrShine
            // 
            this.labelDraneraCodu_RainOrShine.AutoSize = true;
            this.labelDraneraCodu_RainOrShine.Location = new System.Drawing.Point(6, 182);
            this.labelDraneraCodu_RainOrShine.Name = "labelDraneraCodu_RainOrShine";
            this.labelDraneraCodu_RainOrShine.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraCodu_RainOrShine.TabIndex = 20;
            this.labelDraneraCodu_RainOrShine.Text = "晴雨";
            // 
            // cbDraneraCodu_RainOrShine
            // 
            this.cbDraneraCodu_RainOrShine.FormattingEnabled = true;
            this.cbDraneraCodu_RainOrShine.Location = new System.Drawing.Point(72, 176);
            this.cbDraneraCodu_RainOrShine.Name = "cbPigType";
            this.cbDraneraCodu_RainOrShine.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodu_RainOrShine.TabIndex = 21;
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(223, 182);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(53, 12);
            this.labelRemark.TabIndex = 23;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(286, 176);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(100, 21);
            this.txtRemark.TabIndex = 24;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 210);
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
            this.groupBox1.Size = new System.Drawing.Size(437, 320);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "天气查找";
            // 
            // SearchWeather
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 370);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchWeather";
            this.Text = "天气";
            this.Load += new System.EventHandler(this.SearchWeather_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelWeatherTime;
        private System.Windows.Forms.DateTimePicker dTPWeatherTimeBegin;
        private System.Windows.Forms.Label labelWeatherTimeEnd;
        private System.Windows.Forms.DateTimePicker dTPWeatherTimeEnd;
        private System.Windows.Forms.Label labelTemperature;
        private System.Windows.Forms.TextBox txtTemperatureBegin;
        private System.Windows.Forms.Label labelTemperatureEnd;
        private System.Windows.Forms.TextBox txtTemperatureEnd;
        private System.Windows.Forms.Label labelHumidity;
        private System.Windows.Forms.TextBox txtHumidityBegin;
        private System.Windows.Forms.Label labelHumidityEnd;
        private System.Windows.Forms.TextBox txtHumidityEnd;
        private System.Windows.Forms.Label labelWindForce;
        private System.Windows.Forms.TextBox txtWindForceBegin;
        private System.Windows.Forms.Label labelWindForceEnd;
        private System.Windows.Forms.TextBox txtWindForceEnd;
        private System.Windows.Forms.Label labelDraneraCodu_RainOrShine;
        private System.Windows.Forms.ComboBox cbDraneraCodu_RainOrShine;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;

    }
}
