/*
 * Dialog that either adds or updates one inventory plan (date, plan name, remark) through
 * SPigInventoryClient. The DataRow array given to the constructor picks the mode: null means add,
 * otherwise the first row supplies the ID and the values loaded into the controls on Load. An add
 * first asks the service whether a plan with the same name already exists on the chosen day, and
 * stops if it does. After each save it calls DataBind("") on the owning frmInventory so that list
 * refreshes.
 */
using PigFarm2.SRPigInventory;
using System;
using System.Windows.Forms;

namespace PigFarm2
{
    public class EditInventory : Form
    {
        public EditInventory()
        {
            InitializeComponent();
        }

        #region 多线程分页

        private SystemPlus myPlus;
        private int ID;

        private frmInventory upForm;

        private System.Data.DataRow[] Dr;

        /// <summary>
        /// Dr is stored before InitializeComponent, and the Load handler reads it later to fill the
        /// controls.
        /// </summary>
        public EditInventory(frmInventory _frmInventory, SystemPlus _myPlus, System.Data.DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();

            upForm = _frmInventory;
            myPlus = _myPlus;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SPigInventoryClient MySvr = new SPigInventoryClient();

            // Joins the picked day with the current clock time by formatting both and parsing the
            // string back, so it relies on the current culture's short formats round-tripping; a
            // picked day with the clock at 14:30 yields that day at 14:30.
            System.DateTime datetme = DateTime.Parse(dTPInventoryDate.Value.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());

            if (Dr == null)
            {
                // The duplicate check covers the whole calendar day, from midnight up to the next
                // midnight. Quotes in the plan name are doubled so the SQL literal stays intact; a
                // name A'B is sent as A''B.
                if (MySvr.Exist(myPlus.CorpID, myPlus.DeptID, " and InventoryDate >= '" + datetme.Date.ToString() + "' and InventoryDate < '" + datetme.Date.AddDays(1).ToString() + "' and  PlanName = '" + txtPlanName.Text.Trim().Replace("'", "''") + "'"))
                {
                    MySvr.Close();
                    MessageBox.Show("盘点已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return;
                }
                MySvr.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, txtPlanName.Text.Trim(), datetme, txtRemark.Text.Trim(), 0);
                MySvr.Close();
                MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // The add branch leaves the dialog open after refreshing the list, while the edit
                // branch closes it.
                upForm.DataBind("");

            }
            else
            {
                // The record to update is always identified by the first row's ID column.
                ID = int.Parse(Dr[0]["ID"].ToString());

                MySvr.Update(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID, txtPlanName.Text.Trim(), datetme, txtRemark.Text.Trim(), 0);
                MySvr.Close();
                MessageBox.Show("修改完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                upForm.DataBind("");
                this.Close();

            }
        }

        private void EditInventory_Load(object sender, EventArgs e)
        {
            if (Dr != null)
            {
                // Parsing twice through the short date string drops the time of day, so the picker
                // shows only the date part.
                dTPInventoryDate.Value = System.DateTime.Parse(System.DateTime.Parse(Dr[0]["InventoryDate"].ToString()).ToShortDateString());
                txtRemark.Text = Dr[0]["Remark"].ToString();
                txtPlanName.Text = Dr[0]["PlanName"].ToString();
            }
        }


        #endregion 多线程分页

        private GroupBox groupBox1;
        private Label labelInventoryDate;
        private DateTimePicker dTPInventoryDate;
        private Label lbPlanName;
        private TextBox txtPlanName;
        private Button btnSubmit;
        private Label label1;
        private TextBox txtRemark;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelInventoryDate = new System.Windows.Forms.Label();
            this.dTPInventoryDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.lbPlanName = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtPlanName = new System.Windows.Forms.TextBox();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelInventoryDate);
            this.groupBox1.Controls.Add(this.dTPInventoryDate);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lbPlanName);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.txtPlanName);
            this.groupBox1.Controls.Add(this.btnSubmit);
            this.groupBox1.Location = new System.Drawing.Point(12, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(407, 218);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "盘点方案管理";
            // 
            // labelInventoryDate
            // 
            this.labelInventoryDate.AutoSize = true;
            this.labelInventoryDate.Location = new System.Drawing.Point(9, 43);
            this.labelInventoryDate.Name = "labelInventoryDate";
            this.labelInventoryDate.Size = new System.Drawing.Size(53, 12);
            this.labelInventoryDate.TabIndex = 1;
            this.labelInventoryDate.Text = "盘点时间";
            // 
            // dTPInventoryDate
            // 
            this.dTPInventoryDate.CustomFormat = "yyyy-MM-dd";
            this.dTPInventoryDate.Location = new System.Drawing.Point(72, 40);
            this.dTPInventoryDate.Name = "dTPInventoryDate";
            this.dTPInventoryDate.Size = new System.Drawing.Size(110, 21);
            this.dTPInventoryDate.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "备注";
            // 
            // lbPlanName
            // 
            this.lbPlanName.AutoSize = true;
            this.lbPlanName.Location = new System.Drawing.Point(224, 46);
            this.lbPlanName.Name = "lbPlanName";
            this.lbPlanName.Size = new System.Drawing.Size(53, 12);
            this.lbPlanName.TabIndex = 11;
            this.lbPlanName.Text = "方案名称";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(72, 67);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(315, 82);
            this.txtRemark.TabIndex = 12;
            // 
            // txtPlanName
            // 
            this.txtPlanName.Location = new System.Drawing.Point(287, 40);
            this.txtPlanName.Name = "txtPlanName";
            this.txtPlanName.Size = new System.Drawing.Size(100, 21);
            this.txtPlanName.TabIndex = 12;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(301, 186);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 12;
            this.btnSubmit.Text = "保存";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.button1_Click);
            // 
            // EditInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 256);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditInventory";
            this.Text = "修改盘点方案";
            this.Load += new System.EventHandler(this.EditInventory_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
