/*
 * Adds or edits one inventory-count record for a pig sty on a fixed inventory date, through remote
 * service clients. With no row passed in it inserts new records; with a row it loads Dr[0] into
 * the fields and updates that record by its ID. The picker icons open modal list dialogs with this
 * form as Owner, then copy strValue, PigStyNumber and PigStyID into text boxes once ShowDialog
 * returns. Changing the sty or ear-number text re-queries the system amount and weight, and the
 * sty's PigTypeID, fetched from the sty service, drives both the ear-number picker filter and the
 * checks done on save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PigFarm2.SRPigAmount;
using PigFarm2.SRDataCheck;
namespace PigFarm2
{
    public partial class EditPigAmount : Form
    {
        /// <summary>
        /// Session context supplying CorpID, DeptID and StaffID to every service call; only the
        /// five-argument constructor sets it.
        /// </summary>
        SystemPlus myPlus;
        /// <summary>
        /// Primary key of the record being edited, read from Dr[0]["ID"] just before the update
        /// call.
        /// </summary>
        int ID;
        frmPigAmount upForm = null;
        /// <summary>
        /// Null means add mode; otherwise only the first row is read, in Load and on save.
        /// </summary>
        DataRow[] Dr = null;
        /// <summary>
        /// Overwritten from the sty lookup whenever the sty number text changes and again on save,
        /// where a type-9 sty with the piggy box checked is saved as 0.
        /// </summary>
        public int PigTypeID = 0;
        /// <summary>
        /// Copied into txtInventoryID on Load and passed unchanged to every insert and update.
        /// </summary>
        int InventoryID = 0;
        /// <summary>
        /// Inventory date for the whole form; it keys the weight and amount queries, the duplicate
        /// checks and the saved records.
        /// </summary>
        DateTime InventoryDate;
        public EditPigAmount()
        {
            InitializeComponent();
        }

        //添加
        public EditPigAmount(frmPigAmount _frmPigAmount, SystemPlus _myPlus, DataRow[] _Dr, int _InventoryID, DateTime _InventoryDate)
        {
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmPigAmount;
            myPlus = _myPlus;
            InventoryID = _InventoryID;
            InventoryDate = _InventoryDate;
        }
        /// <summary>
        /// Holds the value a BreederList dialog leaves behind; both the mother and the ear-number
        /// pickers read this same slot after the dialog closes.
        /// </summary>
        private string _strValue;
        public string strValue
        {
            set { _strValue = value; }
            get { return _strValue; }
        }        

        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {            
            // PigStyList opens in "out" mode and, with this form as Owner, can fill PigStyNumber
            // and PigStyID; if it leaves them untouched, the previous values are copied again.
            PigStyList TheForm = new PigStyList(myPlus, "out");
            TheForm.Owner = this;
            TheForm.ShowDialog();
            // Setting the visible sty number runs txtPigStyNumber_TextChanged while txtPigStyID
            // still holds the old ID, so that handler's amount and weight query uses the previous
            // sty.
            txtPigStyNumber.Text = PigStyNumber;            
            txtPigStyID.Text = PigStyID;
        }

        private string _PigStyNumber;
        public string PigStyNumber
        {
            set { _PigStyNumber = value; }
            get { return _PigStyNumber; }
        }

        private string _PigStyID;
        public string PigStyID
        {
            set { _PigStyID = value; }
            get { return _PigStyID; }
        }
        
        private void pictureBoxMatherEarNumber_Click(object sender, EventArgs e)
        {
            // Uses the current clock time, not InventoryDate, to build the list of sows offered.
            DateTime dtnow = System.DateTime.Now;
            string strWhere = "and DraneraCodd_Sex = '0' and EarNumber in (" + BalanceSql.SowsToWean(myPlus.CorpID, myPlus.DeptID, dtnow) + ")";
            BreederList TheForm = new BreederList(myPlus, strWhere);
            TheForm.Owner = this;
            TheForm.ShowDialog();
            txtMatherEarNumber.Text = _strValue;
            // Clearing the ear number runs txtEarNumber_TextChanged, which, whenever the box held
            // text, falls back to the sty-level amount and weight.
            txtEarNumber.Text = "";
        }


        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            string sMatherEarNumber = txtMatherEarNumber.Text.ToString().Replace("'","''").Replace("=", "");
            BreederList TheForm;
            // With the piggy box unchecked, the filter depends on PigTypeID: types 5, 7, 8, 9 use
            // sex code '0', types 4 and 6 use '1', anything else, including 0 before a sty is
            // chosen, uses '2'; all three require online status '1'.
            if (!cbIsPiggy.Checked)
            {
                string sPigStyID = txtPigStyID.Text.ToString();
                int iPigStyID = 0;
                // A missing or non-numeric hidden sty ID leaves the query at sty 0.
                if (CommonClass.Common.IsNumberic(sPigStyID))
                {
                    iPigStyID= int.Parse(sPigStyID);
                }
    
                SDataCheckClient O = new SDataCheckClient();
                string sPigStyEarNumbers = O.PigStyEarNumbers(myPlus.CorpID, myPlus.DeptID,InventoryDate, iPigStyID);
                string strWhere = "";
                if (PigTypeID == 5 || PigTypeID == 7 || PigTypeID == 8 || PigTypeID == 9)
                {
                    //种公猪 空怀后备母猪 配怀性舍母猪
                    strWhere = " and DraneraCodd_Sex = '0' and DraneraCodd_OnlineStatus = '1' ";
                }
                else if (PigTypeID == 4 || PigTypeID == 6)
                {
                    //种母猪 后备公猪
                    strWhere = " and DraneraCodd_Sex = '1' and DraneraCodd_OnlineStatus = '1' ";
                }
                else
                {
                    strWhere = " and DraneraCodd_Sex = '2' and DraneraCodd_OnlineStatus = '1' ";
                }
                TheForm = new BreederList(myPlus, strWhere);
                TheForm.Owner = this;
                TheForm.ShowDialog();
            }
            else
            {
                //查出全部的耳号
                string strWhere = " and DraneraCodd_Sex = '0' and DraneraCodd_OnlineStatus = '0' ";
                TheForm = new BreederList(myPlus, strWhere);
                TheForm.Owner = this;
                TheForm.ShowDialog();
            }
            // Copies whatever the dialog left in strValue, which may still be a value from an
            // earlier picker.
            txtEarNumber.Text = _strValue;
        }

        private void EditPigAmount_Load(object sender, EventArgs e)
        {
            // Runs before the row fields so the inventory ID shows in both add and edit mode.
            txtInventoryID.Text = InventoryID.ToString();
            if (Dr != null)
            {                                
                // The hidden ID is filled before the sty number because setting txtPigStyNumber
                // runs its TextChanged handler, which reads txtPigStyID and sets PigTypeID from
                // the sty service.
                txtPigStyID.Text = Dr[0]["PigStyID"].ToString();
                txtPigStyNumber.Text = Dr[0]["PigStyNumber"].ToString();
                // The property is set too because save looks the sty up by PigStyNumber, not by
                // the text box.
                PigStyNumber = Dr[0]["PigStyNumber"].ToString();                
                txtMatherEarNumber.Text = Dr[0]["MatherEarNumber"].ToString();
                txtEarNumber.Text = Dr[0]["EarNumber"].ToString();
                // These assignments come after the ear number so they replace the amount and
                // weight that the TextChanged handlers computed.
                txtAmount.Text = Dr[0]["Amount"].ToString();
                txtWeight.Text = Dr[0]["Weight"].ToString();
                txtRealAmount.Text = Dr[0]["RealAmount"].ToString();
                txtRealWeight.Text = Dr[0]["RealWeight"].ToString();
                // The checkbox follows the saved row's own PigTypeID: "0" checks it, "9" clears
                // it, any other value disables it; it may already have been disabled by the sty
                // handler.
                if (Dr[0]["PigTypeID"].ToString() == "0")
                {
                    cbIsPiggy.Checked = true;     
                }
                else if(Dr[0]["PigTypeID"].ToString() == "9")
                {
                    cbIsPiggy.Checked = false;     
                }
                else
                {
                    cbIsPiggy.Enabled = false; 
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SPigAmountClient client = new SPigAmountClient();
            SRBreeder.SBreederClient cBreeder = new SRBreeder.SBreederClient();
            //获得猪舍ID
            PigStyID = txtPigStyID.Text.ToString();
            // The hidden sty ID is the only sty check; it is empty until a sty is picked or
            // loaded.
            if (PigStyID == "")
            {
                System.Windows.Forms.MessageBox.Show("请选择猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //获得猪舍类型ID
            SRPigSty.SPigStyClient cPigSty = new SRPigSty.SPigStyClient();            
            // Refreshes PigTypeID from the service at save time, so validation uses the sty's
            // current type.
            SRPigSty.PigSty myPigSty = cPigSty.GetPigStyByNumber(myPlus.CorpID, myPlus.DeptID, PigStyNumber);
            PigTypeID = myPigSty.PigTypeID;

            string strMatherEarNumber = txtMatherEarNumber.Text.ToString().Replace("'","''").Replace("=", "");
            string strEarNumber = txtEarNumber.Text.ToString().Replace("'","''").Replace("=", "");            
            string strAmount = txtAmount.Text.ToString().Replace("'","''").Replace("=", "");
            int Amount = 0;            
            // Non-decimal text becomes 0; decimals are truncated by the int cast, so "3.7" saves
            // as 3.
            if (CommonClass.Common.IsDecimal(strAmount))
            {
                Amount = (int)decimal.Parse(strAmount);
            }

            string strWeight = txtWeight.Text.ToString().Replace("'","''").Replace("=", "");
            decimal Weight = 0;
            if (CommonClass.Common.IsDecimal(strWeight))
            {
                Weight = decimal.Parse(strWeight);
            }

            string strRealAmount = txtRealAmount.Text.ToString().Replace("'","''").Replace("=", "");
            int RealAmount = 0;
            if (CommonClass.Common.IsDecimal(strRealAmount))
            {
                RealAmount = (int)decimal.Parse(strRealAmount);
            }

            string strRealWeight = txtRealWeight.Text.ToString().Replace("'","''").Replace("=", "");
            decimal RealWeight = 0;
            if (CommonClass.Common.IsDecimal(strRealWeight))
            {
                RealWeight = decimal.Parse(strRealWeight);
            }
                        

            #region 数据验证
            // A comma means several mother ear numbers, which is rejected.
            if (strMatherEarNumber.IndexOf(",") >= 0)
            {
                System.Windows.Forms.MessageBox.Show("母猪耳号只能选一个耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //验证 当猪只是种猪的时候 必须选择耳号         
            if((PigTypeID == 4 || PigTypeID == 5 || PigTypeID == 6 || PigTypeID == 7 || PigTypeID == 8) && strEarNumber == "")
            {                  
                System.Windows.Forms.MessageBox.Show("种猪盘点必须输入耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // A type-9 sty either records the sow itself (ear number required, mother empty) or,
            // with the piggy box checked, records piglets under type 0.
            if (PigTypeID == 9)
            {
                //分娩母猪要区别哺乳仔猪和分娩母猪
                if (!cbIsPiggy.Checked)
                {
                    //分娩母猪必须输入耳号 否则没法计算哺乳期的天数
                    if (strEarNumber == "")
                    {
                        System.Windows.Forms.MessageBox.Show("分娩母猪盘点必须输入耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    //分娩母猪耳号只能输入在栏目的耳号列中
                    if (strMatherEarNumber != "")
                    {
                        System.Windows.Forms.MessageBox.Show("分娩母猪盘点请把母猪耳号输入在‘耳号’栏中", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    //当是哺乳仔猪的时候 将分娩母猪的ID 转为 0
                    PigTypeID = 0;
                }
            }
            else
            {
                //母猪耳号只能输入在栏目的耳号列中
                if (strMatherEarNumber != "")
                {
                    System.Windows.Forms.MessageBox.Show("母猪盘点请把母猪耳号输入在‘耳号’栏中，", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else if (cbIsPiggy.Checked)
                {
                    System.Windows.Forms.MessageBox.Show("母猪盘点请把母猪耳号输入在‘耳号’栏中，", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            #endregion 

            // Add mode: with ear numbers every ear is validated before any insert, so one bad ear
            // inserts nothing.
            if (Dr == null)
            {
                if (strEarNumber != "")
                {
                    string[] arrEarNumber = strEarNumber.Split(',');
                    for (int i = 0; i < arrEarNumber.Length; i++)
                    {
                        //数据验证 此耳号在这个栏位中是否存在
                        bool IsExistPigAmount = client.Exist(myPlus.CorpID, myPlus.DeptID, " and EarNumber = '" + arrEarNumber[i] +"' and InventoryDate = '" + InventoryDate.ToString() + "' and  MatherEarNumber = '" + strMatherEarNumber + "'");                        
                        // An existing record for this ear, date and mother ends the save silently,
                        // with no message and the form left open.
                        if (IsExistPigAmount)
                        {
                            client.Close();
                            return;
                        }                       
                        //数据验证 此耳号数据系统是否存在
                        bool IsExistBreeder = cBreeder.Exist(myPlus.CorpID, myPlus.DeptID, " and EarNumber = '" + arrEarNumber[i] + "'");
                        if (!IsExistBreeder)
                        {
                            System.Windows.Forms.MessageBox.Show("耳号" + arrEarNumber[i] + "不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cBreeder.Close();
                            return;
                        }
                    }                    
                    //耳号多少列就意味着多占用多少个栏位不过重量我们平均分配
                    decimal avgWeight = System.Math.Round(RealWeight / arrEarNumber.Length, 2);
                    for (int i = 0; i < arrEarNumber.Length; i++)
                    {
                        //如果栏位上有耳号 那么数据则添加入数据库
                        client.Insert(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, int.Parse(PigStyID), InventoryID, InventoryDate, PigTypeID, strMatherEarNumber, arrEarNumber[i], 1, Weight, 1, avgWeight, 0);                     
                    }
                }
                else
                {
                    //数据验证 栏位上非分娩猪 有的话只能有一条
                    int iPigStyID = int.Parse(PigStyID);
                    // Without ear numbers at most one record per sty, date and mother may exist; a
                    // duplicate ends the save silently.
                    bool IsExistPigAmount = client.Exist(myPlus.CorpID, myPlus.DeptID, " and PigStyID = " + iPigStyID.ToString() + " and PigStyID = " + iPigStyID.ToString() + " and InventoryDate = '" + InventoryDate.ToString() + "' and EarNumber = '' and  MatherEarNumber = '" + strMatherEarNumber + "'");
                    if (IsExistPigAmount)
                    {
                        return;
                    }
                    //如果栏位上没耳号 那么数据库则只有一条数据
                    client.Insert(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, int.Parse(PigStyID), InventoryID, InventoryDate, PigTypeID, strMatherEarNumber, strEarNumber, Amount, Weight, RealAmount, RealWeight, 0);                    
                }
                
            }
            else
            {
                // Edit mode: the duplicate check excludes this record's own ID, so saving an
                // unchanged ear number is allowed.
                ID=int.Parse(Dr[0]["ID"].ToString());
                //数据验证 如果耳号存在就不能保存
                bool IsExistPigAmount = client.Exist(myPlus.CorpID, myPlus.DeptID, "and PigTypeID = " + PigTypeID + " and PigStyID = " + int.Parse(PigStyID).ToString() + " and InventoryDate = '" + InventoryDate.ToString() + "'  and EarNumber = '" + strEarNumber + "' and ID <> " + ID.ToString());
                if (IsExistPigAmount)
                {
                    System.Windows.Forms.MessageBox.Show("耳号已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                client.Update(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID, int.Parse(PigStyID), InventoryID, InventoryDate, PigTypeID, strMatherEarNumber, strEarNumber, Amount, Weight, RealAmount, RealWeight, 0);
            }            
            // Reached only when nothing returned early, so the form closes only after a successful
            // insert or update.
            cPigSty.Close();
            client.Close();
            this.Close();        
        }

        private void txtEarNumber_TextChanged(object sender, EventArgs e)
        {
            SDataCheckClient O = new SDataCheckClient();
            if (txtEarNumber.Text != "")
            {
                // Comma-separated ear numbers each count as one pig; for "A1,A2" both amounts
                // become 2 and Weight is the sum of two EarNumberWeight calls.
                string strEarNumber = txtEarNumber.Text.ToString();
                string[] arrEarNumber = strEarNumber.Split(',');
                txtAmount.Text = arrEarNumber.Length.ToString();
                txtRealAmount.Text = arrEarNumber.Length.ToString();
                decimal Weight = 0;
                for (int i = 0; i < arrEarNumber.Length; i++)
                {
                    Weight = Weight + O.EarNumberWeight(myPlus.CorpID, myPlus.DeptID, InventoryDate, arrEarNumber[i]);
                }
                txtWeight.Text = Weight.ToString();
                // After the loop txtAmount is set to 1 while txtRealAmount keeps the ear count.
                txtAmount.Text = "1";
            }
            else
            {
                // With no ear number the amount and weight come from sty-level queries keyed by
                // the hidden sty ID, or sty 0 if it is not numeric.
                string sPigStyID = txtPigStyID.Text.ToString();
                int iPigStyID = 0;
                if (CommonClass.Common.IsNumberic(sPigStyID))
                {
                    iPigStyID= int.Parse(sPigStyID);
                }
                decimal Weight = O.PigWeightNoEarNumber(myPlus.CorpID, myPlus.DeptID, InventoryDate, iPigStyID);
                txtWeight.Text = Weight.ToString();
                int Amount = O.PigAmountNoEarNumber(myPlus.CorpID, myPlus.DeptID, InventoryDate, iPigStyID);
                txtAmount.Text = Amount.ToString();
            }
            O.Close();
        }

        private void txtPigStyNumber_TextChanged(object sender, EventArgs e)
        {

            SDataCheckClient O = new SDataCheckClient();
            // Mirrors txtEarNumber_TextChanged: sty-level figures when no ear number is entered,
            // otherwise the system amount becomes 1.
            if (txtEarNumber.Text == "")
            {
                string sPigStyID = txtPigStyID.Text.ToString();
                int iPigStyID = 0;
                if (CommonClass.Common.IsNumberic(sPigStyID))
                {
                    iPigStyID = int.Parse(sPigStyID);
                }
                decimal Weight = O.PigWeightNoEarNumber(myPlus.CorpID, myPlus.DeptID,InventoryDate, iPigStyID);
                txtWeight.Text = Weight.ToString();
                int Amount = O.PigAmountNoEarNumber(myPlus.CorpID, myPlus.DeptID,InventoryDate, iPigStyID);
                txtAmount.Text = Amount.ToString();
            }
            else
            { 
                txtAmount.Text = "1";
            }

            // The sty is looked up by the trimmed visible number; the resulting PigTypeID feeds
            // both the ear picker filter and the checkbox below.
            string spPigStyNumber = txtPigStyNumber.Text.ToString().Trim();
            SRPigSty.SPigStyClient cPigSty = new SRPigSty.SPigStyClient();
            SRPigSty.PigSty myPigSty = cPigSty.GetPigStyByNumber(myPlus.CorpID, myPlus.DeptID, spPigStyNumber);
            PigTypeID =myPigSty.PigTypeID;
            cPigSty.Close();

            // Only type-9 sties leave the piggy box usable; nothing in this form enables it again
            // once disabled.
            if (PigTypeID != 9)
            {
                cbIsPiggy.Checked = false;
                cbIsPiggy.Enabled = false;
            }          
        }
    }
}
