/*
 * Lets the logged-in user change their password. Saving needs all three boxes filled and the two
 * new entries to match. The MD5 of the old entry must also equal the password held in the session
 * object. Only then is the hashed new password sent to the staff service.
 */
using System;
using System.Windows.Forms;

namespace PigFarm2
{
    public partial class frmChangePassword : Form
    {
        private SystemPlus _myPlus;
        public frmChangePassword()
        {
            InitializeComponent();
        }

        public frmChangePassword(SystemPlus myPlus)
        {
            // The save handler reads CorpID, LoginName and Password from this object, so saving
            // depends on the form being built through this constructor.
            _myPlus = myPlus;
            InitializeComponent();
        }

        private void btnSaveChange_Click(object sender, EventArgs e)
        {
            if (!validateInput())
            {
                MessageBox.Show("请填写完整的信息");
            }
            else
            {
                if (txtNewPwd.Text.Trim() != txtConfirmPwd.Text.Trim())
                {
                    MessageBox.Show("两次输入的新密码不一致,请重新确认.");
                }
                else
                {
                    // Entries are trimmed before hashing, so surrounding spaces never become part
                    // of the password. _myPlus.Password is compared in this hashed form.
                    string sOldPwd = CommonClass.Common.md5(txtOrignalPwd.Text.Trim());
                    string sNewpwd = CommonClass.Common.md5(txtNewPwd.Text.Trim());
                    if (sOldPwd != _myPlus.Password)
                    {
                        MessageBox.Show("旧密码不正确,请重新输入");
                    }
                    else
                    {
                        using (PigFarm2.SStaff.SStaffClient service = new PigFarm2.SStaff.SStaffClient())
                        {
                            bool bResult = service.ChangePassword(_myPlus.CorpID, _myPlus.LoginName, sNewpwd);
                            if (!bResult)
                            {
                                MessageBox.Show("修改密码失败,请稍候再试");
                                return;
                            }
                            MessageBox.Show("修改密码成功");
                            // Setting DialogResult closes the form when it was shown with
                            // ShowDialog and reports success to the caller. A false service result
                            // leaves the form open.
                            this.DialogResult = DialogResult.OK;
                        }

                    }
                }
            }
        }

        private bool validateInput()
        {
            bool ret = false;
            // Whitespace-only entries count as empty because each box is trimmed first.
            if (txtOrignalPwd.Text.Trim() != string.Empty
                && txtNewPwd.Text.Trim() != string.Empty
                && txtConfirmPwd.Text.Trim() != string.Empty) ret = true;
            return ret;
        }
    }
}
