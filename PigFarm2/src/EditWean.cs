/*
 * Shows a form that creates a new weaning record or edits an existing one, then saves it through
 * the SRWean service on a background worker. When the row array Dr is null the save path inserts;
 * otherwise it edits the record in Dr[0] and sends that row's ID. Load caches the pig-sty table
 * for autocomplete and for checking typed sty numbers, and may cache the sow table and the piglet
 * table. The Leave handlers check typed sty and sow values against those cached tables, write the
 * matching numeric IDs into hidden text boxes, and rebuild the autocomplete list of the next
 * field. The picker dialogs are opened with Owner = this; when each one closes, the form copies
 * its own public properties or strValue into the matching text boxes. Saving reads the hidden ID
 * boxes and the visible fields into a Wean object, checks them, and hands the object to SaveInsert
 * or SaveUpdate; the completion handlers then rebind the parent list form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonClass;
using PigFarm2.SRWean;

namespace PigFarm2
{
    public class EditWean : Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelPigStyID;
        private System.Windows.Forms.PictureBox pictureBoxPigStyID;
        private System.Windows.Forms.TextBox txtPigStyNumber;
        private System.Windows.Forms.TextBox txtPigStyID;
        private System.Windows.Forms.Label labelWeanTime;
        private System.Windows.Forms.DateTimePicker dTPWeanTime;
        private System.Windows.Forms.Label labelSowEarNumber;
        private System.Windows.Forms.TextBox txtSowEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxSowEarNumber;
        private System.Windows.Forms.Label labelEarNumber;
        private System.Windows.Forms.TextBox txtEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxEarNumber;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label labelWeight;
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.Label labelIntoPigStyID;
        private System.Windows.Forms.PictureBox pictureBoxIntoPigStyID;
        private System.Windows.Forms.TextBox txtIntoPigStyNumber;
        private System.Windows.Forms.TextBox txtIntoPigStyID;
        private System.Windows.Forms.Label labelMilkPerformance;
        private System.Windows.Forms.TextBox txtMilkPerformance;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDefects;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtIntoPigStyNumber1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox txtIntoPigStyID1;

        /// <summary>
        /// Key of the record being edited; button1_Click sets it from Dr[0]["ID"] before starting
        /// the worker, and SaveUpdate reads it on the worker thread.
        /// </summary>
        private int ID;
        /// <summary>
        /// Holds the value that the sow and piglet picker dialogs return; it is read back into a
        /// text box right after ShowDialog returns.
        /// </summary>
        private string _strValue;
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }
        /// <summary>
        /// List form that is rebound after a successful save. It is null when the form is built
        /// with the five-argument constructor, so no completion message is shown in that case.
        /// </summary>
        private frmWean upForm;
        /// <summary>
        /// Session context that supplies CorpID, DeptID, StaffID and CorpParameters to every
        /// service call made from this form.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Null means a new record. Otherwise only Dr[0] is read, both to prefill the fields and to
        /// get the ID for the update.
        /// </summary>
        private DataRow[] Dr;
        /// <summary>
        /// Sow ear numbers preset by the caller, comma-separated; Load checks each one against
        /// DtSow.
        /// </summary>
        private string SowEarNumber;
        /// <summary>
        /// Cached sow table from GetBreederEarNumberTable. It is used to validate typed sow ear
        /// numbers and to fill the sow autocomplete list, and it stays null until Load or
        /// txtPigStyNumber_Leave fills it.
        /// </summary>
        private DataTable DtSow;
        /// <summary>
        /// Cached piglet table. It is loaded either for one sow ear-number string or for the whole
        /// source sty, and it feeds the piglet ear-number autocomplete.
        /// </summary>
        private DataTable DtPiggy;
        private string _PigStyNumber;
        private string _PigStyID;
        private string _IntoPigStyNumber;
        private string _IntoPigStyID;
        private string _IntoPigStyNumber1;
        private string _IntoPigStyID1;
        /// <summary>
        /// Cached sty table loaded once in Load; every sty-number Leave handler looks up rows in it
        /// to turn a typed number into an ID.
        /// </summary>
        private DataTable DtPigSty;

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Created anew for each save. The DoWork handlers use this field, not their sender
        /// argument, to cancel and to report progress.
        /// </summary>
        private BackgroundWorker worker = null;

        #region 自动填充
        private AutoCompleteStringCollection acSow = new AutoCompleteStringCollection();
        /// <summary>
        /// One collection shared by all three sty-number boxes; each box's Enter handler attaches
        /// it as that box's custom source.
        /// </summary>
        private AutoCompleteStringCollection acPigSty = new AutoCompleteStringCollection();
        #endregion

        /// <summary>
        /// Builds the controls. The txt...ID boxes are invisible and hold the numeric sty IDs,
        /// while the visible txt...Number boxes beside them hold the sty numbers the user sees.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditWean));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtIntoPigStyID1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtIntoPigStyNumber1 = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDefects = new System.Windows.Forms.TextBox();
            this.labelPigStyID = new System.Windows.Forms.Label();
            this.txtPigStyNumber = new System.Windows.Forms.TextBox();
            this.txtPigStyID = new System.Windows.Forms.TextBox();
            this.pictureBoxPigStyID = new System.Windows.Forms.PictureBox();
            this.labelWeanTime = new System.Windows.Forms.Label();
            this.dTPWeanTime = new System.Windows.Forms.DateTimePicker();
            this.labelSowEarNumber = new System.Windows.Forms.Label();
            this.txtSowEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxSowEarNumber = new System.Windows.Forms.PictureBox();
            this.labelEarNumber = new System.Windows.Forms.Label();
            this.txtEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxEarNumber = new System.Windows.Forms.PictureBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.labelWeight = new System.Windows.Forms.Label();
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.labelIntoPigStyID = new System.Windows.Forms.Label();
            this.txtIntoPigStyNumber = new System.Windows.Forms.TextBox();
            this.txtIntoPigStyID = new System.Windows.Forms.TextBox();
            this.pictureBoxIntoPigStyID = new System.Windows.Forms.PictureBox();
            this.labelMilkPerformance = new System.Windows.Forms.Label();
            this.txtMilkPerformance = new System.Windows.Forms.TextBox();
            this.labelRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIntoPigStyID)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtIntoPigStyID1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtIntoPigStyNumber1);
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtDefects);
            this.groupBox1.Controls.Add(this.labelPigStyID);
            this.groupBox1.Controls.Add(this.txtPigStyNumber);
            this.groupBox1.Controls.Add(this.txtPigStyID);
            this.groupBox1.Controls.Add(this.pictureBoxPigStyID);
            this.groupBox1.Controls.Add(this.labelWeanTime);
            this.groupBox1.Controls.Add(this.dTPWeanTime);
            this.groupBox1.Controls.Add(this.labelSowEarNumber);
            this.groupBox1.Controls.Add(this.txtSowEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxSowEarNumber);
            this.groupBox1.Controls.Add(this.labelEarNumber);
            this.groupBox1.Controls.Add(this.txtEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxEarNumber);
            this.groupBox1.Controls.Add(this.labelAmount);
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.labelWeight);
            this.groupBox1.Controls.Add(this.txtWeight);
            this.groupBox1.Controls.Add(this.labelIntoPigStyID);
            this.groupBox1.Controls.Add(this.txtIntoPigStyNumber);
            this.groupBox1.Controls.Add(this.txtIntoPigStyID);
            this.groupBox1.Controls.Add(this.pictureBoxIntoPigStyID);
            this.groupBox1.Controls.Add(this.labelMilkPerformance);
            this.groupBox1.Controls.Add(this.txtMilkPerformance);
            this.groupBox1.Controls.Add(this.labelRemark);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 286);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "断奶记录管理";
            // 
            // txtIntoPigStyID1
            // 
            this.txtIntoPigStyID1.Location = new System.Drawing.Point(152, 259);
            this.txtIntoPigStyID1.Name = "txtIntoPigStyID1";
            this.txtIntoPigStyID1.Size = new System.Drawing.Size(100, 21);
            this.txtIntoPigStyID1.TabIndex = 37;
            this.txtIntoPigStyID1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 182);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 34;
            this.label2.Text = "仔猪转舍";
            // 
            // txtIntoPigStyNumber1
            // 
            this.txtIntoPigStyNumber1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtIntoPigStyNumber1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtIntoPigStyNumber1.Location = new System.Drawing.Point(72, 176);
            this.txtIntoPigStyNumber1.Name = "txtIntoPigStyNumber1";
            this.txtIntoPigStyNumber1.Size = new System.Drawing.Size(100, 21);
            this.txtIntoPigStyNumber1.TabIndex = 35;
            this.txtIntoPigStyNumber1.Leave += new System.EventHandler(this.txtIntoPigStyNumber1_Leave);
            this.txtIntoPigStyNumber1.Enter += new System.EventHandler(this.txtIntoPigStyNumber1_Enter);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(180, 176);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(34, 24);
            this.pictureBox2.TabIndex = 36;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(225, 182);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 33;
            this.label1.Text = "残次数量";
            // 
            // txtDefects
            // 
            this.txtDefects.Location = new System.Drawing.Point(286, 176);
            this.txtDefects.Name = "txtDefects";
            this.txtDefects.Size = new System.Drawing.Size(100, 21);
            this.txtDefects.TabIndex = 32;
            // 
            // labelPigStyID
            // 
            this.labelPigStyID.AutoSize = true;
            this.labelPigStyID.Location = new System.Drawing.Point(6, 46);
            this.labelPigStyID.Name = "labelPigStyID";
            this.labelPigStyID.Size = new System.Drawing.Size(29, 12);
            this.labelPigStyID.TabIndex = 1;
            this.labelPigStyID.Text = "猪舍";
            // 
            // txtPigStyNumber
            // 
            this.txtPigStyNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtPigStyNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtPigStyNumber.Location = new System.Drawing.Point(72, 40);
            this.txtPigStyNumber.Name = "txtPigStyNumber";
            this.txtPigStyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyNumber.TabIndex = 3;
            this.txtPigStyNumber.Leave += new System.EventHandler(this.txtPigStyNumber_Leave);
            this.txtPigStyNumber.Enter += new System.EventHandler(this.txtPigStyNumber_Enter);
            // 
            // txtPigStyID
            // 
            this.txtPigStyID.Location = new System.Drawing.Point(0, 800);
            this.txtPigStyID.Name = "txtPigStyID";
            this.txtPigStyID.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyID.TabIndex = 2;
            this.txtPigStyID.Visible = false;
            // 
            // pictureBoxPigStyID
            // 
            this.pictureBoxPigStyID.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPigStyID.Image")));
            this.pictureBoxPigStyID.Location = new System.Drawing.Point(180, 40);
            this.pictureBoxPigStyID.Name = "pictureBoxPigStyID";
            this.pictureBoxPigStyID.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxPigStyID.TabIndex = 4;
            this.pictureBoxPigStyID.TabStop = false;
            this.pictureBoxPigStyID.Click += new System.EventHandler(this.pictureBoxPigStyID_Click);
            // 
            // labelWeanTime
            // 
            this.labelWeanTime.AutoSize = true;
            this.labelWeanTime.Location = new System.Drawing.Point(223, 46);
            this.labelWeanTime.Name = "labelWeanTime";
            this.labelWeanTime.Size = new System.Drawing.Size(53, 12);
            this.labelWeanTime.TabIndex = 6;
            this.labelWeanTime.Text = "断奶时间";
            // 
            // dTPWeanTime
            // 
            this.dTPWeanTime.CustomFormat = "yyyy-MM-dd";
            this.dTPWeanTime.Location = new System.Drawing.Point(286, 40);
            this.dTPWeanTime.Name = "dTPWeanTime";
            this.dTPWeanTime.Size = new System.Drawing.Size(110, 21);
            this.dTPWeanTime.TabIndex = 7;
            // 
            // labelSowEarNumber
            // 
            this.labelSowEarNumber.AutoSize = true;
            this.labelSowEarNumber.Location = new System.Drawing.Point(6, 80);
            this.labelSowEarNumber.Name = "labelSowEarNumber";
            this.labelSowEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelSowEarNumber.TabIndex = 8;
            this.labelSowEarNumber.Text = "母猪耳号";
            // 
            // txtSowEarNumber
            // 
            this.txtSowEarNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtSowEarNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtSowEarNumber.Location = new System.Drawing.Point(72, 74);
            this.txtSowEarNumber.Name = "txtSowEarNumber";
            this.txtSowEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtSowEarNumber.TabIndex = 9;
            this.txtSowEarNumber.Leave += new System.EventHandler(this.txtSowEarNumber_Leave);
            this.txtSowEarNumber.Enter += new System.EventHandler(this.txtSowEarNumber_Enter);
            // 
            // pictureBoxSowEarNumber
            // 
            this.pictureBoxSowEarNumber.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSowEarNumber.Image")));
            this.pictureBoxSowEarNumber.Location = new System.Drawing.Point(180, 74);
            this.pictureBoxSowEarNumber.Name = "pictureBoxSowEarNumber";
            this.pictureBoxSowEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxSowEarNumber.TabIndex = 10;
            this.pictureBoxSowEarNumber.TabStop = false;
            this.pictureBoxSowEarNumber.Click += new System.EventHandler(this.pictureBoxSowEarNumber_Click);
            // 
            // labelEarNumber
            // 
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new System.Drawing.Point(223, 80);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelEarNumber.TabIndex = 12;
            this.labelEarNumber.Text = "仔猪耳号";
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtEarNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtEarNumber.Location = new System.Drawing.Point(286, 74);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtEarNumber.TabIndex = 13;
            this.txtEarNumber.TextChanged += new System.EventHandler(this.txtEarNumber_TextChanged);
            this.txtEarNumber.Enter += new System.EventHandler(this.txtEarNumber_Enter);
            // 
            // pictureBoxEarNumber
            // 
            this.pictureBoxEarNumber.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEarNumber.Image")));
            this.pictureBoxEarNumber.Location = new System.Drawing.Point(394, 74);
            this.pictureBoxEarNumber.Name = "pictureBoxEarNumber";
            this.pictureBoxEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxEarNumber.TabIndex = 14;
            this.pictureBoxEarNumber.TabStop = false;
            this.pictureBoxEarNumber.Click += new System.EventHandler(this.pictureBoxEarNumber_Click);
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(6, 114);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(29, 12);
            this.labelAmount.TabIndex = 16;
            this.labelAmount.Text = "数量";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(72, 108);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 17;
            // 
            // labelWeight
            // 
            this.labelWeight.AutoSize = true;
            this.labelWeight.Location = new System.Drawing.Point(223, 114);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(29, 12);
            this.labelWeight.TabIndex = 19;
            this.labelWeight.Text = "重量";
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(286, 108);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(100, 21);
            this.txtWeight.TabIndex = 20;
            // 
            // labelIntoPigStyID
            // 
            this.labelIntoPigStyID.AutoSize = true;
            this.labelIntoPigStyID.Location = new System.Drawing.Point(6, 148);
            this.labelIntoPigStyID.Name = "labelIntoPigStyID";
            this.labelIntoPigStyID.Size = new System.Drawing.Size(53, 12);
            this.labelIntoPigStyID.TabIndex = 22;
            this.labelIntoPigStyID.Text = "母猪转舍";
            // 
            // txtIntoPigStyNumber
            // 
            this.txtIntoPigStyNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtIntoPigStyNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtIntoPigStyNumber.Location = new System.Drawing.Point(72, 142);
            this.txtIntoPigStyNumber.Name = "txtIntoPigStyNumber";
            this.txtIntoPigStyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtIntoPigStyNumber.TabIndex = 24;
            this.txtIntoPigStyNumber.Leave += new System.EventHandler(this.txtIntoPigStyNumber_Leave);
            this.txtIntoPigStyNumber.Enter += new System.EventHandler(this.txtIntoPigStyNumber_Enter);
            // 
            // txtIntoPigStyID
            // 
            this.txtIntoPigStyID.Location = new System.Drawing.Point(26, 259);
            this.txtIntoPigStyID.Name = "txtIntoPigStyID";
            this.txtIntoPigStyID.Size = new System.Drawing.Size(100, 21);
            this.txtIntoPigStyID.TabIndex = 23;
            this.txtIntoPigStyID.Visible = false;
            // 
            // pictureBoxIntoPigStyID
            // 
            this.pictureBoxIntoPigStyID.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIntoPigStyID.Image")));
            this.pictureBoxIntoPigStyID.Location = new System.Drawing.Point(180, 142);
            this.pictureBoxIntoPigStyID.Name = "pictureBoxIntoPigStyID";
            this.pictureBoxIntoPigStyID.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxIntoPigStyID.TabIndex = 25;
            this.pictureBoxIntoPigStyID.TabStop = false;
            this.pictureBoxIntoPigStyID.Click += new System.EventHandler(this.pictureBoxIntoPigStyID_Click);
            // 
            // labelMilkPerformance
            // 
            this.labelMilkPerformance.AutoSize = true;
            this.labelMilkPerformance.Location = new System.Drawing.Point(223, 148);
            this.labelMilkPerformance.Name = "labelMilkPerformance";
            this.labelMilkPerformance.Size = new System.Drawing.Size(53, 12);
            this.labelMilkPerformance.TabIndex = 27;
            this.labelMilkPerformance.Text = "泌奶性能";
            // 
            // txtMilkPerformance
            // 
            this.txtMilkPerformance.Location = new System.Drawing.Point(286, 142);
            this.txtMilkPerformance.Name = "txtMilkPerformance";
            this.txtMilkPerformance.Size = new System.Drawing.Size(100, 21);
            this.txtMilkPerformance.TabIndex = 28;
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(8, 217);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(29, 12);
            this.labelRemark.TabIndex = 30;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(74, 211);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(100, 21);
            this.txtRemark.TabIndex = 31;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 217);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EditWean
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 336);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditWean";
            this.Text = "断奶记录";
            this.Load += new System.EventHandler(this.EditWean_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIntoPigStyID)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Parameterless form. Dr stays null, so a save would take the insert path.
        /// </summary>
        public EditWean()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opened from the weaning list. Passing a null _Dr means add and a row array means edit;
        /// _frmWean is rebound once the save completes.
        /// </summary>
        public EditWean(frmWean _frmWean, SystemPlus _myPlus, DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmWean;
            myPlus = _myPlus;
        }

        /// <summary>
        /// Opens the form with the source sty and sow already chosen. Load copies these values into
        /// the fields, and because PigStyID is set, Load also caches the sow table. No list form is
        /// linked here.
        /// </summary>
        public EditWean(SystemPlus _myPlus, DataRow[] _Dr, string _SowEarNumber, string _PigStyID0, string _PigStyNumber0)
        {
            Dr = _Dr;
            InitializeComponent();
            SowEarNumber = _SowEarNumber;
            PigStyID = _PigStyID0;
            PigStyNumber = _PigStyNumber0;
            myPlus = _myPlus;
        }

        public string PigStyNumber
        {
            get { return _PigStyNumber; }
            set { _PigStyNumber = value; }
        }

        public string PigStyID
        {
            get { return _PigStyID; }
            set { _PigStyID = value; }
        }

        /// <summary>
        /// Opens the sty picker in "out" mode. After the modal dialog closes, PigStyNumber and
        /// PigStyID are copied into the visible and hidden sty boxes, so those properties carry the
        /// selection back.
        /// </summary>
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            txtPigStyNumber.Focus();
            PigStyList frm = new PigStyList(myPlus, "out");
            frm.Owner = this;
            frm.ShowDialog();
            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
        }

        private void pictureBoxSowEarNumber_Click(object sender, EventArgs e)
        {
            // The picker's value goes through ToShortDateString and then back through
            // DateTime.Parse, which keeps only the date part; if the string does not pass the
            // check, DT0 stays at today.
            string dt0 = dTPWeanTime.Value.ToShortDateString();
            DateTime DT0 = DateTime.Today;
            if (CommonClass.Common.IsDatetime(dt0))
            {
                DT0 = DateTime.Parse(DateTime.Parse(dt0).ToShortDateString());
            }

            // A sow can only be picked once a source sty ID is in the hidden box; with an empty ID
            // the method warns and stops before opening the dialog.
            PigStyID = txtPigStyID.Text.ToString();
            if (PigStyID == "")
            {
                MessageBox.Show("请选择猪舍", "提示" ,MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The sow picker gets a fixed filter on the sex, out and status columns and returns
            // its choice through strValue.
            BreederList frm = new BreederList(myPlus, " and DraneraCodd_Sex = '0' and DraneraCodd_IsOut = '0' and DraneraCodd_SowStatus = '2'");
            frm.Owner = this;
            frm.ShowDialog();
            txtSowEarNumber.Text = _strValue;
        }

        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            string dt0 = dTPWeanTime.Value.ToShortDateString();
            DateTime DT0 = DateTime.Today;
            if (CommonClass.Common.IsDatetime(dt0))
            {
                // Uses the picker's date and the current time of day (ToShortTimeString, so hours
                // and minutes) as the cut-off for the stock queries below.
                DT0 = DateTime.Parse(DateTime.Parse(dt0).ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            }

            // Doubling single quotes and removing "=" prepares the text for the filter string; for
            // example "A'1=2" becomes "A''12".
            string SowEarNumber0 = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (SowEarNumber0 == "")
            {
                MessageBox.Show("请输入母猪耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtSowEarNumber.Focus();
                return;
            }
            // Keeps piglets listed for this sow as of DT0, then drops the ear numbers returned by
            // the out query and by the weaned query for the same time, so the picker offers only
            // piglets still present and not yet weaned.
            PiggyBreederList frm = new PiggyBreederList(myPlus, " and EarNumber in (" +
                BalanceSql.PiggyBreeders(myPlus.CorpID, myPlus.DeptID, DT0, SowEarNumber0) +
                ") and not (EarNumber in (" + BalanceSql.PiggyOuts(myPlus.CorpID, myPlus.DeptID, DT0) +
                ")) and not (EarNumber in (" + BalanceSql.PiggyWeans(myPlus.CorpID, myPlus.DeptID, DT0) +")) ");
            frm.Owner = this;
            frm.ShowDialog();
            txtEarNumber.Text = _strValue;
        }

        public string IntoPigStyNumber
        {
            get { return _IntoPigStyNumber; }
            set { _IntoPigStyNumber = value; }
        }

        public string IntoPigStyID
        {
            get { return _IntoPigStyID; }
            set { _IntoPigStyID = value; }
        }

        public string IntoPigStyNumber1
        {
            get { return _IntoPigStyNumber1; }
            set { _IntoPigStyNumber1 = value; }
        }

        public string IntoPigStyID1
        {
            get { return _IntoPigStyID1; }
            set { _IntoPigStyID1 = value; }
        }
        
        /// <summary>
        /// Opens the sty picker in "in" mode for the sow's destination sty and reads back
        /// IntoPigStyNumber and IntoPigStyID.
        /// </summary>
        private void pictureBoxIntoPigStyID_Click(object sender, EventArgs e)
        {
            PigStyList frm = new PigStyList(myPlus,"in");
            frm.Owner = this;
            frm.ShowDialog();
            txtIntoPigStyNumber.Text = IntoPigStyNumber;
            txtIntoPigStyID.Text = IntoPigStyID;
        }

        /// <summary>
        /// Constructor values are copied first; when Dr is set, its first row overwrites them all,
        /// so the stored record takes priority over any preset.
        /// </summary>
        private void EditWean_Load(object sender, EventArgs e)
        {
            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
            txtSowEarNumber.Text = SowEarNumber;
            if (Dr != null)
            {
                txtPigStyID.Text = Dr[0]["PigStyID"].ToString();
                txtPigStyNumber.Text = Dr[0]["PigStyNumber"].ToString();
                // The stored wean time is parsed and reduced to its date before it is given to the
                // picker.
                dTPWeanTime.Value = DateTime.Parse(DateTime.Parse(Dr[0]["WeanTime"].ToString()).ToShortDateString());
                txtSowEarNumber.Text = Dr[0]["SowEarNumber"].ToString();
                txtEarNumber.Text = Dr[0]["EarNumber"].ToString();
                txtAmount.Text = Dr[0]["Amount"].ToString();
                txtDefects.Text = Dr[0]["Defects"].ToString();
                txtWeight.Text = Dr[0]["Weight"].ToString();
                txtIntoPigStyID.Text = Dr[0]["IntoPigStyID"].ToString();
                txtIntoPigStyNumber.Text = Dr[0]["IntoPigStyNumber"].ToString();
                txtIntoPigStyID1.Text = Dr[0]["IntoPigStyID1"].ToString();
                txtIntoPigStyNumber1.Text = Dr[0]["IntoPigStyINumber"].ToString();
                txtMilkPerformance.Text = Dr[0]["MilkPerformance"].ToString();
                txtRemark.Text = Dr[0]["Remark"].ToString();
            }

            //获取猪舍数据表
            PigFarm2.SRPigSty.SPigStyClient spt = new PigFarm2.SRPigSty.SPigStyClient();
            // Loads the sty table once per form. Every sty-number check on this form relies on
            // DtPigSty, so the Leave handlers need Load to have run first.
            DtPigSty = spt.getPigStyTable(myPlus.CorpID, myPlus.DeptID, "", 1000, 1).Tables[0];
            spt.Close();
            for (int i = 0; i < DtPigSty.Rows.Count; i++)
            {
                acPigSty.Add(DtPigSty.Rows[i]["PigstyNumber"].ToString());
            }

            //查询猪舍的自动填充
            string sWhere2 = "";
            // This block runs only when the caller preset a non-empty PigStyID. Otherwise DtSow is
            // first loaded when the user leaves the sty-number box.
            if (PigStyID != null)
            {
                if ((PigStyID.Length != 0))
                {
                    sWhere2 += " and EarNumber in (" + BalanceSql.PigStyEarNumbers(myPlus.CorpID, myPlus.DeptID, DateTime.Today, int.Parse(PigStyID)) + ")";
                    PigFarm2.SRBreeder.SBreederClient sBreeder = new PigFarm2.SRBreeder.SBreederClient();
                    // The sow table is requested with the "2" argument whatever the chosen sty is,
                    // and its EarNumber column becomes the sow autocomplete list.
                    DtSow = sBreeder.GetBreederEarNumberTable(myPlus.CorpID, myPlus.DeptID, "2").Tables[0];
                    sBreeder.Close();

                    //存储母猪耳号源
                    AutoCompleteStringCollection aclEarNumber = new AutoCompleteStringCollection();
                    for (int i = 0; i < DtSow.Rows.Count; i++)
                    {
                        aclEarNumber.Add(DtSow.Rows[i]["EarNumber"].ToString());
                    }
                    //将母猪耳号源赋母猪耳号控件
                    txtSowEarNumber.AutoCompleteCustomSource = aclEarNumber;
                }
            }

            if (SowEarNumber != null)
            {
                if (SowEarNumber != "")
                {
                    // A preset sow value may list several ear numbers separated by commas. Each
                    // one must match a row in DtSow; on the first that does not, the method warns
                    // and returns before the piglet table is loaded.
                    string[] sWhere = SowEarNumber.Split(',');
                    for (int i = 0; i < sWhere.Length; i++)
                    {
                        int ResultCount = int.Parse(DtSow.Compute("Count(ID)", " EarNumber = '" + sWhere[i] + "'").ToString());
                        if (ResultCount == 0)
                        {
                            MessageBox.Show("耳号" + sWhere[i] + "不正确！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtEarNumber.Focus();
                            return;
                        }
                    }
                    //获取猪只数据表
                    PigFarm2.SRPiggyBreeder.SPiggyBreederClient sUpToPoolPiggy = new PigFarm2.SRPiggyBreeder.SPiggyBreederClient();
                    // The piglet query uses the whole preset string as a single SowEarNumber
                    // value, not each part on its own.
                    DtPiggy = sUpToPoolPiggy.getPiggyBreederTable(myPlus.CorpID, myPlus.DeptID, " and  SowEarNumber = '" + SowEarNumber + "' ", 1000, 1).Tables[0];
                    sUpToPoolPiggy.Close();
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Collects every field into one Wean object, which becomes the worker argument. The
            // early returns below all happen before any worker or progress form exists.
            Wean m_w = new Wean();

            // The source sty ID comes from the hidden box filled by the picker or by the
            // sty-number Leave handler. An empty value stops the save, and int.Parse expects the
            // numeric ID stored there.
            PigStyID = txtPigStyID.Text.ToString();
            if (PigStyID == "")
            {
                MessageBox.Show("请选择猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            m_w.PigStyID = int.Parse(PigStyID);

            string WeanTime0 = dTPWeanTime.Value.ToShortDateString();
            if (CommonClass.Common.IsDatetime(WeanTime0))
            {
                // The saved wean time is the picker's date combined with the current hour and
                // minute. If the date string fails the check, WeanTime keeps whatever value the
                // Wean object starts with.
                m_w.WeanTime = DateTime.Parse(DateTime.Parse(WeanTime0).ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            }

            string SowEarNumber0 = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            m_w.SowEarNumber = SowEarNumber0;

            string EarNumber0 = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            m_w.EarNumber = EarNumber0;

            //转出数量
            string Amount0 = txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            // Counts go through decimal and are then cast to int, which truncates. For example
            // "3.7" becomes 3, and text that IsDecimal rejects leaves the count at 0.
            int Amount = 0;
            if (CommonClass.Common.IsDecimal(Amount0))
            {
                Amount = (int)decimal.Parse(Amount0);
            }
            m_w.Amount = Amount;

            //残次数量
            string Defects0 = txtDefects.Text.ToString().Replace("'", "''").Replace("=", "");
            int Defects = 0;
            if (CommonClass.Common.IsDecimal(Defects0))
            {
                Defects = (int)decimal.Parse(Defects0);
            }
            m_w.Defects = Defects;

            //仔猪重量
            string Weight0 = txtWeight.Text.ToString().Replace("'", "''").Replace("=", "");
            // Weight keeps its decimal fraction, unlike the count fields; text that IsDecimal
            // rejects saves 0.
            decimal Weight = 0;
            if (CommonClass.Common.IsDecimal(Weight0))
            {
                Weight = decimal.Parse(Weight0);
            }
            m_w.Weight = Weight;

            // An empty destination-sty ID is sent as 0.
            IntoPigStyID = txtIntoPigStyID.Text.ToString();
            if(IntoPigStyID != "")
            {
                m_w.IntoPigStyID = int.Parse(IntoPigStyID);
            }
            else
            {
                m_w.IntoPigStyID = 0;
            }

            IntoPigStyID1 = txtIntoPigStyID1.Text.ToString();
            if (IntoPigStyID1 != "")
            {
                m_w.IntoPigStyID1 = int.Parse(IntoPigStyID1);
            }
            else
            {
                m_w.IntoPigStyID1 = 0;
            }

            // Neither destination may equal the source sty. The IDs are compared as strings; an
            // empty destination never matches, because PigStyID was already checked to be
            // non-empty.
            if (PigStyID == IntoPigStyID1 || PigStyID == IntoPigStyID)
            {
                MessageBox.Show("仔猪转舍和母猪转舍不能转到原猪舍！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtSowEarNumber.Focus();
                return;
            }

            //泌乳性能
            string MilkPerformance0 = txtMilkPerformance.Text.ToString().Replace("'", "''").Replace("=", "");
            int MilkPerformance = 0;
            if (CommonClass.Common.IsDecimal(MilkPerformance0))
            {
                MilkPerformance = (int)decimal.Parse(MilkPerformance0);
            }
            m_w.MilkPerformance = MilkPerformance;
            
            string Remark0 = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            m_w.Remark = Remark0;

            // Both branches connect the same progress form and completion handlers and differ only
            // in the DoWork and completion methods. RunWorkerCompleted handlers run in the order
            // they were added, so this form's handler runs before the progress form's.
            if (Dr == null)
            {
            ProgressForm ProgressForm = new ProgressForm();
            ProgressForm.Show();
                worker = new BackgroundWorker();
                //设置开启报告
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                //将方法与BackgroundWorker的DoWork事件关联起来
                worker.DoWork += new DoWorkEventHandler(this.SaveInsert);
                //将方法与BackgroundWorker的ProgressChanged事件关联起来
                worker.ProgressChanged += new ProgressChangedEventHandler(ProgressForm.OnProgressChanged);
                //将方法与BackgroundWorker的RunWorkerCompleted事件关联起来
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.InsertCompleted);
                //将方法与BackgroundWorker的RunWorkerCompleted事件关联起来
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ProgressForm.OnProcessCompleted);
                // Starts the insert on a thread-pool thread; this click handler returns at once
                // while the progress form stays open.
                worker.RunWorkerAsync(m_w);
            }
            else
            {
                //---如果不为空---说明是修改-----
                ID = int.Parse(Dr[0]["ID"].ToString());
                // The update branch copies the edited row's key into both the object and the ID
                // field that SaveUpdate reads.
                m_w.ID = ID;
                ProgressForm ProgressForm = new ProgressForm();
                ProgressForm.Show();
                worker = new BackgroundWorker();
                //设置开启报告
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                //将方法与BackgroundWorker的DoWork事件关联起来
                worker.DoWork += new DoWorkEventHandler(this.SaveUpdate);
                //将方法与BackgroundWorker的ProgressChanged事件关联起来
                worker.ProgressChanged += new ProgressChangedEventHandler(ProgressForm.OnProgressChanged);
                //将方法与BackgroundWorker的RunWorkerCompleted事件关联起来
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.UpdateCompleted);
                //将方法与BackgroundWorker的RunWorkerCompleted事件关联起来
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ProgressForm.OnProcessCompleted);
                worker.RunWorkerAsync(m_w);
            }
        }

        /// <summary>
        /// Runs on the worker thread. An empty string from Inserts means success; any other string
        /// is shown as the error text.
        /// </summary>
        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            //利用具体参数来执行听过webServicer接口的向数据库增加数据
            Wean m_w = e.Argument as Wean;
            PigFarm2.SRWean.SWeanClient sAdd = new PigFarm2.SRWean.SWeanClient();
            // The final argument passed to Inserts is 0.
            string re = sAdd.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, m_w.PigStyID, m_w.WeanTime, m_w.SowEarNumber, m_w.EarNumber, m_w.Amount, m_w.Defects, m_w.Weight, m_w.IntoPigStyID, m_w.IntoPigStyID1, m_w.MilkPerformance, m_w.Remark, 0);
            sAdd.Close();
            //如果不为空，就说明返回了错误信息，向上一级报错
            if (re != "")
            {
                MessageBox.Show(re, "提示" ,MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (worker.IsBusy)
                {
                    // CancelAsync is allowed because WorkerSupportsCancellation was set; it raises
                    // CancellationPending, so e.Cancel becomes true and the completion handler
                    // sees Cancelled and skips the refresh.
                    worker.CancelAsync();
                }
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                //根据进程汇报进度
                worker.ReportProgress(100, re);
                //当进度达到100%时，让线程睡眠0.50秒钟
                System.Threading.Thread.Sleep(500);
            }
            //此时将向下一行代码执行，InsertCompleted
        }

        /// <summary>
        /// Runs on the UI thread after SaveInsert. An exception thrown inside DoWork, such as a
        /// failed service call, arrives here as e.Error and gets only the generic message.
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Erro不为空时
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //操作没有取消时
            if (!e.Cancelled)
            {
                // A successful insert rebinds the parent list only when one was passed in; with
                // the five-argument constructor nothing is rebound and no message appears.
                if (upForm != null)
                {
                    upForm.DataBind();
                    MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Mirrors SaveInsert but calls Updates with the ID field. In the last position it passes
        /// m_w.BirthID where the insert passes 0.
        /// </summary>
        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            //利用具体参数来执行听过webServicer接口的修改
            Wean m_w = e.Argument as Wean;
            PigFarm2.SRWean.SWeanClient sAdd = new PigFarm2.SRWean.SWeanClient();

            string re = sAdd.Updates(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID, m_w.PigStyID, m_w.WeanTime, m_w.SowEarNumber, m_w.EarNumber, m_w.Amount, m_w.Defects, m_w.Weight, m_w.IntoPigStyID, m_w.IntoPigStyID1, m_w.MilkPerformance, m_w.Remark, m_w.BirthID);

            sAdd.Close();
            //如果不为空，就说明返回了错误信息，向上一级报错
            if (re != "")
            {
                MessageBox.Show(re, "提示" ,MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (worker.IsBusy)
                {
                    worker.CancelAsync();
                }
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                //根据进程汇报进度
                worker.ReportProgress(100, re);
                //当进度达到100%时，让线程睡眠0.50秒钟
                System.Threading.Thread.Sleep(500);
            }
            //此时将向下一行代码执行,UpdateCompleted
        }

        /// <summary>
        /// Same rules as InsertCompleted, but shows the edit-completed message after rebinding the
        /// parent list.
        /// </summary>
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Erro不为空时
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //操作没有取消时
            if (!e.Cancelled)
            {
                if (upForm != null)
                {
                    upForm.DataBind();
                    MessageBox.Show("修改完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Fires on every change to the piglet ear-number text, including when Load fills it from
        /// Dr, so Amount and Weight are recalculated each time.
        /// </summary>
        private void txtEarNumber_TextChanged(object sender, EventArgs e)
        {
            autoSet();
        }
        /// <summary>
        /// Sets the amount to the number of comma-separated parts. For example "P1,P2,P3" gives 3,
        /// and a trailing comma, as in "P1,", counts an empty part, giving 2. Weight is asked from
        /// the data-check service for the whole ear-number string. The client is created even when
        /// the text is empty, and it is closed in either case.
        /// </summary>
        private void autoSet()
        {

            PigFarm2.SRDataCheck.SDataCheckClient sDataCheck = new PigFarm2.SRDataCheck.SDataCheckClient();
            if (txtEarNumber.Text != "")
            {
                //仔猪耳号
                string EarNumber = txtEarNumber.Text.ToString();
                char[] chrSplit = { ',' };
                string[] chrEarNumber = txtEarNumber.Text.ToString().Split(chrSplit);
                int intChrbearcount = chrEarNumber.Length;
                txtAmount.Text = intChrbearcount.ToString();

                decimal dWeight = sDataCheck.PiggyEarNumbersWeight(myPlus.CorpID, myPlus.DeptID, EarNumber);
                txtWeight.Text = dWeight.ToString();
            }
            sDataCheck.Close();
        }

        /// <summary>
        /// Opens the sty picker in "in1" mode for the piglets' destination sty and reads back
        /// IntoPigStyNumber1 and IntoPigStyID1.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            PigStyList frm = new PigStyList(myPlus, "in1");
            frm.Owner = this;
            frm.ShowDialog();
            txtIntoPigStyNumber1.Text = IntoPigStyNumber1;
            txtIntoPigStyID1.Text = IntoPigStyID1;
        }

        private void dTPWeanTime_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refreshes the piglet autocomplete whenever the sow box loses focus.
        /// </summary>
        private void txtSowEarNumber_Leave(object sender, EventArgs e)
        {
            string SowEarNumber0 = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
        
            if (SowEarNumber0 == "")
            {
                // With an empty sow box, the corporate parameter PiggyMoveSty decides the next
                // step. If it is 1, piglets are loaded for the whole source sty. Otherwise the
                // user is warned, focus goes back to the sow box, and the piglet list is left
                // unchanged.
                if (SysData.GetParameters(myPlus.CorpParameters, "PiggyMoveSty") == 1)
                {
                    //获取猪只数据表
                    PigFarm2.SRPiggyBreeder.SPiggyBreederClient sUpToPoolPiggy = new PigFarm2.SRPiggyBreeder.SPiggyBreederClient();
                    DtPiggy = sUpToPoolPiggy.getPiggyBreederTable(myPlus.CorpID, myPlus.DeptID, " and PigStyID = " + PigStyID + " ", 1000, 1).Tables[0];
                    sUpToPoolPiggy.Close();
                }
                else
                {
                    MessageBox.Show("请输入母猪耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtSowEarNumber.Focus();
                    return;
                }
            }
            else
            {
                char[] chrSplit = { ',' };
                string[] chrSowEarNumber = SowEarNumber0.Split(chrSplit);

                // Each comma-separated sow ear number must exist in DtSow; on the first miss the
                // method warns and returns without reloading the piglet table.
                for (int i = 0; i < chrSowEarNumber.Length; i++)
                {
                    int ResultCount = int.Parse(DtSow.Compute("Count(ID)", " EarNumber = '" + chrSowEarNumber[i] + "'").ToString());
                    if (ResultCount == 0)
                    {
                        MessageBox.Show("耳号" + chrSowEarNumber[i] + "不正确！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtEarNumber.Focus();
                        return;
                    }
                }
                //获取猪只数据表
                PigFarm2.SRPiggyBreeder.SPiggyBreederClient sUpToPoolPiggy = new PigFarm2.SRPiggyBreeder.SPiggyBreederClient();
                DtPiggy = sUpToPoolPiggy.getPiggyBreederTable(myPlus.CorpID, myPlus.DeptID, " and  SowEarNumber = '" + SowEarNumber0 + "' ", 1000, 1).Tables[0];
                sUpToPoolPiggy.Close();
            }

            //重新生成仔猪耳号源
            AutoCompleteStringCollection aclEarNumber = new AutoCompleteStringCollection();
            // Rebuilds the piglet ear-number list from whichever piglet table the branch above
            // loaded.
            for (int i = 0; i < DtPiggy.Rows.Count; i++)
            {
                aclEarNumber.Add(DtPiggy.Rows[i]["Earnumber"].ToString());
            }
            //将仔猪耳号源赋仔猪耳号控件
            txtEarNumber.AutoCompleteCustomSource = aclEarNumber;
        }

        /// <summary>
        /// Stops piglet entry until a sow ear number is present by sending focus back to the sow
        /// box.
        /// </summary>
        private void txtEarNumber_Enter(object sender, EventArgs e)
        {
            string SowEarNumber0 = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");

            if (SowEarNumber0 == "")
            {
                MessageBox.Show("请输入母猪耳号！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSowEarNumber.Focus();
            }
        }

        private void txtEarNumber_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Entering the sow box with no source sty ID warns and moves focus to the sty picker icon.
        /// </summary>
        private void txtSowEarNumber_Enter(object sender, EventArgs e)
        {
            PigStyID = txtPigStyID.Text.ToString();
            if (PigStyID == "")
            {
                MessageBox.Show("请选择猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                pictureBoxPigStyID.Focus();
            }
        }

        /// <summary>
        /// An empty sty number changes nothing, so the hidden ID keeps its earlier value. A
        /// non-empty number must match a row in DtPigSty; its ID then goes into PigStyID and the
        /// hidden box, and the sow table is reloaded for autocomplete.
        /// </summary>
        private void txtPigStyNumber_Leave(object sender, EventArgs e)
        {
            //舍号
            string PigStyStyNumber0 = txtPigStyNumber.Text.ToString().Trim();
            if (PigStyStyNumber0 != "")
            {
                // Single quotes are doubled so the text can sit inside the quoted literal of the
                // DataTable filter expression.
                string PigStyStyNumberFilter = PigStyStyNumber0.Replace("'", "''");
                int ResultCount = int.Parse(DtPigSty.Compute("Count(ID)", " PigStyNumber = '" + PigStyStyNumberFilter + "'").ToString());
                if (ResultCount == 0)
                {
                    MessageBox.Show("舍号不正确！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPigStyNumber.Focus();
                    return;
                }
                // Count was checked just above, so Select returns at least one row; when several
                // rows share the number, the first one's ID is used.
                DataRow[] drPigStyType = DtPigSty.Select("PigStyNumber='" + PigStyStyNumberFilter + "'");
                int PigTypeID = int.Parse(drPigStyType[0]["PigTypeID"].ToString());
                PigStyID = drPigStyType[0]["ID"].ToString();
                txtPigStyID.Text = PigStyID;

                string DT0 = dTPWeanTime.Value.ToShortDateString();
                DateTime? AppEndTime = null;
                if (CommonClass.Common.IsDatetime(DT0))
                {
                    AppEndTime = DateTime.Parse(DT0);
                }

                if (PigStyID != "")
                {
                    PigFarm2.SRBreeder.SBreederClient sBreeder = new PigFarm2.SRBreeder.SBreederClient();
                    DtSow = sBreeder.GetBreederEarNumberTable(myPlus.CorpID, myPlus.DeptID, "2").Tables[0];
                    sBreeder.Close();

                    //存储母猪耳号源
                    AutoCompleteStringCollection aclEarNumber = new AutoCompleteStringCollection();
                    for (int i = 0; i < DtSow.Rows.Count; i++)
                    {
                        aclEarNumber.Add(DtSow.Rows[i]["Earnumber"].ToString());
                    }
                    //将母猪耳号源赋母猪耳号控件
                    txtSowEarNumber.AutoCompleteCustomSource = aclEarNumber;
                }
            }
        }

        //进入时设置猪舍号自动填充
        private void txtPigStyNumber_Enter(object sender, EventArgs e)
        {
            // Attaches the shared sty-number list each time the box gets focus.
            txtPigStyNumber.AutoCompleteCustomSource = acPigSty;
        }

        private void txtIntoPigStyNumber1_Enter(object sender, EventArgs e)
        {
            txtIntoPigStyNumber1.AutoCompleteCustomSource = acPigSty;
        }

        /// <summary>
        /// Resolves the piglet destination sty number to its ID through DtPigSty and stores it in
        /// IntoPigStyID1 and the hidden box that button1_Click reads. An empty number leaves the
        /// earlier ID in place.
        /// </summary>
        private void txtIntoPigStyNumber1_Leave(object sender, EventArgs e)
        {
            //舍号
            string PigStyStyNumber0 = txtIntoPigStyNumber1.Text.ToString().Trim();
            if (PigStyStyNumber0 != "")
            {
                string PigStyStyNumberFilter = PigStyStyNumber0.Replace("'", "''");
                int ResultCount = int.Parse(DtPigSty.Compute("Count(ID)", " PigStyNumber = '" + PigStyStyNumberFilter + "'").ToString());
                if (ResultCount == 0)
                {
                    MessageBox.Show("舍号不正确！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPigStyNumber.Focus();
                    return;
                }
                DataRow[] drPigStyType = DtPigSty.Select("PigStyNumber='" + PigStyStyNumberFilter + "'");
                int PigTypeID = int.Parse(drPigStyType[0]["PigTypeID"].ToString());
                IntoPigStyID1 = drPigStyType[0]["ID"].ToString();
                txtIntoPigStyID1.Text = IntoPigStyID1;
            }
        }

        private void txtIntoPigStyNumber_Enter(object sender, EventArgs e)
        {
            txtIntoPigStyNumber.AutoCompleteCustomSource = acPigSty;
        }

        /// <summary>
        /// Resolves the sow destination sty number to its ID the same way, filling IntoPigStyID and
        /// its hidden box. A number that does not match warns and keeps focus in this box.
        /// </summary>
        private void txtIntoPigStyNumber_Leave(object sender, EventArgs e)
        {
            //舍号
            string PigStyStyNumber0 = txtIntoPigStyNumber.Text.ToString().Trim();
            if (PigStyStyNumber0 != "")
            {
                string PigStyStyNumberFilter = PigStyStyNumber0.Replace("'", "''");
                int ResultCount = int.Parse(DtPigSty.Compute("Count(ID)", " PigStyNumber = '" + PigStyStyNumberFilter + "'").ToString());
                if (ResultCount == 0)
                {
                    MessageBox.Show("舍号不正确！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtIntoPigStyNumber.Focus();
                    return;
                }
                DataRow[] drPigStyType = DtPigSty.Select("PigStyNumber='" + PigStyStyNumberFilter + "'");
                int PigTypeID = int.Parse(drPigStyType[0]["PigTypeID"].ToString());
                IntoPigStyID = drPigStyType[0]["ID"].ToString();
                txtIntoPigStyID.Text = IntoPigStyID;
            }
        }
    }
}
