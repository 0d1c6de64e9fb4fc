/*
 * Exercises pens, feed towers, trading partners and the staff picker through their list forms,
 * editors and pickers. It also calls the matching service clients and the DataCheck helpers
 * directly. Dialogs are scripted with Script<T>, which catches anything a script throws into
 * scriptError instead of letting it escape a dialog's loop. Each test registers its scripts before
 * the tool press or picture-box click that opens the dialog, and calls Check after settling, so a
 * failure inside a dialog fails the test. Rows are found by Unique names or by pens that the tests
 * expect to exist.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PigFarm2;
using Xunit;

namespace Tests
{
    /// <summary>Pens, feed towers, trading partners, the staff picker and the DataCheck helpers.</summary>
    public class PigStyTests
    {
        /// <summary>
        /// Counts every Unique call across all tests and is never reset, so two names made in the
        /// same second still differ.
        /// </summary>
        static int serial;

        /// <summary>A name no other test uses.</summary>
        static string Unique(string prefix)
        {
            // For example, a first call at 14:03:05 with prefix 舍 gives "舍" + "140305" + "1" =
            // "舍1403051".
            return prefix + DateTime.Now.ToString("HHmmss") + (++serial);
        }

        /// <summary>
        /// Holds the first exception any script threw since the last Check; it is null when none
        /// was thrown.
        /// </summary>
        static Exception scriptError;

        /// <summary>UI.OnShown, keeping what the script throws (thrown on inside a dialog's loop it would stop the tests) for Check.</summary>
        static void Script<T>(Action<T> script) where T : Form
        {
            UI.OnShown<T>(f =>
            {
                try
                {
                    script(f);
                }
                catch (Exception ex)
                {
                    // Only the first exception is kept. The form is closed so that its dialog ends
                    // and the call that opened it can return.
                    scriptError = scriptError ?? ex;
                    f.Close();
                }
            });
        }

        /// <summary>Throws what a script threw.</summary>
        static void Check()
        {
            // The field is cleared before throwing, so the next Check, in this test or another,
            // does not report the same exception again.
            Exception ex = scriptError;
            scriptError = null;
            if (ex != null)
                throw new Exception("in a dialog: " + ex.Message, ex);
        }

        static DataTable Grid(Control f)
        {
            // Assumes the grid named dataGridView1 is bound directly to a DataTable; any other
            // DataSource makes the cast throw.
            return (DataTable)UI.Find<DataGridView>(f, "dataGridView1").DataSource;
        }

        static DataRow[] Rows(Control f, string column, string value)
        {
            // Cells are compared by their string form, so numeric columns such as IDs match their
            // ToString text.
            return Grid(f).Rows.Cast<DataRow>().Where(r => r[column].ToString() == value).ToArray();
        }

        /// <summary>Picks the combo box item shown as text (as a user does).</summary>
        static void Pick(Control root, string name, string text)
        {
            var combo = UI.Find<ComboBox>(root, name);
            // GetItemText gives the text the combo box displays for an item; the first item whose
            // text matches is selected.
            for (int i = 0; i < combo.Items.Count; i++)
                if (combo.GetItemText(combo.Items[i]) == text)
                {
                    combo.SelectedIndex = i;
                    return;
                }
            // When this runs inside a script, the exception ends up in scriptError and is reported
            // by Check.
            throw new ArgumentException(name + " has no item " + text);
        }

        /// <summary>A click on a control that is no button (the pickers' picture boxes).</summary>
        static void ClickControl(Control root, string name)
        {
            Control c = UI.Find<Control>(root, name);
            // Picture boxes have no PerformClick, so the protected OnClick is invoked through
            // reflection to raise their Click handlers.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void PenIsAddedWithAGeneratedNumberFoundChangedAndDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                // The pen form must appear exactly once among the menu entries in the login's
                // authority table.
                Assert.Single(plus.Authority.Select("url = 'frmPigSty' and DraneraCodd_MenuClass = '5' and DraneraCodd_IsMenu = '1'"));
                var f = new frmPigSty(plus);
                f.Show();
                UI.Settle();
                string prefix = Unique("舍");
                string number = prefix + "7";

                string generated = null;
                Script<EditPigSty>(e =>
                {
                    // The number generator is scripted from inside the editor's script, because it
                    // opens only when the editor's picture box is clicked.
                    Script<EarNumberGen>(g =>
                    {
                        UI.Set(g, "txtPrefix", prefix);
                        // With the prefix and 7, the generator must give prefix + "7", which is
                        // the number asserted below.
                        UI.Find<NumericUpDown>(g, "numNumber").Value = 7;
                        UI.Click(g, "button1");
                    });
                    ClickControl(e, "pictureBoxPigStyNumber");
                    generated = UI.Find<TextBox>(e, "txtPigstyNumber").Text;
                    Pick(e, "cbPigType", "保育猪");
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "new");
                UI.Settle();
                Check();
                Assert.Equal(number, generated);
                DataRow added = Assert.Single(Rows(f, "PigstyNumber", number));
                Assert.Equal("保育猪", added["PigTypeName"].ToString());
                // A pen saved without picking a tower has FeedTowerID 0.
                Assert.Equal(0, Convert.ToInt32(added["FeedTowerID"]));

                string changed = number + "改";
                UI.Select(f, "PigstyNumber", number);
                Script<EditPigSty>(e =>
                {
                    UI.Set(e, "txtPigstyNumber", changed);
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "edit");
                UI.Settle();
                Check();
                Assert.Empty(Rows(f, "PigstyNumber", number));
                // The pig type must survive an edit that only changes the number.
                Assert.Equal("保育猪", Assert.Single(Rows(f, "PigstyNumber", changed))["PigTypeName"].ToString());

                // search by number and pig type (the a. alias of the pen view)
                Script<SearchPigSty>(s =>
                {
                    UI.Set(s, "txtPigstyNumber", prefix);
                    Pick(s, "cbPigType", "保育猪");
                    UI.Click(s, "button1");
                });
                UI.Tool(f, "find");
                UI.Settle();
                Check();
                // Only the renamed pen matches both the Unique prefix and the pig type, so there
                // is one row and one page.
                Assert.Equal(changed, Assert.Single(Grid(f).Rows.Cast<DataRow>())["PigstyNumber"].ToString());
                Assert.Contains("共1页", UI.Find<Label>(f, "txtRecordCount").Text);

                UI.Tool(f, "print");
                var report = UI.WaitForForm<Report_Sample>();
                // The report must open with the list's rows, so its first row is the renamed pen.
                Assert.Equal(changed, Grid(report).Rows[0]["PigstyNumber"].ToString());
                report.Close();

                UI.Select(f, "PigstyNumber", changed);
                UI.Tool(f, "del");
                UI.Settle();
                // The whole grid is checked for emptiness, which relies on the search's filter
                // still holding after the delete.
                Assert.Empty(Grid(f).Rows);
            });
        }

        [Fact]
        public void PenWithBreedersOrRecordsIsNotDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                var f = new frmPigSty(plus);
                f.Show();
                UI.Settle();
                // the seeded sow S001 lives in 妊娠舍1
                UI.Messages.Clear();
                UI.Select(f, "PigstyNumber", "妊娠舍1");
                UI.Tool(f, "del");
                UI.Settle();
                // A pen that breeders live in is refused with this message and stays listed.
                Assert.Contains("有关联数据，不能删除", UI.Messages);
                Assert.Single(Rows(f, "PigstyNumber", "妊娠舍1"));

                // a pen that only a transfer record names
                string number = Unique("转");
                var client = new PigFarm2.SRPigSty.SPigStyClient();
                // An empty string from Inserts means the pen was added.
                Assert.Equal("", client.Inserts(plus.StaffID, 0, 0, "", number, 8, plus.DeptID, plus.CorpID, 0, 0, 0));
                int id = client.GetPigStyByNumber(plus.CorpID, plus.DeptID, number).ID;
                // A transfer record that moves into the new pen is the pen's only link to other
                // data.
                PigService.Db.Exec("insert into MoveSty (CorpID, DeptID, MoveTime, PigStyID, IntoPigStyID, Amount) values (@p0, @p1, @p2, 2, @p3, 5)", plus.CorpID, plus.DeptID, DateTime.Now, id);
                // While the record exists, Delete returns a positive count and the pen is still
                // there. After the record is removed, Delete returns 0 and the pen is gone, so 0
                // marks a successful delete here.
                Assert.True(client.Delete(plus.CorpID, plus.DeptID, "and ID = " + id) > 0);
                Assert.NotNull(client.GetPigSty(plus.CorpID, plus.DeptID, id));

                PigService.Db.Exec("delete from MoveSty where IntoPigStyID = @p0", id);
                Assert.Equal(0, client.Delete(plus.CorpID, plus.DeptID, "and ID = " + id));
                Assert.Null(client.GetPigSty(plus.CorpID, plus.DeptID, id));
                client.Close();
            });
        }

        [Fact]
        public void DuplicatePenNumberIsRefused()
        {
            UI.Run(() =>
            {
                // 产房1 is a pen number that already exists, and saving a new pen under it must be
                // refused.
                SystemPlus plus = Farm.Plus();
                var f = new frmPigSty(plus);
                f.Show();
                UI.Settle();
                UI.Messages.Clear();
                bool stillOpen = false;
                Script<EditPigSty>(e =>
                {
                    UI.Set(e, "txtPigstyNumber", "产房1");
                    UI.Click(e, "button1");
                    UI.Settle();
                    // Visibility is read before the editor is closed: a refused save must leave
                    // the editor open.
                    stillOpen = e.Visible;
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                Check();
                Assert.Contains("舍号已存在", UI.Messages);
                Assert.True(stillOpen);
                // The existing pen is still the only one with that number.
                Assert.Single(Rows(f, "PigstyNumber", "产房1"));
            });
        }

        [Fact]
        public void PenPickerFiltersByTypeAndNumberAndPicks()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                // The pen picker is opened from the pen-count search form's picture box, and the
                // picked pen is read back from that form's PigStyID and PigStyNumber.
                var search = new SearchPigAmount(plus);
                search.Show();
                List<DataRow> shown = null;
                Script<PigStyList>(p =>
                {
                    UI.Settle();
                    Pick(p, "cbPigType", "母猪");
                    UI.Set(p, "txtPigStyNumber", "产房");
                    UI.Click(p, "button1");
                    UI.Settle();
                    // The rows are read after the search and before the double-click picks 产房1.
                    shown = Grid(p).Rows.Cast<DataRow>().ToList();
                    UI.DoubleClick(p, "PigstyNumber", "产房1");
                });
                ClickControl(search, "pictureBoxPigStyID");
                Check();
                // other tests add pens too: every pen shown is a sow pen with 产房 in its number
                Assert.NotEmpty(shown);
                Assert.All(shown, r => Assert.Equal("母猪", r["PigTypeName"]));
                Assert.All(shown, r => Assert.Contains("产房", r["PigstyNumber"].ToString()));
                // Picking 产房1 sets the search form's pen ID to "2" and its number to 产房1.
                Assert.Equal("2", search.PigStyID);
                Assert.Equal("产房1", search.PigStyNumber);
            });
        }

        [Fact]
        public void FeedTowerIsAddedFoundChangedAndDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                // Checks that the login's authority table has the feed tower menu entry.
                Assert.Single(plus.Authority.Select("url = 'frmFeedTower' and DraneraCodd_MenuClass = '5' and DraneraCodd_IsMenu = '1'"));
                var f = new frmFeedTower(plus);
                f.Show();
                UI.Settle();
                string number = Unique("塔");
                Script<EditFeedTower>(e =>
                {
                    UI.Set(e, "txtFeedTowerNumber", number);
                    UI.Set(e, "txtRemark", "东侧");
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "new");
                UI.Settle();
                Check();
                DataRow added = Assert.Single(Rows(f, "FeedTowerNumber", number));
                Assert.Equal("东侧", added["Remark"].ToString());
                // RealName shows the name of the logged-in staff member who added the tower.
                Assert.Equal("管理员", added["RealName"].ToString());

                UI.Select(f, "FeedTowerNumber", number);
                Script<EditFeedTower>(e =>
                {
                    UI.Set(e, "txtRemark", "西侧");
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "edit");
                UI.Settle();
                Check();
                Assert.Equal("西侧", Assert.Single(Rows(f, "FeedTowerNumber", number))["Remark"].ToString());

                UI.Tool(f, "print");
                var report = UI.WaitForForm<Report_Sample>();
                // The report lists every tower, so only the presence of this one is checked.
                Assert.Contains(Grid(report).Rows.Cast<DataRow>(), r => r["FeedTowerNumber"].ToString() == number);
                report.Close();

                UI.Select(f, "FeedTowerNumber", number);
                UI.Tool(f, "del");
                UI.Settle();
                Assert.Empty(Rows(f, "FeedTowerNumber", number));
            });
        }

        [Fact]
        public void PenFormOffersTheFarmsFeedTowersAndDuplicateTowerIsRefused()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string number = Unique("塔");
                var towers = new PigFarm2.SRFeedTower.SFeedTowerClient();
                // An empty string means added; a second insert of the same number returns 塔号已存在.
                Assert.Equal("", towers.Inserts(plus.StaffID, plus.CorpID, plus.DeptID, number, ""));
                Assert.Equal("塔号已存在", towers.Inserts(plus.StaffID, plus.CorpID, plus.DeptID, number, ""));
                towers.Close();

                // The pen editor is built directly without a list form. Its tower combo box must
                // start with the placeholder 不使用 and then offer the farm's towers, including the
                // new one.
                var edit = new EditPigSty(null, plus, null);
                edit.Show();
                var list = (DataTable)UI.Find<ComboBox>(edit, "cmbFeedTowerList").DataSource;
                Assert.Equal("不使用", list.Rows[0]["FeedTowerNumber"].ToString());
                Assert.Contains(list.Rows.Cast<DataRow>(), r => r["FeedTowerNumber"].ToString() == number);
                edit.Close();

                // the list form's add refuses the same number
                var f = new frmFeedTower(plus);
                f.Show();
                UI.Settle();
                UI.Messages.Clear();
                Script<EditFeedTower>(e =>
                {
                    UI.Set(e, "txtFeedTowerNumber", number);
                    UI.Click(e, "button1");
                    UI.Settle();
                    // A refused save leaves the editor open, so the script closes it.
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                Check();
                Assert.Contains("塔号已存在", UI.Messages);
                // The list still has one tower with that number, so the UI refusal added nothing.
                Assert.Single(Rows(f, "FeedTowerNumber", number));
            });
        }

        [Fact]
        public void TradingPartnerIsAddedFoundAndPicked()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                var search = new SearchPigSale(plus);
                search.Show();
                string name = Unique("单位");
                int found = -1;
                // Nested scripts are used here: the company picker opens the editor through its
                // button3. The picker then searches by the new name, counts the hits and
                // double-clicks the row to pick it.
                Script<CompanyList>(c =>
                {
                    UI.Settle();
                    Script<EditCompany>(e =>
                    {
                        UI.Set(e, "txtCompanyName", name);
                        UI.Set(e, "txtAddress", "城东路1号");
                        UI.Set(e, "txtContactor", "李四");
                        UI.Click(e, "button1");
                    });
                    UI.Click(c, "button3");
                    UI.Settle();
                    UI.Set(c, "txtCompanyName", name);
                    UI.Click(c, "button1");
                    UI.Settle();
                    found = Grid(c).Rows.Count;
                    UI.DoubleClick(c, "CompanyName", name);
                });
                ClickControl(search, "pictureBoxDraneraID_Company_CompanyName");
                Check();
                Assert.Equal(1, found);
                Assert.Equal(name, UI.Find<TextBox>(search, "txtCompanyName").Text);
                var client = new PigFarm2.SRCompany.SCompanyClient();
                // The company is looked up through the service by name to get the ID that the
                // picker should have written into the hidden ID box.
                DataRow row = client.getCompanyTable(plus.CorpID, " and CompanyName = '" + name + "'", 1, 1).Tables[0].Rows[0];
                client.Close();
                Assert.Equal(row["ID"].ToString(), UI.Find<TextBox>(search, "txtDraneraID_Company_CompanyName").Text);
                Assert.Equal("李四", row["Contactor"].ToString());
            });
        }

        [Fact]
        public void DuplicateTradingPartnerIsRefused()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string name = Unique("单位");
                var client = new PigFarm2.SRCompany.SCompanyClient();
                // Insert returns 0 when the company is added; here it seeds the duplicate before
                // the UI tries again.
                Assert.Equal(0, client.Insert(plus.StaffID, plus.CorpID, name, "", "", "", ""));
                var search = new SearchPigSale(plus);
                search.Show();
                UI.Messages.Clear();
                bool stillOpen = false;
                Script<CompanyList>(c =>
                {
                    UI.Settle();
                    Script<EditCompany>(e =>
                    {
                        UI.Set(e, "txtCompanyName", name);
                        UI.Click(e, "button1");
                        UI.Settle();
                        stillOpen = e.Visible;
                        e.Close();
                    });
                    UI.Click(c, "button3");
                    UI.Settle();
                    // The picker is closed without picking once the editor has been dealt with.
                    c.Close();
                });
                ClickControl(search, "pictureBoxDraneraID_Company_CompanyName");
                Check();
                Assert.Contains("单位名称已存在", UI.Messages);
                Assert.True(stillOpen);
                // With a page size of 500, the name fills one page holding one row, so the UI
                // attempt added nothing.
                Assert.Equal(1, client.GetPageCount(plus.CorpID, " and CompanyName = '" + name + "'", 500));
                Assert.Single(client.getCompanyTable(plus.CorpID, " and CompanyName = '" + name + "'", 500, 1).Tables[0].Rows);
                client.Close();
            });
        }

        [Fact]
        public void StaffPickerFindsByNameAndPicksTheSaler()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                var search = new SearchPigSale(plus);
                search.Show();
                int found = -1;
                Script<StaffList>(s =>
                {
                    UI.Settle();
                    // Searching by part of the name must match only the administrator.
                    UI.Set(s, "txtRealName", "管理");
                    UI.Click(s, "button1");
                    UI.Settle();
                    found = Grid(s).Rows.Count;
                    // tick the row and confirm
                    DataGridViewRow row = UI.Select(s, "RealName", "管理员");
                    // The row is ticked in its first cell and then confirmed with button2, instead
                    // of being double-clicked as in the other pickers.
                    row.Cells[0].Value = true;
                    UI.Click(s, "button2");
                });
                ClickControl(search, "pictureBoxDraneraID_Staff_RealName");
                Check();
                Assert.Equal(1, found);
                Assert.Equal("管理员", UI.Find<TextBox>(search, "txtRealName").Text);
                // Confirming writes the staff member's name and their ID "1" into the search form.
                Assert.Equal("1", UI.Find<TextBox>(search, "txtDraneraID_Staff_RealName").Text);
            });
        }

        [Fact]
        public void DataCheckFindsTheEarNumbersPenAtADate()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                // GePigStyIDByEarNumber gives a pen ID and GetPigStyNumberByID gives that pen's
                // number.
                Assert.Equal(1, DataCheck.GePigStyIDByEarNumber(plus.CorpID, plus.DeptID, DateTime.Today, "S001"));
                Assert.Equal("妊娠舍1", DataCheck.GetPigStyNumberByID(plus.CorpID, plus.DeptID, 1));

                // a sow moved from 妊娠舍1 to 产房1 ten days ago
                string ear = Unique("S");
                PigService.Db.Exec("insert into Breeder (CorpID, DeptID, EarNumber, DraneraCodd_Sex, PigstyID) values (@p0, @p1, @p2, '1', 2)", plus.CorpID, plus.DeptID, ear);
                // The move's ear list holds "X1," followed by the new ear, so the lookup has to
                // find the ear inside a comma-separated list.
                PigService.Db.Exec("insert into MoveSty (CorpID, DeptID, MoveTime, PigStyID, IntoPigStyID, EarNumber, Amount) values (@p0, @p1, @p2, 1, 2, @p3, 1)",
                    plus.CorpID, plus.DeptID, DateTime.Today.AddDays(-10).AddHours(9), "X1," + ear);
                // Today and the day of the move (whose time is 09:00) both give pen 2, the pen
                // moved into. Twenty days back, before the move, gives pen 1, the pen moved from.
                Assert.Equal(2, DataCheck.GePigStyIDByEarNumber(plus.CorpID, plus.DeptID, DateTime.Today, ear));
                Assert.Equal(2, DataCheck.GePigStyIDByEarNumber(plus.CorpID, plus.DeptID, DateTime.Today.AddDays(-10), ear));
                Assert.Equal(1, DataCheck.GePigStyIDByEarNumber(plus.CorpID, plus.DeptID, DateTime.Today.AddDays(-20), ear));
                Assert.Equal("产房1", DataCheck.GetPigStyNumberByID(plus.CorpID, plus.DeptID, 2));
                // An ear with no breeder and no move gives 0.
                Assert.Equal(0, DataCheck.GePigStyIDByEarNumber(plus.CorpID, plus.DeptID, DateTime.Today, "no-such-ear"));
            });
        }
    }
}
