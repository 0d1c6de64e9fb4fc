using System.Data;
using System.Linq;
using System.Windows.Forms;
using PigFarm2;
using Xunit;

namespace Tests
{
    /// <summary>Login, the main window's menu, the password change and today's board.</summary>
    public class StartTests
    {
        [Fact]
        public void LoginFillsSystemPlusAndMainBuildsTheMenu()
        {
            UI.Run(() =>
            {
                frmMain main = Farm.LoginForm();
                var plus = UI.Field<SystemPlus>(main, "myPlus");
                Assert.Equal(1, plus.StaffID);
                Assert.Equal("管理员", plus.RealName);
                Assert.Equal("示范猪业有限公司", plus.CorpName);
                Assert.Equal(2, plus.DeptID);
                // The password is kept as a hash, so the expected value is hashed with the
                // program's own helper.
                Assert.Equal(Common_md5("123456"), plus.Password);
                Assert.Equal(2, plus.Farms.Rows.Count);
                Assert.Equal(1m, SysData.GetParameters(plus.CorpParameters, "PiggyMoveSty"));
                Assert.Contains(plus.PigTypeTable.Rows.Cast<DataRow>(), r => r["PigTypeName"].ToString() == "母猪");
                Assert.NotEmpty(plus.ChangeTypeTable.Rows);

                // Gives the main window time to build its menu before panel1 and listView1 are
                // read.
                UI.Pump(500);
                // one button per menu class, captioned with the class name; class "0" is listed first
                var classes = plus.Authority.Select("DraneraCodd_IsMenu = '1'").Select(r => r["DraneraCodd_MenuClass"].ToString()).Distinct().ToList();
                var panel1 = UI.Find<Panel>(main, "panel1");
                var buttons = panel1.Controls.OfType<Button>().ToList();
                // Both sides are sorted, so this compares the set of menu classes, not the order
                // of the buttons.
                Assert.Equal(classes.OrderBy(c => c), buttons.Select(b => b.Name).OrderBy(c => c));
                Assert.Contains(buttons, b => b.Name == "0" && b.Text == "日常管理");
                var list = UI.Find<ListView>(main, "listView1");
                Assert.Contains(list.Items.Cast<ListViewItem>(), i => (string)i.Tag == "frmWeather");
                // Every listed item must match exactly one class 0 authority row with its Tag as
                // url; a duplicate row fails Assert.Single.
                Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.Single(plus.Authority.Select("url = '" + i.Tag + "' and DraneraCodd_MenuClass = '0'")));
            });
        }

        [Fact]
        public void WrongPasswordOrEmptyFieldIsRefused()
        {
            UI.Run(() =>
            {
                Farm.Start();
                // Messages is shared across tests, so earlier boxes would otherwise satisfy the
                // assertions below.
                UI.Messages.Clear();
                var login = new Login();
                login.Show();
                UI.Set(login, "txtCorpID", Farm.CorpID);
                UI.Set(login, "txtLoginName", Farm.LoginName);
                // The password is still empty here, so the form refuses before any server call.
                UI.Click(login, "btnLogin");
                Assert.Contains("请填写企业编码、登录名和密码", UI.Messages);

                UI.Set(login, "txtPassword", "wrong");
                UI.Click(login, "btnLogin");
                // Unlike the empty-field check, this refusal is not in Messages at once, so the
                // test waits for the box.
                UI.WaitFor(() => UI.Messages.Contains("登录名或密码错误"), "the refusal");
                UI.Settle();
                Assert.False(Application.OpenForms.OfType<frmMain>().Any());
                Assert.True(login.Visible);
            });
        }

        [Fact]
        public void ChangedPasswordLogsIn()
        {
            UI.Run(() =>
            {
                frmMain main = Farm.LoginForm();
                UI.Messages.Clear();
                // The first attempt uses a wrong old password and must be rejected; the second
                // uses the real one.
                UI.OnShown<frmChangePassword>(f =>
                {
                    UI.Set(f, "txtOrignalPwd", "nope");
                    UI.Set(f, "txtNewPwd", "654321");
                    UI.Set(f, "txtConfirmPwd", "654321");
                    UI.Click(f, "btnSaveChange");
                    Assert.Contains("旧密码不正确,请重新输入", UI.Messages);
                    UI.Set(f, "txtOrignalPwd", Farm.Password);
                    UI.Click(f, "btnSaveChange");
                });
                UI.Click(main, "btnChangeStaffInfo");
                Assert.Contains("修改密码成功", UI.Messages);
                // frmMain closes and shows a new Login
                Login again = UI.WaitForForm<Login>();
                again.Close();
                // The finally block restores the seeded password (hashed, as the service keeps it)
                // even if the new login fails, because later tests log in with the seeded
                // password.
                try
                {
                    frmMain m2 = Farm.LoginForm("admin", "654321");
                    m2.Close();
                }
                finally
                {
                    new PigFarm2.SStaff.SStaffClient().ChangePassword(Farm.CorpID, Farm.LoginName, Common_md5(Farm.Password));
                }
            });
        }

        [Fact]
        public void TodaysBoardListsTheSowDueToFarrow()
        {
            UI.Run(() =>
            {
                frmMain main = Farm.LoginForm();
                var prompt = UI.WaitForForm<ToDayPrompt>();
                var grid = UI.Find<DataGridView>(prompt, "dataGridView3");
                // The grid is filled by background work, so its DataSource stays null until that
                // finishes.
                UI.WaitFor(() => grid.DataSource != null, "the board");
                var rows = ((DataTable)grid.DataSource).Rows.Cast<DataRow>();
                Assert.Contains(rows, r => r["SowEarNumber"].ToString() == "S001" && r["PigStyNumber"].ToString() == "妊娠舍1");
                // the sow was mated MatingToBirthDays ago: not due for the pregnancy check
                var check = (DataTable)UI.Find<DataGridView>(prompt, "dataGridView1").DataSource;
                Assert.DoesNotContain(check.Rows.Cast<DataRow>(), r => r["SowEarNumber"].ToString() == "S001");
            });
        }

        /// <summary>
        /// Hashes with the same routine the program uses, so that stored and expected values match.
        /// </summary>
        static string Common_md5(string s)
        {
            return CommonClass.Common.md5(s);
        }
    }
}
