/*
 * Runs the drug and feed screens end to end: purchases, stock counts and consumption, plus the
 * name and count rules. Each test seeds records through the service clients, opens a list form and
 * registers UI.OnShown handlers for the dialogs that a toolbar action or click will open. It then
 * fires that action and checks the list's bound DataTable and the texts collected in UI.Messages.
 * UI.Messages is shared and is cleared before the step under test, so earlier messages cannot
 * satisfy a Contains check. The seeding helpers stamp purchases at 08:00, counts at 10:00 and
 * consumption at 11:00, which fixes their order within a day. Unique names keep each test's
 * records apart.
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
    /// <summary>
    /// Drugs and feed: the catalogues (through the pickers), purchases, stock counts (system stock worked
    /// out by the stand-in, counts refused where later records exist) and consumption.
    /// </summary>
    public class DrugFeedTests
    {
        /// <summary>
        /// Supplier name that SupplierID looks up by CorpID and name, and that the purchase tests
        /// expect in the CompanyName column. A Company row with this name must already exist for
        /// Farm.CorpID.
        /// </summary>
        const string Supplier = "康达兽药饲料公司";

        // ---- jobs: catalogue + purchases ----

        [Fact]
        public void DrugIsAddedThroughThePickerAndItsPurchaseIsAddedFoundChangedAndDeleted()
        {
            // Each dialog is driven from an OnShown handler, so every handler is registered before
            // the click or toolbar action that opens its form. The nesting below follows the order
            // the forms open: purchase dialog, then drug picker, then new-drug dialog.
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string drug = Unique("阿莫西林");
                var f = new frmDrugBuy(plus);
                f.Show();
                UI.Settle();
                // Cleared after the list has loaded and settled, so messages raised while loading
                // cannot satisfy the later Contains checks.
                UI.Messages.Clear();
                UI.OnShown<EditDrugBuy>(e =>
                {
                    // Registered before the picture-box click further down opens the picker.
                    UI.OnShown<DrugList>(l =>
                    {
                        UI.Settle();
                        UI.OnShown<EditDrug>(d =>
                        {
                            UI.Find<ComboBox>(d, "cbDraneraCodu_DrugClass").SelectedValue = "02";
                            UI.Set(d, "txtDrugName", drug);
                            UI.Set(d, "txtUnitName", "瓶");
                            UI.Click(d, "button1");
                            UI.Settle();
                        });
                        // Opens the new-drug dialog handled just above. The picker is then
                        // filtered by the unique name, so Single() finds exactly the new drug.
                        UI.Click(l, "button3");
                        UI.Settle();
                        UI.Set(l, "txtDrugName", drug);
                        UI.Click(l, "button1");
                        UI.Settle();
                        DataRow picked = Grid(l).Rows.Cast<DataRow>().Single();
                        Assert.Equal("消毒药", picked["DrugClass"]);
                        Assert.Equal("瓶", picked["UnitName"]);
                        PickRow(l, 0, "DrugName");
                    });
                    ClickPicture(e, "pictureBoxDraneraID_Drug_DrugName");
                    Assert.Equal(drug, UI.Find<TextBox>(e, "txtDrugName").Text);
                    // The supplier's ID and name are typed straight into the dialog, so no company
                    // picker is opened.
                    UI.Set(e, "txtDraneraID_Company_CompanyName", SupplierID().ToString());
                    UI.Set(e, "txtCompanyName", Supplier);
                    UI.Find<DateTimePicker>(e, "dTPBuyTime").Value = Day(-3);
                    UI.Set(e, "txtAmount", "10");
                    UI.Set(e, "txtPrice", "2.5");
                    // Money is worked out from amount times price: 10 × 2.5 = 25.
                    Assert.Equal(25m, decimal.Parse(UI.Find<TextBox>(e, "txtMoney").Text));
                    UI.Set(e, "txtRemark", "首批");
                    UI.Click(e, "button1");
                    UI.Settle();
                    // Closed here so the toolbar action that opened the dialog can return and the
                    // list reloads.
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                Assert.Contains("添加完成！", UI.Messages);
                // Row throws unless exactly one grid row carries this name, so it also checks that
                // nothing was added twice.
                DataRow r = Row(f, "DrugName", drug);
                Assert.Equal(Supplier, r["CompanyName"]);
                Assert.Equal(25m, Convert.ToDecimal(r["Money"]));
                Assert.Equal(Day(-3), Convert.ToDateTime(r["BuyTime"]).Date);
                Assert.Equal("首批", r["Remark"]);
                int id = Convert.ToInt32(r["ID"]);
                // The drug's ID, not its name, is what the search dialog filters on below.
                int drugID = Convert.ToInt32(r["DraneraID_Drug_DrugName"]);

                SelectRow(f, id, "DrugName");
                UI.OnShown<EditDrugBuy>(e =>
                {
                    Assert.Equal(drug, UI.Find<TextBox>(e, "txtDrugName").Text);
                    UI.Set(e, "txtAmount", "12");
                    UI.Click(e, "button1");
                    UI.Settle();
                });
                UI.Tool(f, "edit");
                UI.Settle();
                r = Row(f, "DrugName", drug);
                Assert.Equal(12m, Convert.ToDecimal(r["Amount"]));
                // Money is recomputed from the new amount and the unchanged price: 12 × 2.5 = 30.
                Assert.Equal(30m, Convert.ToDecimal(r["Money"]));

                // the search dialog's drug and purchase-date range (culture dates) pick the one purchase
                UI.OnShown<SearchDrugBuy>(s =>
                {
                    UI.Set(s, "txtDraneraID_Drug_DrugName", drugID.ToString());
                    // Range from day −4 to day −2 brackets the purchase dated day −3.
                    UI.Find<DateTimePicker>(s, "dTPBuyTime").Value = Day(-4);
                    UI.Find<DateTimePicker>(s, "dTPBuyTimeEnd").Value = Day(-2);
                    UI.Click(s, "button1");
                });
                UI.Tool(f, "find");
                UI.Settle();
                Assert.Equal(id, Convert.ToInt32(Grid(f).Rows.Cast<DataRow>().Single()["ID"]));
                // a range that ends on the purchase day keeps it
                UI.OnShown<SearchDrugBuy>(s =>
                {
                    UI.Set(s, "txtDraneraID_Drug_DrugName", drugID.ToString());
                    UI.Find<DateTimePicker>(s, "dTPBuyTime").Value = Day(-4);
                    // The end date equals the purchase day, and the record is still found, so the
                    // end of the range includes that whole day.
                    UI.Find<DateTimePicker>(s, "dTPBuyTimeEnd").Value = Day(-3);
                    UI.Click(s, "button1");
                });
                UI.Tool(f, "find");
                UI.Settle();
                Assert.Equal(id, Convert.ToInt32(Grid(f).Rows.Cast<DataRow>().Single()["ID"]));

                // Printing opens a Report_Sample form; at least one open report must hold exactly
                // one grid row, the filtered purchase.
                UI.Tool(f, "print");
                Assert.Contains(Application.OpenForms.OfType<Report_Sample>(), p => UI.Find<DataGridView>(p, "dataGridView1").Rows.Count == 1);

                SelectRow(f, id, "DrugName");
                UI.Tool(f, "del");
                UI.Settle();
                Assert.Contains("删除后将不能恢复！", UI.Messages);
                Assert.Empty(Grid(f).Rows);
            });
        }

        [Fact]
        public void FeedIsAddedThroughThePickerAndItsPurchaseIsAddedFoundChangedAndDeleted()
        {
            // Same flow as the drug purchase test, through the feed picker and feed purchase
            // screens.
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string feed = Unique("乳猪料");
                var f = new frmFeedBuy(plus);
                f.Show();
                UI.Settle();
                UI.Messages.Clear();
                UI.OnShown<EditFeedBuy>(e =>
                {
                    UI.OnShown<FeedList>(l =>
                    {
                        UI.Settle();
                        UI.OnShown<EditFeed>(d =>
                        {
                            UI.Find<ComboBox>(d, "cbPigType").SelectedValue = "02";
                            UI.Set(d, "txtFeedName", feed);
                            UI.Set(d, "txtUnitName", "袋");
                            UI.Click(d, "button1");
                            UI.Settle();
                        });
                        UI.Click(l, "button3");
                        UI.Settle();
                        UI.Set(l, "txtFeedName", feed);
                        UI.Click(l, "button1");
                        UI.Settle();
                        DataRow picked = Grid(l).Rows.Cast<DataRow>().Single();
                        Assert.Equal("浓缩料", picked["FeedClass"]);
                        PickRow(l, 0, "FeedName");
                    });
                    ClickPicture(e, "pictureBoxDraneraID_Feed_FeedName");
                    Assert.Equal(feed, UI.Find<TextBox>(e, "txtFeedName").Text);
                    UI.Set(e, "txtDraneraID_Company_CompanyName", SupplierID().ToString());
                    UI.Set(e, "txtCompanyName", Supplier);
                    UI.Find<DateTimePicker>(e, "dTPBuyTime").Value = Day(-3);
                    UI.Set(e, "txtAmount", "40");
                    UI.Set(e, "txtPrice", "3");
                    UI.Click(e, "button1");
                    UI.Settle();
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                Assert.Contains("添加完成！", UI.Messages);
                DataRow r = Row(f, "FeedName", feed);
                Assert.Equal(Supplier, r["CompanyName"]);
                Assert.Equal(120m, Convert.ToDecimal(r["Money"]));
                int id = Convert.ToInt32(r["ID"]);
                int feedID = Convert.ToInt32(r["DraneraID_Feed_FeedName"]);

                SelectRow(f, id, "FeedName");
                UI.OnShown<EditFeedBuy>(e =>
                {
                    // Only the price changes, so Money becomes 40 × 3.5 = 140.
                    UI.Set(e, "txtPrice", "3.5");
                    UI.Click(e, "button1");
                    UI.Settle();
                });
                UI.Tool(f, "edit");
                UI.Settle();
                Assert.Equal(140m, Convert.ToDecimal(Row(f, "FeedName", feed)["Money"]));

                UI.OnShown<SearchFeedBuy>(s =>
                {
                    UI.Set(s, "txtDraneraID_Feed_FeedName", feedID.ToString());
                    // Amount range 30 to 50 brackets the purchased 40, so the one purchase is
                    // found.
                    UI.Set(s, "txtAmount", "30");
                    UI.Set(s, "txtAmountEnd", "50");
                    UI.Click(s, "button1");
                });
                UI.Tool(f, "find");
                UI.Settle();
                Assert.Equal(id, Convert.ToInt32(Grid(f).Rows.Cast<DataRow>().Single()["ID"]));

                // As in the drug test, one open report must show the single found row.
                UI.Tool(f, "print");
                Assert.Contains(Application.OpenForms.OfType<Report_Sample>(), p => UI.Find<DataGridView>(p, "dataGridView1").Rows.Count == 1);

                SelectRow(f, id, "FeedName");
                UI.Tool(f, "del");
                UI.Settle();
                Assert.Empty(Grid(f).Rows);
            });
        }

        // ---- jobs: stock counts ----

        [Fact]
        public void DrugCountShowsTheSystemStockAndIsAddedFoundChangedAndDeleted()
        {
            // The count dialog fills txtAmount with the system stock worked out from earlier
            // records once the drug and date are set; the count saves that value beside the real
            // amount typed in.
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string drug = Unique("青霉素");
                int drugID = NewDrug(drug);
                Buy(plus, drugID, Day(-6), 10, 2);
                Consume(plus, drugID, Day(-5), 3);
                var f = new frmDrugAmount(plus);
                f.Show();
                UI.Settle();
                UI.Messages.Clear();
                UI.OnShown<EditDrugAmount>(e =>
                {
                    UI.Find<DateTimePicker>(e, "dTPInventoryDate").Value = Day(-4);
                    UI.Set(e, "txtDraneraID_Drug_DrugName", drugID.ToString());
                    UI.Set(e, "txtDrugName", drug);
                    Assert.Equal(7m, decimal.Parse(UI.Find<TextBox>(e, "txtAmount").Text));
                    UI.Set(e, "txtRealAmount", "6");
                    UI.Click(e, "button1");
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                Assert.Contains("添加完成！", UI.Messages);
                DataRow r = Row(f, "DrugName", drug);
                Assert.Equal(7m, Convert.ToDecimal(r["Amount"]));
                Assert.Equal(6m, Convert.ToDecimal(r["RealAmount"]));
                Assert.Equal(Day(-4), Convert.ToDateTime(r["InventoryDate"]).Date);
                int id = Convert.ToInt32(r["ID"]);

                SelectRow(f, id, "DrugName");
                UI.OnShown<EditDrugAmount>(e =>
                {
                    Assert.Equal(drug, UI.Find<TextBox>(e, "txtDrugName").Text);
                    UI.Set(e, "txtRealAmount", "5");
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "edit");
                UI.Settle();
                Assert.Equal(5m, Convert.ToDecimal(Row(f, "DrugName", drug)["RealAmount"]));

                UI.OnShown<SearchDrugAmount>(s =>
                {
                    // Searching by drug alone is enough, because the drug name is unique to this
                    // test.
                    UI.Set(s, "txtDraneraID_Drug_DrugName", drugID.ToString());
                    UI.Click(s, "button1");
                });
                UI.Tool(f, "find");
                UI.Settle();
                Assert.Equal(id, Convert.ToInt32(Grid(f).Rows.Cast<DataRow>().Single()["ID"]));

                UI.Tool(f, "print");
                // The print check runs through the UI helper, given one expected row and the
                // drug-name column header.
                UI.Printed(1, "药品名称");

                SelectRow(f, id, "DrugName");
                UI.Tool(f, "del");
                UI.Settle();
                Assert.Empty(Grid(f).Rows);
            });
        }

        [Fact]
        public void FeedCountShowsTheSystemStockAndIsAddedFoundChangedAndDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string feed = Unique("育肥料");
                int feedID = NewFeed(feed);
                // Stock trace: 500 bought on day −6 less 120 used on day −5 gives 380 on day −4.
                BuyFeed(plus, feedID, Day(-6), 500, 3);
                ConsumeFeed(plus, feedID, Day(-5), 120, "0");
                var f = new frmFeedAmount(plus);
                f.Show();
                UI.Settle();
                UI.Messages.Clear();
                UI.OnShown<EditFeedAmount>(e =>
                {
                    UI.Find<DateTimePicker>(e, "dTPInventoryDate").Value = Day(-4);
                    UI.Set(e, "txtDraneraID_Feed_FeedName", feedID.ToString());
                    UI.Set(e, "txtFeedName", feed);
                    Assert.Equal(380m, decimal.Parse(UI.Find<TextBox>(e, "txtAmount").Text));
                    UI.Set(e, "txtRealAmount", "375");
                    UI.Click(e, "button1");
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                Assert.Contains("添加完成！", UI.Messages);
                DataRow r = Row(f, "FeedName", feed);
                Assert.Equal(380m, Convert.ToDecimal(r["Amount"]));
                Assert.Equal(375m, Convert.ToDecimal(r["RealAmount"]));
                int id = Convert.ToInt32(r["ID"]);

                SelectRow(f, id, "FeedName");
                UI.OnShown<EditFeedAmount>(e =>
                {
                    UI.Set(e, "txtRealAmount", "370");
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "edit");
                UI.Settle();
                Assert.Equal(370m, Convert.ToDecimal(Row(f, "FeedName", feed)["RealAmount"]));

                UI.OnShown<SearchFeedAmount>(s =>
                {
                    UI.Set(s, "txtDraneraID_Feed_FeedName", feedID.ToString());
                    // Real-amount range 360 to 371 brackets the edited 370.
                    UI.Set(s, "txtRealAmount", "360");
                    UI.Set(s, "txtRealAmountEnd", "371");
                    UI.Click(s, "button1");
                });
                UI.Tool(f, "find");
                UI.Settle();
                Assert.Equal(id, Convert.ToInt32(Grid(f).Rows.Cast<DataRow>().Single()["ID"]));

                UI.Tool(f, "print");
                UI.Printed(1, "饲料名称");

                SelectRow(f, id, "FeedName");
                UI.Tool(f, "del");
                UI.Settle();
                Assert.Empty(Grid(f).Rows);
            });
        }

        // ---- jobs: consumption ----

        [Fact]
        public void DrugConsumptionIsAddedFoundChangedAndDeleted()
        {
            // Covers drug consumption: the price is taken from the purchases, a totals row is
            // added to search results, and the record is added, edited and deleted.
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string drug = Unique("土霉素");
                int drugID = NewDrug(drug);
                // Two purchases at different prices; the consumption dialog must take the price of
                // the later one (day −8, 3.5).
                Buy(plus, drugID, Day(-9), 10, 2);
                Buy(plus, drugID, Day(-8), 10, 3.5m);
                var f = new frmDrugConsume(plus);
                f.Show();
                UI.Settle();
                UI.Messages.Clear();
                UI.OnShown<EditDrugConsume>(e =>
                {
                    // Pig sty ID and number are typed in directly, so no sty picker is opened.
                    UI.Set(e, "txtPigStyID", "1");
                    UI.Set(e, "txtPigStyNumber", "妊娠舍1");
                    UI.Set(e, "txtDraneraID_Drug_DrugName", drugID.ToString());
                    UI.Set(e, "txtDrugName", drug);
                    // the price of the latest purchase
                    Assert.Equal(3.5m, decimal.Parse(UI.Find<TextBox>(e, "txtPrice").Text));
                    UI.Find<DateTimePicker>(e, "dTPConsumeTime").Value = Day(-1);
                    UI.Set(e, "txtEarNumber", "S001");
                    UI.Set(e, "txtPigAmount", "1");
                    UI.Set(e, "txtAmount", "2");
                    UI.Set(e, "txtRemark", "产前保健");
                    UI.Click(e, "button1");
                    UI.Settle();
                    e.Close();
                });
                // the saved message stays open while the list's worker reads it again: its progress window closes all the same
                UI.Hold = TimeSpan.FromSeconds(4);
                UI.Tool(f, "new");
                UI.Settle();
                // Reset straight away so later messages in this test are not held open as well.
                UI.Hold = TimeSpan.Zero;
                Assert.Contains("添加完成！", UI.Messages);
                DataRow r = Row(f, "DrugName", drug);
                Assert.Equal("妊娠舍1", r["PigStyNumber"]);
                Assert.Equal("S001", r["EarNumber"]);
                Assert.Equal(3.5m, Convert.ToDecimal(r["Price"]));
                Assert.Equal(Day(-1), Convert.ToDateTime(r["ConsumeTime"]).Date);
                int id = Convert.ToInt32(r["ID"]);

                SelectRow(f, id, "DrugName");
                UI.OnShown<EditDrugConsume>(e =>
                {
                    Assert.Equal("S001", UI.Find<TextBox>(e, "txtEarNumber").Text);
                    UI.Set(e, "txtAmount", "3");
                    UI.Click(e, "button1");
                    UI.Settle();
                    e.Close();
                });
                UI.Tool(f, "edit");
                UI.Settle();
                Assert.Contains("修改完成！", UI.Messages);
                Assert.Equal(3m, Convert.ToDecimal(Row(f, "DrugName", drug)["Amount"]));

                // the search picks the drug's one record; the list adds its totals row
                UI.OnShown<SearchDrugConsume>(s =>
                {
                    UI.Set(s, "txtDraneraID_Drug_DrugName", drugID.ToString());
                    // A partial ear number still finds the record with ear number S001, so this
                    // field matches on part of the text.
                    UI.Set(s, "txtEarNumber", "S00");
                    UI.Click(s, "button1");
                });
                UI.Tool(f, "find");
                UI.Settle();
                DataRow[] rows = Grid(f).Rows.Cast<DataRow>().ToArray();
                // Two rows: the one record and the totals row the list appends after it. The
                // totals row's Amount equals the single record's 3.
                Assert.Equal(2, rows.Length);
                Assert.Equal("合计", rows[1]["PigStyNumber"]);
                Assert.Equal(3m, Convert.ToDecimal(rows[1]["Amount"]));

                UI.Tool(f, "print");
                // The report shows one row even though the list holds two, the totals row among
                // them.
                Assert.Contains(Application.OpenForms.OfType<Report_Sample>(), p => UI.Find<DataGridView>(p, "dataGridView1").Rows.Count == 1);

                SelectRow(f, id, "DrugName");
                UI.Tool(f, "del");
                UI.Settle();
                // Checked by name, not with Assert.Empty, because the list can still hold a totals
                // row after the delete.
                Assert.DoesNotContain(Grid(f).Rows.Cast<DataRow>(), x => x["DrugName"].ToString() == drug);
            });
        }

        [Fact]
        public void FeedConsumptionIsAddedFoundChangedAndDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string feed = Unique("保育料");
                int feedID = NewFeed(feed);
                // A single purchase, so the consumption dialog's price must be 2.8.
                BuyFeed(plus, feedID, Day(-9), 200, 2.8m);
                var f = new frmFeedConsume(plus);
                f.Show();
                UI.Settle();
                UI.Messages.Clear();
                UI.OnShown<EditFeedConsume>(e =>
                {
                    UI.Set(e, "txtPigStyID", "2");
                    UI.Set(e, "txtPigStyNumber", "产房1");
                    UI.Set(e, "txtDraneraID_Feed_FeedName", feedID.ToString());
                    UI.Set(e, "txtFeedName", feed);
                    Assert.Equal(2.8m, decimal.Parse(UI.Find<TextBox>(e, "txtPrice").Text));
                    UI.Find<ComboBox>(e, "cbDraneraCodd_IsPiggy").SelectedValue = "1";
                    UI.Find<DateTimePicker>(e, "dTPConsumeTime").Value = Day(-2);
                    UI.Set(e, "txtPigAmount", "11");
                    UI.Set(e, "txtAmount", "25");
                    UI.Click(e, "button1");
                    UI.Settle();
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                Assert.Contains("添加完成！", UI.Messages);
                DataRow r = Row(f, "FeedName", feed);
                Assert.Equal("产房1", r["PigStyNumber"]);
                Assert.Equal("仔猪", r["IsPiggy"]);
                Assert.Equal(11, Convert.ToInt32(r["PigAmount"]));
                int id = Convert.ToInt32(r["ID"]);

                SelectRow(f, id, "FeedName");
                UI.OnShown<EditFeedConsume>(e =>
                {
                    Assert.Equal("1", UI.Find<ComboBox>(e, "cbDraneraCodd_IsPiggy").SelectedValue);
                    UI.Set(e, "txtAmount", "30");
                    UI.Click(e, "button1");
                    UI.Settle();
                    e.Close();
                });
                UI.Tool(f, "edit");
                UI.Settle();
                Assert.Equal(30m, Convert.ToDecimal(Row(f, "FeedName", feed)["Amount"]));

                UI.OnShown<SearchFeedConsume>(s =>
                {
                    UI.Set(s, "txtDraneraID_Feed_FeedName", feedID.ToString());
                    // The search also filters on IsPiggy, and the one match plus the totals row
                    // give two rows. The totals row's PigAmount is 11.
                    UI.Find<ComboBox>(s, "cbDraneraCodd_IsPiggy").SelectedValue = "1";
                    UI.Click(s, "button1");
                });
                UI.Tool(f, "find");
                UI.Settle();
                DataRow[] rows = Grid(f).Rows.Cast<DataRow>().ToArray();
                Assert.Equal(2, rows.Length);
                Assert.Equal(11, Convert.ToInt32(rows[1]["PigAmount"]));

                SelectRow(f, id, "FeedName");
                UI.Tool(f, "del");
                UI.Settle();
                Assert.DoesNotContain(Grid(f).Rows.Cast<DataRow>(), x => x["FeedName"].ToString() == feed);
            });
        }

        // ---- rules ----

        [Fact]
        public void ADrugOrFeedNameThatExistsIsRefused()
        {
            // Adding a drug or feed whose name already exists is refused and the dialog stays
            // open; a new name is saved and the dialog closes.
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string drug = Unique("重复药");
                string feed = Unique("重复料");
                // The names are stored first through the service clients, so the dialogs below try
                // to save names that already exist.
                NewDrug(drug);
                NewFeed(feed);
                UI.Messages.Clear();

                // The dialog is built and shown directly rather than through a picker, so the test
                // controls it itself.
                var d = new EditDrug(null, plus, null);
                d.Show();
                UI.Set(d, "txtDrugName", drug);
                UI.Click(d, "button1");
                UI.Settle();
                // The refusal shows as a message, and the dialog is not disposed, so the user can
                // correct the name.
                Assert.Contains("饲料名称已存在", UI.Messages);
                Assert.False(d.IsDisposed);

                UI.Messages.Clear();
                var e = new EditFeed(null, plus, null);
                e.Show();
                UI.Set(e, "txtFeedName", feed);
                UI.Click(e, "button1");
                UI.Settle();
                Assert.Contains("饲料名称已存在", UI.Messages);
                Assert.False(e.IsDisposed);

                // a new name is added and the form closes
                UI.Set(e, "txtFeedName", feed + "新");
                UI.Click(e, "button1");
                UI.Settle();
                // Disposed means the dialog closed itself after a successful add.
                Assert.True(e.IsDisposed);
            });
        }

        [Fact]
        public void StockAtADateIsTheLastCountPlusPurchasesLessConsumptionSince()
        {
            // Stock on a date starts from the last count up to that date and adds the purchases
            // and takes off the consumption recorded after it.
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string drug = Unique("庆大霉素");
                int drugID = NewDrug(drug);
                // Drug timeline: +50 on day −10; count on day −8 with real amount 20; +10 on day
                // −6; −4 on day −5; +100 on day −1.
                Buy(plus, drugID, Day(-10), 50, 1);
                Count(plus, drugID, Day(-8), 48, 20);
                Buy(plus, drugID, Day(-6), 10, 1);
                Consume(plus, drugID, Day(-5), 4);
                Buy(plus, drugID, Day(-1), 100, 1);
                string feed = Unique("妊娠料");
                int feedID = NewFeed(feed);
                // Feed timeline: +1000 on day −7; −150 on day −6; count on day −5 at 10:00 with
                // real amount 840; −90 on day −3.
                BuyFeed(plus, feedID, Day(-7), 1000, 3);
                ConsumeFeed(plus, feedID, Day(-6), 150, "0");
                // The feed count is inserted through the service client at 10:00 on day −5. Its
                // result is not checked, unlike the other seed helpers.
                new PigFarm2.SRFeedAmount.SFeedAmountClient().Insert(plus.StaffID, plus.CorpID, plus.DeptID, Day(-5).AddHours(10), feedID, 850, 840);
                ConsumeFeed(plus, feedID, Day(-3), 90, "1");

                var f = new frmDrugAmount(plus);
                f.Show();
                UI.Settle();
                UI.OnShown<EditDrugAmount>(e =>
                {
                    UI.Set(e, "txtDraneraID_Drug_DrugName", drugID.ToString());
                    UI.Set(e, "txtDrugName", drug);
                    var date = UI.Find<DateTimePicker>(e, "dTPInventoryDate");
                    var amount = UI.Find<TextBox>(e, "txtAmount");
                    date.Value = Day(-11);
                    // Day −11 comes before any record, so the stock is 0.
                    Assert.Equal(0m, decimal.Parse(amount.Text));
                    date.Value = Day(-9);
                    // Day −9 includes only the day −10 purchase: 50.
                    Assert.Equal(50m, decimal.Parse(amount.Text));
                    // the count replaces what came before it
                    date.Value = Day(-8);
                    // The count stamped 10:00 on day −8 already counts when day −8 is chosen, so
                    // its real amount (20) is used, not 50.
                    Assert.Equal(20m, decimal.Parse(amount.Text));
                    date.Value = Day(-4);
                    // Day −4: 20 + 10 bought − 4 used = 26.
                    Assert.Equal(26m, decimal.Parse(amount.Text));
                    date.Value = Day(0);
                    // Today: 26 + 100 bought on day −1 = 126.
                    Assert.Equal(126m, decimal.Parse(amount.Text));
                    e.Close();
                });
                // The toolbar action only opens the dialog so the handler above can run its
                // checks; nothing is saved.
                UI.Tool(f, "new");

                var g = new frmFeedAmount(plus);
                g.Show();
                UI.Settle();
                UI.OnShown<EditFeedAmount>(e =>
                {
                    UI.Set(e, "txtDraneraID_Feed_FeedName", feedID.ToString());
                    UI.Set(e, "txtFeedName", feed);
                    var date = UI.Find<DateTimePicker>(e, "dTPInventoryDate");
                    var amount = UI.Find<TextBox>(e, "txtAmount");
                    date.Value = Day(-6);
                    // Day −6: 1000 − 150 = 850, with the consumption on that same day already
                    // taken off.
                    Assert.Equal(850m, decimal.Parse(amount.Text));
                    date.Value = Day(-5);
                    // Day −5 uses the count's real amount, 840.
                    Assert.Equal(840m, decimal.Parse(amount.Text));
                    date.Value = Day(-2);
                    // Day −2: 840 − 90 used on day −3 = 750.
                    Assert.Equal(750m, decimal.Parse(amount.Text));
                    e.Close();
                });
                UI.Tool(g, "new");
            });
        }

        [Fact]
        public void ACountIsRefusedOrKeptWhereALaterCountOrConsumptionExists()
        {
            // A count is refused where a later count or consumption exists, and deleting such a
            // count is refused too; a count with nothing after it can be added and deleted.
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string drug = Unique("磺胺");
                int drugID = NewDrug(drug);
                Buy(plus, drugID, Day(-9), 30, 1);
                // Seeded count on day −6 (system 30, real 29) and consumption of 5 on day −3.
                Count(plus, drugID, Day(-6), 30, 29);
                Consume(plus, drugID, Day(-3), 5);
                var f = new frmDrugAmount(plus);
                f.Show();
                UI.Settle();
                UI.Messages.Clear();
                // before the consumption: refused; after it: added; the same minute again: a duplicate
                WaitForEarlyInMinute();
                UI.OnShown<EditDrugAmount>(e =>
                {
                    UI.Set(e, "txtDraneraID_Drug_DrugName", drugID.ToString());
                    UI.Set(e, "txtDrugName", drug);
                    UI.Find<DateTimePicker>(e, "dTPInventoryDate").Value = Day(-4);
                    UI.Set(e, "txtRealAmount", "20");
                    UI.Click(e, "button1");
                    // Day −4 is before the day −3 consumption, so the save is refused with the
                    // later-records message.
                    Assert.Contains("该药品该时间之后已经有了盘点、消耗的记录!", UI.Messages);
                    UI.Find<DateTimePicker>(e, "dTPInventoryDate").Value = Day(-2);
                    // Day −2 comes after everything: 29 counted − 5 used = 24.
                    Assert.Equal(24m, decimal.Parse(UI.Find<TextBox>(e, "txtAmount").Text));
                    UI.Click(e, "button1");
                    Assert.Contains("添加完成！", UI.Messages);
                    // Saving the same count again in the same minute is reported as a duplicate.
                    UI.Click(e, "button1");
                    Assert.Contains("盘点已存在", UI.Messages);
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                DataRow[] counts = Grid(f).Rows.Cast<DataRow>().Where(x => x["DrugName"].ToString() == drug).ToArray();
                // The seeded count on day −6 plus the one added on day −2.
                Assert.Equal(2, counts.Length);

                // the earlier count has a later count and consumption: it stays
                UI.Messages.Clear();
                int early = Convert.ToInt32(counts.Single(x => Convert.ToDateTime(x["InventoryDate"]).Date == Day(-6))["ID"]);
                SelectRow(f, early, "DrugName");
                UI.Tool(f, "del");
                UI.Settle();
                Assert.Contains("该药品该时间之后已经有了盘点、消耗的记录!", UI.Messages);
                // The confirmation message is missing, so the delete is refused before the user is
                // asked, and the row stays.
                Assert.DoesNotContain("删除后将不能恢复！", UI.Messages);
                Assert.Contains(Grid(f).Rows.Cast<DataRow>(), x => Convert.ToInt32(x["ID"]) == early);
                // the last one goes
                int last = Convert.ToInt32(counts.Single(x => Convert.ToDateTime(x["InventoryDate"]).Date == Day(-2))["ID"]);
                SelectRow(f, last, "DrugName");
                UI.Tool(f, "del");
                UI.Settle();
                // The day −2 count has no later records, so it is deleted.
                Assert.DoesNotContain(Grid(f).Rows.Cast<DataRow>(), x => Convert.ToInt32(x["ID"]) == last);

                // the same for feed
                string feed = Unique("哺乳料");
                int feedID = NewFeed(feed);
                BuyFeed(plus, feedID, Day(-9), 300, 3);
                ConsumeFeed(plus, feedID, Day(-3), 40, "0");
                var g = new frmFeedAmount(plus);
                g.Show();
                UI.Settle();
                UI.Messages.Clear();
                UI.OnShown<EditFeedAmount>(e =>
                {
                    UI.Set(e, "txtDraneraID_Feed_FeedName", feedID.ToString());
                    UI.Set(e, "txtFeedName", feed);
                    UI.Find<DateTimePicker>(e, "dTPInventoryDate").Value = Day(-5);
                    UI.Click(e, "button1");
                    Assert.Contains("该饲料该时间之后已经有了盘点、消耗的记录!", UI.Messages);
                    Assert.DoesNotContain("添加完成！", UI.Messages);
                    e.Close();
                });
                UI.Tool(g, "new");
                UI.Settle();
                Assert.DoesNotContain(Grid(g).Rows.Cast<DataRow>(), x => x["FeedName"].ToString() == feed);
                // Inserted through the service client, which skips the dialog's check, so that a
                // count with a later consumption exists to try deleting.
                new PigFarm2.SRFeedAmount.SFeedAmountClient().Insert(plus.StaffID, plus.CorpID, plus.DeptID, Day(-5).AddHours(9), feedID, 300, 300);
                // Rebinds the list so the count inserted through the service appears in the grid.
                g.DataBind("");
                int feedCount = Convert.ToInt32(Row(g, "FeedName", feed)["ID"]);
                SelectRow(g, feedCount, "FeedName");
                UI.Tool(g, "del");
                UI.Settle();
                // The delete is refused because the consumption on day −3 follows the count, and
                // the row stays.
                Assert.Contains("该饲料该时间之后已经有了盘点、消耗的记录!", UI.Messages);
                Assert.Contains(Grid(g).Rows.Cast<DataRow>(), x => Convert.ToInt32(x["ID"]) == feedCount);
            });
        }

        // ---- helpers ----

        static string Unique(string name)
        {
            // Appends the first six hex digits of a new GUID, so names from earlier runs or other
            // tests do not collide.
            return name + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        static DateTime Day(int offset)
        {
            // Midnight of today plus the offset in days. Tests compare stored dates by .Date
            // against this value.
            return DateTime.Today.AddDays(offset);
        }

        static int SupplierID()
        {
            // Parameterized lookup of the supplier's ID within Farm.CorpID.
            return Convert.ToInt32(PigService.Db.Scalar("select ID from Company where CorpID = @p0 and CompanyName = @p1", Farm.CorpID, Supplier));
        }

        static int NewDrug(string name)
        {
            var c = new PigFarm2.SRDrug.SDrugClient();
            // The service reports success as 0. The drug is stored in class "01" with the given
            // unit.
            Assert.Equal(0, c.Insert(1, Farm.CorpID, "01", name, "瓶"));
            // The new record's ID is read back by searching for its unique name and taking the
            // first row of the first table.
            return Convert.ToInt32(c.getDrugTable(Farm.CorpID, " and DrugName = '" + name + "'", 1, 1).Tables[0].Rows[0]["ID"]);
        }

        static int NewFeed(string name)
        {
            var c = new PigFarm2.SRFeed.SFeedClient();
            // The same pattern as NewDrug: success is 0, and the ID is read back by the unique
            // name.
            Assert.Equal(0, c.Insert(1, Farm.CorpID, "01", name, "袋"));
            return Convert.ToInt32(c.getFeedTable(Farm.CorpID, " and FeedName = '" + name + "'", 1, 1).Tables[0].Rows[0]["ID"]);
        }

        static void Buy(SystemPlus plus, int drugID, DateTime day, decimal amount, decimal price)
        {
            // Success is reported as an empty string. Stamped at 08:00, so a purchase comes before
            // a count (10:00) or consumption (11:00) on the same day. Money is passed as amount ×
            // price.
            Assert.Equal("", new PigFarm2.SRDrugBuy.SDrugBuyClient().Inserts(plus.StaffID, plus.CorpID, plus.DeptID, drugID, day.AddHours(8), amount, price, amount * price, SupplierID(), ""));
        }

        static void Consume(SystemPlus plus, int drugID, DateTime day, decimal amount)
        {
            // Stamped at 11:00, after a same-day purchase or count; success is an empty string.
            Assert.Equal("", new PigFarm2.SRDrugConsume.SDrugConsumeClient().Inserts(plus.StaffID, plus.CorpID, plus.DeptID, 1, drugID, day.AddHours(11), "", 1, amount, 0, ""));
        }

        static void Count(SystemPlus plus, int drugID, DateTime day, decimal amount, decimal realAmount)
        {
            // Stamped at 10:00, between a same-day purchase and consumption. Unlike the other seed
            // helpers, the result is not checked.
            new PigFarm2.SRDrugAmount.SDrugAmountClient().Insert(plus.StaffID, plus.CorpID, plus.DeptID, day.AddHours(10), drugID, amount, realAmount);
        }

        static void BuyFeed(SystemPlus plus, int feedID, DateTime day, decimal amount, decimal price)
        {
            Assert.Equal("", new PigFarm2.SRFeedBuy.SFeedBuyClient().Inserts(plus.StaffID, plus.CorpID, plus.DeptID, feedID, day.AddHours(8), amount, price, amount * price, SupplierID(), ""));
        }

        static void ConsumeFeed(SystemPlus plus, int feedID, DateTime day, decimal amount, string isPiggy)
        {
            // isPiggy is passed through as the feed consumption's IsPiggy value; the tests use "0"
            // and "1".
            Assert.Equal("", new PigFarm2.SRFeedConsume.SFeedConsumeClient().Inserts(plus.StaffID, plus.CorpID, plus.DeptID, 2, feedID, day.AddHours(11), 10, amount, 0, "", isPiggy));
        }

        /// <summary>The Exist check compares counts to the minute: start where the minute cannot turn over.</summary>
        static void WaitForEarlyInMinute()
        {
            // Waits while the clock is past second 40, pumping messages every 500 ms so the UI
            // stays responsive.
            while (DateTime.Now.Second > 40)
                UI.Pump(500);
        }

        static DataTable Grid(Form f)
        {
            // The list grids are bound directly to a DataTable, so reading its rows checks what
            // was loaded rather than what is painted.
            return (DataTable)UI.Find<DataGridView>(f, "dataGridView1").DataSource;
        }

        static DataRow Row(Form f, string column, string value)
        {
            // Single() throws on no match or on several matches, so every call also asserts
            // uniqueness.
            return Grid(f).Rows.Cast<DataRow>().Single(r => r[column].ToString() == value);
        }

        /// <summary>Makes the grid row of the record the current row, as a click on it does.</summary>
        static void SelectRow(Form f, int id, string visibleColumn)
        {
            var grid = UI.Find<DataGridView>(f, "dataGridView1");
            // Matches the ID as text, so the cell's numeric type does not matter. Cells with no
            // value are skipped before ToString is called.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ID"].Value != null && r.Cells["ID"].Value.ToString() == id.ToString());
            // A visible column is used because DataGridView refuses a cell in a hidden column as
            // the current cell.
            grid.CurrentCell = row.Cells[visibleColumn];
        }

        /// <summary>Double-clicks a row of a picker.</summary>
        static void PickRow(Form picker, int index, string visibleColumn)
        {
            var grid = UI.Find<DataGridView>(picker, "dataGridView1");
            // The current cell is set first so the handler sees the same selection as after a real
            // double-click.
            grid.CurrentCell = grid.Rows[index].Cells[visibleColumn];
            // The private double-click handler is called by reflection with event arguments for
            // the given row and column, which does the picker's choose-and-return work.
            picker.GetType().GetMethod("dataGridView1_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(picker, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns[visibleColumn].Index, index) });
        }

        /// <summary>Clicks a picture box (the pickers' buttons).</summary>
        static void ClickPicture(Control root, string name)
        {
            // Control.OnClick is protected, so it is invoked by reflection to raise the picture
            // box's Click event.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(UI.Find<PictureBox>(root, name), new object[] { EventArgs.Empty });
        }
    }
}
