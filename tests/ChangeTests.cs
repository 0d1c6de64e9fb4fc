/*
 * Exercises the herd change, pen transfer, boar semen check and disease lists, either through
 * their forms or straight through the SChange and SMoveSty service clients. Form tests register a
 * dialog script with On before calling Tool, which clicks the toolbar button, waits with UI.Settle
 * and rethrows any exception the script caught, so an assertion failing inside a dialog fails the
 * test. Service tests seed breeders with Breeder and read their columns back with BreederColumn
 * and BreederValue. These reads show how inserting, updating and deleting a record moves breeders
 * out of the farm or between pens. Record texts come from Farm.Unique so each test finds its own
 * rows among earlier data.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PigFarm2;
using PigFarm2.SRChange;
using PigFarm2.SRMoveSty;
using Xunit;

namespace Tests
{
    /// <summary>Herd changes, pen transfers, boar semen checks and disease records.</summary>
    public class ChangeTests
    {
        static DataTable Grid(Form f)
        {
            // The list's grid is bound to a DataTable; each list and search reload replaces it, so
            // callers read it again after each action.
            return (DataTable)UI.Find<DataGridView>(f, "dataGridView1").DataSource;
        }

        /// <summary>The list's rows whose column col holds value.</summary>
        static DataRow[] Rows(Form f, string col, string value)
        {
            // Compares cell text, so a test's unique remark or reason picks out its own rows and
            // skips the totals row.
            return Grid(f).Rows.Cast<DataRow>().Where(r => r[col].ToString() == value).ToArray();
        }

        /// <summary>Clicks the edit form's save button, waits for the saving and closes the form.</summary>
        static void Save(Form e)
        {
            UI.Click(e, "button1");
            // Settle lets the save and its messages finish before the dialog is closed.
            UI.Settle();
            e.Close();
        }

        /// <summary>Types text into the form's control held in the field name (some controls are named otherwise).</summary>
        static void Set(Form f, string name, string text)
        {
            // UI.Field reads the form's field by its name, which reaches controls whose Name
            // property differs.
            UI.Field<Control>(f, name).Text = text;
        }

        /// <summary>Picks the combo box item shown as text.</summary>
        static void Choose(Form f, string name, string text)
        {
            var cb = UI.Field<ComboBox>(f, name);
            // FindStringExact gives -1 for a missing item; the assertion then fails because the
            // text no longer matches.
            cb.SelectedIndex = cb.FindStringExact(text);
            Assert.Equal(text, cb.Text);
        }

        /// <summary>
        /// Set by the On handler when a dialog script throws, reset and rethrown by Tool; shared by
        /// all tests in this class.
        /// </summary>
        static Exception scriptError;

        /// <summary>Runs the script on the next form of type T; a failing script closes the form and its error fails the test.</summary>
        static void On<T>(Action<T> script) where T : Form
        {
            UI.OnShown<T>(f =>
            {
                try
                {
                    // The script runs inside the form's shown handler, where an exception would
                    // not reach the test; it is caught and kept instead.
                    script(f);
                }
                catch (Exception ex)
                {
                    scriptError = ex;
                    // Closing the dialog lets the modal call that opened it return, so Tool can
                    // rethrow the error.
                    f.Close();
                }
            });
        }

        /// <summary>Clicks the list's tool button and waits for its work.</summary>
        static void Tool(Form f, string name)
        {
            // Cleared before the click so an error from an earlier dialog is not reported again.
            scriptError = null;
            UI.Tool(f, name);
            UI.Settle();
            if (scriptError != null)
                throw new Exception("in the dialog: " + scriptError.Message, scriptError);
        }

        /// <summary>Calls the server off the UI thread (a call made on it can wait for the thread it blocks).</summary>
        static T Call<T>(Func<T> call)
        {
            // Result blocks the calling thread until the server replies; a failure in the call is
            // rethrown wrapped in an AggregateException.
            return System.Threading.Tasks.Task.Run(call).Result;
        }

        static T Open<T>(SystemPlus plus) where T : Form
        {
            // Every list form here is built from its constructor taking SystemPlus, found by
            // reflection.
            var f = (T)Activator.CreateInstance(typeof(T), plus);
            f.Show();
            UI.Settle();
            return f;
        }

        /// <summary>A breeder of the farm in the pen, in the farm; returns its ear number.</summary>
        static string Breeder(string sex, int pigStyID)
        {
            // Breeders made here have no sow status; only sex, pen and the in-farm flag "0" are
            // set.
            string ear = Farm.Unique("E");
            PigService.Db.Insert("insert into Breeder (EarNumber, DraneraCodd_Sex, PigstyID, DraneraCodd_IsOut, CorpID, DeptID) values (@p0, @p1, @p2, '0', 'pig01', 2)", ear, sex, pigStyID);
            return ear;
        }

        static string BreederColumn(string ear, string col)
        {
            return Convert.ToString(BreederValue(ear, col));
        }

        static object BreederValue(string ear, string col)
        {
            // The column name is joined into the SQL text, so it must be a column of Breeder; only
            // the ear number is a parameter.
            return PigService.Db.Scalar("select " + col + " from Breeder where EarNumber = @p0", ear);
        }

        [Fact]
        public void ChangeIsAddedFoundChangedSearchedPrintedAndDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                var f = Open<frmChange>(plus);
                // The unique reason is the key every later lookup in this test uses.
                string reason = Farm.Unique("售");
                On<EditChange>(e =>
                {
                    Set(e, "txtPigStyID", "1");
                    Set(e, "txtPigStyNumber", "妊娠舍1");
                    // Choose picks by the shown item text and asserts it was found.
                    Choose(e, "cbChangeType", "销售");
                    Choose(e, "cmbPriceType", "按重量");
                    Set(e, "txtChangeReason", reason);
                    Set(e, "txtAmount", "3");
                    Set(e, "txtWeight", "300");
                    Set(e, "txtPrice", "12.5");
                    Save(e);
                });
                Tool(f, "new");
                Assert.Contains("添加完成！", UI.Messages);
                DataRow r = Rows(f, "ChangeReason", reason).Single();
                Assert.Equal("妊娠舍1", r["PigStyNumber"]);
                Assert.Equal("销售", r["ChangeTypeName"]);
                Assert.Equal("按重量", r["PriceType"]);
                // Priced by weight: 300 times 12.5 gives a total of 3750.
                Assert.Equal(3750m, Convert.ToDecimal(r["TotalPrice"]));
                Assert.Equal("管理员", r["RealName"]);
                // the totals row the list adds
                Assert.Contains(Grid(f).Rows.Cast<DataRow>(), x => x["ChangeReason"].ToString() == "合计");

                UI.Select(f, "ChangeReason", reason);
                On<EditChange>(e =>
                {
                    Assert.Equal("300", UI.Find<TextBox>(e, "txtWeight").Text);
                    Assert.Equal("销售", UI.Find<ComboBox>(e, "cbChangeType").Text);
                    Choose(e, "cbChangeType", "死亡");
                    Choose(e, "cmbPriceType", "按头");
                    Set(e, "txtAmount", "4");
                    Save(e);
                });
                Tool(f, "edit");
                r = Rows(f, "ChangeReason", reason).Single();
                Assert.Equal("死亡", r["ChangeTypeName"]);
                Assert.Equal(4, Convert.ToInt32(r["Amount"]));
                // Switched to pricing by head: 4 head times the unchanged price 12.5 gives 50.
                Assert.Equal(50m, Convert.ToDecimal(r["TotalPrice"]));

                On<SearchChange>(s =>
                {
                    Choose(s, "cbChangeType", "死亡");
                    Set(s, "txtChangeReason", reason);
                    UI.Click(s, "button1");
                });
                Tool(f, "find");
                // The search leaves the one matching record followed by the list's totals row.
                Assert.Equal(new[] { reason, "合计" }, Grid(f).Rows.Cast<DataRow>().Select(x => x["ChangeReason"].ToString()));

                UI.Tool(f, "print");
                // The print tool opens a report form, which this waits for instead of settling.
                var report = UI.WaitForForm<Report_Sample>();
                // The report grid holds one row, unlike the list with its totals row.
                Assert.Single(((DataTable)UI.Find<DataGridView>(report, "dataGridView1").DataSource).Rows);
                report.Close();

                UI.Select(f, "ChangeReason", reason);
                Tool(f, "del");
                // Delete first shows a confirmation message, which UI answers before the record is
                // removed.
                Assert.Contains("删除后将不能恢复！", UI.Messages);
                Assert.Empty(Rows(f, "ChangeReason", reason));
            });
        }

        [Fact]
        public void ChangeTakingPigsAwayMarksItsBreedersOutUntilItIsChangedOrDeleted()
        {
            UI.Run(() =>
            {
                Farm.Start();
                string e1 = Breeder("0", 1), e2 = Breeder("0", 1), e3 = Breeder("0", 1);
                var client = new SChangeClient();
                DateTime time = new DateTime(2024, 3, 5, 9, 30, 0);
                // 销售 (DraneraCodd_NumberAdd '0') of two sows
                Assert.Equal("", Call(() => client.Inserts(1, Farm.CorpID, 2, time, 1, 1, Farm.Unique("r"), e1 + "," + e2, 2, 0, 0, 200, 10, 0, "0", "")));
                Assert.Equal("1", BreederColumn(e1, "DraneraCodd_IsOut"));
                Assert.Equal("1", BreederColumn(e2, "DraneraCodd_IsOut"));
                Assert.Equal(time, Convert.ToDateTime(BreederValue(e1, "OutDate")));
                Assert.Equal("0", BreederColumn(e3, "DraneraCodd_IsOut"));
                // The record is found by its stored ear number list, the same comma-joined text
                // that was sent.
                int id = Convert.ToInt32(PigService.Db.Scalar("select ID from Change where EarNumber = @p0", e1 + "," + e2));

                // the record now names only e3: e1 and e2 are in the farm again
                Assert.Equal("", Call(() => client.Updates(1, id, Farm.CorpID, 2, time, 1, 3, "", e3, 1, 0, 0, 100, 10, 0, "0", "")));
                Assert.Equal("0", BreederColumn(e1, "DraneraCodd_IsOut"));
                Assert.Null(BreederValue(e1, "OutDate"));
                Assert.Equal("0", BreederColumn(e2, "DraneraCodd_IsOut"));
                Assert.Equal("1", BreederColumn(e3, "DraneraCodd_IsOut"));

                // a purchase (购入, '1') takes no breeder out
                Assert.Equal("", Call(() => client.Updates(1, id, Farm.CorpID, 2, time, 1, 4, "", e3, 1, 0, 0, 100, 10, 0, "0", "")));
                Assert.Equal("0", BreederColumn(e3, "DraneraCodd_IsOut"));

                Assert.Equal("", Call(() => client.Updates(1, id, Farm.CorpID, 2, time, 1, 2, "", e3, 1, 0, 0, 100, 10, 0, "0", "")));
                Assert.Equal("1", BreederColumn(e3, "DraneraCodd_IsOut"));
                // Delete returns the number of records removed, and removing the record brings its
                // breeders back into the farm.
                Assert.Equal(1, Call(() => client.Delete(Farm.CorpID, 2, "and ID = " + id)));
                Assert.Equal("0", BreederColumn(e3, "DraneraCodd_IsOut"));
                Assert.Equal(0, Call(() => client.GetRecordCount(Farm.CorpID, 2, " and ID = " + id)));
                // The client is closed through Call so this too happens off the UI thread.
                Call(() => { client.Close(); return 0; });
            });
        }

        [Fact]
        public void ChangesListOnlyTheFarmsRecordsAndCountPagesOfAtLeastOne()
        {
            UI.Run(() =>
            {
                Farm.Start();
                var client = new SChangeClient();
                string reason = Farm.Unique("r");
                // Both records go to department 3, so department 2 must not see them.
                Call(() => client.Inserts(1, Farm.CorpID, 3, DateTime.Today, 1, 2, reason, "", 1, 0, 0, 0, 0, 0, "0", ""));
                Call(() => client.Inserts(1, Farm.CorpID, 3, DateTime.Today, 1, 2, reason, "", 1, 0, 0, 0, 0, 0, "0", ""));
                Assert.Equal(0, Call(() => client.GetRecordCount(Farm.CorpID, 2, " and ChangeReason = '" + reason + "'")));
                // With no matching records the page count is still 1, not 0.
                Assert.Equal(1, Call(() => client.GetPageCount(Farm.CorpID, 2, " and ChangeReason = '" + reason + "'", 500)));
                Assert.Equal(2, Call(() => client.GetRecordCount(Farm.CorpID, 3, " and ChangeReason = '" + reason + "'")));
                // Two records at one per page give two pages.
                Assert.Equal(2, Call(() => client.GetPageCount(Farm.CorpID, 3, " and ChangeReason = '" + reason + "'", 1)));
                // The last two arguments pick one record per page and the second page, which holds
                // the single remaining record.
                DataTable page2 = Call(() => client.getChangeTable(Farm.CorpID, 3, " and ChangeReason = '" + reason + "'", 1, 2)).Tables[0];
                Assert.Single(page2.Rows);
                // dates in the client's culture pick by time
                string from = DateTime.Today.AddDays(1).ToString();
                // Nothing was recorded from tomorrow on, so the time filter leaves no records.
                Assert.Equal(0, Call(() => client.GetRecordCount(Farm.CorpID, 3, " and ChangeReason = '" + reason + "' and ChangeTime >= '" + from + "' ")));
                Call(() => { client.Close(); return 0; });
            });
        }

        [Fact]
        public void TransferIsAddedFoundChangedSearchedAndDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                var f = Open<frmMoveSty>(plus);
                string remark = Farm.Unique("转");
                On<EditMoveSty>(e =>
                {
                    Set(e, "txtPigStyID", "1");
                    Set(e, "txtPigStyNumber", "妊娠舍1");
                    Set(e, "txtIntoPigStyID", "2");
                    Set(e, "txtIntoPigStyNumber", "产房1");
                    // The kind is picked by shown text; the grid shows the same text in IsPiggy.
                    Choose(e, "cbDraneraCodd_IsPiggy", "仔猪");
                    Set(e, "txtAmount", "10");
                    Set(e, "txtWeight", "65.5");
                    Set(e, "txtRemark", remark);
                    Save(e);
                });
                Tool(f, "new");
                DataRow r = Rows(f, "Remark", remark).Single();
                Assert.Equal("妊娠舍1", r["PigStyNumber"]);
                Assert.Equal("产房1", r["IntoPigStyNumber"]);
                Assert.Equal("仔猪", r["IsPiggy"]);
                Assert.Equal(65.5m, Convert.ToDecimal(r["Weight"]));

                UI.Select(f, "Remark", remark);
                On<EditMoveSty>(e =>
                {
                    Assert.Equal("产房1", UI.Find<TextBox>(e, "txtIntoPigStyNumber").Text);
                    Set(e, "txtAmount", "12");
                    Save(e);
                });
                Tool(f, "edit");
                Assert.Equal(12, Convert.ToInt32(Rows(f, "Remark", remark).Single()["Amount"]));

                On<SearchMoveSty>(s =>
                {
                    // Only part of the receiving pen name is given, yet the record is still found.
                    Set(s, "txtIntoPigStyNumber", "产房");
                    Choose(s, "cbDraneraCodd_IsPiggy", "仔猪");
                    Set(s, "txtRemark", remark);
                    UI.Click(s, "button1");
                });
                Tool(f, "find");
                Assert.Single(Rows(f, "Remark", remark));
                // The totals row counts as a grid row, so one record plus totals makes 2.
                Assert.Equal(2, Grid(f).Rows.Count); // and the totals row

                UI.Select(f, "Remark", remark);
                Tool(f, "del");
                Assert.Empty(Rows(f, "Remark", remark));
            });
        }

        [Fact]
        public void TransferWithoutReceivingPenIsNotSaved()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                var f = Open<frmMoveSty>(plus);
                string remark = Farm.Unique("转");
                // Cleared so the assertion sees only the validation message of this save.
                UI.Messages.Clear();
                On<EditMoveSty>(e =>
                {
                    Set(e, "txtPigStyID", "1");
                    Set(e, "txtRemark", remark);
                    // No receiving pen is set, so the dialog refuses the save with a message and
                    // nothing is stored.
                    Save(e);
                });
                Tool(f, "new");
                Assert.Contains("请选择转入猪舍", UI.Messages);
                Assert.Empty(Rows(f, "Remark", remark));
            });
        }

        [Fact]
        public void TransferMovesItsBreedersAndChangingOrDeletingItMovesThemBack()
        {
            UI.Run(() =>
            {
                Farm.Start();
                string e1 = Breeder("0", 1), e2 = Breeder("0", 1);
                var client = new SMoveStyClient();
                // The transfer from pen 1 to pen 2 names both breeders; saving moves each named
                // breeder into the receiving pen.
                Assert.Equal("", Call(() => client.Inserts(1, Farm.CorpID, 2, DateTime.Now, 1, 2, e1 + "," + e2, 2, 0, "", "0")));
                Assert.Equal("2", BreederColumn(e1, "PigstyID"));
                Assert.Equal("2", BreederColumn(e2, "PigstyID"));
                int id = Convert.ToInt32(PigService.Db.Scalar("select ID from MoveSty where EarNumber = @p0", e1 + "," + e2));

                // now only e1 is moved: e2 goes back to the pen it came from
                Assert.Equal("", Call(() => client.Updates(1, id, Farm.CorpID, 2, DateTime.Now, 1, 2, e1, 1, 0, "", "0")));
                Assert.Equal("2", BreederColumn(e1, "PigstyID"));
                Assert.Equal("1", BreederColumn(e2, "PigstyID"));

                // Deleting the transfer moves its remaining breeder back to pen 1 as well.
                Assert.Equal(1, Call(() => client.Delete(Farm.CorpID, 2, "and ID = " + id)));
                Assert.Equal("1", BreederColumn(e1, "PigstyID"));
                Call(() => { client.Close(); return 0; });
            });
        }

        [Fact]
        public void BoarCheckIsAddedFoundChangedSearchedAndDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                // A breeder with sex "1" is offered among the boars in the check dialog.
                string boar = Breeder("1", 1);
                var f = Open<frmBoarCheck>(plus);
                On<EditBoarCheck>(e =>
                {
                    // the boars of the farm are offered as the ear number's completion
                    Assert.Contains(boar, UI.Field<AutoCompleteStringCollection>(e, "acBoar").Cast<string>());
                    UI.Find<DateTimePicker>(e, "dTPCheckTime").Value = new DateTime(2024, 4, 2);
                    Set(e, "txtEarNumber", boar);
                    Set(e, "txtSemenPick", "250");
                    Set(e, "txtSemenLooks", "1");
                    Set(e, "txtSemenDensity", "3.5");
                    Set(e, "txtSemenLive", "0.85");
                    Set(e, "txtSemenDeformity", "0.12");
                    Save(e);
                });
                Tool(f, "new");
                DataRow r = Rows(f, "EarNumber", boar).Single();
                // Only the date part is compared, since the picker value was set to midnight of
                // that day.
                Assert.Equal(new DateTime(2024, 4, 2), ((DateTime)r["CheckTime"]).Date);
                Assert.Equal(3.5m, Convert.ToDecimal(r["SemenDensity"]));
                Assert.Equal("管理员", r["RealName"]);

                UI.Select(f, "EarNumber", boar);
                On<EditBoarCheck>(e =>
                {
                    Set(e, "txtSemenLive", "0.7");
                    Save(e);
                });
                Tool(f, "edit");
                // The edit changes only the live-semen ratio, and the grid shows the new value.
                Assert.Equal(0.7m, Convert.ToDecimal(Rows(f, "EarNumber", boar).Single()["SemenLive"]));

                On<SearchBoarCheck>(s =>
                {
                    Set(s, "txtEarNumber", boar);
                    // The saved 0.7 is below this end value, so the boar's record stays in the
                    // search result.
                    Set(s, "txtSemenLiveEnd", "0.75");
                    UI.Click(s, "button1");
                });
                Tool(f, "find");
                // This search list shows only the boar, with no totals row.
                Assert.Equal(new[] { boar }, Grid(f).Rows.Cast<DataRow>().Select(x => x["EarNumber"].ToString()));

                UI.Select(f, "EarNumber", boar);
                Tool(f, "del");
                // After the delete the searched list is empty.
                Assert.Empty(Grid(f).Rows);
            });
        }

        [Fact]
        public void SickRecordIsAddedFoundChangedSearchedAndDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                var f = Open<frmSick>(plus);
                string remark = Farm.Unique("病");
                On<EditSick>(e =>
                {
                    Set(e, "txtPigStyID", "2");
                    Set(e, "txtPigStyNumber", "产房1");
                    // Disease names come from a fixed combo list; the grid shows the picked text.
                    Choose(e, "cbDraneraCodu_SickName", "腹泻");
                    Set(e, "txtAmount", "6");
                    Set(e, "txtBirthDays", "12");
                    Set(e, "txtRemark", remark);
                    Save(e);
                });
                Tool(f, "new");
                DataRow r = Rows(f, "Remark", remark).Single();
                Assert.Equal("产房1", r["PigStyNumber"]);
                Assert.Equal("腹泻", r["SickName"]);
                Assert.Equal(6, Convert.ToInt32(r["Amount"]));

                UI.Select(f, "Remark", remark);
                On<EditSick>(e =>
                {
                    // The edit dialog opens with the saved disease already picked.
                    Assert.Equal("腹泻", UI.Find<ComboBox>(e, "cbDraneraCodu_SickName").Text);
                    Choose(e, "cbDraneraCodu_SickName", "呼吸道病");
                    Save(e);
                });
                Tool(f, "edit");
                Assert.Equal("呼吸道病", Rows(f, "Remark", remark).Single()["SickName"]);

                On<SearchSick>(s =>
                {
                    Choose(s, "cbDraneraCodu_SickName", "呼吸道病");
                    // A starting amount of 6 still matches the record's amount of 6.
                    Set(s, "txtAmountBegin", "6");
                    Set(s, "txtRemark", remark);
                    UI.Click(s, "button1");
                });
                Tool(f, "find");
                // The searched list holds only this record, with no totals row.
                Assert.Single(Grid(f).Rows);

                UI.Tool(f, "print");
                var report = UI.WaitForForm<Report_Sample>();
                Assert.Single(((DataTable)UI.Find<DataGridView>(report, "dataGridView1").DataSource).Rows);
                report.Close();

                UI.Select(f, "Remark", remark);
                Tool(f, "del");
                Assert.Empty(Grid(f).Rows);
            });
        }

        [Fact]
        public void SickRecordWithoutAmountIsNotSaved()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                var f = Open<frmSick>(plus);
                string remark = Farm.Unique("病");
                UI.Messages.Clear();
                On<EditSick>(e =>
                {
                    Set(e, "txtPigStyID", "2");
                    Set(e, "txtRemark", remark);
                    // No amount was entered, so the dialog shows a message and stores nothing.
                    Save(e);
                });
                Tool(f, "new");
                Assert.Contains("请输入数量", UI.Messages);
                Assert.Empty(Rows(f, "Remark", remark));
            });
        }

        [Fact]
        public void TheFourListsOpenFromTheMenu()
        {
            UI.Run(() =>
            {
                frmMain main = Farm.LoginForm();
                // Each entry names a menu group, a form name and a column header that form's list
                // must show.
                foreach (var m in new[] { new[] { "0", "frmChange", "变动类型" }, new[] { "0", "frmMoveSty", "转入猪舍" }, new[] { "0", "frmSick", "疾病名称" }, new[] { "1", "frmBoarCheck", "精子活力" } })
                {
                    // FromMenu opens the form through the main window's menu instead of
                    // constructing it.
                    Form f = Farm.FromMenu(main, m[0], m[1]);
                    // The header must be present and visible.
                    Assert.Contains(UI.Find<DataGridView>(f, "dataGridView1").Columns.Cast<DataGridViewColumn>(), c => c.HeaderText == m[2] && c.Visible);
                }
                // Closing the main window also ends the forms opened from its menu.
                main.Close();
            });
        }
    }
}
