/*
 * Drives the farm program's vaccine and consumables screens from end to end with xUnit tests. Each
 * test creates records with unique names, opens a list form and fills in the edit form that a
 * toolbar action or click opens. It then checks the grid, the texts gathered in UI.Messages, or
 * stock figures read from the data-check service. Fixture data goes in through the service
 * clients, wrapped in Off so the call leaves the UI thread, or straight through PigService.Db.
 * Each handler for an edit form is registered with UI.OnShown before the click or UI.Tool call
 * that opens that form, and every test body runs inside UI.Run.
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
    /// <summary>Vaccines, immunisation programmes, due vaccinations and consumables.</summary>
    public class VaccineTests
    {
        /// <summary>
        /// Appends the first six hex digits of a new GUID in "N" format (32 digits, no hyphens) to
        /// the prefix, so Unique("猪瘟苗") gives the prefix plus six characters such as 3fa2c1. That
        /// is about 16.7 million values per prefix, which keeps the Single lookups and
        /// duplicate-name checks below from matching rows left by earlier runs.
        /// </summary>
        static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        /// <summary>
        /// Runs a service call of the test's own off the UI thread: under Mono a synchronous call
        /// made on the UI thread can wait for the UI thread itself when it needs a new connection.
        /// </summary>
        static T Off<T>(Func<T> call)
        {
            // The task runs on the thread pool while WaitFor runs on the calling thread. Result is
            // read only once IsCompleted is true, so it does not block there, and an exception
            // from the call surfaces wrapped in an AggregateException.
            var t = System.Threading.Tasks.Task.Run(call);
            UI.WaitFor(() => t.IsCompleted, "the service call");
            return t.Result;
        }

        /// <summary>
        /// Returns every row of the DataTable bound to dataGridView1, including any totals row the
        /// form appends. The direct cast throws if the grid is bound to something else, unlike
        /// PromptRows, which accepts an unbound grid.
        /// </summary>
        static DataRow[] Rows(Form f)
        {
            var t = (DataTable)UI.Find<DataGridView>(f, "dataGridView1").DataSource;
            return t.Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>Makes the row with that ID the grid's current row (as a click on it does).</summary>
        static void SelectRow(Form f, object id)
        {
            var grid = UI.Find<DataGridView>(f, "dataGridView1");
            // IDs are compared as strings so that a boxed int from a DataRow matches a cell value
            // of another numeric type. First throws if no grid row has that ID.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells["ID"].Value?.ToString(), id.ToString()));
            // The first visible cell is used because DataGridView will not make a hidden cell
            // current, and the ID column need not be visible.
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        /// <summary>
        /// Matches the company by its exact name, so that company must already be in the test
        /// database before any purchase test runs.
        /// </summary>
        static int SupplierID()
        {
            return Convert.ToInt32(PigService.Db.Scalar("select ID from Company where CompanyName = '华农兽药站'"));
        }

        static int NewVaccine(string name)
        {
            // Inserts through the service and then reads the new ID back by filtering on the name.
            // That picks the right row only because the name from Unique is not shared. Rows[0]
            // throws if no row matches.
            return Off(() =>
            {
                var c = new PigFarm2.SRVaccine.SVaccineClient();
                c.Insert(1, Farm.CorpID, "01", name, "瓶");
                int id = Convert.ToInt32(c.getVaccineTable(Farm.CorpID, " and VaccineName = '" + name + "'", 1, 1).Tables[0].Rows[0]["ID"]);
                c.Close();
                return id;
            });
        }

        /// <summary>
        /// Works the same way as NewVaccine, but for a consumable item: insert, then read the ID
        /// back by its unique name, all inside Off.
        /// </summary>
        static int NewConsumables(string name)
        {
            return Off(() =>
            {
                var c = new PigFarm2.SRConsumables.SConsumablesClient();
                c.Insert(1, Farm.CorpID, "01", name, "个");
                int id = Convert.ToInt32(c.getConsumablesTable(Farm.CorpID, " and ConsumablesName = '" + name + "'", 1, 1).Tables[0].Rows[0]["ID"]);
                c.Close();
                return id;
            });
        }

        /// <summary>Picks the item of that name in a VaccineList / ConsumablesList: filter by name, tick it, 确定.</summary>
        static void Pick(Form list, string nameBox, string name)
        {
            UI.Settle();
            UI.Set(list, nameBox, name);
            UI.Click(list, "button1");
            UI.Settle();
            var grid = UI.Find<DataGridView>(list, "dataGridView1");
            // Exactly one row must survive the name filter. Because the name is unique, any other
            // count fails here instead of ticking a wrong item.
            Assert.Equal(1, grid.Rows.Count);
            // Setting the first cell's Value to true ticks the item before button2 (确定) is
            // clicked.
            grid.Rows[0].Cells[0].Value = true;
            UI.Click(list, "button2");
        }

        [Fact]
        public void VaccinePurchaseIsAddedWithANewVaccineChangedAndDeleted()
        {
            // The handlers nest because each form is opened from inside the one before it. The
            // toolbar's "new" opens EditVaccineBuy, its picture box opens VaccineList, and the
            // list's button3 (新增) opens EditVaccine.
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string name = Unique("猪瘟苗");
                UI.Messages.Clear();
                var f = new frmVaccineBuy(plus);
                f.Show();
                UI.Settle();
                // Registered before UI.Tool(f, "new") further down, which is the call that opens
                // EditVaccineBuy.
                UI.OnShown<EditVaccineBuy>(e =>
                {
                    UI.OnShown<VaccineList>(l =>
                    {
                        // the catalogue: 新增 opens EditVaccine
                        UI.Settle();
                        UI.OnShown<EditVaccine>(v =>
                        {
                            UI.Set(v, "txtVaccineName", name);
                            UI.Set(v, "txtUnitName", "瓶");
                            UI.Click(v, "button1");
                            UI.Settle();
                        });
                        UI.Click(l, "button3");
                        Pick(l, "txtVaccineName", name);
                    });
                    // PictureBox.OnClick is protected, so it is invoked by reflection to raise the
                    // Click event as a real click would. The VaccineList handler registered just
                    // above must already be in place.
                    UI.Find<PictureBox>(e, "pictureBoxDraneraID_Vaccine_VaccineName").GetType()
                        .GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(UI.Find<PictureBox>(e, "pictureBoxDraneraID_Vaccine_VaccineName"), new object[] { EventArgs.Empty });
                    // Picking in the list must copy the chosen vaccine's name back into the
                    // purchase form.
                    Assert.Equal(name, UI.Find<TextBox>(e, "txtVaccineName").Text);
                    // The company box receives the supplier's ID as text, not the company name.
                    UI.Set(e, "txtDraneraID_Company_CompanyName", SupplierID().ToString());
                    UI.Set(e, "txtAmount", "10");
                    UI.Set(e, "txtPrice", "2.5");
                    UI.Click(e, "button1");
                    UI.Settle();
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                Assert.Contains("添加完成！", UI.Messages);
                DataRow row = Rows(f).Single(r => r["VaccineName"].ToString() == name);
                Assert.Equal("华农兽药站", row["CompanyName"]);
                // Money is amount times price, 10 × 2.5 = 25. BuyTime is compared by date only, so
                // the time of day the row was saved does not matter.
                Assert.Equal(25m, Convert.ToDecimal(row["Money"]));
                Assert.Equal(DateTime.Today, Convert.ToDateTime(row["BuyTime"]).Date);

                SelectRow(f, row["ID"]);
                UI.OnShown<EditVaccineBuy>(e =>
                {
                    // txtAmount may show decimals such as 10.00, so it is parsed and re-formatted
                    // with "0" before being compared with "10".
                    Assert.Equal("10", Convert.ToDecimal(UI.Find<TextBox>(e, "txtAmount").Text).ToString("0"));
                    UI.Set(e, "txtAmount", "20");
                    UI.Click(e, "button1");
                    UI.Settle();
                });
                UI.Tool(f, "edit");
                UI.Settle();
                row = Rows(f).Single(r => r["VaccineName"].ToString() == name);
                Assert.Equal(20m, Convert.ToDecimal(row["Amount"]));
                // Raising the amount to 20 at the unchanged price 2.5 must recompute Money as 20 ×
                // 2.5 = 50.
                Assert.Equal(50m, Convert.ToDecimal(row["Money"]));

                SelectRow(f, row["ID"]);
                UI.Tool(f, "del");
                UI.Settle();
                // After the delete the rebound grid must no longer hold any row with this
                // vaccine's name.
                Assert.DoesNotContain(Rows(f), r => r["VaccineName"].ToString() == name);
            });
        }

        [Fact]
        public void VaccineNameTwiceIsRefused()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string name = Unique("伪狂犬苗");
                // The vaccine already exists through the service before the catalogue opens, so
                // saving the same name from EditVaccine must be refused.
                NewVaccine(name);
                UI.Messages.Clear();
                var list = new VaccineList(plus);
                UI.OnShown<EditVaccine>(v =>
                {
                    UI.Set(v, "txtVaccineName", name);
                    UI.Click(v, "button1");
                    UI.Settle();
                    v.Close();
                });
                // The EditVaccine handler is registered before the list is shown. It saves the
                // duplicate name and closes the form, and button3 below is what opens that form.
                list.Show();
                UI.Settle();
                UI.Click(list, "button3");
                // The message is matched exactly as the form produces it.
                Assert.Contains("饲料名称已存在", UI.Messages);
                // Counting through the service confirms that the refused save left exactly one
                // record with that name.
                Assert.Equal(1, Off(() =>
                {
                    var c = new PigFarm2.SRVaccine.SVaccineClient();
                    int n = c.GetRecordCount(Farm.CorpID, " and VaccineName = '" + name + "'");
                    c.Close();
                    return n;
                }));
            });
        }

        [Fact]
        public void VaccineStockCountIsAddedChangedAndDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string name = Unique("蓝耳苗");
                int id = NewVaccine(name);
                Off(() =>
                {
                    var buy = new PigFarm2.SRVaccineBuy.SVaccineBuyClient();
                    // One purchase five days ago at 09:00 of 12 at price 3 (money 36) gives the
                    // vaccine a system stock of 12 and no earlier count.
                    buy.Inserts(1, Farm.CorpID, 2, id, DateTime.Today.AddDays(-5).AddHours(9), 12, 3, 36, SupplierID(), "");
                    buy.Close();
                    return 0;
                });
                UI.Messages.Clear();
                var f = new frmVaccineAmount(plus);
                f.Show();
                UI.Settle();
                UI.OnShown<EditVaccineAmount>(e =>
                {
                    UI.Set(e, "txtDraneraID_Vaccine_VaccineName", id.ToString());
                    UI.Set(e, "txtVaccineName", name);
                    // system stock: nothing counted, 12 bought
                    Assert.Equal(12m, decimal.Parse(UI.Find<TextBox>(e, "txtAmount").Text));
                    // Counted 11 against the system figure of 12.
                    UI.Set(e, "txtRealAmount", "11");
                    UI.Click(e, "button1");
                    UI.Settle();
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                Assert.Contains("添加完成！", UI.Messages);
                DataRow row = Rows(f).Single(r => r["VaccineName"].ToString() == name);
                // The saved row keeps both figures: system Amount 12 and counted RealAmount 11.
                Assert.Equal(12m, Convert.ToDecimal(row["Amount"]));
                Assert.Equal(11m, Convert.ToDecimal(row["RealAmount"]));

                SelectRow(f, row["ID"]);
                UI.OnShown<EditVaccineAmount>(e =>
                {
                    UI.Set(e, "txtRealAmount", "10");
                    UI.Click(e, "button1");
                });
                // After the edit the grid is rebound with the form's current WhereStr, so
                // RealAmount is read from a new query and must now be 10.
                UI.Tool(f, "edit");
                f.DataBind(f.WhereStr);
                row = Rows(f).Single(r => r["VaccineName"].ToString() == name);
                Assert.Equal(10m, Convert.ToDecimal(row["RealAmount"]));

                UI.Tool(f, "print");
                // The printout is checked against the grid's row count and the 疫苗名称 column
                // heading.
                UI.Printed(Rows(f).Length, "疫苗名称");

                SelectRow(f, row["ID"]);
                UI.Tool(f, "del");
                UI.Settle();
                Assert.DoesNotContain(Rows(f), r => r["VaccineName"].ToString() == name);
            });
        }

        [Fact]
        public void VaccineStockIsLastCountPlusPurchasesLessVaccinationsAndLaterRecordsBlockCounts()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string name = Unique("口蹄疫苗");
                // Timeline, in days before today: on day −10 buy 50 at 4; on day −6 a count with
                // system figure 50 and counted 45; on day −3 buy 20 at 5; on day −2 a vaccination
                // that the assertions below treat as using 7.
                int id = NewVaccine(name);
                Off(() =>
                {
                    var buy = new PigFarm2.SRVaccineBuy.SVaccineBuyClient();
                    buy.Inserts(1, Farm.CorpID, 2, id, DateTime.Today.AddDays(-10).AddHours(8), 50, 4, 200, SupplierID(), "");
                    buy.Inserts(1, Farm.CorpID, 2, id, DateTime.Today.AddDays(-3).AddHours(8), 20, 5, 100, SupplierID(), "");
                    buy.Close();
                    var amount = new PigFarm2.SRVaccineAmount.SVaccineAmountClient();
                    amount.Insert(1, Farm.CorpID, 2, DateTime.Today.AddDays(-6).AddHours(17), id, 50, 45);
                    amount.Close();
                    var consume = new PigFarm2.SRVaccineConsume.SVaccineConsumeClient();
                    consume.Inserts(1, Farm.CorpID, 2, 1, id, DateTime.Today.AddDays(-2).AddHours(10), "", 10, 7, 5, "");
                    consume.Close();
                    return 0;
                });
                // Stock is read for today and for 3, 6 and 8 days back, in that order. Today gives
                // 45 + 20 − 7 = 58. Day −3 gives 45 + 20 = 65, which includes that day's 08:00
                // purchase but not the later vaccination. Day −6 gives the count, 45. Day −8 gives
                // only the first purchase, 50.
                decimal[] stock = Off(() =>
                {
                    var check = new PigFarm2.SRDataCheck.SDataCheckClient();
                    decimal[] r = new[] { 0, -3, -6, -8 }.Select(d => check.VaccineAmount(Farm.CorpID, 2, DateTime.Today.AddDays(d), id)).ToArray();
                    check.Close();
                    return r;
                });
                // counted 45 six days ago, then bought 20 and used 7
                Assert.Equal(58m, stock[0]);
                // before the vaccination
                Assert.Equal(65m, stock[1]);
                // on the day of the count: the count
                Assert.Equal(45m, stock[2]);
                // before the count: the first purchase
                Assert.Equal(50m, stock[3]);
                // the price of the latest purchase
                Assert.Equal(5m, Off(() =>
                {
                    // GetPrice must return 5, the price of the day −3 purchase, not the 4 of the
                    // earlier one.
                    var c = new PigFarm2.SRVaccine.SVaccineClient();
                    decimal price = c.GetPrice(Farm.CorpID, 2, id);
                    c.Close();
                    return price;
                }));

                UI.Messages.Clear();
                var f = new frmVaccineAmount(plus);
                f.Show();
                UI.Settle();
                // a count dated before the later count, or after it but before the vaccination, is refused
                foreach (int day in new[] { -8, -4 })
                {
                    // On day −8 the form must show 50 and on day −4 it must show 45. A count or
                    // vaccination follows both dates, so each save must be refused and no row with
                    // RealAmount 49 may appear.
                    UI.Messages.Clear();
                    UI.OnShown<EditVaccineAmount>(e =>
                    {
                        // The date is set before the vaccine is filled in, and the next assertion
                        // expects txtAmount to hold the stock for that date.
                        UI.Find<DateTimePicker>(e, "dTPInventoryDate").Value = DateTime.Today.AddDays(day);
                        UI.Set(e, "txtDraneraID_Vaccine_VaccineName", id.ToString());
                        UI.Set(e, "txtVaccineName", name);
                        Assert.Equal(day == -8 ? 50m : 45m, decimal.Parse(UI.Find<TextBox>(e, "txtAmount").Text));
                        UI.Set(e, "txtRealAmount", "49");
                        UI.Click(e, "button1");
                        e.Close();
                    });
                    UI.Tool(f, "new");
                    // The refusal text for a new count reads 该药品, while the delete refusal further
                    // down reads 该疫苗. Each is matched as the form produces it.
                    Assert.Contains("该药品该时间之后已经有了盘点、消耗的记录!", UI.Messages);
                    Assert.DoesNotContain(Rows(f), r => r["VaccineName"].ToString() == name && Convert.ToDecimal(r["RealAmount"]) == 49m);
                }

                // the count six days ago cannot be deleted: a vaccination follows it
                UI.Messages.Clear();
                // Single holds because both refused counts added no row, which leaves only the
                // count from six days ago for this vaccine.
                DataRow row = Rows(f).Single(r => r["VaccineName"].ToString() == name);
                SelectRow(f, row["ID"]);
                // The delete must be refused, because the vaccination on day −2 comes after this
                // count.
                UI.Tool(f, "del");
                Assert.Contains("该疫苗该时间之后已经有了盘点、消耗的记录!", UI.Messages);
                Assert.Contains(Rows(f), r => r["VaccineName"].ToString() == name);

                // a second count of the same vaccine at the same minute is refused
                while (DateTime.Now.Second > 50)
                    UI.Pump(1000);
                // The loop above waits while the clock is past second 50, which leaves about ten
                // seconds so both saves below fall within one minute. The first must give 添加完成！
                // and the second 盘点已存在.
                UI.Messages.Clear();
                for (int i = 0; i < 2; i++)
                {
                    UI.OnShown<EditVaccineAmount>(e =>
                    {
                        UI.Set(e, "txtDraneraID_Vaccine_VaccineName", id.ToString());
                        UI.Set(e, "txtVaccineName", name);
                        UI.Set(e, "txtRealAmount", "57");
                        UI.Click(e, "button1");
                        e.Close();
                    });
                    UI.Tool(f, "new");
                }
                Assert.Contains("添加完成！", UI.Messages);
                Assert.Contains("盘点已存在", UI.Messages);
                // DataBind("") reloads without a filter before the check that exactly one count of
                // 57 exists.
                f.DataBind("");
                Assert.Single(Rows(f), r => r["VaccineName"].ToString() == name && Convert.ToDecimal(r["RealAmount"]) == 57m);
            });
        }

        [Fact]
        public void VaccinationIsAddedWithThePurchasePriceChangedAndDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string name = Unique("细小苗");
                int id = NewVaccine(name);
                Off(() =>
                {
                    var buy = new PigFarm2.SRVaccineBuy.SVaccineBuyClient();
                    // One purchase yesterday of 10 at 3.5 (money 35), so the vaccination form must
                    // offer 3.5 as its price.
                    buy.Inserts(1, Farm.CorpID, 2, id, DateTime.Today.AddDays(-1).AddHours(9), 10, 3.5m, 35, SupplierID(), "");
                    buy.Close();
                    return 0;
                });
                UI.Messages.Clear();
                var f = new frmVaccineConsume(plus);
                f.Show();
                UI.Settle();
                UI.OnShown<EditVaccineConsume>(e =>
                {
                    // Registered inside the EditVaccineConsume handler so that it is in place
                    // before the picture box click below opens the list.
                    UI.OnShown<VaccineList>(l => Pick(l, "txtVaccineName", name));
                    UI.Find<PictureBox>(e, "pictureBoxDraneraID_Vaccine_VaccineName").GetType()
                        .GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(UI.Find<PictureBox>(e, "pictureBoxDraneraID_Vaccine_VaccineName"), new object[] { EventArgs.Empty });
                    // the price of the latest purchase
                    Assert.Equal(3.5m, decimal.Parse(UI.Find<TextBox>(e, "txtPrice").Text));
                    // The pen ID 1 and its number 妊娠舍1 are typed in directly. The programme test
                    // expects the same pair in its prompt for pen 1.
                    UI.Set(e, "txtPigStyID", "1");
                    UI.Set(e, "txtPigStyNumber", "妊娠舍1");
                    UI.Set(e, "txtEarNumber", "S001");
                    UI.Set(e, "txtPigAmount", "1");
                    UI.Set(e, "txtAmount", "2");
                    UI.Click(e, "button1");
                    UI.Settle();
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                Assert.Contains("添加完成！", UI.Messages);
                DataRow row = Rows(f).Single(r => r["VaccineName"].ToString() == name);
                Assert.Equal("妊娠舍1", row["PigStyNumber"]);
                Assert.Equal("S001", row["EarNumber"]);
                Assert.Equal(3.5m, Convert.ToDecimal(row["Price"]));
                // The last grid row is a totals row labelled 合计 in PigStyNumber, so Rows(f) holds
                // one row more than there are vaccinations.
                Assert.Equal("合计", Rows(f).Last()["PigStyNumber"]);

                SelectRow(f, row["ID"]);
                UI.OnShown<EditVaccineConsume>(e =>
                {
                    UI.Set(e, "txtAmount", "3");
                    UI.Click(e, "button1");
                    UI.Settle();
                    e.Close();
                });
                UI.Tool(f, "edit");
                UI.Settle();
                Assert.Contains("修改完成！", UI.Messages);
                row = Rows(f).Single(r => r["VaccineName"].ToString() == name);
                // After the edit the row's Amount must be 3 instead of 2.
                Assert.Equal(3m, Convert.ToDecimal(row["Amount"]));

                SelectRow(f, row["ID"]);
                UI.Tool(f, "del");
                UI.Settle();
                Assert.DoesNotContain(Rows(f), r => r["VaccineName"].ToString() == name);
            });
        }

        [Fact]
        public void ProgrammeIsAddedChangedPromptsItsSowsUntilVaccinatedAndIsDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string name = Unique("乙脑苗");
                string program = Unique("后备免疫");
                string sow = Unique("S"), boar = Unique("B");
                int id = NewVaccine(name);
                // a sow and a boar of 200 days in the sow pen
                PigService.Db.Insert("insert into Breeder (EarNumber, DraneraCodd_Sex, PigstyID, DraneraCodd_IsOut, Birthday, CorpID, DeptID) values (@p0, '0', 1, '0', @p1, 'pig01', 2)",
                    sow, DateTime.Today.AddDays(-200));
                PigService.Db.Insert("insert into Breeder (EarNumber, DraneraCodd_Sex, PigstyID, DraneraCodd_IsOut, Birthday, CorpID, DeptID) values (@p0, '1', 1, '0', @p1, 'pig01', 2)",
                    boar, DateTime.Today.AddDays(-200));

                var f = new frmVaccineProgram(plus);
                f.Show();
                UI.Settle();
                UI.OnShown<EditVaccineProgram>(e =>
                {
                    UI.Set(e, "txtVaccineProgramName", program);
                    UI.Set(e, "txtDraneraID_Vaccine_VaccineName", id.ToString());
                    // the designer names the vaccine name box txtDraneraID_Vaccine_VaccineNaNumber
                    UI.Field<TextBox>(e, "txtVaccineName").Text = name;
                    var pigType = UI.Field<ComboBox>(e, "cbPigType");
                    // The index is taken from PigTypeTable's row order, so the combo's items must
                    // follow that table's order. The [0] throws if the table has no 母猪 row.
                    pigType.SelectedIndex = plus.PigTypeTable.Rows.IndexOf(plus.PigTypeTable.Select("PigTypeName = '母猪'")[0]);
                    // Prompt type "0" must appear in the grid as 按日龄, as checked below.
                    UI.Field<ComboBox>(e, "cbDraneraCodd_PromptType").SelectedValue = "0";
                    // With a window of days 210 to 230, animals aged 200 days are not yet due,
                    // since 200 < 210.
                    UI.Set(e, "txtVaccineBegin", "210");
                    UI.Set(e, "txtVaccineEnd", "230");
                    UI.Set(e, "txtDose", "2");
                    UI.Click(e, "button1");
                    UI.Settle();
                });
                UI.Tool(f, "new");
                UI.Settle();
                DataRow row = Rows(f).Single(r => r["VaccineProgramName"].ToString() == program);
                Assert.Equal(name, row["VaccineName"]);
                Assert.Equal("母猪", row["PigTypeName"]);
                Assert.Equal("按日龄", row["PromptType"]);

                // not due yet at 200 days of age
                var prompt = new ToVaccine(plus);
                prompt.Show();
                UI.Settle();
                // PromptRows returns an empty array if the prompt's grid has no DataTable bound.
                Assert.DoesNotContain(PromptRows(prompt), r => r["VaccineProgramName"].ToString() == program);
                prompt.Close();

                SelectRow(f, row["ID"]);
                UI.OnShown<EditVaccineProgram>(e =>
                {
                    // Lowering the start to 195 puts age 200 inside 195–230, so the next prompt
                    // must list the programme.
                    UI.Set(e, "txtVaccineBegin", "195");
                    UI.Click(e, "button1");
                    UI.Settle();
                });
                UI.Tool(f, "edit");
                UI.Settle();
                row = Rows(f).Single(r => r["VaccineProgramName"].ToString() == program);
                Assert.Equal("195", row["VaccineBegin"].ToString());

                // due now: the sow, not the boar in the same pen
                prompt = new ToVaccine(plus);
                prompt.Show();
                UI.Settle();
                // Single fails if both animals are listed. Only the sow must appear, since the
                // programme's pig type is 母猪 and the boar differs only in its sex code.
                DataRow due = PromptRows(prompt).Single(r => r["VaccineProgramName"].ToString() == program);
                Assert.Equal(sow, due["EarNumber"]);
                Assert.Equal("妊娠舍1", due["PigStyNumber"]);
                // The dose comes from the programme's txtDose of 2.
                Assert.Equal("2", due["Dose"].ToString());

                // 输出 shows the report
                UI.Click(prompt, "button2");
                UI.Settle();
                // The report window is looked for among all open forms, not as a child of the
                // prompt.
                Assert.Contains(Application.OpenForms.Cast<Form>(), x => x is ReportShow);

                // double-click: the vaccination form comes prefilled; saving it ends the prompt
                UI.Messages.Clear();
                var grid = UI.Find<DataGridView>(prompt, "dataGridView1");
                DataGridViewRow gr = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["VaccineProgramName"].Value.ToString() == program);
                // The current cell is placed on the programme's EarNumber cell, the same cell
                // whose column and row indexes are passed to the handler below.
                grid.CurrentCell = gr.Cells["EarNumber"];
                // The prefilled vaccination form must carry the prompt's sow, pen, vaccine and
                // dose. Only the pig count is typed before saving.
                UI.OnShown<EditVaccineConsume>(e =>
                {
                    Assert.Equal(sow, UI.Find<TextBox>(e, "txtEarNumber").Text);
                    Assert.Equal("妊娠舍1", UI.Find<TextBox>(e, "txtPigStyNumber").Text);
                    Assert.Equal(name, UI.Find<TextBox>(e, "txtVaccineName").Text);
                    Assert.Equal("2", UI.Find<TextBox>(e, "txtAmount").Text);
                    UI.Set(e, "txtPigAmount", "1");
                    UI.Click(e, "button1");
                    UI.Settle();
                    e.Close();
                });
                // The double-click handler is private, so it is invoked by reflection with the
                // grid as sender and that cell's indexes, as a real double-click would.
                typeof(ToVaccine).GetMethod("dataGridView1_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(prompt, new object[] { grid, new DataGridViewCellEventArgs(gr.Cells["EarNumber"].ColumnIndex, gr.Index) });
                // No message is expected from this save path, unlike the toolbar flows that show
                // 添加完成！.
                Assert.Empty(UI.Messages);
                // 刷新 empties the list when nothing is due any more
                UI.Click(prompt, "button1");
                UI.Settle();
                // After the vaccination is saved, the refreshed prompt must no longer list this
                // programme for the sow.
                Assert.DoesNotContain(PromptRows(prompt), r => r["VaccineProgramName"].ToString() == program);

                // The programme is deleted only after its prompt has been checked.
                SelectRow(f, row["ID"]);
                UI.Tool(f, "del");
                UI.Settle();
                Assert.DoesNotContain(Rows(f), r => r["VaccineProgramName"].ToString() == program);
            });
        }

        static DataRow[] PromptRows(ToVaccine prompt)
        {
            // Uses "as" rather than a cast so that a grid with no DataTable bound gives an empty
            // array instead of throwing.
            var t = UI.Find<DataGridView>(prompt, "dataGridView1").DataSource as DataTable;
            return t == null ? new DataRow[0] : t.Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void ConsumablesPurchaseIsAddedWithANewItemChangedAndDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string name = Unique("注射器");
                UI.Messages.Clear();
                var f = new frmConsumablesBuy(plus);
                f.Show();
                UI.Settle();
                // Nested in the same order as the vaccine purchase test: EditConsumablesBuy, then
                // ConsumablesList from its picture box, then EditConsumables from the list's
                // button3.
                UI.OnShown<EditConsumablesBuy>(e =>
                {
                    UI.OnShown<ConsumablesList>(l =>
                    {
                        UI.Settle();
                        UI.OnShown<EditConsumables>(v =>
                        {
                            UI.Set(v, "txtConsumablesName", name);
                            UI.Set(v, "txtUnitName", "支");
                            UI.Click(v, "button1");
                            UI.Settle();
                        });
                        UI.Click(l, "button3");
                        Pick(l, "txtConsumablesName", name);
                    });
                    // Raises the picture box's protected OnClick by reflection so that the
                    // ConsumablesList handler registered above runs.
                    UI.Find<PictureBox>(e, "pictureBoxDraneraID_Consumables_ConsumablesName").GetType()
                        .GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(UI.Find<PictureBox>(e, "pictureBoxDraneraID_Consumables_ConsumablesName"), new object[] { EventArgs.Empty });
                    Assert.Equal(name, UI.Find<TextBox>(e, "txtConsumablesName").Text);
                    UI.Set(e, "txtDraneraID_Company_CompanyName", SupplierID().ToString());
                    UI.Set(e, "txtAmount", "100");
                    UI.Set(e, "txtPrice", "0.5");
                    UI.Click(e, "button1");
                    UI.Settle();
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                DataRow row = Rows(f).Single(r => r["ConsumablesName"].ToString() == name);
                Assert.Equal("华农兽药站", row["CompanyName"]);
                // Money is 100 × 0.5 = 50.
                Assert.Equal(50m, Convert.ToDecimal(row["Money"]));

                SelectRow(f, row["ID"]);
                UI.OnShown<EditConsumablesBuy>(e =>
                {
                    UI.Set(e, "txtPrice", "0.6");
                    UI.Click(e, "button1");
                    UI.Settle();
                });
                UI.Tool(f, "edit");
                UI.Settle();
                row = Rows(f).Single(r => r["ConsumablesName"].ToString() == name);
                // Only the new price 0.6 is checked after the edit.
                Assert.Equal(0.6m, Convert.ToDecimal(row["Price"]));

                SelectRow(f, row["ID"]);
                UI.Tool(f, "del");
                UI.Settle();
                Assert.DoesNotContain(Rows(f), r => r["ConsumablesName"].ToString() == name);
            });
        }

        [Fact]
        public void ConsumablesStockCountIsAddedChangedAndDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string name = Unique("手套");
                int id = NewConsumables(name);
                Off(() =>
                {
                    var buy = new PigFarm2.SRConsumablesBuy.SConsumablesBuyClient();
                    // A purchase of 30 at 1 on day −4 and a use of 4 on day −2 leave 30 − 4 = 26,
                    // which the count form must show as the system stock.
                    buy.Inserts(1, Farm.CorpID, 2, id, DateTime.Today.AddDays(-4).AddHours(9), 30, 1, 30, SupplierID(), "");
                    buy.Close();
                    var consume = new PigFarm2.SRConsumablesConsume.SConsumablesConsumeClient();
                    consume.Inserts(1, Farm.CorpID, 2, 1, 0, id, DateTime.Today.AddDays(-2).AddHours(9), 4, 1, "");
                    consume.Close();
                    return 0;
                });
                UI.Messages.Clear();
                var f = new frmConsumablesAmount(plus);
                f.Show();
                UI.Settle();
                UI.OnShown<EditConsumablesAmount>(e =>
                {
                    UI.Set(e, "txtDraneraID_Consumables_ConsumablesName", id.ToString());
                    UI.Set(e, "txtConsumablesName", name);
                    // 30 bought, 4 used
                    Assert.Equal(26m, decimal.Parse(UI.Find<TextBox>(e, "txtAmount").Text));
                    UI.Set(e, "txtRealAmount", "25");
                    UI.Click(e, "button1");
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                Assert.Contains("添加完成！", UI.Messages);
                DataRow row = Rows(f).Single(r => r["ConsumablesName"].ToString() == name);
                // The saved count keeps the system figure of 26 as Amount.
                Assert.Equal(26m, Convert.ToDecimal(row["Amount"]));

                SelectRow(f, row["ID"]);
                UI.OnShown<EditConsumablesAmount>(e =>
                {
                    UI.Set(e, "txtRealAmount", "24");
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "edit");
                // The grid is rebound with WhereStr so the edited RealAmount of 24 is read from a
                // new query.
                f.DataBind(f.WhereStr);
                row = Rows(f).Single(r => r["ConsumablesName"].ToString() == name);
                Assert.Equal(24m, Convert.ToDecimal(row["RealAmount"]));

                // a count on an earlier day is refused, and the stock there leaves out the later use
                UI.Messages.Clear();
                UI.OnShown<EditConsumablesAmount>(e =>
                {
                    // On day −3, after the purchase but before the use, the stock shown must be
                    // 30. The save is still refused because the use and today's count come later.
                    UI.Find<DateTimePicker>(e, "dTPInventoryDate").Value = DateTime.Today.AddDays(-3);
                    UI.Set(e, "txtDraneraID_Consumables_ConsumablesName", id.ToString());
                    UI.Set(e, "txtConsumablesName", name);
                    Assert.Equal(30m, decimal.Parse(UI.Find<TextBox>(e, "txtAmount").Text));
                    UI.Click(e, "button1");
                    e.Close();
                });
                UI.Tool(f, "new");
                // The consumables refusal reads 该易耗品 and is matched as the form produces it.
                Assert.Contains("该易耗品该时间之后已经有了盘点、消耗的记录!", UI.Messages);

                SelectRow(f, row["ID"]);
                UI.Tool(f, "del");
                UI.Settle();
                Assert.DoesNotContain(Rows(f), r => r["ConsumablesName"].ToString() == name);
            });
        }

        [Fact]
        public void ConsumablesUseIsAddedWithThePurchasePriceChangedAndDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string name = Unique("消毒液");
                int id = NewConsumables(name);
                Off(() =>
                {
                    var buy = new PigFarm2.SRConsumablesBuy.SConsumablesBuyClient();
                    // A purchase yesterday of 5 at 12 (money 60) sets the price the use form must
                    // offer.
                    buy.Inserts(1, Farm.CorpID, 2, id, DateTime.Today.AddDays(-1).AddHours(9), 5, 12, 60, SupplierID(), "");
                    buy.Close();
                    return 0;
                });
                UI.Messages.Clear();
                var f = new frmConsumablesConsume(plus);
                f.Show();
                UI.Settle();
                UI.OnShown<EditConsumablesConsume>(e =>
                {
                    UI.OnShown<ConsumablesList>(l => Pick(l, "txtConsumablesName", name));
                    UI.Find<PictureBox>(e, "pictureBoxDraneraID_Consumables_ConsumablesName").GetType()
                        .GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(UI.Find<PictureBox>(e, "pictureBoxDraneraID_Consumables_ConsumablesName"), new object[] { EventArgs.Empty });
                    Assert.Equal(12m, decimal.Parse(UI.Find<TextBox>(e, "txtPrice").Text));
                    UI.Set(e, "txtPigStyID", "2");
                    UI.Set(e, "txtPigStyNumber", "产房1");
                    UI.Set(e, "txtPigAmount", "8");
                    // A fractional amount of 1.5 is accepted for a use.
                    UI.Set(e, "txtAmount", "1.5");
                    UI.Click(e, "button1");
                    UI.Settle();
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                Assert.Contains("添加完成！", UI.Messages);
                DataRow row = Rows(f).Single(r => r["ConsumablesName"].ToString() == name);
                Assert.Equal("产房1", row["PigStyNumber"]);
                Assert.Equal(12m, Convert.ToDecimal(row["Price"]));

                SelectRow(f, row["ID"]);
                UI.OnShown<EditConsumablesConsume>(e =>
                {
                    UI.Set(e, "txtAmount", "2");
                    UI.Click(e, "button1");
                    UI.Settle();
                    e.Close();
                });
                UI.Tool(f, "edit");
                UI.Settle();
                row = Rows(f).Single(r => r["ConsumablesName"].ToString() == name);
                Assert.Equal(2m, Convert.ToDecimal(row["Amount"]));

                // the stock after the use
                Assert.Equal(3m, Off(() =>
                {
                    // Stock today must be 5 − 2 = 3. That shows the edit replaced the earlier 1.5
                    // instead of adding a second use, which would give 5 − 1.5 − 2 = 1.5.
                    var check = new PigFarm2.SRDataCheck.SDataCheckClient();
                    decimal stock = check.ConsumablesAmount(Farm.CorpID, 2, DateTime.Today, id);
                    check.Close();
                    return stock;
                }));

                // The use is deleted last, after the stock check.
                SelectRow(f, row["ID"]);
                UI.Tool(f, "del");
                UI.Settle();
                Assert.DoesNotContain(Rows(f), r => r["ConsumablesName"].ToString() == name);
            });
        }

        [Fact]
        public void SearchesFindTheVaccinationsOfAVaccine()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string name = Unique("圆环苗");
                int id = NewVaccine(name);
                Off(() =>
                {
                    var consume = new PigFarm2.SRVaccineConsume.SVaccineConsumeClient();
                    // A single vaccination today at 08:00 is the only record for this new vaccine,
                    // so the search has exactly one match.
                    consume.Inserts(1, Farm.CorpID, 2, 1, id, DateTime.Today.AddHours(8), "", 20, 20, 1, "");
                    consume.Close();
                    return 0;
                });
                var f = new frmVaccineConsume(plus);
                f.Show();
                UI.Settle();
                // The search form gets the vaccine's ID and name, and its button1 runs the search.
                // It is registered before UI.Tool(f, "find") opens it.
                UI.OnShown<SearchVaccineConsume>(s =>
                {
                    UI.Set(s, "txtDraneraID_Vaccine_VaccineName", id.ToString());
                    UI.Set(s, "txtVaccineName", name);
                    UI.Click(s, "button1");
                });
                UI.Tool(f, "find");
                UI.Settle();
                // The grid must hold the one vaccination plus the totals row, so the count is 2
                // and the vaccination comes first.
                DataRow[] rows = Rows(f);
                // the vaccination and the totals row
                Assert.Equal(2, rows.Length);
                Assert.Equal(name, rows[0]["VaccineName"]);
            });
        }
    }
}
