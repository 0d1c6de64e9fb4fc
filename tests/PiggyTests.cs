/*
 * Drives the piglet register, piglet-change and cross-fostering list forms end to end on the UI
 * thread. Each edit or search dialog is scripted through an OnShown callback that is registered
 * before the toolbar action that opens it, and the test then checks the rows bound to the list
 * grid. Other tests call the piggy service clients directly to check that duplicate ear numbers
 * are refused and how cross-fostering moves piglets between pens. A failure inside a dialog script
 * is held in a static field and rethrown by Check, so every toolbar action that opens a dialog is
 * followed by Check before the grid is read. Pens are inserted straight into the database and
 * piglets are registered through the service, with names made unique by Unique.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PigFarm2;
using Xunit;

namespace Tests
{
    /// <summary>Suckling piglets: the register, piglet changes and cross-fostering, through their list and edit forms.</summary>
    public class PiggyTests
    {
        /// <summary>
        /// The register list goes through new, edit, find, print and delete in turn, and each later
        /// step relies on the row the earlier step left.
        /// </summary>
        [Fact]
        public void PigletRegisterAddFindChangeDeletePrint()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Plus();
                // The ear number is unique, so Row's single-match assertion and the one-row search
                // result are not upset by piglets that other tests or runs left behind.
                string ear = Unique("P");
                // Clearing the messages means the WaitFor checks and the final DoesNotContain see
                // only what this test produced.
                UI.Messages.Clear();
                var f = new frmPiggyBreeder(plus);
                f.Show();
                UI.Settle();
                var grid = UI.Find<DataGridView>(f, "dataGridView1");

                // The dialog closes only after the insert message has appeared, so it is not
                // closed before the save reports back.
                OnShown<EditPiggyBreeder>(e =>
                {
                    UI.Set(e, "txtPigStyID", "2");
                    UI.Set(e, "txtPigStyNumber", "产房1");
                    UI.Set(e, "txtSowEarNumber", "S001");
                    UI.Set(e, "txtEarNumber", ear);
                    UI.Find<ComboBox>(e, "cbDraneraCodd_Sex").SelectedValue = "0";
                    UI.Set(e, "txtBirthWeight", "1.4");
                    UI.Find<ComboBox>(e, "cbDraneraCodu_Variety").SelectedValue = "02";
                    UI.Set(e, "txtRemark", "初生");
                    UI.Click(e, "button1");
                    UI.WaitFor(() => UI.Messages.Contains("添加完成！"), "the insert");
                    e.Close();
                });
                UI.Tool(f, "new");
                // Check rethrows anything that failed inside the dialog script. Without it, a
                // failed assertion there would be lost and the test would fail later on a missing
                // row.
                Check();
                UI.Settle();
                DataRow r = Row(grid, ear);
                Assert.Equal("产房1", r["PigStyNumber"]);
                Assert.Equal("S001", r["SowEarNumber"]);
                // The grid shows names rather than the codes that were entered: sex "0" appears as
                // 母 and variety "02" as 大白.
                Assert.Equal("母", r["Sex"]);
                Assert.Equal("大白", r["Variety"]);
                Assert.Equal(1.4m, Convert.ToDecimal(r["BirthWeight"]));
                // PiggyBreederList hands on Cells[8], after its check box column
                Assert.Equal("EarNumber", r.Table.Columns[7].ColumnName);

                // The edit action works on the current row, so the row is made current by its ear
                // number first.
                Select(grid, ear);
                UI.Messages.Clear();
                // The dialog must come back loaded with the stored sow. The script then changes
                // sex to "1", which the grid shows as 公, changes the weight to 1.6 and adds a
                // foster sow.
                OnShown<EditPiggyBreeder>(e =>
                {
                    Assert.Equal("S001", UI.Find<TextBox>(e, "txtSowEarNumber").Text);
                    UI.Find<ComboBox>(e, "cbDraneraCodd_Sex").SelectedValue = "1";
                    UI.Set(e, "txtBirthWeight", "1.6");
                    UI.Set(e, "txtFosterSowEarNumber", "S001");
                    UI.Click(e, "button1");
                    UI.WaitFor(() => UI.Messages.Contains("修改完成！"), "the update");
                    e.Close();
                });
                UI.Tool(f, "edit");
                Check();
                UI.Settle();
                r = Row(grid, ear);
                Assert.Equal("公", r["Sex"]);
                Assert.Equal(1.6m, Convert.ToDecimal(r["BirthWeight"]));
                Assert.Equal("S001", r["FosterSowEarNumber"]);

                // The search is by the unique ear number, so the filtered grid must hold exactly
                // one row.
                OnShown<SearchPiggyBreeder>(s =>
                {
                    UI.Set(s, "txtEarNumber", ear);
                    UI.Click(s, "button1");
                });
                UI.Tool(f, "find");
                Check();
                UI.Settle();
                Assert.Single(Table(grid).Rows);

                // Pump gives the report form time to appear, and exactly one Report_Sample must
                // then be open.
                UI.Tool(f, "print");
                UI.Pump(300);
                Assert.Single(Application.OpenForms.OfType<Report_Sample>());

                // The find left this row in the grid, and selecting it again makes it the target
                // of the delete.
                Select(grid, ear);
                UI.Tool(f, "del");
                UI.Settle();
                Assert.Empty(Table(grid).Select("EarNumber = '" + ear + "'"));
                Assert.DoesNotContain("软件配置错误！", UI.Messages);
            });
        }

        /// <summary>
        /// Two piglets are registered through the service first, so that one change record can
        /// carry both ear numbers.
        /// </summary>
        [Fact]
        public void PigletChangeAddFindChangeDelete()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Plus();
                string ear1 = Unique("C"), ear2 = Unique("C");
                // Pen 2 is the same pen id that the dialog is given below.
                Register(plus, 2, "S001", ear1, 1.2m);
                Register(plus, 2, "S001", ear2, 1.3m);
                UI.Messages.Clear();
                var f = new frmPiggyChange(plus);
                f.Show();
                UI.Settle();
                var grid = UI.Find<DataGridView>(f, "dataGridView1");

                OnShown<EditPiggyChange>(e =>
                {
                    // as the pen picker leaves it
                    e.PigStyID = "2";
                    UI.Set(e, "txtPigStyID", "2");
                    UI.Set(e, "txtPigStyNumber", "产房1");
                    // entering the sow box takes the pen from its number
                    typeof(EditPiggyChange).GetMethod("txtSowEarNumber_Enter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(e, new object[] { null, EventArgs.Empty });
                    // The sow is typed only after the enter handler has run, in the same order a
                    // user would reach the box.
                    UI.Set(e, "txtSowEarNumber", "S001");
                    UI.Set(e, "txtEarNumber", ear1 + "," + ear2);
                    // the head count and the piglets' weight are filled in from the ear numbers
                    Assert.Equal("2", UI.Find<TextBox>(e, "txtAmount").Text);
                    // The weight is the sum of the registered birth weights: 1.2 + 1.3 = 2.5.
                    Assert.Equal(2.5m, decimal.Parse(UI.Find<TextBox>(e, "txtWeight").Text));
                    var types = UI.Find<ComboBox>(e, "cbChangeType");
                    // The change type is chosen by its displayed text, so the test does not depend
                    // on the item's value.
                    types.SelectedIndex = types.FindStringExact("销售");
                    UI.Set(e, "txtChangeReason", "出售");
                    // Price type "1" is shown in the grid as 按重量, and the total becomes price ×
                    // weight.
                    UI.Find<ComboBox>(e, "cmbPriceType").SelectedValue = "1";
                    UI.Set(e, "txtPrice", "20");
                    UI.Click(e, "button1");
                    UI.WaitFor(() => UI.Messages.Contains("添加完成！"), "the insert");
                    e.Close();
                });
                UI.Tool(f, "new");
                Check();
                UI.Settle();
                DataRow r = Row(grid, ear1 + "," + ear2);
                Assert.Equal("产房1", r["PigStyNumber"]);
                Assert.Equal("销售", r["ChangeTypeName"]);
                Assert.Equal("管理员", r["RealName"]);
                Assert.Equal("按重量", r["PriceType"]);
                Assert.Equal(2, Convert.ToInt32(r["Amount"]));
                // priced by weight: 20 × 2.5
                Assert.Equal(50m, Convert.ToDecimal(r["TotalPrice"]));

                Select(grid, ear1 + "," + ear2);
                UI.Messages.Clear();
                OnShown<EditPiggyChange>(e =>
                {
                    // The edit dialog must reload price type "1". Switching it to "0" prices by
                    // head instead, shown as 按头.
                    Assert.Equal("1", UI.Find<ComboBox>(e, "cmbPriceType").SelectedValue);
                    UI.Find<ComboBox>(e, "cmbPriceType").SelectedValue = "0";
                    UI.Set(e, "txtPrice", "30");
                    UI.Click(e, "button1");
                    UI.WaitFor(() => UI.Messages.Contains("修改完成！"), "the update");
                    e.Close();
                });
                UI.Tool(f, "edit");
                Check();
                UI.Settle();
                r = Row(grid, ear1 + "," + ear2);
                Assert.Equal("按头", r["PriceType"]);
                // priced by head: 30 × 2
                Assert.Equal(60m, Convert.ToDecimal(r["TotalPrice"]));

                // Searching by the second ear alone must still find the record stored under the
                // joined "ear1,ear2".
                OnShown<SearchPiggyChange>(s =>
                {
                    UI.Set(s, "txtEarNumber", ear2);
                    UI.Click(s, "button1");
                });
                UI.Tool(f, "find");
                Check();
                UI.Settle();
                // the change and the totals row
                Assert.Equal(2, Table(grid).Rows.Count);

                // The find results still hold the change row, so it can be selected for the
                // delete.
                Select(grid, ear1 + "," + ear2);
                UI.Tool(f, "del");
                UI.Settle();
                Assert.Empty(Table(grid).Select("EarNumber = '" + ear1 + "," + ear2 + "'"));
                Assert.DoesNotContain("软件配置错误！", UI.Messages);
            });
        }

        /// <summary>
        /// Two fresh pens are used, so the search by the receiving pen id matches only this test's
        /// records.
        /// </summary>
        [Fact]
        public void CrossFosteringAddFindChangeDelete()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Plus();
                // Pen inserts rows straight into PigSty and returns the new ids. The unique
                // numbers keep the pens apart from those of other runs.
                int from = Pen(Unique("产房")), into = Pen(Unique("产房"));
                string ear1 = Unique("M"), ear2 = Unique("M");
                Register(plus, from, "S001", ear1, 1.1m);
                Register(plus, from, "S001", ear2, 1.0m);
                UI.Messages.Clear();
                var f = new frmPiggyMoveSty(plus);
                f.Show();
                UI.Settle();
                var grid = UI.Find<DataGridView>(f, "dataGridView1");

                OnShown<EditPiggyMoveSty>(e =>
                {
                    UI.Set(e, "txtPigStyID", from.ToString());
                    // "from" is typed as the pen number, yet the grid later shows the pen's real
                    // number from PigSty. The id, not the typed text, decides what is listed.
                    UI.Set(e, "txtPigStyNumber", "from");
                    UI.Set(e, "txtSowEarNumber", "S001");
                    UI.Set(e, "txtEarNumber", ear1);
                    // Typing one ear fills in a count of 1 and that piglet's registered birth
                    // weight, 1.1.
                    Assert.Equal("1", UI.Find<TextBox>(e, "txtAmount").Text);
                    Assert.Equal(1.1m, decimal.Parse(UI.Find<TextBox>(e, "txtWeight").Text));
                    UI.Set(e, "txtIntoPigStyID", into.ToString());
                    UI.Set(e, "txtIntoPigStyNumber", "into");
                    UI.Set(e, "txtIntoSowEarNumber", "S002");
                    UI.Set(e, "txtRemark", "拼窝");
                    UI.Click(e, "button1");
                    UI.WaitFor(() => UI.Messages.Contains("添加完成！"), "the insert");
                    e.Close();
                });
                UI.Tool(f, "new");
                Check();
                UI.Settle();
                DataRow r = Row(grid, ear1);
                Assert.Equal(PenNumber(from), r["PigStyNumber"]);
                Assert.Equal(PenNumber(into), r["IntoPigStyNumber"]);
                Assert.Equal("S002", r["IntoSowEarNumber"]);
                Assert.Equal("管理员", r["RealName"]);
                Assert.Equal(1, Convert.ToInt32(r["Amount"]));

                Select(grid, ear1);
                UI.Messages.Clear();
                OnShown<EditPiggyMoveSty>(e =>
                {
                    // The dialog shows the receiving pen's real number, not the "into" text that
                    // was typed on insert.
                    Assert.Equal(PenNumber(into), UI.Find<TextBox>(e, "txtIntoPigStyNumber").Text);
                    // Widening the record to both ears raises the count to 2, and after the save
                    // the weight is 1.1 + 1.0 = 2.1.
                    UI.Set(e, "txtEarNumber", ear1 + "," + ear2);
                    Assert.Equal("2", UI.Find<TextBox>(e, "txtAmount").Text);
                    UI.Click(e, "button1");
                    UI.WaitFor(() => UI.Messages.Contains("修改完成！"), "the update");
                    e.Close();
                });
                UI.Tool(f, "edit");
                Check();
                UI.Settle();
                r = Row(grid, ear1 + "," + ear2);
                Assert.Equal(2, Convert.ToInt32(r["Amount"]));
                Assert.Equal(2.1m, Convert.ToDecimal(r["Weight"]));

                // The search is by the receiving pen id, which is unique to this test.
                OnShown<SearchPiggyMoveSty>(s =>
                {
                    UI.Set(s, "txtIntoPigStyID", into.ToString());
                    UI.Click(s, "button1");
                });
                UI.Tool(f, "find");
                Check();
                UI.Settle();
                Assert.Equal(2, Table(grid).Rows.Count);

                Select(grid, ear1 + "," + ear2);
                UI.Tool(f, "del");
                UI.Settle();
                Assert.Empty(Table(grid).Select("EarNumber = '" + ear1 + "," + ear2 + "'"));
                Assert.DoesNotContain("软件配置错误！", UI.Messages);
            });
        }

        /// <summary>
        /// The same ear number is refused both by the add dialog and by the service's update call.
        /// </summary>
        [Fact]
        public void DuplicatePigletEarIsRefused()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Plus();
                string ear = Unique("D"), other = Unique("D");
                Register(plus, 2, "S001", ear, 1.2m);
                Register(plus, 2, "S001", other, 1.2m);
                UI.Messages.Clear();
                // The edit form is opened on its own, outside a list form, and Pump gives it time
                // to load before it is filled in.
                var e = new EditPiggyBreeder(null, plus, null);
                e.Show();
                UI.Pump(200);
                UI.Set(e, "txtPigStyID", "2");
                UI.Set(e, "txtEarNumber", ear);
                UI.Click(e, "button1");
                // The refusal message carries the ear number that clashed.
                UI.WaitFor(() => UI.Messages.Contains("仔猪耳号" + ear + "已存在！"), "the refusal");
                UI.Settle();
                e.Close();
                // After the refusal, exactly one piglet with that ear number still exists.
                Assert.Single(Piglets(plus, " and EarNumber = '" + ear + "'").Rows);

                // renaming a piglet to an ear number in use is refused too
                int id = Convert.ToInt32(Piglets(plus, " and EarNumber = '" + other + "'").Rows[0]["ID"]);
                var client = new PigFarm2.SRPiggyBreeder.SPiggyBreederClient();
                // The record with the other ear may not take the ear that is already in use.
                // Resaving it under its own ear returns "", so the duplicate check leaves out the
                // record being updated.
                Assert.Equal("仔猪耳号" + ear + "已存在！", client.Updates(1, id, plus.CorpID, plus.DeptID, DateTime.Today, 2, "S001", ear, "1", 1.2m, "02", "", null, "", 0));
                Assert.Equal("", client.Updates(1, id, plus.CorpID, plus.DeptID, DateTime.Today, 2, "S001", other, "1", 1.5m, "02", "", null, "", 0));
                client.Close();
            });
        }

        /// <summary>
        /// The corp parameter PiggyMoveSty decides whether the ear picker can be opened with only a
        /// pen and no sow.
        /// </summary>
        [Fact]
        public void PigletsArePickedByPenWithoutSowOnlyWhenTheCorpParameterAllows()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Plus();
                int pen = Pen(Unique("产房"));
                string ear1 = Unique("Q"), ear2 = Unique("Q");
                Register(plus, pen, "S001", ear1, 1.25m);
                Register(plus, pen, "S001", ear2, 1.5m);
                UI.Messages.Clear();

                // PiggyMoveSty = 1: with no sow the piglets of the pen are offered
                var e = new EditPiggyChange(null, plus, null);
                e.Show();
                UI.Pump(200);
                // Both the property and the text box are set, as in the change test, to match what
                // the pen picker leaves.
                e.PigStyID = pen.ToString();
                UI.Set(e, "txtPigStyID", pen.ToString());
                // The picker must list exactly the pen's two piglets, in any order. The script
                // ticks the check box column 0 in every row and clicks button2 to hand them back.
                OnShown<PiggyBreederList>(l =>
                {
                    UI.Settle();
                    var g = UI.Find<DataGridView>(l, "dataGridView1");
                    Assert.Equal(new[] { ear1, ear2 }.OrderBy(x => x), Table(g).Rows.Cast<DataRow>().Select(x => x["EarNumber"].ToString()).OrderBy(x => x));
                    foreach (DataGridViewRow row in g.Rows)
                        row.Cells[0].Value = true;
                    UI.Click(l, "button2");
                });
                // The picture box is clicked through the protected OnClick, which raises Click
                // without a mouse event.
                ClickPicture(e, "pictureBoxEarNumber");
                Check();
                string ears = UI.Find<TextBox>(e, "txtEarNumber").Text;
                // The ears come back comma-joined, and their order is not asserted. The weight is
                // 1.25 + 1.5 = 2.75.
                Assert.Equal(new[] { ear1, ear2 }.OrderBy(x => x), ears.Split(',').OrderBy(x => x));
                Assert.Equal("2", UI.Find<TextBox>(e, "txtAmount").Text);
                Assert.Equal(2.75m, decimal.Parse(UI.Find<TextBox>(e, "txtWeight").Text));
                e.Close();

                // PiggyMoveSty = 0: the sow is required
                DataRow p = plus.CorpParameters.Select("PCode = 'PiggyMoveSty'")[0];
                object was = p["PValue"];
                p["PValue"] = 0;
                try
                {
                    e = new EditPiggyChange(null, plus, null);
                    e.Show();
                    UI.Pump(200);
                    e.PigStyID = pen.ToString();
                    UI.Set(e, "txtPigStyID", pen.ToString());
                    ClickPicture(e, "pictureBoxEarNumber");
                    Check();
                    // With the parameter at 0 and no sow typed, a prompt for the sow is shown, no
                    // picker opens and the ear box stays empty.
                    Assert.Contains("请输入母猪耳号", UI.Messages);
                    Assert.False(Application.OpenForms.OfType<PiggyBreederList>().Any());
                    Assert.Equal("", UI.Find<TextBox>(e, "txtEarNumber").Text);
                    e.Close();
                }
                finally
                {
                    p["PValue"] = was;
                }
            });
        }

        /// <summary>
        /// These checks go through the service directly: moving piglets, changing the record,
        /// moving a piglet back and deleting.
        /// </summary>
        [Fact]
        public void CrossFosteringMovesThePigletsAndDeletingMovesThemBack()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Plus();
                int from = Pen(Unique("产房")), into = Pen(Unique("产房"));
                string ear1 = Unique("F"), ear2 = Unique("F"), other = Unique("F");
                Register(plus, from, "S001", ear1, 1m);
                Register(plus, from, "S001", ear2, 1m);
                Register(plus, from, "S001", other, 1m);
                var client = new PigFarm2.SRPiggyMoveSty.SPiggyMoveStyClient();

                // Both piglets move into the receiving pen and take S009 as their foster sow,
                // while the third piglet stays where it was.
                Assert.Equal("", client.Inserts(1, plus.CorpID, plus.DeptID, DateTime.Today, from, "S001", ear1 + "," + ear2, into, "S009", 2, 2m, ""));
                Assert.Equal(into, PigletPen(plus, ear1));
                Assert.Equal("S009", Piglet(plus, ear1)["FosterSowEarNumber"]);
                Assert.Equal(into, PigletPen(plus, ear2));
                Assert.Equal(from, PigletPen(plus, other));

                // changed to one piglet: the other goes back
                int id = Convert.ToInt32(client.getPiggyMoveStyTable(plus.CorpID, plus.DeptID, " and IntoPigStyID = " + into, 10, 1).Tables[0].Rows[0]["ID"]);
                // Cutting the record down to ear1 sends ear2 back to its own pen and clears its
                // foster sow to "".
                Assert.Equal("", client.Updates(1, id, plus.CorpID, plus.DeptID, DateTime.Today, from, "S001", ear1, into, "S009", 1, 1m, ""));
                Assert.Equal(into, PigletPen(plus, ear1));
                Assert.Equal(from, PigletPen(plus, ear2));
                Assert.Equal("", Piglet(plus, ear2)["FosterSowEarNumber"]);

                // fostered back to its own sow: no foster sow
                Assert.Equal("", client.Inserts(1, plus.CorpID, plus.DeptID, DateTime.Today, into, "S009", ear1, from, "S001", 1, 1m, ""));
                Assert.Equal(from, PigletPen(plus, ear1));
                Assert.Equal("", Piglet(plus, ear1)["FosterSowEarNumber"]);

                // deleting the first record undoes it
                client.Delete(plus.CorpID, plus.DeptID, "and ID = " + id);
                Assert.Equal(from, PigletPen(plus, ear1));
                Assert.Equal(0, client.GetRecordCount(plus.CorpID, plus.DeptID, " and ID = " + id));
                client.Close();
            });
        }

        /// <summary>
        /// counter is shared by every call of Unique across the tests and only grows.
        /// </summary>
        static int counter;

        /// <summary>
        /// Farm.Plus, then time for the today's board that the main window started to finish loading: under Mono a
        /// request sent to one service while another service is busy is at times not served until it times out.
        /// </summary>
        static SystemPlus Plus()
        {
            SystemPlus plus = Farm.Plus();
            // This raises the per-host connection limit for the local service endpoint, so
            // requests from the forms and the test clients are not queued behind the small default
            // limit.
            System.Net.ServicePointManager.FindServicePoint(new Uri("http://127.0.0.1:18731/")).ConnectionLimit = 64;
            UI.Pump(1500);
            return plus;
        }
        /// <summary>
        /// scriptError keeps only the first failure until Check clears it.
        /// </summary>
        static Exception scriptError;

        /// <summary>UI.OnShown, keeping a failure of the script (or of the form's code) for Check instead of leaving the dialog open.</summary>
        static void OnShown<T>(Action<T> script) where T : Form
        {
            // The handler is added only once, because the flag is static and the thread event
            // would otherwise collect one handler per call.
            if (!handlerSet)
            {
                // Exceptions thrown in form event handlers on the UI thread arrive here, so a
                // failure in the form's own code is kept as well.
                Application.ThreadException += (s, e) => scriptError = scriptError ?? e.Exception;
                handlerSet = true;
            }
            UI.OnShown<T>(f =>
            {
                try
                {
                    script(f);
                }
                catch (Exception ex)
                {
                    scriptError = scriptError ?? ex;
                    // Closing the dialog lets the toolbar call that opened it return, so the test
                    // goes on to Check.
                    f.Close();
                }
            });
        }

        static bool handlerSet;

        /// <summary>Rethrows what failed in a dialog.</summary>
        static void Check()
        {
            // The field is cleared before the throw, so the next Check starts fresh.
            Exception ex = scriptError;
            scriptError = null;
            if (ex != null)
                throw new Exception("in a dialog: " + ex.Message, ex);
        }

        static string Unique(string prefix)
        {
            // For example, prefix "P" at 14:03:07 with the counter going to 1 gives "P1403071".
            return prefix + DateTime.Now.ToString("HHmmss") + (++counter);
        }

        /// <summary>A pen of the farm (pens belong to the pen forms' tests).</summary>
        static int Pen(string number)
        {
            // The id returned by Insert is the new pen's id, which the tests pass to Register and
            // to the dialogs.
            return PigService.Db.Insert("insert into PigSty (PigstyNumber, PigTypeID, ParentID, CorpID, DeptID, Layer, Orders) values (@p0, 1, 0, 'pig01', 2, 1, 9)", number);
        }

        static string PenNumber(int id)
        {
            return PigService.Db.Scalar("select PigstyNumber from PigSty where ID = @p0", id).ToString();
        }

        static void Register(SystemPlus plus, int pen, string sow, string ear, decimal weight)
        {
            var client = new PigFarm2.SRPiggyBreeder.SPiggyBreederClient();
            // Success is reported as "". Sex "1" and variety "02" are the same codes the dialogs
            // use.
            Assert.Equal("", client.Inserts(plus.StaffID, plus.CorpID, plus.DeptID, DateTime.Today, pen, sow, ear, "1", weight, "02", "", null, "", 0));
            client.Close();
        }

        static DataTable Piglets(SystemPlus plus, string where)
        {
            var client = new PigFarm2.SRPiggyBreeder.SPiggyBreederClient();
            // This reads the first page of up to 100 rows, and the where text has to start with "
            // and".
            DataTable t = client.getPiggyBreederTable(plus.CorpID, plus.DeptID, where, 100, 1).Tables[0];
            client.Close();
            return t;
        }

        static DataRow Piglet(SystemPlus plus, string ear)
        {
            return Piglets(plus, " and EarNumber = '" + ear + "'").Rows[0];
        }

        static int PigletPen(SystemPlus plus, string ear)
        {
            return Convert.ToInt32(Piglet(plus, ear)["PigStyID"]);
        }

        static DataTable Table(DataGridView grid)
        {
            // The grid has to be bound directly to a DataTable, otherwise the cast throws.
            return (DataTable)grid.DataSource;
        }

        static DataRow Row(DataGridView grid, string ear)
        {
            // Row asserts exactly one match, so a missing or repeated ear number fails here.
            DataRow[] rows = Table(grid).Select("EarNumber = '" + ear + "'");
            Assert.Single(rows);
            return rows[0];
        }

        /// <summary>Makes the grid row of the ear number the current row.</summary>
        static void Select(DataGridView grid, string ear)
        {
            // Rows whose ear cell has no value are skipped, and setting CurrentCell makes the
            // matching row current.
            foreach (DataGridViewRow row in grid.Rows)
                if (row.Cells["EarNumber"].Value != null && row.Cells["EarNumber"].Value.ToString() == ear)
                {
                    grid.CurrentCell = row.Cells["EarNumber"];
                    return;
                }
            // This throws when no row has the ear, so a missing row fails at once instead of
            // editing or deleting some other row.
            throw new ArgumentException("no row " + ear);
        }

        static void ClickPicture(Form form, string name)
        {
            // OnClick is protected, so it is reached through reflection on Control.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(UI.Find<PictureBox>(form, name), new object[] { EventArgs.Empty });
        }
    }
}
