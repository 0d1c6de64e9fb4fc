/*
 * Handles sign-in to the pig farm system: leaving the corp-code box loads that corp's farms into
 * the farm combo, and the login button gathers the entered values into a SystemPlus and starts a
 * BackgroundWorker. GetData runs on the worker thread, checks the credentials, then fills myPlus
 * with the staff member, farms, authority, pig-type, change-type and corp parameter tables while
 * reporting 20, 60 and 100 to a progress form. Bind runs on the UI thread after GetData returns.
 * It reports errors or wrong credentials, or else sets the shared user identity, opens frmMain
 * with myPlus and closes this form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CommonClass;
using PigFarm2.SStaff;
using PigFarm2.SRPigType;
using PigFarm2.SRCorpPigFmParameter;

namespace PigFarm2
{
    public partial class Login : Form
    {
        /// <summary>
        /// Created on the UI thread in btnLogin_Click, filled further by GetData on the worker
        /// thread and handed to frmMain in Bind; Bind reads it only after GetData has returned.
        /// </summary>
        SystemPlus myPlus = null;
        BackgroundWorker worker = null;
        /// <summary>
        /// Written by GetData and read by Bind once the worker has completed.
        /// </summary>
        bool LoginOK = false;

        public Login()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 输入企业编码后读取该企业的猪场
        /// </summary>
        private void txtCorpID_Leave(object sender, EventArgs e)
        {
            string CorpID = txtCorpID.Text.Trim();
            // A blank corp code leaves whatever farm list is already bound.
            if (CorpID == "")
                return;

            try
            {
                SStaffClient MySvr = new SStaffClient();
                // Only the first table of the returned DataSet is used; its DeptName column is
                // shown and its ID column becomes the selected value that btnLogin_Click converts
                // into DeptID.
                DataTable Farms = MySvr.getFarmTable(CorpID).Tables[0];
                MySvr.Close();

                cbFarmID.DataSource = Farms;
                cbFarmID.DisplayMember = "DeptName";
                cbFarmID.ValueMember = "ID";
            }
            catch (Exception)
            {
                // Any exception from creating the client, the call or the binding ends here, and
                // the combo keeps its previous source.
                MessageBox.Show("无法连接服务器！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (txtCorpID.Text.Trim() == "" || txtLoginName.Text.Trim() == "" || txtPassword.Text.Trim() == "")
            {
                MessageBox.Show("请填写企业编码、登录名和密码");
                return;
            }

            // If no farm is selected yet, the farm list is loaded once more and checked again; a
            // value that is still null means nothing could be chosen.
            if (cbFarmID.SelectedValue == null)
                txtCorpID_Leave(sender, e);
            if (cbFarmID.SelectedValue == null)
            {
                MessageBox.Show("请选择猪场");
                return;
            }

            myPlus = new SystemPlus();
            myPlus.CorpID = txtCorpID.Text.Trim();
            myPlus.LoginName = txtLoginName.Text.Trim();
            // Only the MD5 of the trimmed password is kept in myPlus and later sent to CheckLogin.
            myPlus.Password = Common.md5(txtPassword.Text.Trim());
            myPlus.DeptID = Convert.ToInt32(cbFarmID.SelectedValue);
            myPlus.DeptName = cbFarmID.Text;

            // Stays disabled until Bind re-enables it, so a second click cannot start another
            // worker while one is running.
            btnLogin.Enabled = false;

            ProgressForm progress = new ProgressForm();
            progress.Show();

            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(progress.OnProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(progress.OnProcessCompleted);
            // Added after the progress form's handler, so the progress form gets the completion
            // first.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerAsync();
        }

        private void GetData(object sender, DoWorkEventArgs e)
        {
            SStaffClient MySvr = new SStaffClient();
            LoginOK = MySvr.CheckLogin(myPlus.CorpID, myPlus.LoginName, myPlus.Password);
            // On false it returns before any progress report, and Bind then shows the
            // wrong-credentials message.
            if (!LoginOK)
            {
                MySvr.Close();
                return;
            }

            worker.ReportProgress(20, "");

            Staff staff = MySvr.GetStaff(myPlus.CorpID, myPlus.LoginName, myPlus.DeptID);
            myPlus.StaffID = staff.ID;
            myPlus.RealName = staff.RealName;
            if (staff.AD != null)
            {
                myPlus.ADPicUrl = staff.AD.ADPicUrl;
                myPlus.AdUrl = staff.AD.AdUrl;
            }

            myPlus.Farms = MySvr.getFarmTable(myPlus.CorpID).Tables[0];
            myPlus.Authority = MySvr.getAuthorityTable(myPlus.CorpID, myPlus.StaffID).Tables[0];
            MySvr.Close();

            // Finds the chosen farm in the table just loaded to get CorpName; for example DeptID
            // 12 gives the filter "ID = 12", and no match leaves CorpName unchanged.
            DataRow[] farm = myPlus.Farms.Select("ID = " + myPlus.DeptID);
            if (farm.Length > 0)
                myPlus.CorpName = farm[0]["CorpName"].ToString();

            worker.ReportProgress(60, "");

            SPigTypeClient PigTypeSvr = new SPigTypeClient();
            myPlus.PigTypeTable = PigTypeSvr.getPigTypeTable().Tables[0];
            myPlus.ChangeTypeTable = PigTypeSvr.getChangeTypeTable().Tables[0];
            PigTypeSvr.Close();

            SCorpPigFmParameterClient ParameterSvr = new SCorpPigFmParameterClient();
            myPlus.CorpParameters = ParameterSvr.getParameterTable(myPlus.CorpID).Tables[0];
            ParameterSvr.Close();

            worker.ReportProgress(100, "");
        }

        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            btnLogin.Enabled = true;

            // An exception thrown anywhere in GetData arrives here as e.Error. It is checked
            // before LoginOK because a failure after CheckLogin would leave LoginOK true.
            if (e.Error != null)
            {
                MessageBox.Show("无法连接服务器！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (!LoginOK)
            {
                MessageBox.Show("登录名或密码错误");
                txtPassword.Text = "";
                return;
            }

            // The shared identity is set before frmMain is created.
            SharedLibrary.UserAuth.deptID = myPlus.DeptID;
            SharedLibrary.UserAuth.userID = myPlus.StaffID;

            frmMain main = new frmMain(myPlus);
            main.Show();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
