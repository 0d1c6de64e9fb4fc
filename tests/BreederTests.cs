/*
 * Drives the breeding-herd forms end to end through the UI helper, with each test running inside
 * UI.Run. A test gets a session from Farm.Plus and may insert rows straight into PigService.Db. It
 * then opens a list form and registers a dialog script with OnShown before the toolbar action or
 * button that shows that dialog, and reads the result back from the grid through Row or Rows. The
 * static failure field joins the two halves: a script that throws stores its exception and closes
 * its dialog, and the next Row call rethrows it. Report forms are checked through the grids the
 * report viewer names after each data source, and some tests call the SBreederClient service
 * directly.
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
    /// <summary>The breeding herd: sows, boars, young stock, their cards, the ear-number pickers and BalanceSql.</summary>
    public class BreederTests
    {
        /// <summary>
        /// Walks one sow through new, edit, the in-farm and out-of-farm filter boxes, print and
        /// delete, all on the same list form.
        /// </summary>
        [Fact]
        public void SowIsAddedFoundChangedAndDeletedThroughTheForms()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string ear = Ear("S");
                var f = new frmBreeder0(plus);
                f.Show();
                UI.Settle();

                // The script has to be registered before the "new" action, because that action
                // shows the dialog; the script fills in the fields and saves with button1.
                OnShown<EditBreeder0>(e =>
                {
                    UI.Set(e, "txtEarNumber", ear);
                    // Index 1 is simply the second pen offered. The test only needs a nonzero pen
                    // here, and it needs the edit below to keep that pen.
                    UI.Find<ComboBox>(e, "cbPigstyID").SelectedIndex = 1;
                    UI.Set(e, "txtFatherEarNumber", "B001");
                    UI.Set(e, "txtLeftTeatNumber", "7");
                    UI.Set(e, "txtRemark", "新母猪");
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "new");
                UI.Settle();
                DataRow r = Row(f, ear);
                // No sex was set in the dialog, yet the saved sow is expected to read 母, with
                // status texts shown rather than stored codes.
                Assert.Equal("母", r["Sex"]);
                Assert.Equal("B001", r["FatherEarNumber"]);
                Assert.Equal(7, Convert.ToInt32(r["LeftTeatNumber"]));
                Assert.Equal("在场", r["IsOut"]);
                Assert.Equal("空怀", r["SowStatus"]);
                int pen = Convert.ToInt32(r["PigstyID"]);
                Assert.NotEqual(0, pen);

                // change: she leaves the farm; the 离场 filter then lists her, the 在场 one does not
                Current(f, ear);
                // Current must run before the "edit" action so the dialog opens on this sow, which
                // the first assert in the script checks.
                OnShown<EditBreeder0>(e =>
                {
                    Assert.Equal(ear, UI.Find<TextBox>(e, "txtEarNumber").Text);
                    UI.Find<ComboBox>(e, "cbDraneraCodd_IsOut").SelectedValue = "1";
                    UI.Set(e, "txtRemark", "淘汰");
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "edit");
                UI.Settle();
                r = Row(f, ear);
                Assert.Equal("离场", r["IsOut"]);
                Assert.Equal("淘汰", r["Remark"]);
                Assert.Equal(pen, Convert.ToInt32(r["PigstyID"]));
                UI.Find<CheckBox>(f, "cbIsOut0").Checked = true;
                UI.Settle();
                Assert.NotNull(Row(f, ear));
                UI.Find<CheckBox>(f, "cbIsOut1").Checked = true;
                UI.Settle();
                Assert.Null(Row(f, ear));
                // The out-of-farm box is cleared again so the list that print and delete use below
                // still includes her.
                UI.Find<CheckBox>(f, "cbIsOut1").Checked = false;
                UI.Settle();

                // print: every listed sow in the sample report
                UI.Tool(f, "print");
                var report = UI.WaitForForm<Report_Sample>();
                // The sample report form shows its rows in dataGridView1 as a DataTable; the sow
                // must be among them.
                Assert.Contains(((DataTable)UI.Find<DataGridView>(report, "dataGridView1").DataSource).Rows.Cast<DataRow>(), x => (string)x["EarNumber"] == ear);
                report.Close();

                // Delete acts on ticked rows, so she is ticked first and is expected to be gone
                // from the list afterwards.
                Tick(f, ear);
                UI.Tool(f, "del");
                UI.Settle();
                Assert.Null(Row(f, ear));
            });
        }

        /// <summary>
        /// A sow entered with earlier litters prompts for an opening-balance litter, gets nursing
        /// status, shows that litter on her card, and then cannot be deleted.
        /// </summary>
        [Fact]
        public void SowWithLittersGetsHerOpeningLitterHerCardAndCannotBeDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string ear = Ear("S");
                var f = new frmBreeder0(plus);
                f.Show();
                UI.Settle();
                OnShown<EditBreeder0>(e =>
                {
                    UI.Set(e, "txtEarNumber", ear);
                    // Pen ID 1 is the pen that appears as 妊娠舍1 on the litter card below.
                    UI.Find<ComboBox>(e, "cbPigstyID").SelectedValue = 1;
                    UI.Set(e, "txtBirthTimes", "3");
                    UI.Find<DateTimePicker>(e, "dTPBirthday").Value = new DateTime(2024, 3, 5);
                    UI.Click(e, "button1");
                });
                // asked for the opening-balance litter: answered Yes
                OnShown<EditBirth0>(b =>
                {
                    // The birth dialog opens with the new sow's ear number already filled in.
                    Assert.Equal(ear, UI.Find<TextBox>(b, "txtSowEarNumber").Text);
                    UI.Set(b, "txtBoarEarNumber", "B001");
                    // a fraction on the way is read as a whole head count
                    UI.Set(b, "txtLivePiggys", "11.5");
                    UI.Set(b, "txtLivePiggys", "11");
                    UI.Set(b, "txtStillbornPiggys", "1");
                    UI.Find<CheckBox>(b, "cbWean").Checked = true;
                    UI.Click(b, "button1");
                });
                // Messages are cleared so the Contains check below sees only the prompts raised by
                // this "new" action.
                UI.Messages.Clear();
                UI.Tool(f, "new");
                UI.Settle();
                Assert.Contains("是否录入该母猪的期初分娩记录？", UI.Messages);
                DataRow r = Row(f, ear);
                Assert.Equal(3, Convert.ToInt32(r["BirthTimes"]));
                // 12 is the 11 live piglets plus the 1 stillborn entered in the birth dialog.
                Assert.Equal(12, Convert.ToInt32(r["Piggys"]));
                Assert.Equal("哺乳", r["SowStatus"]);
                // After the opening litter she reads 哺乳, and she must also be listed when the
                // service is asked for status code "2".
                var nursing = new PigFarm2.SRBreeder.SBreederClient().GetBreederEarNumberTable(plus.CorpID, plus.DeptID, "2").Tables[0];
                Assert.Contains(nursing.Rows.Cast<DataRow>(), x => (string)x["EarNumber"] == ear);

                // 查询: ear number and a birthday range (dates in the client's culture)
                OnShown<SearchBreeder0>(q =>
                {
                    UI.Set(q, "txtEarNumber", ear);
                    UI.Find<DateTimePicker>(q, "dTPBirthdayBegin").Value = new DateTime(2024, 3, 1);
                    UI.Find<DateTimePicker>(q, "dTPBirthdayEnd").Value = new DateTime(2024, 3, 10);
                    UI.Click(q, "button1");
                });
                UI.Tool(f, "find");
                UI.Settle();
                // The ear and birthday filters together must leave exactly her row.
                Assert.Equal(ear, Rows(f).Single().Cells["EarNumber"].Value);

                // 资料卡: the sow and her litters
                Tick(f, ear);
                // button1 on the list opens the sow card for the ticked row.
                UI.Click(f, "button1");
                var card = UI.WaitForForm<Breeder0Report1>();
                Assert.Equal(ear, Report(card, "DataSet_Breeder0_Report_Breeder0").Rows[0]["EarNumber"]);
                DataRow litter = Report(card, "DataSet_Birth_Report_Birth").Rows.Cast<DataRow>().Single();
                Assert.Equal(ear, litter["SowEarNumber"]);
                Assert.Equal("B001", litter["BoarEarNumber"]);
                Assert.Equal(3, Convert.ToInt32(litter["BirthTimes"]));
                // The opening litter is expected to have mating ID 0, and no wean time even though
                // the wean box was ticked.
                Assert.Equal(0, Convert.ToInt32(litter["MatingID"]));
                Assert.Equal("妊娠舍1", litter["PigStyNumber"]);
                Assert.Equal(DBNull.Value, litter["WeanTime"]);
                card.Close();

                // her litter is a related record: the delete is refused and she stays
                UI.Messages.Clear();
                // The tick from the card step is still set, so this delete targets her.
                UI.Tool(f, "del");
                UI.Settle();
                Assert.Contains("有关联数据，不能删除", UI.Messages);
                Assert.NotNull(Row(f, ear));
            });
        }

        /// <summary>
        /// A boar is added with both parents, his pedigree is read from their rows, and he is then
        /// found, changed, carded and deleted.
        /// </summary>
        [Fact]
        public void BoarIsAddedWithHisParentsFoundChangedCardedAndDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string ear = Ear("B");
                string sire = Ear("F"), dam = Ear("M");
                // Pedigree set-up: the sire row carries ff and fm, the dam row carries mf and mm,
                // and the row of the sire's own father carries fff.
                Breeder(sire, "1", "FF" + sire, "FM" + sire);
                Breeder(dam, "0", "MF" + dam, "MM" + dam);
                Breeder("FF" + sire, "1", "FFF" + sire, "");
                var f = new frmBreeder1(plus);
                f.Show();
                UI.Settle();
                OnShown<EditBreeder1>(e =>
                {
                    UI.Set(e, "txtEarNumber", ear);
                    UI.Set(e, "txtFatherEarNumber", sire);
                    UI.Set(e, "txtMatherEarNumber", dam);
                    // Variety code "03" is expected to be listed as 杜洛克.
                    UI.Find<ComboBox>(e, "cbDraneraCodu_Variety").SelectedValue = "03";
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "new");
                UI.Settle();
                DataRow r = Row(f, ear);
                Assert.Equal("公", r["Sex"]);
                Assert.Equal("杜洛克", r["Variety"]);
                // the pedigree comes from the parents' own rows
                Assert.Equal(new[] { "FF" + sire, "FM" + sire, "MF" + dam, "MM" + dam, "FFF" + sire },
                    new[] { r["ff"], r["fm"], r["mf"], r["mm"], r["fff"] }.Select(x => x.ToString()).ToArray());

                OnShown<SearchBreeder1>(s =>
                {
                    UI.Set(s, "txtEarNumber", ear);
                    UI.Click(s, "button1");
                });
                UI.Tool(f, "find");
                UI.Settle();
                Assert.Equal(ear, Rows(f).Single().Cells["EarNumber"].Value);

                Current(f, ear);
                OnShown<EditBreeder1>(e =>
                {
                    UI.Set(e, "txtRemark", "主力公猪");
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "edit");
                UI.Settle();
                Assert.Equal("主力公猪", Row(f, ear)["Remark"]);
                // Saving only a new remark must leave the father's ear number as it was.
                Assert.Equal(sire, Row(f, ear)["FatherEarNumber"]);

                Tick(f, ear);
                UI.Click(f, "button1");
                var card = UI.WaitForForm<Breeder1Report1>();
                Assert.Equal(ear, Report(card, "DataSet_Breeder0_Report_Breeder0").Rows[0]["EarNumber"]);
                card.Close();

                // Only the searched ear is in the list, so the grid is empty once he is deleted.
                UI.Tool(f, "del");
                UI.Settle();
                Assert.Empty(Rows(f));
            });
        }

        /// <summary>
        /// The certificate report must show the sow, her one vaccination and both parents. The
        /// vaccination then blocks her deletion.
        /// </summary>
        [Fact]
        public void CertificateShowsTheVaccinationsAndTheParents()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string ear = Ear("S"), sire = Ear("F"), dam = Ear("M");
                Breeder(sire, "1", "", "");
                Breeder(dam, "0", "", "");
                Breeder(ear, "0", sire, dam);
                // Insert returns the new vaccine's ID, which the consumption row below refers to.
                int vaccine = PigService.Db.Insert("insert into Vaccine (CorpID, VaccineName, UnitName) values ('pig01', @p0, '头份')", "猪瘟" + ear);
                PigService.Db.Exec("insert into VaccineConsume (CorpID, DeptID, PigStyID, DraneraID_Vaccine_VaccineName, ConsumeTime, EarNumber, PigAmount, Amount)"
                    + " values ('pig01', 2, 1, @p0, '2024-03-01 09:00:00', @p1, 1, 1)", vaccine, ear);
                var f = new frmBreeder0(plus);
                f.Show();
                UI.Settle();
                Tick(f, ear);
                UI.Click(f, "button2");
                var cert = UI.WaitForForm<Breeder0Report2>();
                Assert.Equal(ear, Report(cert, "DataSet_Breeder0_Report_Breeder0").Rows.Cast<DataRow>().Single()["EarNumber"]);
                DataRow shot = Report(cert, "DataSet_VaccineConsume_Report_VaccineConsume").Rows.Cast<DataRow>().Single();
                Assert.Equal("猪瘟" + ear, shot["VaccineName"]);
                Assert.Equal("妊娠舍1", shot["PigStyNumber"]);
                // OrderBy on StartsWith("F") puts false before true. The dam's "M5-" ear therefore
                // comes first and the sire's "F5-" ear second, whatever order the report used.
                Assert.Equal(new[] { dam, sire }, Report(cert, "DataSet_Breeder0_Report_Parent").Rows.Cast<DataRow>().Select(x => x["EarNumber"].ToString()).OrderBy(x => x.StartsWith("F")).ToArray());
                cert.Close();

                // the vaccination is a related record
                UI.Tool(f, "del");
                UI.Settle();
                // The delete is refused, so her row is still listed.
                Assert.NotNull(Row(f, ear));
            });
        }

        /// <summary>
        /// Young stock follows the same cycle, and ends with two ticked rows deleted in one action.
        /// </summary>
        [Fact]
        public void YoungStockIsAddedFoundChangedPrintedAndDeletedTogether()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string ear = Ear("Y"), other = Ear("Y");
                var f = new frmBreeder2(plus);
                f.Show();
                UI.Settle();
                OnShown<EditBreeder2>(e =>
                {
                    UI.Set(e, "txtEarNumber", ear);
                    UI.Find<ComboBox>(e, "cbDraneraCodd_Sex").SelectedValue = "0";
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "new");
                UI.Settle();
                DataRow r = Row(f, ear);
                Assert.Equal("母", r["Sex"]);
                // The young-stock form stores the pig with the status the list shows as 仔猪.
                Assert.Equal("仔猪", r["OnlineStatus"]);

                OnShown<SearchBreeder2>(s =>
                {
                    UI.Set(s, "txtEarNumber", ear);
                    UI.Click(s, "button1");
                });
                UI.Tool(f, "find");
                UI.Settle();
                Assert.Single(Rows(f));

                Current(f, ear);
                OnShown<EditBreeder2>(e =>
                {
                    // The edit dialog must load the stored sex code "0" before it is changed to
                    // "1".
                    Assert.Equal("0", UI.Find<ComboBox>(e, "cbDraneraCodd_Sex").SelectedValue);
                    UI.Find<ComboBox>(e, "cbDraneraCodd_Sex").SelectedValue = "1";
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "edit");
                UI.Settle();
                Assert.Equal("公", Row(f, ear)["Sex"]);

                // Print shows the sample report, so it is scripted through OnShown; the script
                // checks the first row and closes the form.
                OnShown<Report_Sample>(p =>
                {
                    Assert.Equal(ear, ((DataTable)UI.Find<DataGridView>(p, "dataGridView1").DataSource).Rows[0]["EarNumber"]);
                    p.Close();
                });
                UI.Tool(f, "print");

                // two young pigs ticked are deleted at once
                Breeder(other, "0", "", "", "0");
                OnShown<SearchBreeder2>(s =>
                {
                    // "Y5-" is the part that every Ear("Y") result shares, so this search is
                    // expected to list both pigs.
                    UI.Set(s, "txtEarNumber", "Y5-");
                    UI.Click(s, "button1");
                });
                UI.Tool(f, "find");
                UI.Settle();
                Tick(f, ear);
                Tick(f, other);
                UI.Tool(f, "del");
                UI.Settle();
                Assert.Null(Row(f, ear));
                Assert.Null(Row(f, other));
            });
        }

        /// <summary>
        /// Duplicate ear numbers are refused by the service within one farm, for both insert and
        /// update.
        /// </summary>
        [Fact]
        public void ADuplicateEarNumberIsRefused()
        {
            // through the edit forms' own call: their refusal box is shown from the BackgroundWorker's thread,
            // which Mono's Windows Forms does not serve beside the UI thread of the tests
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string ear = Ear("B");
                Breeder(ear, "1", "", "");
                var client = new PigFarm2.SRBreeder.SBreederClient();
                // The assert relies on B001 already being in farm 2's data; the reply names the
                // ear that already exists.
                Assert.Equal("耳号B001已存在", Add(client, plus, "B001"));
                Assert.Equal("", Add(client, plus, Ear("B")));
                // The filter is an SQL fragment starting with " and ", spliced into the service's
                // query. It is used here to fetch the new boar's ID.
                int id = Convert.ToInt32(client.getBreederTable(plus.CorpID, plus.DeptID, " and EarNumber = '" + ear + "'", 1, 1).Tables[0].Rows[0]["ID"]);
                // The update gives the existing boar's ID but the ear S001, which another row
                // already holds, so it is refused.
                Assert.Equal("耳号S001已存在", client.Updates(plus.StaffID, id, plus.CorpID, plus.DeptID, "S001", "1", 1, "", "", "", "", null, 0, 0, null, 0, "", "", "0", null, "",
                    0, 0, 0, 0, 0, 0, 0, 0, "1", "", 0, 0, "", "", "", "", "", "", "", "", "", "", "", "", "", 0, 0, 0, 0, null, null, null, null, null, null, null));
                // another farm may use the ear number
                Assert.Equal("", client.Inserts(plus.StaffID, plus.CorpID, 3, "B001", "1", 0, "", "", "", "", null, 0, 0, null, 0, "", "", "0", null, "",
                    0, 0, 0, 0, 0, 0, 0, 0, "1", "", 0, 0, "", "", "", "", "", "", "", "", "", "", "", "", "", 0, 0, 0, 0, null, null, null, null, null, null, null));
                client.Close();
            });
        }

        /// <summary>
        /// Inserts a boar into the session's farm with fixed details, and returns the service's
        /// reply text.
        /// </summary>
        static string Add(PigFarm2.SRBreeder.SBreederClient client, SystemPlus plus, string ear)
        {
            return client.Inserts(plus.StaffID, plus.CorpID, plus.DeptID, ear, "1", 1, "", "", "03", "01", DateTime.Today.AddDays(-300), 1.5m, 7m, DateTime.Today, 300, "01", "01", "0", null, "",
                0, 0, 0, 0, 0, 0, 0, 0, "1", "", 0, 0, "", "", "", "", "", "", "", "", "", "", "", "", "", 0, 0, 0, 0, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// The pen lookup form lists only the breeders that are in the pen on the current day, and
        /// the ear-number picker hands its choice back.
        /// </summary>
        [Fact]
        public void PenPickersListTheBreedersInThePenOnTheDay()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string inPen = Ear("S"), left = Ear("S"), coming = Ear("S");
                // Farm.Pen creates a pen and returns its ID, so the three sows below share a pen
                // no other test uses.
                int pen = Farm.Pen("舍" + inPen, 1);
                Breeder(inPen, "0", "", "", "1", pen);
                // The three sows are placed in time: one came 30 days ago, one left the farm 3
                // days ago, and one only arrives in 3 days.
                PigService.Db.Exec("update Breeder set IncomeDate = date('now', '-30 days') where EarNumber = @p0", inPen);
                Breeder(left, "0", "", "", "1", pen);
                PigService.Db.Exec("update Breeder set DraneraCodd_IsOut = '1', OutDate = date('now', '-3 days') where EarNumber = @p0", left);
                Breeder(coming, "0", "", "", "1", pen);
                PigService.Db.Exec("update Breeder set IncomeDate = date('now', '+3 days') where EarNumber = @p0", coming);

                var f = new EarNumberInPigSty(plus);
                f.Show();
                UI.Set(f, "txtPigStyID", pen.ToString());
                UI.Click(f, "button1");
                UI.Settle();
                // Of the three, only the sow that came in and has not left is expected.
                Assert.Equal(new[] { inPen }, ((DataTable)Grid(f).DataSource).Rows.Cast<DataRow>().Select(x => x["EarNumber"].ToString()).ToArray());

                // the ear-number picker: its pen filter, then a double-click hands the ear number back
                OnShown<BreederList>(b =>
                {
                    // Settle first so the picker has finished loading before its filter is set.
                    UI.Settle();
                    UI.Set(b, "txtPigStyID", pen.ToString());
                    UI.Click(b, "button1");
                    UI.Settle();
                    Assert.Single(Rows(b));
                    Current(b, inPen);
                    Call(b, "dataGridView1_CellDoubleClick", Grid(b), new DataGridViewCellEventArgs(6, 0));
                });
                // The handler is invoked directly. It opens BreederList, whose script above picks
                // the row, and the chosen ear lands in txtEarNumber.
                Call(f, "pictureBoxEarNumber_Click", null, EventArgs.Empty);
                Assert.Equal(inPen, UI.Find<TextBox>(f, "txtEarNumber").Text);
            });
        }

        /// <summary>
        /// Each BalanceSql method returns a sub-select of ear numbers; the test splices them into
        /// the list query and checks who is in or out on a given day.
        /// </summary>
        [Fact]
        public void BalanceSqlSubSelectsRunOnTheStandIn()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string sow = Ear("S"), nursing = Ear("S");
                Breeder(sow, "0", "", "");
                Breeder(nursing, "0", "", "");
                // A litter born 5 days ago makes this sow nursing. With today-10 as the day, the
                // birth has not happened yet, so she is not yet due for weaning.
                PigService.Db.Exec("insert into Birth (CorpID, DeptID, PigStyID, BirthTime, SowEarNumber, Piggys, MatingID) values ('pig01', 2, 2, date('now', '-5 days'), @p0, 9, 0)", nursing);
                var client = new PigFarm2.SRBreeder.SBreederClient();
                // Wraps a sub-select in "EarNumber in (…)" and returns the ear numbers that the
                // service lists for it.
                Func<string, string[]> ears = sql => client.getBreederTable(plus.CorpID, plus.DeptID, " and EarNumber in (" + sql + ")", 5000, 1)
                    .Tables[0].Rows.Cast<DataRow>().Select(x => x["EarNumber"].ToString()).ToArray();
                DateTime today = DateTime.Today;

                Assert.Contains("S001", ears(BalanceSql.SowsToBirth(plus.CorpID, plus.DeptID, today)));
                // 200 days back, S001 is expected not to be due to give birth.
                Assert.DoesNotContain("S001", ears(BalanceSql.SowsToBirth(plus.CorpID, plus.DeptID, today.AddDays(-200))));
                Assert.Contains(nursing, ears(BalanceSql.SowsToWean(plus.CorpID, plus.DeptID, today)));
                Assert.DoesNotContain(nursing, ears(BalanceSql.SowsToWean(plus.CorpID, plus.DeptID, today.AddDays(-10))));
                Assert.Contains(nursing, ears(BalanceSql.SowsToFost(plus.CorpID, plus.DeptID, today)));
                Assert.Contains(nursing, ears(BalanceSql.SowsBalanced(plus.CorpID, plus.DeptID, today)));
                Assert.DoesNotContain(sow, ears(BalanceSql.SowsBalanced(plus.CorpID, plus.DeptID, today)));
                Assert.Contains("S001", ears(BalanceSql.PigStyEarNumbers(plus.CorpID, plus.DeptID, today, 1)));
                // the piglet sub-selects run too (no piglet is a breeder)
                Assert.Empty(ears(BalanceSql.PiggyOuts(plus.CorpID, plus.DeptID, today)));
                Assert.Empty(ears(BalanceSql.PiggyWeans(plus.CorpID, plus.DeptID, today)));
                Assert.Empty(ears(BalanceSql.PiggyBreeders(plus.CorpID, plus.DeptID, today, nursing)));
                // and as the pickers splice them: not (EarNumber in (…))
                Assert.True(client.GetRecordCount(plus.CorpID, plus.DeptID, " and not (EarNumber in (" + BalanceSql.SowsBalanced(plus.CorpID, plus.DeptID, today) + "))") > 0);
                client.Close();
            });
        }

        /// <summary>
        /// Set by a failing dialog script and checked by Row. Being static, it is shared by every
        /// test in the class.
        /// </summary>
        static Exception failure;

        /// <summary>
        /// UI.OnShown, but a failing script closes its dialog (else the modal loop would wait for ever)
        /// and the failure is raised by the next look at a list.
        /// </summary>
        static void OnShown<T>(Action<T> script) where T : Form
        {
            // Cleared on each registration, so a failure belongs to the latest script.
            failure = null;
            UI.OnShown<T>(f =>
            {
                try
                {
                    script(f);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    // Closing ends the modal loop that showed the dialog, so the action that
                    // opened it can return.
                    f.Close();
                }
            });
        }

        static string Ear(string prefix)
        {
            // Example: Ear("S") gives "S5-" followed by the first six hex digits of a new GUID,
            // nine characters in all.
            return prefix + "5-" + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        static DataGridView Grid(Form f)
        {
            return UI.Find<DataGridView>(f, "dataGridView1");
        }

        /// <summary>The listed row of the ear number, or null.</summary>
        static DataRow Row(Form f, string ear)
        {
            // A failure stored by a dialog script is raised here, wrapped, before the grid is
            // read.
            if (failure != null)
                throw new Exception("a dialog's script failed", failure);
            Assert.True(Grid(f).DataSource != null, "no list; messages: " + string.Join(" | ", UI.Messages));
            // EarNumber is compared through ToString, and the result is null when no row matches.
            return ((DataTable)Grid(f).DataSource).Rows.Cast<DataRow>().FirstOrDefault(x => x["EarNumber"].ToString() == ear);
        }

        /// <summary>The grid's rows (without the new-row line).</summary>
        static DataGridViewRow[] Rows(Form f)
        {
            return Grid(f).Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow).ToArray();
        }

        static DataGridViewRow GridRow(Form f, string ear)
        {
            // First throws if the ear is not listed, so a missing row fails the test at once.
            return Rows(f).First(x => x.Cells["EarNumber"].Value.ToString() == ear);
        }

        /// <summary>Makes the ear number's row the current one (for 修改).</summary>
        static void Current(Form f, string ear)
        {
            Grid(f).CurrentCell = GridRow(f, ear).Cells["EarNumber"];
        }

        /// <summary>Ticks the 选择 box of the ear number's row (for 删除 and the cards).</summary>
        static void Tick(Form f, string ear)
        {
            // Column 0 is the selection checkbox; setting its cell value marks the row.
            GridRow(f, ear).Cells[0].Value = true;
        }

        /// <summary>A breeder of farm 2 written straight into the stand-in's table (for the data a test starts from).</summary>
        static void Breeder(string ear, string sex, string father, string mother, string online = "1", int pen = 1)
        {
            // Every row goes to farm 2 of corp pig01, in farm, with sow status "0". Parameters @p0
            // to @p5 follow the argument order.
            PigService.Db.Exec("insert into Breeder (CorpID, DeptID, EarNumber, DraneraCodd_Sex, PigstyID, FatherEarNumber, MatherEarNumber,"
                + " DraneraCodd_IsOut, DraneraCodd_OnlineStatus, DraneraCodd_SowStatus) values ('pig01', 2, @p0, @p1, @p2, @p3, @p4, '0', @p5, '0')",
                ear, sex, pen, father, mother, online);
        }

        /// <summary>The rows a report shows for one of its data sources.</summary>
        static DataTable Report(Form report, string source)
        {
            // The search covers nested controls, because the viewer puts each grid, named after
            // its data source, inside a tab page.
            return (DataTable)report.Controls.Find(source, true).OfType<DataGridView>().First().DataSource;
        }

        static void Call(object o, string method, params object[] args)
        {
            // Non-public handlers are reached through reflection. GetMethod returns null for an
            // unknown name, so a misspelt handler fails with a null reference.
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }
    }
}
