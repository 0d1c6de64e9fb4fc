/*
 * Drives the breeding record forms (mating, pregnancy check, farrowing, weaning) through their
 * list windows and edit dialogs, then checks both the grid rows and the stored Breeder, Mating and
 * Birth rows. Each test runs inside UI.Run and makes a fresh sow with Sow, whose ear number mixes
 * the clock time with a running serial so calls differ. Earlier records a test needs are built
 * through the service clients (Mate, Check, Farrow) instead of the forms. Save hooks the next
 * shown dialog of its type, so it must be registered before the tool button or menu item that
 * opens that dialog. The service calls return an empty string on success and a message text on
 * refusal, and the assertions compare that string directly.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PigFarm2;
using Xunit;

namespace Tests
{
    /// <summary>Breeding records: mating, pregnancy check, farrowing, weaning, and the sow's status they keep.</summary>
    public class BreedingTests
    {
        // ---- the jobs, through the program's own forms ----

        [Fact]
        public void MatingIsAddedFoundChangedAndDeleted()
        {
            UI.Run(() =>
            {
                // Farm.Plus supplies the SystemPlus object that every list form takes in its
                // constructor.
                SystemPlus plus = Farm.Plus();
                string sow = Sow();
                var f = new frmMating(plus);
                f.Show();
                UI.Settle();

                // Only registers the dialog script; nothing runs until the "new" tool button below
                // opens EditMating.
                Save<EditMating>(e =>
                {
                    UI.Find<DateTimePicker>(e, "dTPMatingTime").Value = DateTime.Today.AddDays(-3);
                    UI.Set(e, "txtSowEarNumber", sow);
                    UI.Set(e, "txtBoarEarNumber", "B001");
                    UI.Set(e, "txtremark", "首次");
                }, "添加完成！");
                UI.Tool(f, "new");
                UI.Settle();
                // Row asserts the sow's row is in the reloaded grid, so a failed save stops the
                // test here.
                DataRow r = Row(f, "SowEarNumber", sow);
                Assert.Equal("首次", r["remark"]);
                Assert.Equal("妊娠舍1", r["PigStyNumber"]);
                Assert.Equal("管理员", r["RealName"]);
                // The expected birth date is the mating date plus 114 days: mated three days ago,
                // so 111 days from today.
                Assert.Equal(DateTime.Today.AddDays(-3 + 114), ((DateTime)r["ExpectedBirthDate"]).Date);
                // Status "1" is what the sow's status column holds after a mating; deleting the
                // mating below puts it back to "0".
                Assert.Equal("1", Status(sow));

                // The edit and delete tool buttons act on the grid's current row, so the sow's row
                // is made current first.
                Select(f, sow);
                Save<EditMating>(e => UI.Set(e, "txtremark", "改过"), "编辑完成！");
                UI.Tool(f, "edit");
                UI.Settle();
                Assert.Equal("改过", Row(f, "SowEarNumber", sow)["remark"]);

                Select(f, sow);
                UI.Tool(f, "del");
                UI.Settle();
                // The row is looked up with required false, because its absence is what is being
                // asserted.
                Assert.Null(Row(f, "SowEarNumber", sow, false));
                Assert.Equal("0", Status(sow));
            });
        }

        [Fact]
        public void PregnancyCheckIsAddedFoundChangedAndDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string sow = Sow();
                // The check needs an earlier mating; the service refuses a check with none, as the
                // refusal test shows.
                Mate(sow, DateTime.Today.AddDays(-21));
                var f = new frmMatingCheck(plus);
                f.Show();
                UI.Settle();

                Save<EditMatingCheck>(e =>
                {
                    UI.Set(e, "txtEarNumber", sow);
                    // The result combo is set by value, not by the shown text that the grid later
                    // displays.
                    UI.Find<ComboBox>(e, "cbDraneraCodd_MatingCheckResult").SelectedValue = "1";
                    UI.Set(e, "txtRemark", "复查");
                }, "添加完成！");
                UI.Tool(f, "new");
                UI.Settle();
                DataRow r = Row(f, "EarNumber", sow);
                // Result value "1" is listed as 返情, and the assertions after it show it stamps
                // BackloveTime on the mating and puts the sow back to status "0".
                Assert.Equal("返情", r["MatingCheckResult"]);
                // The check is tied to the sow's latest mating by ID.
                Assert.Equal(Convert.ToInt64(Mating(sow)["ID"]), Convert.ToInt64(r["MatingID"]));
                Assert.NotEqual(DBNull.Value, Mating(sow)["BackloveTime"]);
                Assert.Equal("0", Status(sow));

                Select(f, sow, "EarNumber");
                // Turning the result to "0" reverses the effects checked above: BackloveTime is
                // cleared and the sow returns to status "1".
                Save<EditMatingCheck>(e => UI.Find<ComboBox>(e, "cbDraneraCodd_MatingCheckResult").SelectedValue = "0", "更新完成！");
                UI.Tool(f, "edit");
                UI.Settle();
                Assert.Equal("妊娠", Row(f, "EarNumber", sow)["MatingCheckResult"]);
                Assert.Equal(DBNull.Value, Mating(sow)["BackloveTime"]);
                Assert.Equal("1", Status(sow));

                Select(f, sow, "EarNumber");
                UI.Tool(f, "del");
                UI.Settle();
                Assert.Null(Row(f, "EarNumber", sow, false));
            });
        }

        [Fact]
        public void FarrowingIsAddedFoundChangedAndDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string sow = Sow();
                // A mating 114 days back makes the farrowing fall on the expected date.
                Mate(sow, DateTime.Today.AddDays(-114));
                var f = new frmBirth(plus);
                f.Show();
                UI.Settle();

                Save<EditBirth>(e =>
                {
                    UI.Set(e, "txtSowEarNumber", sow);
                    UI.Set(e, "txtBoarEarNumber", "B001");
                    UI.Set(e, "txtLivePiggys", "10");
                    UI.Set(e, "txtStillbornPiggys", "1");
                    UI.Set(e, "txtLivePiggysWeight", "14.5");
                }, "添加完成！");
                UI.Tool(f, "new");
                UI.Settle();
                DataRow r = Row(f, "SowEarNumber", sow);
                // Piggys is the litter total: 10 live plus 1 stillborn gives 11.
                Assert.Equal(11, Convert.ToInt32(r["Piggys"]));
                Assert.Equal(1, Convert.ToInt32(r["BirthTimes"]));
                Assert.Equal("妊娠舍1", r["PigStyNumber"]);
                Assert.Equal(Convert.ToInt64(Mating(sow)["ID"]), Convert.ToInt64(r["MatingID"]));
                Assert.NotEqual(DBNull.Value, Mating(sow)["BirthTime"]);
                // A farrowing stamps BirthTime on the mating and sets the sow's status to "2";
                // deleting it below reverts both.
                Assert.Equal("2", Status(sow));
                // the totals row sums the page
                DataRow total = Row(f, "SowEarNumber", "合计");
                // The check uses at least, not equal, since the page can also hold other sows'
                // farrowings.
                Assert.True(Convert.ToInt32(total["Piggys"]) >= 11);

                Select(f, sow);
                Save<EditBirth>(e => UI.Set(e, "txtLivePiggys", "12"), "修改完成！");
                UI.Tool(f, "edit");
                UI.Settle();
                r = Row(f, "SowEarNumber", sow);
                // The edit recomputes the total from the new live count, 12 plus 1 stillborn gives
                // 13, and leaves the parity at 1.
                Assert.Equal(13, Convert.ToInt32(r["Piggys"]));
                Assert.Equal(1, Convert.ToInt32(r["BirthTimes"]));

                Select(f, sow);
                UI.Tool(f, "del");
                UI.Settle();
                Assert.Null(Row(f, "SowEarNumber", sow, false));
                Assert.Equal("1", Status(sow));
                Assert.Equal(DBNull.Value, Mating(sow)["BirthTime"]);
            });
        }

        [Fact]
        public void WeaningIsAddedFoundChangedAndDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string sow = Sow();
                // Mating 135 days back and farrowing 21 days back give the weaning both
                // antecedents it needs.
                Mate(sow, DateTime.Today.AddDays(-135));
                Farrow(sow, DateTime.Today.AddDays(-21));
                var f = new frmWean(plus);
                f.Show();
                UI.Settle();

                Save<EditWean>(e =>
                {
                    // The pen fields take both a shown name and an ID, which are typed in directly
                    // rather than picked.
                    UI.Set(e, "txtPigStyNumber", "妊娠舍1");
                    UI.Set(e, "txtPigStyID", "1");
                    UI.Set(e, "txtSowEarNumber", sow);
                    UI.Set(e, "txtAmount", "9");
                    UI.Set(e, "txtWeight", "61.5");
                    UI.Set(e, "txtIntoPigStyNumber", "产房1");
                    UI.Set(e, "txtIntoPigStyID", "2");
                    UI.Set(e, "txtMilkPerformance", "8");
                }, "添加完成！");
                UI.Tool(f, "new");
                UI.Settle();
                DataRow r = Row(f, "SowEarNumber", sow);
                Assert.Equal(9, Convert.ToInt32(r["Amount"]));
                Assert.Equal("产房1", r["IntoPigStyNumber"]);
                Assert.Equal(2, Convert.ToInt32(r["IntoPigStyID"]));
                Assert.Equal(8, Convert.ToInt32(r["MilkPerformance"]));
                Assert.Equal("0", Status(sow));
                // Weaning moves the sow into the receiving pen, ID 2 here.
                Assert.Equal(2, Convert.ToInt32(PigService.Db.Scalar("select PigstyID from Breeder where EarNumber = @p0", sow)));
                DataRow birth = Birth(sow);
                Assert.NotEqual(DBNull.Value, birth["WeanTime"]);
                // The weaned count of 9 is written back onto the farrowing record as well as the
                // weaning row.
                Assert.Equal(9, Convert.ToInt32(birth["Weans"]));
                Assert.NotEqual(DBNull.Value, Mating(sow)["WeanTime"]);

                Select(f, sow);
                Save<EditWean>(e => UI.Set(e, "txtRemark", "提前断奶"), "修改完成！");
                UI.Tool(f, "edit");
                UI.Settle();
                r = Row(f, "SowEarNumber", sow);
                Assert.Equal("提前断奶", r["Remark"]);
                // The edit only touched the remark, so the milk performance must survive the save
                // unchanged.
                Assert.Equal(8, Convert.ToInt32(r["MilkPerformance"]));

                Select(f, sow);
                UI.Tool(f, "del");
                UI.Settle();
                Assert.Null(Row(f, "SowEarNumber", sow, false));
                Assert.Equal(DBNull.Value, Birth(sow)["WeanTime"]);
                // Deleting the weaning clears WeanTime on the farrowing and returns the sow to the
                // farrowing status "2".
                Assert.Equal("2", Status(sow));
            });
        }

        // ---- the rules the jobs rest on ----

        [Fact]
        public void SowStatusFollowsTheRecordsAndThePickersReadIt()
        {
            UI.Run(() =>
            {
                Farm.Start();
                string sow = Sow();
                // Reports whether the sow appears in the ear-number picker list for the given
                // status, the same list the forms' pickers read.
                Func<string, bool> listed = state => Call((PigFarm2.SRBreeder.SBreederClient c) => c.GetBreederEarNumberTable(Farm.CorpID, 2, state))
                    .Tables[0].Rows.Cast<DataRow>().Any(x => x["EarNumber"].ToString() == sow);
                Assert.True(listed("0"));
                // Dates run in the order the records need: mating, check, second mating, check,
                // farrowing, weaning, then future dates for the next cycle.
                Mate(sow, DateTime.Today.AddDays(-140));
                Assert.Equal("1", Status(sow));
                Assert.False(listed("0"));
                // A check with result "1" puts the sow back into the "0" list, so she can be mated
                // again.
                Check(sow, DateTime.Today.AddDays(-120), "1");
                Assert.Equal("0", Status(sow));
                Assert.True(listed("0"));
                Mate(sow, DateTime.Today.AddDays(-118));
                Check(sow, DateTime.Today.AddDays(-95), "0");
                Assert.Equal("1", Status(sow));
                Farrow(sow, DateTime.Today.AddDays(-4));
                Assert.Equal("2", Status(sow));
                Assert.True(listed("2"));
                // The Breeder row keeps running counters: two matings, one return to heat and one
                // farrowing at this point.
                DataRow b = PigService.Db.Query("select MatingTimes, BackloveTimes, BirthTimes, LastBirthTime from Breeder where EarNumber = @p0", sow).Tables[0].Rows[0];
                Assert.Equal(2, Convert.ToInt32(b["MatingTimes"]));
                Assert.Equal(1, Convert.ToInt32(b["BackloveTimes"]));
                Assert.Equal(1, Convert.ToInt32(b["BirthTimes"]));
                Assert.Equal(DateTime.Today.AddDays(-4), ((DateTime)b["LastBirthTime"]).Date);
                // Weaning through the service returns the sow to status "0"; the next mating and
                // farrowing are measured from this weaning.
                Assert.Equal("", Call((PigFarm2.SRWean.SWeanClient c) => c.Inserts(1, Farm.CorpID, 2, 1, DateTime.Today, sow, "", 8, 0, 50m, 0, 0, 7, "", 0)));
                Assert.Equal("0", Status(sow));
                // the next mating counts the days since weaning; the next farrowing its parity and interval
                Mate(sow, DateTime.Today.AddDays(5));
                // Weaned today and mated five days later: WeanMatingDays is 5.
                Assert.Equal(5, Convert.ToInt32(Mating(sow)["WeanMatingDays"]));
                Farrow(sow, DateTime.Today.AddDays(119));
                DataRow second = Birth(sow);
                Assert.Equal(2, Convert.ToInt32(second["BirthTimes"]));
                // IntervalDays is the gap between farrowings: today minus 4 to today plus 119 is
                // 123 days.
                Assert.Equal(123, Convert.ToInt32(second["IntervalDays"]));
                Assert.Equal(5, Convert.ToInt32(second["MatingWeanDays"]));
            });
        }

        [Fact]
        public void RecordsWithoutTheirAntecedentOrWithDependentsAreRefused()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string sow = Sow();
                // Each service call below returns its refusal message instead of saving, so
                // equality with the message proves both the refusal and its wording.
                Assert.Equal("母猪耳号[" + sow + "]在检查时间之前没有配种记录", Call((PigFarm2.SRMatingCheck.SMatingCheckClient c) => c.Inserts(1, Farm.CorpID, 2, DateTime.Now, sow, "0", "", 0)));
                Assert.Equal("母猪耳号[NOSUCH]不存在", Call((PigFarm2.SRMating.SMatingClient c) => c.Inserts(1, Farm.CorpID, 2, 0, DateTime.Now, "NOSUCH", "B001", "", null, null, null, null, null, null, "", "", 0)));
                Assert.Equal("母猪耳号[" + sow + "]在断奶时间之前没有分娩记录", Call((PigFarm2.SRWean.SWeanClient c) => c.Inserts(1, Farm.CorpID, 2, 1, DateTime.Now, sow, "", 1, 0, 1m, 0, 0, 0, "", 0)));

                // a mating with its check cannot be deleted from the list
                Mate(sow, DateTime.Today.AddDays(-30));
                // A check eight days ago follows the mating 30 days ago, so the mating now has a
                // dependent record.
                Check(sow, DateTime.Today.AddDays(-8), "0");
                var f = new frmMating(plus);
                f.Show();
                UI.Settle();
                // Cleared so the assertion below sees only the message raised by this delete.
                UI.Messages.Clear();
                Select(f, sow);
                UI.Tool(f, "del");
                UI.Settle();
                // The refusal comes as a message and the row stays in the grid.
                Assert.Contains("母猪[" + sow + "]的这次配种已有妊娠检查或分娩记录，不能删除", UI.Messages);
                Assert.NotNull(Row(f, "SowEarNumber", sow, false));

                // nor a farrowing with its weaning
                Farrow(sow, DateTime.Today.AddDays(-2));
                // Weaning the new farrowing gives it a dependent, which makes the delete below
                // refuse.
                Assert.Equal("", Call((PigFarm2.SRWean.SWeanClient c) => c.Inserts(1, Farm.CorpID, 2, 1, DateTime.Now, sow, "", 1, 0, 1m, 0, 0, 0, "", 0)));
                // Deletes takes a condition fragment starting with "and", appended to the server's
                // query.
                string refused = Call((PigFarm2.SRBirth.SBirthClient c) => c.Deletes(Farm.CorpID, 2, "and ID = " + Birth(sow)["ID"]));
                Assert.Equal("母猪[" + sow + "]的这次分娩已有断奶或仔猪记录，不能删除", refused);
            });
        }

        [Fact]
        public void ContextMenusOpenTheNextRecordForTheSow()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                // Sow with prefix "B" and sex "1" makes a breeder with an empty sow status, used
                // here as the boar.
                string sow = Sow(), sow2 = Sow(), boar = Sow("B", "1");
                Mate(sow, DateTime.Today.AddDays(-114));
                var f = new frmMating(plus);
                f.Show();
                UI.Settle();

                // 繁殖: the farrowing form with the sow filled in
                Select(f, sow);
                string shown = null, shownPen = null;
                Save<EditBirth>(e =>
                {
                    shown = UI.Find<TextBox>(e, "txtSowEarNumber").Text;
                    UI.Set(e, "txtBoarEarNumber", "B001");
                    UI.Set(e, "txtLivePiggys", "9");
                }, "添加完成！");
                // The menu item opens EditBirth for the current row's sow; the script only reads
                // the ear number and fills the rest.
                UI.Field<ToolStripMenuItem>(f, "toolStripMenuItem2").PerformClick();
                UI.Settle();
                Assert.Equal(sow, shown);
                // After the save, the mating list reloads and shows the farrowing's BirthTime on
                // the sow's row.
                Assert.NotEqual(DBNull.Value, Row(f, "SowEarNumber", sow)["BirthTime"]);

                // 断奶 in the farrowing list: the weaning form with the sow and her pen filled in
                var fb = new frmBirth(plus);
                fb.Show();
                UI.Settle();
                Select(fb, sow);
                shown = null;
                // A null done message makes Save wait until no progress form is open instead of
                // waiting for a message.
                Save<EditWean>(e =>
                {
                    shown = UI.Find<TextBox>(e, "txtSowEarNumber").Text;
                    shownPen = UI.Find<TextBox>(e, "txtPigStyNumber").Text;
                    UI.Set(e, "txtAmount", "9");
                }, null);
                UI.Field<ToolStripMenuItem>(fb, "toolStripMenuItem1").PerformClick();
                UI.Settle();
                Assert.Equal(sow, shown);
                // The weaning form fills the pen from the sow's current pen.
                Assert.Equal("妊娠舍1", shownPen);
                Assert.NotEqual(DBNull.Value, Row(fb, "SowEarNumber", sow)["WeanTime"]);
                fb.Close();

                // 再配种 (RenewMating): matings of several sows at once
                Select(f, sow);
                Save<RenewMating>(e =>
                {
                    // RenewMating takes several ear numbers separated by commas and saves a mating
                    // for each.
                    UI.Set(e, "txtSowEarNumber", sow + "," + sow2);
                    UI.Set(e, "txtBoarEarNumber", boar);
                    UI.Set(e, "txtBreedingStaff", "张三");
                }, "添加完成，是否继续添加？");
                UI.Field<ToolStripMenuItem>(f, "ToolStripMenuItem3").PerformClick();
                UI.Settle();
                // Row only supplies the grid's table; the count then finds two rows for the first
                // sow, her earlier mating and the new one.
                Assert.Equal(2, Row(f, "SowEarNumber", sow2).Table.Rows.Cast<DataRow>().Count(x => x["SowEarNumber"].ToString() == sow));
                foreach (string s in new[] { sow, sow2 })
                {
                    // Mating returns the latest mating, which is the one RenewMating just saved.
                    Assert.Equal("张三", Mating(s)["BreedingStaff"]);
                    Assert.Equal("1", Status(s));
                }
            });
        }

        [Fact]
        public void SearchNarrowsTheMatingList()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string sow = Sow(), other = Sow();
                Mate(sow, DateTime.Today.AddDays(-2));
                Mate(other, DateTime.Today.AddDays(-2));
                var f = new frmMating(plus);
                f.Show();
                UI.Settle();
                // The search dialog's script fills the ear number and clicks its search button
                // when the find tool opens it.
                UI.OnShown<SearchMating>(s =>
                {
                    UI.Set(s, "txtSowEarNumber", sow);
                    UI.Click(s, "button1");
                });
                UI.Tool(f, "find");
                UI.Settle();
                DataTable t = (DataTable)UI.Find<DataGridView>(f, "dataGridView1").DataSource;
                // The filtered list holds only the sow's row, with no totals row.
                Assert.Equal(new[] { sow }, t.Rows.Cast<DataRow>().Select(x => x["SowEarNumber"].ToString()).ToArray());
                Assert.Contains("记录数：1条", UI.Find<Label>(f, "txtRecordCount").Text);
            });
        }

        // ---- helpers ----

        static int serial;

        /// <summary>A new in-farm breeder (a sow, Sex '0' as the client's forms read it, open for mating) in pen 1.</summary>
        static string Sow(string prefix = "S7", string sex = "0")
        {
            Farm.Start();
            // The serial is appended because two calls within the same millisecond would otherwise
            // give the same ear number.
            string ear = prefix + "-" + DateTime.Now.ToString("HHmmssfff") + "-" + (++serial);
            PigService.Db.Exec("insert into Breeder (EarNumber, DraneraCodd_Sex, PigstyID, DraneraCodd_IsOut, DraneraCodd_OnlineStatus, DraneraCodd_SowStatus, CorpID, DeptID)"
                + " values (@p0, @p1, 1, '0', '1', @p2, 'pig01', 2)", ear, sex, sex == "0" ? "0" : "");
            return ear;
        }

        static string Status(string ear)
        {
            // Returns the sow status column as stored, "0", "1" or "2" in these tests.
            return (string)PigService.Db.Scalar("select DraneraCodd_SowStatus from Breeder where EarNumber = @p0", ear);
        }

        static void Mate(string sow, DateTime time)
        {
            // The time is moved to 09:00 of the given day; an empty reply means the mating was
            // saved.
            Assert.Equal("", Call((PigFarm2.SRMating.SMatingClient c) => c.Inserts(1, Farm.CorpID, 2, 0, time.AddHours(9), sow, "B001", "", null, null, null, null, null, null, "", "", 0)));
        }

        static void Check(string sow, DateTime time, string result)
        {
            // Same 09:00 time as Mate, so a check on the mating's own day would not come before
            // it.
            Assert.Equal("", Call((PigFarm2.SRMatingCheck.SMatingCheckClient c) => c.Inserts(1, Farm.CorpID, 2, time.AddHours(9), sow, result, "", 0)));
        }

        static void Farrow(string sow, DateTime time)
        {
            // Farrowing is placed at 10:00, after a mating made the same day at 09:00.
            Assert.Equal("", Call((PigFarm2.SRBirth.SBirthClient c) => c.Inserts(1, Farm.CorpID, 2, time.AddHours(10), 0, sow, "B001", 1, 10, 10, 15m, 0, 0, 0, 0, "", null, 0, 0m, 0, 0, 0, 0, 0, 0, 0, 0, 0)));
        }

        /// <summary>One call of the operation through a client of its own, closed afterwards.</summary>
        static TResult Call<TClient, TResult>(Func<TClient, TResult> call) where TClient : System.ServiceModel.ICommunicationObject, new()
        {
            // Each call uses its own client, and the finally block closes it even when the call
            // throws.
            var client = new TClient();
            try
            {
                return call(client);
            }
            finally
            {
                client.Close();
            }
        }

        /// <summary>The sow's last mating / farrowing as stored.</summary>
        static DataRow Mating(string sow)
        {
            // The latest mating by MatingTime, so after a second mating this returns the newer one
            // even if the older one was saved later.
            return PigService.Db.Query("select * from Mating where SowEarNumber = @p0 order by MatingTime desc limit 1", sow).Tables[0].Rows[0];
        }

        static DataRow Birth(string sow)
        {
            // The latest farrowing by BirthTime, which is why the second farrowing is read as the
            // newest.
            return PigService.Db.Query("select * from Birth where SowEarNumber = @p0 order by BirthTime desc limit 1", sow).Tables[0].Rows[0];
        }

        /// <summary>When the edit form T opens: fill it, save, wait for the message saying it is saved, close it.</summary>
        static void Save<T>(Action<T> fill, string done) where T : Form
        {
            // The handler runs when the next form of type T is shown, inside the call that opened
            // it.
            UI.OnShown<T>(e =>
            {
                // Cleared so an older message matching done cannot end the wait early.
                UI.Messages.Clear();
                fill(e);
                UI.Click(e, "button1");
                // With a message expected, the wait ends when the form reports it; with none, it
                // ends once no progress form is open.
                UI.WaitFor(() => done == null ? !Application.OpenForms.OfType<CommonClass.ProgressForm>().Any() : UI.Messages.Contains(done), done ?? "the save");
                // Pumps messages for a while longer so work the form does after the message can
                // finish before the form is closed.
                UI.Pump(300);
                e.Close();
            });
        }

        static DataRow Row(Form f, string column, string value, bool required = true)
        {
            DataTable t = (DataTable)UI.Find<DataGridView>(f, "dataGridView1").DataSource;
            // Matches on the cell's text, so numeric or date columns must be compared with the
            // value's string form; the first match wins.
            DataRow r = t.Rows.Cast<DataRow>().FirstOrDefault(x => x[column].ToString() == value);
            if (required)
                Assert.NotNull(r);
            return r;
        }

        /// <summary>Makes the grid row of the ear number the current row.</summary>
        static void Select(Form f, string ear, string column = "SowEarNumber")
        {
            var grid = UI.Find<DataGridView>(f, "dataGridView1");
            // First throws when no row holds the ear number, which fails the test before a tool
            // button acts on the wrong row.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(x => x.Cells[column].Value.ToString() == ear);
            grid.CurrentCell = row.Cells[column];
        }
    }
}
