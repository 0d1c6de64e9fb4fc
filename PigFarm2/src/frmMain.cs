/*
 * Builds the main shell window. The constructor binds the farm list, fills the greeting and
 * banner, and hosts a ToDayPrompt form in the right-hand panel. On load, menu rows of the
 * SystemPlus Authority table become category buttons in panel1. Clicking a button restacks the
 * buttons and refills listView1 with that category's entries. Clicking an entry creates a form by
 * reflection in the right panel, or brings forward one already hosted there. One myPlus object is
 * handed to every child form, and choosing a farm writes its DeptID.
 */
namespace PigFarm2
{
    using CommonClass;
    using PigFarm2.Properties;
    using Sunisoft.IrisSkin;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmMain : Form
    {
        /// <summary>
        /// Rebuilt on every list click from the forms in the right panel, keyed by Form.Name. A
        /// form opened from the list is also added under its url key.
        /// </summary>
        private Dictionary<string, System.Windows.Forms.Form> dicFormList = new Dictionary<string, System.Windows.Forms.Form>();
        /// <summary>
        /// Set only by the second constructor. Main_Load, the handlers and every child form read
        /// it.
        /// </summary>
        private SystemPlus myPlus;

        public frmMain()
        {
            this.InitializeComponent();
            this.skinEngine1.SkinFile = System.Windows.Forms.Application.StartupPath + "//DiamondBlue.ssk";
        }

        public frmMain(SystemPlus _myPlus)
        {
            this.myPlus = _myPlus;
            // InitializeComponent must run first, because the controls used below are created
            // there.
            this.InitializeComponent();
            this.skinEngine1.SkinFile = System.Windows.Forms.Application.StartupPath + "//DiamondBlue.ssk";
            base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // SelectedIndexChanged is already hooked by InitializeComponent, so binding and
            // setting SelectedValue can run cbFarmID_SelectedIndexChanged and write DeptID back
            // into myPlus.
            this.cbFarmID.DataSource = this.myPlus.Farms;
            this.cbFarmID.DisplayMember = "DeptName";
            this.cbFarmID.ValueMember = "ID";
            this.cbFarmID.SelectedValue = this.myPlus.DeptID;
            // Runs after binding because the width is measured from the bound items.
            this.AdjustComboBoxDropDownListWidth(this.cbFarmID);
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Dock = DockStyle.Fill;
            this.label2.Text = "欢迎您，" + this.myPlus.CorpName + "   " + this.myPlus.RealName;
            this.pictureBox1.ImageLocation = "http://adserver.example/" + this.myPlus.ADPicUrl;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // TopLevel must be false before a Form is added to another control's Controls
            // collection, otherwise Windows Forms throws.
            ToDayPrompt prompt = new ToDayPrompt(this.myPlus);
            prompt.TopLevel = false;
            this.mSplitContainer2.Panel2.Controls.Add(prompt);
            prompt.Show();
        }

        /// <summary>
        /// Accepts object so that a ComboBox or a ToolStripComboBox both work. Any other type
        /// returns unchanged. The drop-down never gets narrower than the box. For example, a 127 px
        /// box whose longest item measures 150 px, with more items than MaxDropDownItems, gets 150
        /// plus the scrollbar width. Errors are swallowed, and the Graphics is disposed in finally.
        /// </summary>
        private void AdjustComboBoxDropDownListWidth(object comboBox)
        {
            ComboBox _comboBox = null;
            Graphics graphics=null;
            try
            {
                _comboBox = null;
                if (comboBox is ComboBox)
                {
                    _comboBox = (ComboBox)comboBox;
                }
                else
                {
                    if (comboBox is ToolStripComboBox)
                    {
                        _comboBox = ((ToolStripComboBox)comboBox).ComboBox;
                    }
                    else
                    {
                        return;
                    }
                }
                int width = _comboBox.Width;
                graphics = _comboBox.CreateGraphics();
                Font font = _comboBox.Font;
                // The scrollbar allowance applies only when the list has more items than it shows
                // at once.
                int num2 = (_comboBox.Items.Count > _comboBox.MaxDropDownItems) ? SystemInformation.VerticalScrollBarWidth : 0;
                foreach (object obj2 in _comboBox.Items)
                {
                    if (obj2 != null)
                    {
                        int num = ((int)graphics.MeasureString(_comboBox.GetItemText(obj2).Trim(), font).Width) + num2;
                        if (width < num)
                        {
                            width = num;
                        }
                    }
                }
                _comboBox.DropDownWidth = width;
            }
            catch
            {
            }
            finally
            {
                if (graphics != null)
                {
                    graphics.Dispose();
                }
            }
        }

        /// <summary>
        /// On OK a new Login window is shown and this form closes, as with re-login. On cancel
        /// nothing changes.
        /// </summary>
        private void btnChangeStaffInfo_Click(object sender, EventArgs e)
        {
            frmChangePassword password = new frmChangePassword(this.myPlus);
            password.ShowDialog();
            if (password.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                new Login().Show();
                base.Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            new Login().Show();
            base.Close();
        }

        /// <summary>
        /// Main_Load gives earlier buttons higher TabIndex values. Buttons after the clicked one
        /// dock Top and earlier ones dock Bottom. With buttons 59, 58 and 57, clicking 58 docks 59
        /// at Bottom and 58 and 57 at Top. BringToFront changes the z-order, which sets the
        /// stacking order of docked controls. listView1 is skipped here and brought to front
        /// afterwards, so its Fill takes the space left between the two groups.
        /// </summary>
        private void ButtonClick(object sender, EventArgs e)
        {
            int tabIndex = ((Button)sender).TabIndex;
            foreach (System.Windows.Forms.Control control in this.panel1.Controls)
            {
                if (control is Button)
                {
                    Button button = (Button)control;
                    if (button.TabIndex > tabIndex)
                    {
                        if (button.Dock != DockStyle.Bottom)
                        {
                            button.Dock = DockStyle.Bottom;
                            button.BringToFront();
                        }
                    }
                    else if (button.Dock != DockStyle.Top)
                    {
                        button.Dock = DockStyle.Top;
                        button.BringToFront();
                    }
                }
            }
            // A button's Name holds its DraneraCodd_MenuClass value, so the list refills with that
            // class.
            this.CreateOutlookList(((Button)sender).Name);
            this.listView1.BringToFront();
        }

        /// <summary>
        /// DeptID changes only when the selected value passes Common.IsNumberic. Otherwise the
        /// previous farm stays in myPlus.
        /// </summary>
        private void cbFarmID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbFarmID.SelectedValue != null)
            {
                string _DeptID = this.cbFarmID.SelectedValue.ToString();

                if (Common.IsNumberic(_DeptID))
                {
                    this.myPlus.DeptID = int.Parse(_DeptID);
                }
            }
        }

        /// <summary>
        /// Sorts by the given fields and keeps a row only when its values differ from the previous
        /// kept row. Sorted rows A, A, B give A, B. A null or empty field list throws
        /// ArgumentNullException. The new table has only the named columns, with their source
        /// types.
        /// </summary>
        private DataTable SelectDistinct(DataTable SourceTable, params string[] FieldNames)
        {
            if ((FieldNames == null) || (FieldNames.Length == 0))
            {
                throw new ArgumentNullException("FieldNames");
            }
            object[] lastValues = new object[FieldNames.Length];
            DataTable table = new DataTable();
            foreach (string str in FieldNames)
            {
                table.Columns.Add(str, SourceTable.Columns[str].DataType);
            }
            foreach (DataRow row in SourceTable.Select("", string.Join(",", FieldNames)))
            {
                if (!this.fieldValuesAreEqual(lastValues, row, FieldNames))
                {
                    table.Rows.Add(this.createRowClone(row, table.NewRow(), FieldNames));
                    this.setLastValues(lastValues, row, FieldNames);
                }
            }
            return table;
        }

        /// <summary>
        /// Returns false at the first field that differs, and true only when all fields match.
        /// </summary>
        private bool fieldValuesAreEqual(object[] lastValues, DataRow currentRow, string[] fieldNames)
        {
            bool flag = true;
            for (int i = 0; i < fieldNames.Length; i++)
            {
                // DataRow returns DBNull.Value rather than null, so the all-null starting array
                // always treats the first sorted row as new.
                if ((lastValues[i] == null) || !lastValues[i].Equals(currentRow[fieldNames[i]]))
                {
                    flag = false;
                    break;
                }
            }
            return flag;
        }

        /// <summary>
        /// Keeps the banner and greeting centred on the form width. For a width of 950 and a 350 px
        /// banner, x = 475 - 175 = 300. Their Y positions stay unchanged.
        /// </summary>
        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            int num = (base.Width / 2) - (this.pictureBox1.Width / 2);
            int y = this.pictureBox1.Location.Y;
            int num3 = (base.Width / 2) - (this.label2.Width / 2);
            int num4 = this.label2.Location.Y;
            this.pictureBox1.Location = new Point(num, y);
            this.label2.Location = new Point(num3, num4);
        }

        /// <summary>
        /// newRow must come from a table that has every named column. Only those columns are
        /// copied.
        /// </summary>
        private System.Data.DataRow createRowClone(System.Data.DataRow sourceRow, System.Data.DataRow newRow, string[] fieldNames)
        {
            foreach (string str in fieldNames)
            {
                newRow[str] = sourceRow[str];
            }
            return newRow;
        }

        /// <summary>
        /// Apostrophes are doubled so that a class value cannot break the filter expression. Only
        /// rows with DraneraCodd_IsMenu '1' are listed. Each item's Tag holds the url column, which
        /// listView1_Click later uses as a type name. Every item uses image 0.
        /// </summary>
        private void CreateOutlookList(string MenuClass)
        {
            //加载列表
            System.Data.DataRow[] drs = this.myPlus.Authority.Select("DraneraCodd_MenuClass = '" + (MenuClass ?? string.Empty).Replace("'", "''") + "' and DraneraCodd_IsMenu = '1'");
            this.listView1.Items.Clear();
            this.listView1.LargeImageList = this.imageListCars;
            for (int i = 0; i < drs.Length; i++)
            {
                System.Windows.Forms.ListViewItem lvItem = new System.Windows.Forms.ListViewItem();
                lvItem.Text = drs[i]["AuthorityName"].ToString();
                lvItem.Tag = drs[i]["url"].ToString();
                lvItem.ImageIndex = 0;
                this.listView1.Items.Add(lvItem);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// mSplitContainer1 places the header above mSplitContainer2. mSplitContainer2 places the
        /// menu panel (panel1 holding listView1) beside the content panel. FixedPanel.Panel1 keeps
        /// the header and menu sizes when the window resizes. Child forms are hosted as
        /// non-top-level controls in Panel2.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmMain));
            this.imageListCars = new System.Windows.Forms.ImageList(this.components);
            this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine(((System.ComponentModel.Component)(this)));
            this.buttonMisc = new System.Windows.Forms.Button();
            this.buttonZip = new System.Windows.Forms.Button();
            this.buttonCars = new System.Windows.Forms.Button();
            this.mSplitContainer1 = new CommonClass.MSplitContainer();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbFarmID = new System.Windows.Forms.ComboBox();
            this.btnChangeStaffInfo = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.mSplitContainer2 = new CommonClass.MSplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.mSplitContainer1.Panel1.SuspendLayout();
            this.mSplitContainer1.Panel2.SuspendLayout();
            this.mSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.mSplitContainer2.Panel1.SuspendLayout();
            this.mSplitContainer2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListCars
            // 
            this.imageListCars.ImageStream = ((System.Windows.Forms.ImageListStreamer)(manager.GetObject("imageListCars.ImageStream")));
            this.imageListCars.TransparentColor = System.Drawing.Color.Transparent;
            // the three menu icons (Mono cannot build the ImageListStreamer resource): blank placeholders
            if (this.imageListCars.Images.Count == 0)
                this.imageListCars.Images.AddRange(new System.Drawing.Image[] { global::PigFarm2.Properties.Resources.center, global::PigFarm2.Properties.Resources.center, global::PigFarm2.Properties.Resources.center });
            this.imageListCars.Images.SetKeyName(0, "contract2.gif");
            this.imageListCars.Images.SetKeyName(1, "sj1.gif");
            this.imageListCars.Images.SetKeyName(2, "ulist.gif");
            // 
            // skinEngine1
            // 
            this.skinEngine1.SerialNumber = "";
            this.skinEngine1.SkinFile = null;
            // 
            // buttonMisc
            // 
            this.buttonMisc.Location = new System.Drawing.Point(0, 0);
            this.buttonMisc.Name = "buttonMisc";
            this.buttonMisc.Size = new System.Drawing.Size(75, 23);
            this.buttonMisc.TabIndex = 0;
            // 
            // buttonZip
            // 
            this.buttonZip.Location = new System.Drawing.Point(0, 0);
            this.buttonZip.Name = "buttonZip";
            this.buttonZip.Size = new System.Drawing.Size(75, 23);
            this.buttonZip.TabIndex = 0;
            // 
            // buttonCars
            // 
            this.buttonCars.Location = new System.Drawing.Point(0, 0);
            this.buttonCars.Name = "buttonCars";
            this.buttonCars.Size = new System.Drawing.Size(75, 23);
            this.buttonCars.TabIndex = 0;
            // 
            // mSplitContainer1
            // 
            this.mSplitContainer1.BackgroundImage = Resources.middle1;
            this.mSplitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.mSplitContainer1.Dock = DockStyle.Fill;
            this.mSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.mSplitContainer1.Name = "mSplitContainer1";
            this.mSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.mSplitContainer1.Panel1.BackgroundImage = Resources.top3;
            this.mSplitContainer1.Panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.mSplitContainer1.Panel1.Controls.Add(this.pictureBox1);
            this.mSplitContainer1.Panel1.Controls.Add(this.label2);
            this.mSplitContainer1.Panel1.Controls.Add(this.label1);
            this.mSplitContainer1.Panel1.Controls.Add(this.cbFarmID);
            this.mSplitContainer1.Panel1.Controls.Add(this.btnChangeStaffInfo);
            this.mSplitContainer1.Panel1.Controls.Add(this.button2);
            this.mSplitContainer1.Panel1.Controls.Add(this.button1);
            this.mSplitContainer1.Panel1MinSize = 0;
            this.mSplitContainer1.Panel2.Controls.Add(this.mSplitContainer2);
            this.mSplitContainer1.Panel2MinSize = 0;
            this.mSplitContainer1.Size = new System.Drawing.Size(950, 499);
            this.mSplitContainer1.SplitterButtonBackGround = global::PigFarm2.Properties.Resources.p_5;
            this.mSplitContainer1.SplitterButtonBackGroundHover = global::PigFarm2.Properties.Resources.p_5;
            this.mSplitContainer1.SplitterDistance = 100;
            this.mSplitContainer1.SplitterFX = CommonClass.splitterFangXiang.XiaCe;
            this.mSplitContainer1.SplitterMinvalue = 100;
            this.mSplitContainer1.SplitterShouQi = false;
            this.mSplitContainer1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(570, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(350, 60);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(386, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "label2";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(783, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "猪场";
            // 
            // cbFarmID
            // 
            this.cbFarmID.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbFarmID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFarmID.FormattingEnabled = true;
            this.cbFarmID.Location = new System.Drawing.Point(818, 74);
            this.cbFarmID.Name = "cbFarmID";
            this.cbFarmID.Size = new System.Drawing.Size(127, 20);
            this.cbFarmID.TabIndex = 2;
            this.cbFarmID.SelectedIndexChanged += new EventHandler(this.cbFarmID_SelectedIndexChanged);
            // 
            // btnChangeStaffInfo
            // 
            this.btnChangeStaffInfo.Anchor = AnchorStyles.Top |AnchorStyles.Right;
            this.btnChangeStaffInfo.Location = new System.Drawing.Point(570, 72);
            this.btnChangeStaffInfo.Name = "btnChangeStaffInfo";
            this.btnChangeStaffInfo.Size = new System.Drawing.Size(67, 23);
            this.btnChangeStaffInfo.TabIndex = 1;
            this.btnChangeStaffInfo.Text = "修改密码";
            this.btnChangeStaffInfo.UseVisualStyleBackColor = true;
            this.btnChangeStaffInfo.Click += new EventHandler(this.btnChangeStaffInfo_Click);
            // 
            // button2
            // 
            this.button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button2.Location = new System.Drawing.Point(642, 72);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(67, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "重新登录";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Top |  AnchorStyles.Right;
            this.button1.Location = new System.Drawing.Point(715, 72);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(64, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "退出系统";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // mSplitContainer2
            // 
            this.mSplitContainer2.BackgroundImage = global::PigFarm2.Properties.Resources.center;
            this.mSplitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mSplitContainer2.Cursor = System.Windows.Forms.Cursors.Default;
            this.mSplitContainer2.Dock = DockStyle.Fill;
            this.mSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mSplitContainer2.Location = new System.Drawing.Point(0, 0);
            this.mSplitContainer2.Name = "mSplitContainer2";
            this.mSplitContainer2.Panel1.Controls.Add(this.panel1);
            this.mSplitContainer2.Panel1MinSize = 0;
            this.mSplitContainer2.Panel2.BackgroundImage = global::PigFarm2.Properties.Resources.right;
            this.mSplitContainer2.Panel2MinSize = 0;
            this.mSplitContainer2.Size = new System.Drawing.Size(950, 395);
            this.mSplitContainer2.SplitterButtonBackGround = global::PigFarm2.Properties.Resources.p_11;
            this.mSplitContainer2.SplitterButtonBackGroundHover = global::PigFarm2.Properties.Resources.p_11;
            this.mSplitContainer2.SplitterDistance = 185;
            this.mSplitContainer2.SplitterFX = CommonClass.splitterFangXiang.ZuoCe;
            this.mSplitContainer2.SplitterMinvalue = 0;
            this.mSplitContainer2.SplitterShouQi = false;
            this.mSplitContainer2.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel1.Controls.Add(this.listView1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(183, 393);
            this.panel1.TabIndex = 0;
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(183, 393);
            this.listView1.TabIndex = 14;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Tile;
            this.listView1.MouseMove += new MouseEventHandler(this.listView1_MouseMove);
            this.listView1.Click += new EventHandler(this.listView1_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(950, 499);
            base.Controls.Add(this.mSplitContainer1);
            base.Icon = ((System.Drawing.Icon)(manager.GetObject("$this.Icon")));
            base.IsMdiContainer = true;
            this.Name = "frmMain";
            this.Text = "猪场管家集团版";
            base.Load += new System.EventHandler(this.Main_Load);
            base.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
            this.mSplitContainer1.Panel1.ResumeLayout(false);
            this.mSplitContainer1.Panel1.PerformLayout();
            this.mSplitContainer1.Panel2.ResumeLayout(false);
            this.mSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.mSplitContainer2.Panel1.ResumeLayout(false);
            this.mSplitContainer2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Acts only when an item is selected. The key is the trimmed Tag, so an entry "Abc"
        /// resolves the type "PigFarm2.Abc". That type must be a Form with a constructor taking
        /// SystemPlus.
        /// </summary>
        private void listView1_Click(object sender, EventArgs e)
        {
            if (this.listView1.SelectedIndices.Count > 0)
            {
                this.dicFormList.Clear();
                foreach (System.Windows.Forms.Form item in this.mSplitContainer2.Panel2.Controls)
                {
                    // Every control in Panel2 must be a Form with a distinct Name, ToDayPrompt
                    // included. Otherwise the cast or Add throws.
                    this.dicFormList.Add(item.Name, item);
                }
                string key = this.listView1.SelectedItems[0].Tag.ToString().Trim();
                if (!this.dicFormList.ContainsKey(key))
                {
                    // An unresolved name makes GetType return null, and CreateInstance then
                    // throws.
                    System.Type type=Type.GetType("PigFarm2" + "." + key);
                    System.Windows.Forms.Form children =(System.Windows.Forms.Form)System.Activator.CreateInstance(type,new object[]{this.myPlus});
                    children.TopLevel = false;
                    this.mSplitContainer2.Panel2.Controls.Add(children);
                    children.Show();
                    children.BringToFront();
                    this.dicFormList.Add(key, children);
                }
                else
                {
                    // A form already hosted is not recreated. It is brought forward and maximized.
                    System.Windows.Forms.Form form2 = this.dicFormList[key];
                    form2.BringToFront();
                    if (form2.WindowState != System.Windows.Forms.FormWindowState.Maximized)
                    {
                        form2.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    }
                }
            }
        }

        /// <summary>
        /// The ListView's Tag remembers the last highlighted item. Moving onto another item
        /// restores the old item's colours and highlights the new one. Leaving all items restores
        /// the old item only if it is still coloured.
        /// </summary>
        private void listView1_MouseMove(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.ListView view = (System.Windows.Forms.ListView)sender;
            ListViewItem itemTag = null;
            if (view.Tag != null)
            {
                itemTag = (ListViewItem)view.Tag;
            }
            ListViewItem itemAt = view.GetItemAt(e.X, e.Y);
            if (itemAt != null)
            {
                if ((itemTag != null) && !itemTag.Equals(itemAt))
                {
                    itemTag.BackColor = view.BackColor;
                    itemTag.ForeColor = view.ForeColor;
                }
                itemAt.BackColor = System.Drawing.Color.Blue;
                itemAt.ForeColor = System.Drawing.Color.White;
                view.Tag = itemAt;
            }
            else if ((itemTag != null) && !itemTag.BackColor.Equals(view.BackColor))
            {
                itemTag.BackColor = view.BackColor;
                itemTag.ForeColor = view.ForeColor;
            }
        }

        /// <summary>
        /// Makes one button for each run of equal DraneraCodd_MenuClass values in table order,
        /// labelled with the run's first CodeName. For classes A, A, B, A the buttons are A, B and
        /// A again.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            System.Data.DataTable table = this.myPlus.Authority;
            string menuClassValue = "";
            int tabIndex = 60;

            System.Data.DataRow[] menuClassrows = table.Select("DraneraCodd_IsMenu = '1'");
            for (int i = 0; i < menuClassrows.Length; i++)
            {
                string menuClass = menuClassrows[i]["DraneraCodd_MenuClass"].ToString();
                if (menuClass != menuClassValue)
                {
                    menuClassValue = menuClass;
                    string Text = menuClassrows[i]["CodeName"].ToString();
                    Button btn = new Button();
                    btn.BackColor = System.Drawing.SystemColors.Control;
                    btn.Dock = DockStyle.Top;
                    btn.Location = new System.Drawing.Point(0, 0);
                    btn.Name = menuClassValue;
                    btn.Size = new System.Drawing.Size(183, 23);
                    // Gives TabIndex 59, 58 and so on downwards. ButtonClick compares these values
                    // to tell earlier buttons from later ones.
                    btn.TabIndex = tabIndex - 1;
                    btn.Text = Text;
                    btn.UseVisualStyleBackColor = false;
                    btn.Click += new EventHandler(this.ButtonClick);
                    // New buttons go behind listView1 in z-order, so they dock Top before the Fill
                    // list takes the remaining space.
                    this.panel1.Controls.Add(btn);
                    tabIndex--;
                }
            }
            // At start the list shows the entries of class "0". The banner and greeting are then
            // centred as in frmMain_SizeChanged.
            this.CreateOutlookList("0");
            int xx = (this.Width / 2) - (this.pictureBox1.Width / 2);
            int yy = this.pictureBox1.Location.Y;
            int ADxx = (this.Width / 2) - (this.label2.Width / 2);
            int ADyy = this.label2.Location.Y;
            this.pictureBox1.Location = new Point(xx, yy);
            this.label2.Location = new Point(ADxx, ADyy);
        }

        /// <summary>
        /// Opens AdUrl through the shell only when it is neither null nor empty.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if ((this.myPlus.AdUrl != null) && (this.myPlus.AdUrl != string.Empty))
            {
                Process.Start(this.myPlus.AdUrl);
            }
        }

        /// <summary>
        /// Stores the kept row's values, which the next comparison in SelectDistinct uses.
        /// </summary>
        private void setLastValues(object[] lastValues, System.Data.DataRow sourceRow, string[] fieldNames)
        {
            for (int i = 0; i < fieldNames.Length; i++)
            {
                lastValues[i] = sourceRow[fieldNames[i]];
            }
        }

        /// <summary>
        /// CreateOutlookList uses only image 0 of this list.
        /// </summary>
        private System.Windows.Forms.ImageList imageListCars;

        private Sunisoft.IrisSkin.SkinEngine skinEngine1;

        private System.Windows.Forms.Button btnChangeStaffInfo;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button buttonCars;
        private System.Windows.Forms.Button buttonMisc;
        private System.Windows.Forms.Button buttonZip;
        private System.Windows.Forms.ComboBox cbFarmID;
        /// <summary>
        /// Owns the designer components, which Dispose releases.
        /// </summary>
        private IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView listView1;
        private MSplitContainer mSplitContainer1;
        private MSplitContainer mSplitContainer2;
        private System.Windows.Forms.Panel panel1;
        private PictureBox pictureBox1;
    }
}
