/*
 * Drives the farm program's forms end to end to pin down faults. Each test opens a list form and
 * registers a script with UI.OnShown for the dialog that a tool button or picture box will open.
 * It then triggers that dialog, lets it run with UI.Settle, and asserts on what the script
 * captured into locals, on UI.Messages or UI.Errors, or on database rows. A script has to be
 * registered before the press that opens its dialog, because the assertions only run after the
 * script has closed the dialog again. Test data comes from the Farm and Db helpers, with
 * Farm.Unique names so new rows can be told apart from rows already there.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PigFarm2;
using PigService;
using Xunit;

namespace Tests
{
    /// <summary>Faults found by running the jobs' forms; the others are in the jobs' own tests.</summary>
    public class FaultTests
    {
        /// <summary>
        /// Shows the form and settles before returning it, so callers can write Open(new ...)
        /// inline and press tools on a form that is already up.
        /// </summary>
        static T Open<T>(T f) where T : Form
        {
            f.Show();
            UI.Settle();
            return f;
        }

        /// <summary>
        /// Creates a pen of the given pig type under a fresh Farm.Unique number and returns
        /// Farm.Pen's result. Callers use that result as the pen's ID: they pass it to Farm.Breeder
        /// and compare it with txtPigStyID.
        /// </summary>
        static int Pen(int pigTypeID)
        {
            return Farm.Pen(Farm.Unique("舍"), pigTypeID);
        }

        /// <summary>Presses the picture box of the open dialog and returns the column of the rows its picker of type T lists.</summary>
        static string[] Picked<T>(Form dialog, string pictureBox, string column) where T : Form
        {
            // If the press never shows a picker of type T, this stays null and the caller's
            // assertions on it fail.
            string[] listed = null;
            UI.OnShown<T>(p =>
            {
                // Settling inside the picker lets its grid fill before the rows are read.
                UI.Settle();
                listed = UI.Rows(p).Select(r => r[column].ToString()).ToArray();
                // The picker is closed without picking, so the dialog's fields stay as they were
                // and Picked can be called again on the same dialog, as the disease test does.
                p.Close();
            });
            UI.Press(dialog, pictureBox);
            return listed;
        }

        [Fact]
        public void AnErrorInAFormIsShownAndTheProgramGoesOn()
        {
            // Pressing 保存 on an empty piggy-change editor must reach the program's error handling
            // rather than end the program. The test expects one recorded error whose message was
            // shown, the editor still visible and the list form still open.
            UI.Run(() =>
            {
                var f = Open(new frmPiggyChange(Farm.Plus()));
                bool open = false;
                Exception error = null;
                UI.OnShown<EditPiggyChange>(e =>
                {
                    // 保存 on the empty form
                    UI.Press(e, "button1");
                    // SingleOrDefault gives null when nothing was recorded, which fails the
                    // NotNull check below; it throws if more than one error was recorded.
                    error = UI.Errors.SingleOrDefault();
                    // The expected error is removed here so it is not left in UI.Errors after the
                    // test.
                    UI.Errors.Clear();
                    open = e.Visible;
                    e.Close();
                });
                // The "new" tool opens the EditPiggyChange editor, and the script registered above
                // runs on it.
                UI.Tool(f, "new");
                UI.Settle();
                Assert.NotNull(error);
                Assert.Contains(error.Message, UI.Messages);
                Assert.True(open);
                Assert.True(f.Visible);
            });
        }

        /// <summary>Opens the list's dialog of type T with its tool button; returns the ear numbers each of its pickers lists.</summary>
        static string[][] EarsPicked<T>(Form list, string tool, params string[] pictureBoxes) where T : Form
        {
            // Stays null if the tool never opens a dialog of type T.
            string[][] listed = null;
            UI.OnShown<T>(d =>
            {
                // Each picture box opens its own BreederList one after another on the same dialog,
                // giving one array of ear numbers per box, in the order the boxes were given.
                listed = pictureBoxes.Select(p => Picked<BreederList>(d, p, "EarNumber")).ToArray();
                d.Close();
            });
            UI.Tool(list, tool);
            UI.Settle();
            return listed;
        }

        [Fact]
        public void BoarPickersOfMatingAndBoarCheckListTheBoarsOnTheFarm()
        {
            UI.Run(() =>
            {
                // Five pickers are checked: two on the mating editor, two on the mating search and
                // one on the boar-check search. The Concat order gives 2 + 2 + 1 = 5 arrays, and
                // every one of them must contain the new boar.
                SystemPlus plus = Farm.Plus();
                var f = Open(new frmMating(plus));
                // The breeder is created after frmMating is open but before any picker opens, so
                // each picker must read the breeders when it opens.
                string boar = Farm.Breeder("1", 1);
                var listed = EarsPicked<EditMating>(f, "new", "pictureBoxBoarEarNumber", "pictureBoxBoarEarNumber1")
                    .Concat(EarsPicked<SearchMating>(f, "find", "pictureBoxBoarEarNumber", "pictureBoxBoarEarNumber1"))
                    .Concat(EarsPicked<SearchBoarCheck>(Open(new frmBoarCheck(plus)), "find", "pictureBoxEarNumber")).ToList();
                Assert.Equal(5, listed.Count);
                Assert.All(listed, ears => Assert.Contains(boar, ears));
            });
        }

        /// <summary>Presses 保存 on the list's new form of type T, and once more after the id box is given the id.</summary>
        static void SaveNew<T>(Form list, string idBox = null, string id = null) where T : Form
        {
            // The first click saves with nothing picked. When an id box is given, the second click
            // saves again with that id filled in, which brings out the next missing field's
            // message.
            UI.OnShown<T>(e =>
            {
                UI.Click(e, "button1");
                if (idBox != null)
                {
                    UI.Set(e, idBox, id);
                    UI.Click(e, "button1");
                }
                // The editor is closed whether or not either save went through.
                e.Close();
            });
            UI.Tool(list, "new");
            UI.Settle();
        }

        /// <summary>Enters the list's new form's ear box (given the ear number, if any), then the next box, and
        /// tells whether 请选择猪舍 was asked.</summary>
        static bool PenAskedFor<T>(Form list, string earBox, string nextBox, string ear = null) where T : Form
        {
            // Stays false if no editor of type T is shown.
            bool asked = false;
            UI.OnShown<T>(e =>
            {
                // Messages are cleared inside the editor, so only what the ear box and focus
                // changes produce is counted.
                UI.Messages.Clear();
                if (ear != null)
                    UI.Set(e, earBox, ear);
                // Moving focus from the ear box to the next box makes the ear box lose focus,
                // which is the step under test; UI.Settle then lets the handlers it sets off run.
                UI.Find<TextBox>(e, earBox).Focus();
                UI.Find<TextBox>(e, nextBox).Focus();
                UI.Settle();
                asked = UI.Messages.Contains("请选择猪舍");
                e.Close();
            });
            UI.Tool(list, "new");
            UI.Settle();
            return asked;
        }

        [Fact]
        public void SavingWithoutAPickedPenItemSupplierOrClassIsRefusedWithAMessage()
        {
            UI.Run(() =>
            {
                // Assert.Equal on the whole list checks both order and count. Two messages come
                // from the purchase (item, then supplier) and two from the vaccination (pen, then
                // vaccine). Then one pen message each comes from the weaning and the pen count,
                // and one class message from the vaccine, seven in all.
                SystemPlus plus = Farm.Plus();
                UI.Messages.Clear();
                // a consumables purchase without its item, then without its supplier
                SaveNew<EditConsumablesBuy>(Open(new frmConsumablesBuy(plus)), "txtDraneraID_Consumables_ConsumablesName", "1");
                // a vaccination without its pen, then without its vaccine
                SaveNew<EditVaccineConsume>(Open(new frmVaccineConsume(plus)), "txtPigStyID", "1");
                // a weaning without its pen
                SaveNew<EditWean>(Open(new frmWean(plus)));
                // a pen count without its pen
                SaveNew<EditPigAmount>(Open(new frmPigAmount(plus, " and PigInventoryID = '0' ", 0, DateTime.Today)));
                // a vaccine while the farm has no vaccine class
                Db.Exec("update CorpCode set CodeTypeCode = 'NoVaccineClass' where CodeTypeCode = 'VaccineClass'");
                // The finally block puts the vaccine class code type back even if the steps fail,
                // so later tests still find the vaccine classes.
                try
                {
                    var list = Open(new VaccineList(plus));
                    UI.OnShown<EditVaccine>(v =>
                    {
                        UI.Set(v, "txtVaccineName", Farm.Unique("苗"));
                        UI.Click(v, "button1");
                        v.Close();
                    });
                    // button3 on the vaccine list opens the EditVaccine editor, whose script saves
                    // a named vaccine while no vaccine class can be found.
                    UI.Click(list, "button3");
                    UI.Settle();
                }
                finally
                {
                    Db.Exec("update CorpCode set CodeTypeCode = 'VaccineClass' where CodeTypeCode = 'NoVaccineClass'");
                }
                // Any extra message, such as an error text, makes this comparison fail.
                Assert.Equal(new[] { "请选择易耗品", "请选择供应商", "请选择猪舍", "请选择疫苗", "请选择猪舍", "请选择猪舍", "请选择类别" }, UI.Messages);
            });
        }

        [Fact]
        public void SowEarBoxesLeftBeforeAPenIsPickedAreNoError()
        {
            UI.Run(() =>
            {
                // In both cases, leaving the ear box while no pen is picked must produce the 请选择猪舍
                // prompt. In the second case the ear S001 has already been typed in.
                SystemPlus plus = Farm.Plus();
                Assert.True(PenAskedFor<EditPiggyBreeder>(Open(new frmPiggyBreeder(plus)), "txtSowEarNumber", "txtEarNumber"));
                // a vaccination's ear number picked before its pen, then its box entered
                Assert.True(PenAskedFor<EditVaccineConsume>(Open(new frmVaccineConsume(plus)), "txtEarNumber", "txtPigAmount", "S001"));
            });
        }

        [Fact]
        public void SowAndBoarListsWithNoStatusBoxCheckedListTheirOnlineBreeders()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                // One sow and one boar are created so that each list has at least one row for
                // NotEmpty.
                Farm.Breeder("0", 1);
                Farm.Breeder("1", 1);
                foreach (var pair in new[] { Tuple.Create((Form)new frmBreeder0(plus), "0"), Tuple.Create((Form)new frmBreeder1(plus), "1") })
                {
                    Form f = Open(pair.Item1);
                    var box = UI.Find<CheckBox>(f, "cbIsOut1");
                    // Checking and then unchecking the box makes the list refresh twice and leaves
                    // cbIsOut1 unchecked, which is the state being tested.
                    box.Checked = true;
                    UI.Settle();
                    box.Checked = false;
                    UI.Settle();
                    DataRow[] rows = UI.Rows(f);
                    Assert.NotEmpty(rows);
                    // Every row must have the form's own sex code ("0" for frmBreeder0, "1" for
                    // frmBreeder1) and online status "1".
                    Assert.All(rows, r => Assert.Equal(pair.Item2, r["DraneraCodd_Sex"].ToString()));
                    Assert.All(rows, r => Assert.Equal("1", r["DraneraCodd_OnlineStatus"].ToString()));
                }
            });
        }

        [Fact]
        public void DiseaseEarPickerListsTheSowsOfASowPenAndTheBoarsOfABoarPen()
        {
            UI.Run(() =>
            {
                var f = Open(new frmSick(Farm.Plus()));
                // Each pen also gets a breeder of the other sex. Equal against one-element arrays
                // therefore proves that the picker leaves out the mismatched breeder as well as
                // listing the right one.
                int sowPen = Pen((int)PigTypeInfo.TCode.母猪), boarPen = Pen((int)PigTypeInfo.TCode.种公猪);
                string sow = Farm.Breeder("0", sowPen), boarWithSows = Farm.Breeder("1", sowPen);
                string boar = Farm.Breeder("1", boarPen), sowWithBoars = Farm.Breeder("0", boarPen);
                string[] inSowPen = null, inBoarPen = null;
                UI.OnShown<EditSick>(e =>
                {
                    // The pen ID is typed straight into txtPigStyID instead of being picked, and
                    // the ear picker must follow it.
                    UI.Set(e, "txtPigStyID", sowPen.ToString());
                    inSowPen = Picked<BreederList>(e, "pictureBoxEarNumber", "EarNumber");
                    UI.Set(e, "txtPigStyID", boarPen.ToString());
                    inBoarPen = Picked<BreederList>(e, "pictureBoxEarNumber", "EarNumber");
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                Assert.Equal(new[] { sow }, inSowPen);
                Assert.Equal(new[] { boar }, inBoarPen);
            });
        }

        [Fact]
        public void EditingAPenShowsAndKeepsItsFeedTowerAndUpstreamPen()
        {
            UI.Run(() =>
            {
                // A pen that points to a feed tower must show that tower in the editor, and saving
                // must keep both its FeedTowerID and its ParentID of 1.
                SystemPlus plus = Farm.Plus();
                string deleted = Farm.Unique("塔"), kept = Farm.Unique("塔"), pen = Farm.Unique("舍");
                var towers = new PigFarm2.SRFeedTower.SFeedTowerClient();
                towers.Inserts(plus.StaffID, plus.CorpID, plus.DeptID, deleted, "");
                towers.Inserts(plus.StaffID, plus.CorpID, plus.DeptID, kept, "");
                towers.Close();
                // with a tower before it deleted, the kept tower's ID is no position in the list
                Db.Exec("delete from FeedTower where FeedTowerNumber = @p0", deleted);
                // The kept tower's ID is read back by its number, because the deletion above means
                // it cannot be inferred from its place in the list.
                int tower = Convert.ToInt32(Db.Scalar("select ID from FeedTower where FeedTowerNumber = @p0", kept));
                // The pen is inserted directly with ParentID 1 and the kept tower, so the checks
                // below can see whether saving the editor changes either of them.
                Db.Insert("insert into PigSty (PigstyNumber, PigTypeID, ParentID, FeedTowerID, CorpID, DeptID, Layer, Orders, childs) values (@p0, 1, 1, @p1, 'pig01', 2, 2, 1, 0)", pen, tower);

                var f = Open(new frmPigSty(plus));
                UI.Select(f, "PigstyNumber", pen);
                string shown = null;
                UI.OnShown<EditPigSty>(e =>
                {
                    // The combo box text is read before saving, showing which tower the editor
                    // selected for the pen's FeedTowerID.
                    shown = UI.Find<ComboBox>(e, "cmbFeedTowerList").Text;
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "edit");
                UI.Settle();
                Assert.Equal(kept, shown);
                // Both columns are read back after the save, so a save that cleared or replaced
                // either value fails here.
                Assert.Equal(tower, Convert.ToInt32(Db.Scalar("select FeedTowerID from PigSty where PigstyNumber = @p0", pen)));
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("select ParentID from PigSty where PigstyNumber = @p0", pen)));
            });
        }

        [Fact]
        public void PigletChangePenPickerListsTheSucklingPigletPens()
        {
            UI.Run(() =>
            {
                var f = Open(new frmPiggyChange(Farm.Plus()));
                // a pen of the seeded type 哺乳仔猪
                string pen = Farm.Unique("哺乳舍");
                // The pen's type ID is looked up by the name 哺乳仔猪 inside the insert, so no type ID
                // is written into the test.
                Db.Insert("insert into PigSty (PigstyNumber, PigTypeID, ParentID, CorpID, DeptID) select @p0, ID, 0, 'pig01', 2 from PigType where PigTypeName = '哺乳仔猪'", pen);
                string[] listed = null;
                UI.OnShown<EditPiggyChange>(e =>
                {
                    listed = Picked<PigStyList>(e, "pictureBoxPigStyID", "PigstyNumber");
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                // Contains is used instead of equality because other pens of that type can exist
                // too.
                Assert.Contains(pen, listed);
            });
        }

        [Fact]
        public void BreedersInAPenOpenFromTheMenuAndPickTheirPen()
        {
            UI.Run(() =>
            {
                // Opens the program through its login form, so the form under test comes from the
                // main menu rather than being constructed directly.
                frmMain main = Farm.LoginForm();
                int pen = Pen((int)PigTypeInfo.TCode.母猪);
                string sow = Farm.Breeder("0", pen), boar = Farm.Breeder("1", pen);
                string number = Db.Scalar("select PigstyNumber from PigSty where ID = @p0", pen).ToString();
                Form f = Farm.FromMenu(main, "1", "EarNumberInPigSty");
                // The picker's script filters by the pen's number, runs the search, and
                // double-clicks that pen's row to pick it.
                UI.OnShown<PigStyList>(p =>
                {
                    UI.Settle();
                    UI.Set(p, "txtPigStyNumber", number);
                    UI.Click(p, "button1");
                    UI.Settle();
                    UI.DoubleClick(p, "PigstyNumber", number);
                });
                // The press opens the picker and its script runs during it, so the pen is picked
                // before the assertion below.
                UI.Press(f, "pictureBoxPigStyID");
                // Picking writes the pen's ID, not its number, into txtPigStyID.
                Assert.Equal(pen.ToString(), UI.Find<TextBox>(f, "txtPigStyID").Text);
                UI.Click(f, "button1");
                UI.Settle();
                // Both breeders in the pen are listed, whatever their sex. The lists are sorted
                // before comparison because the grid's order is not what is being tested.
                Assert.Equal(new[] { boar, sow }.OrderBy(x => x), UI.Rows(f).Select(r => r["EarNumber"].ToString()).OrderBy(x => x));
                // The main form is closed so that the login does not outlive the test.
                main.Close();
            });
        }
    }
}
