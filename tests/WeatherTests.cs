/*
 * Drives the farm's desktop forms end to end: adding, editing and deleting weather entries, three
 * reports (sick pigs by humidity, sow pen mating results and pen costs), farm clearing and the
 * opening-balance upload. Each test builds its form from Farm.Plus() and fills and clicks named
 * controls through UI. It then lets UI.Settle finish pending work and reads the grid's bound
 * DataTable through Rows. Where a report needs known data, service clients insert the records
 * directly. The clearing test works on DeptID 3 and checks that DeptID 2 keeps its records.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PigFarm2;
using Xunit;

namespace Tests
{
    /// <summary>The weather log and the analyses computed by the stand-in.</summary>
    public class WeatherTests
    {
        /// <summary>
        /// Reads the rows of the DataTable bound to dataGridView1, in the table's own order rather
        /// than any order the grid displays.
        /// </summary>
        static DataRow[] Rows(Form f)
        {
            return ((DataTable)UI.Find<DataGridView>(f, "dataGridView1").DataSource).Rows.Cast<DataRow>().ToArray();
        }

        static void Select(Form f, DataRow row)
        {
            var grid = UI.Find<DataGridView>(f, "dataGridView1");
            // Uses the row's table index as the grid row index, so this relies on the grid showing
            // rows in the table's order.
            int i = Array.IndexOf(Rows(f), row);
            // Picks the first visible cell because a DataGridView rejects a hidden cell as
            // CurrentCell.
            grid.CurrentCell = grid.Rows[i].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        [Fact]
        public void WeatherIsAddedFoundChangedAndDeleted()
        {
            UI.Run(() =>
            {
                var list = new frmWeather(Farm.Plus());
                list.Show();
                UI.Settle();

                // The handler is registered before the toolbar action that opens the dialog, so it
                // is in place when the dialog appears.
                UI.OnShown<EditWeather>(e =>
                {
                    UI.Set(e, "txtTemperature", "31");
                    UI.Set(e, "txtHumidity", "77");
                    UI.Set(e, "txtWindForce", "4");
                    UI.Set(e, "txtRemark", "weather-test");
                    UI.Click(e, "button1");
                });
                UI.Tool(list, "new");
                UI.Settle();
                // Single fails if a leftover "weather-test" row from an earlier run is still
                // present, as well as when the new one is missing.
                DataRow row = Rows(list).Single(r => r["Remark"].ToString() == "weather-test");
                Assert.Equal(31, Convert.ToInt32(row["Temperature"]));
                // Neither column is typed in the dialog, so these check the values the save
                // supplies for the new entry.
                Assert.Equal("晴", row["RainOrShine"].ToString());
                Assert.Equal("管理员", row["RealName"].ToString());

                Select(list, row);
                UI.OnShown<EditWeather>(e =>
                {
                    // The edit dialog must open filled with the stored humidity of 77 before it is
                    // changed to 55.
                    Assert.Equal("77", UI.Find<TextBox>(e, "txtHumidity").Text);
                    UI.Set(e, "txtHumidity", "55");
                    UI.Click(e, "button1");
                });
                UI.Tool(list, "edit");
                UI.Settle();
                // The row is looked up again after the edit instead of reusing the row object from
                // before it.
                row = Rows(list).Single(r => r["Remark"].ToString() == "weather-test");
                Assert.Equal(55, Convert.ToInt32(row["Humidity"]));

                Select(list, row);
                UI.Tool(list, "del");
                UI.Settle();
                // After deletion no row with the remark may remain.
                Assert.DoesNotContain(Rows(list), r => r["Remark"].ToString() == "weather-test");
            });
        }

        [Fact]
        public void SickPigsAreCountedByTheDaysWeather()
        {
            UI.Run(() =>
            {
                var f = new HumiditySickAmount(Farm.Plus());
                f.Show();
                UI.Settle();
                // The window of 1 to 3 May 2024 covers the three days described below.
                UI.Find<DateTimePicker>(f, "dTPBeginTime").Value = new DateTime(2024, 5, 1);
                UI.Find<DateTimePicker>(f, "dTPEndTime").Value = new DateTime(2024, 5, 3);
                UI.Click(f, "button1");
                UI.Settle();
                // humidity 80 on May 1 and 3 (3 + 4 sick), 60 on May 2 (1 sick)
                var byHumidity = Rows(f).ToDictionary(r => Convert.ToInt32(r["Humidity"]));
                Assert.Equal(7, Convert.ToInt32(byHumidity[80]["sickamount"]));
                // SickPercent is compared as an exact decimal, so the report's rounding must give
                // 87.5.
                Assert.Equal(87.5m, Convert.ToDecimal(byHumidity[80]["SickPercent"]));
                Assert.Equal(1, Convert.ToInt32(byHumidity[60]["sickamount"]));

                // one pen only: the May 3 records of pen 2 drop out
                UI.Set(f, "txtPigStyID", "1");
                UI.Click(f, "button1");
                UI.Settle();
                byHumidity = Rows(f).ToDictionary(r => Convert.ToInt32(r["Humidity"]));
                // Filtering on pen 1 leaves only 3 sick pigs at humidity 80, and their share
                // becomes 75.
                Assert.Equal(3, Convert.ToInt32(byHumidity[80]["sickamount"]));
                Assert.Equal(75m, Convert.ToDecimal(byHumidity[80]["SickPercent"]));
            });
        }

        [Fact]
        public void SowPenResultsCountTheMatingsOfThePeriod()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                // a sow of a pen of its own, mated, checked 返情 three weeks later, mated again and checked 妊娠
                string penNumber = Farm.Unique("舍");
                // A new pen with a unique number keeps this sow's counts apart from the shared
                // pens that other tests fill.
                int penID = Farm.Pen(penNumber, 1);
                string sow = Farm.Breeder("0", penID);
                var matings = new PigFarm2.SRMating.SMatingClient();
                var checks = new PigFarm2.SRMatingCheck.SMatingCheckClient();
                // Inserts returns an empty string on success. The mating at day -60, check at -39,
                // mating at -38 and check at -10 all fall inside the -120 to today window used
                // below.
                Assert.Equal("", matings.Inserts(plus.StaffID, plus.CorpID, plus.DeptID, 0, DateTime.Today.AddDays(-60), sow, "B001", "", null, null, null, null, null, null, "", "", 0));
                Assert.Equal("", checks.Inserts(plus.StaffID, plus.CorpID, plus.DeptID, DateTime.Today.AddDays(-39), sow, "1", "", 0));
                Assert.Equal("", matings.Inserts(plus.StaffID, plus.CorpID, plus.DeptID, 0, DateTime.Today.AddDays(-38), sow, "B001", "", null, null, null, null, null, null, "", "", 0));
                Assert.Equal("", checks.Inserts(plus.StaffID, plus.CorpID, plus.DeptID, DateTime.Today.AddDays(-10), sow, "0", "", 0));

                var f = new SowStyWorks(plus);
                f.Show();
                UI.Settle();
                UI.Find<DateTimePicker>(f, "dTPBeginTime").Value = DateTime.Today.AddDays(-120);
                UI.Find<DateTimePicker>(f, "dTPEndTime").Value = DateTime.Today;
                UI.Click(f, "button1");
                UI.Settle();
                DataRow pen = Rows(f).Single(r => r["PigStyNumber"].ToString() == "妊娠舍1");
                // The shared pen also holds other tests' matings, so only a lower bound is
                // asserted.
                Assert.True(Convert.ToInt32(pen["matingcount"]) >= 1);
                // each mating is conceived or returned through its own check alone
                DataRow own = Rows(f).Single(r => r["PigStyNumber"].ToString() == penNumber);
                // Two matings, with one check reading conceived and one reading returned, give 1
                // of 2, which is 50 percent for each.
                Assert.Equal(new object[] { 2, 1, 50m, 1, 50m }, new object[] { Convert.ToInt32(own["matingcount"]), Convert.ToInt32(own["Pregnants"]), Convert.ToDecimal(own["PregnantPercent"]), Convert.ToInt32(own["BackLoves"]), Convert.ToDecimal(own["BackLovePercent"]) });
                DataRow sum = Rows(f).Single(r => r["PigStyNumber"].ToString() == "合计");
                // The totals row must equal the sum of matingcount over every other row.
                Assert.Equal(Rows(f).Where(r => r != sum).Sum(r => Convert.ToInt32(r["matingcount"])), Convert.ToInt32(sum["matingcount"]));

                // a period without matings: every pen is listed with zeros
                UI.Find<DateTimePicker>(f, "dTPBeginTime").Value = new DateTime(2020, 1, 1);
                UI.Find<DateTimePicker>(f, "dTPEndTime").Value = new DateTime(2020, 1, 31);
                UI.Click(f, "button1");
                UI.Settle();
                // Every row, the totals row included, must show zero matings for January 2020.
                Assert.All(Rows(f), r => Assert.Equal(0, Convert.ToInt32(r["matingcount"])));

                // a farm with no sow pens: only the totals row, with zeros
                plus.DeptID = 4;
                UI.Click(f, "button1");
                UI.Settle();
                DataRow total = Rows(f).Single();
                Assert.Equal(new object[] { "合计", 0, 0 }, new object[] { total["PigStyNumber"], Convert.ToInt32(total["matingcount"]), Convert.ToInt32(total["Birthcount"]) });
            });
        }

        [Fact]
        public void PenCostCountsTheBreedersInThePen()
        {
            UI.Run(() =>
            {
                var f = new PigCost(Farm.Plus());
                f.Show();
                // Mono's service host takes the next request to an endpoint only after a pause
                UI.Pump(300);
                UI.Find<DateTimePicker>(f, "dTPBeginTime").Value = DateTime.Today.AddDays(-10);
                UI.Find<DateTimePicker>(f, "dTPEndTime").Value = DateTime.Today;
                UI.Click(f, "button1");
                UI.Settle();
                DataRow pen = Rows(f).Single(r => r["PigStyNumber"].ToString() == "妊娠舍1");
                int end = Convert.ToInt32(pen["EndAmount"]);
                Assert.True(end >= 2);
                // The period from 10 days ago through today spans 11 days, and integer division
                // halves the sum. A begin of 2 and an end of 2 give (2+2)*11/2 = 22.
                Assert.Equal((Convert.ToInt32(pen["BeginAmount"]) + end) * 11 / 2, Convert.ToInt32(pen["AmountDays"]));
                // TotalCost must be exactly the sum of the four cost columns.
                Assert.Equal(Convert.ToDecimal(pen["FeedCost"]) + Convert.ToDecimal(pen["DrugCost"]) + Convert.ToDecimal(pen["VaccineCost"]) + Convert.ToDecimal(pen["ConsumablesCost"]), Convert.ToDecimal(pen["TotalCost"]));
            });
        }
    
        [Fact]
        public void ClearingAFarmNeedsThePasswordAndKeepsWhatIsAsked()
        {
            UI.Run(() =>
            {
                // the second farm, so that the other tests' records stay
                SystemPlus plus = Farm.Plus();
                plus.DeptID = 3;
                var weather = new PigFarm2.SRWeather.SWeatherClient();
                // This weather entry is the one that must survive the wrong passwords and be gone
                // after a correct clear.
                weather.Inserts(plus.StaffID, plus.CorpID, 3, DateTime.Now, 20, 50, 1, "01", "init-kept");
                new PigFarm2.SRPigSty.SPigStyClient().Inserts(plus.StaffID, 0, 0, "", "init-pen", 1, 3, plus.CorpID, 1, 0, 0);

                var f = new InitData(plus);
                f.Show();
                // Clearing first means only this form's messages are compared.
                UI.Messages.Clear();
                UI.Set(f, "txt_DataInitCode", "123456");
                UI.Click(f, "button1");
                // Both "123456" and "654321###" are rejected with the same message, and only
                // "123456###" passes below.
                UI.Set(f, "txt_DataInitCode", "654321###");
                UI.Click(f, "button1");
                Assert.Equal(new[] { "清除密码错误", "清除密码错误" }, UI.Messages);
                // After the failed attempts, nothing in farm 3 is deleted.
                Assert.Equal(1, weather.GetRecordCount(plus.CorpID, 3, " and Remark = 'init-kept'"));

                // Ticking cbPigSty keeps the pens, which is why init-pen is still counted after
                // the clear.
                UI.Find<CheckBox>(f, "cbPigSty").Checked = true;
                UI.Set(f, "txt_DataInitCode", "123456###");
                UI.Click(f, "button1");
                Assert.Contains("清空完成！", UI.Messages);
                // Farm 3's weather is emptied completely, not just the marked entry.
                Assert.Equal(0, weather.GetRecordCount(plus.CorpID, 3, ""));
                Assert.Equal(1, new PigFarm2.SRPigSty.SPigStyClient().GetRecordCount(plus.CorpID, 3, " and a.PigstyNumber = 'init-pen'"));
                // the first farm is untouched
                Assert.True(weather.GetRecordCount(plus.CorpID, 2, "") > 0);
            });
        }

        [Fact]
        public void OpeningBalanceImportChecksThePasswordAndTheFile()
        {
            UI.Run(() =>
            {
                var f = new FormUpload(Farm.Plus());
                f.Show();
                // Each click replaces this control's text, so each assertion sees only the latest
                // warning.
                var warning = UI.Find<Control>(f, "textWarning");
                UI.Find<Button>(f, "buttonOK").PerformClick();
                // The checks run in order: a missing password, then a wrong one, then a missing
                // file. The file is checked only once the password is accepted.
                Assert.Equal("请输入清空密码;", warning.Text);
                UI.Set(f, "textPassword", "123456");
                UI.Find<Button>(f, "buttonOK").PerformClick();
                Assert.Equal("错误的清空密码;", warning.Text);
                UI.Set(f, "textPassword", "123456###");
                UI.Find<Button>(f, "buttonOK").PerformClick();
                Assert.Equal("请选择导入文件;", warning.Text);
            });
        }
}
}
