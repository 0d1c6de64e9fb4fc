/*
 * Drives the sales-order, sales-line, stock-taking plan and counted-line forms end to end against
 * the farm's services. Each test opens a list form and answers the edit and search dialogs it
 * brings up, using handlers set just before the toolbar action or button that shows each dialog.
 * It then checks the list grid, tables fetched straight from the service clients, or the messages
 * collected in order. Records are found again by the Farm.Unique text written into a name or
 * remark. The helpers read the grid's DataTable, find a row by a column's text and make a row
 * current, so that edit, delete and approve act on that row.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using PigFarm2;
using PigService;
using Xunit;

namespace Tests
{
    /// <summary>Sales orders and their lines, stock-taking plans and counted lines.</summary>
    public class SaleTests
    {
        const int PenSows = 1;          // 妊娠舍1, holds S001 and B001
        const int PenFarrow = 2;        // 产房1

        static SystemPlus Plus()
        {
            return Farm.Plus();
        }

        /// <summary>
        /// Shows the form and settles before anything reads its grid. The same form is returned so
        /// that a test can open it and keep it in one statement.
        /// </summary>
        static T Open<T>(T f) where T : Form
        {
            f.Show();
            UI.Settle();
            return f;
        }

        static DataTable Table(Form f)
        {
            // The cast holds only while dataGridView1 is bound directly to a DataTable, as it is
            // in every list form used here.
            return (DataTable)UI.Find<DataGridView>(f, "dataGridView1").DataSource;
        }

        static DataRow Row(Form f, string column, string value)
        {
            // Compares the column's text with value and returns null when no row matches. The
            // tests rely on that null to check that a record has left the list.
            return Table(f).Rows.Cast<DataRow>().FirstOrDefault(r => r[column].ToString() == value);
        }

        /// <summary>Makes the grid row whose column holds value the current (and selected) row.</summary>
        static void Select(Form f, string column, string value)
        {
            var grid = UI.Find<DataGridView>(f, "dataGridView1");
            // Matches on the bound DataRowView, so column is a data column name, not a grid column
            // name. First throws when no row holds the value.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)[column].ToString() == value);
            // DataGridView will not make a hidden cell current, so the first visible cell is used.
            // Both the current cell and the selection are set, so code reading either one sees
            // this row.
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            row.Selected = true;
        }

        static int CustomerID()
        {
            // Looked up by corp and name so the test can write the ID into the hidden customer
            // field, as the customer picker would.
            return Convert.ToInt32(Db.Scalar("select ID from Company where CorpID = 'pig01' and CompanyName = '华南肉联厂'"));
        }

        /// <summary>Fills EditPigSaleDetail (pen picked as PigStyList would) and saves it.</summary>
        static void FillLine(EditPigSaleDetail d, int pen, string penNumber, string ears, string amount, string weight, string priceType, string price)
        {
            // Both the pen's ID and its number are written, because the picker fills both. The
            // amount may be left empty when ear numbers are given, as in
            // SaleLine_AddedFoundChangedDeleted, where the head count comes from the ears.
            UI.Set(d, "txtPigStyID", pen.ToString());
            UI.Set(d, "txtPigStyNumber", penNumber);
            UI.Set(d, "txtAmount", amount);
            UI.Set(d, "txtEarNumber", ears);
            UI.Set(d, "txtWeight", weight);
            // The price type is chosen by value. In these tests '0' prices per head and '1' prices
            // by weight, as the PriceType names asserted later show.
            UI.Find<ComboBox>(d, "cmbPriceType").SelectedValue = priceType;
            UI.Set(d, "txtPrice", price);
            // button1 saves the line, so it has to be the last step after every field is set.
            UI.Click(d, "button1");
        }

        [Fact]
        public void SaleOrder_AddedWithItsLinesFoundChangedDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Plus();
                var f = Open(new frmPigSale(plus));
                string remark = Farm.Unique("单");
                // Read before the save, because the new order is expected to get the next number
                // after this one.
                int lastNumber = new PigFarm2.SRPigSale.SPigSaleClient().GetNewID(plus.CorpID, plus.DeptID);

                string saleMoney = null;
                // Set before the 'new' action that shows EditPigSale. Each EditPigSaleDetail
                // handler inside it is set just before its own button2 click, so that each of the
                // two lines gets its own values.
                UI.OnShown<EditPigSale>(e =>
                {
                    // customer and saler as CompanyList and StaffList write them back
                    UI.Set(e, "txtDraneraID_Company_CompanyName", CustomerID().ToString());
                    UI.Set(e, "txtCompanyName", "华南肉联厂");
                    UI.Set(e, "txtDraneraID_Staff_RealName", "1");
                    UI.Set(e, "txtRealName", "管理员");
                    UI.Set(e, "txtDiscount", "9");
                    UI.OnShown<EditPigSaleDetail>(d => FillLine(d, PenSows, "妊娠舍1", "", "2", "200", "1", "15"));
                    UI.Click(e, "button2");
                    UI.OnShown<EditPigSaleDetail>(d => FillLine(d, PenSows, "妊娠舍1", "", "1", "90", "0", "1000"));
                    UI.Click(e, "button2");
                    // Read after both lines and the discount are in, and before button1 saves and
                    // the form is gone, so the computed total can be checked outside the handler.
                    saleMoney = UI.Find<TextBox>(e, "txtSaleMoney").Text;
                    UI.Set(e, "txtRealMoney", "3500");
                    UI.Set(e, "txtRemark", remark);
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "new");
                UI.Settle();
                // 200 kg × 15 + 1 head × 1000, at 9/10
                Assert.Equal(3600m, decimal.Parse(saleMoney));

                // Worked total: 200 × 15 = 3000 for the weight-priced line and 1 × 1000 = 1000 for
                // the per-head line, so 4000, and 4000 × 9 / 10 = 3600. The 3500 entered as real
                // money leaves SaleMoney at 3600.
                DataRow order = Row(f, "Remark", remark);
                Assert.NotNull(order);
                Assert.Equal(lastNumber + 1, Convert.ToInt32(order["OrderNumber"]));
                Assert.Equal("华南肉联厂", order["CompanyName"].ToString());
                Assert.Equal("管理员", order["RealName"].ToString());
                Assert.Equal(3600m, Convert.ToDecimal(order["SaleMoney"]));
                // Filter by this order's number, reused for every later query of its lines,
                // including the count taken after the order is deleted.
                string byNumber = " and OrderNumber = " + order["OrderNumber"] + " ";
                var lines = new PigFarm2.SRPigSaleDetail.SPigSaleDetailClient().getPigSaleDetailTable(plus.CorpID, plus.DeptID, byNumber, 100, 1).Tables[0];
                Assert.Equal(2, lines.Rows.Count);
                // Both names are sorted before comparing, so the order in which the service
                // returns the lines does not matter.
                Assert.Equal(new[] { "按头", "按重量" }, lines.Rows.Cast<DataRow>().Select(r => r["PriceType"].ToString()).OrderBy(s => s));
                Assert.All(lines.Rows.Cast<DataRow>(), r => Assert.Equal("妊娠舍1", r["PigStyNumber"].ToString()));

                string changed = Farm.Unique("改");
                Select(f, "Remark", remark);
                UI.OnShown<EditPigSale>(e =>
                {
                    // Opening the saved order for edit loads its two lines into the edit form's
                    // own grid.
                    Assert.Equal(2, ((DataTable)UI.Find<DataGridView>(e, "dataGridView1").DataSource).Rows.Count);
                    // one line changed, the other deleted
                    Select(e, "Amount", "2");
                    UI.OnShown<EditPigSaleDetail>(d =>
                    {
                        UI.Set(d, "txtAmount", "3");
                        UI.Click(d, "button1");
                    });
                    // button3 opens the line editor on the current line, and button4 deletes the
                    // current line. Select runs before each click so that each one acts on the
                    // intended line: amount 2 becomes 3, and amount 1 is removed.
                    UI.Click(e, "button3");
                    Select(e, "Amount", "1");
                    UI.Click(e, "button4");
                    UI.Set(e, "txtRemark", changed);
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "edit");
                UI.Settle();
                // The old remark has left the refreshed list and the same order number now carries
                // the new one, so the edit changed the order in place rather than adding one.
                Assert.Null(Row(f, "Remark", remark));
                Assert.Equal(order["OrderNumber"].ToString(), Row(f, "Remark", changed)["OrderNumber"].ToString());
                lines = new PigFarm2.SRPigSaleDetail.SPigSaleDetailClient().getPigSaleDetailTable(plus.CorpID, plus.DeptID, byNumber, 100, 1).Tables[0];
                // Only the changed line is left, and its amount is 3.
                Assert.Equal(3, Convert.ToInt32(Assert.Single(lines.Rows.Cast<DataRow>())["Amount"]));

                // deleting its only line leaves a sale of 0
                Select(f, "Remark", changed);
                UI.OnShown<EditPigSale>(e =>
                {
                    // The last line is removed in the form, which brings the sale money back to 0.
                    // The form is then closed without button1.
                    Select(e, "Amount", "3");
                    UI.Click(e, "button4");
                    Assert.Equal(0m, decimal.Parse(UI.Find<TextBox>(e, "txtSaleMoney").Text));
                    e.Close();
                });
                UI.Tool(f, "edit");
                UI.Settle();

                // the order's lines go with it
                Select(f, "Remark", changed);
                // Deleting the order must also remove its lines, so the count by order number
                // drops to 0.
                UI.Tool(f, "del");
                UI.Settle();
                Assert.Null(Row(f, "Remark", changed));
                Assert.Equal(0, new PigFarm2.SRPigSaleDetail.SPigSaleDetailClient().GetRecordCount(plus.CorpID, plus.DeptID, byNumber));
            });
        }

        [Fact]
        public void SaleOrder_PrintsTheOrderAndTheCardsOfItsBreeders()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Plus();
                var f = Open(new frmPigSale(plus));
                string remark = Farm.Unique("卡");
                UI.OnShown<EditPigSale>(e =>
                {
                    UI.Set(e, "txtDraneraID_Company_CompanyName", CustomerID().ToString());
                    UI.Set(e, "txtDraneraID_Staff_RealName", "1");
                    // a line for each breeder: the cards pick the lines' ear numbers
                    UI.OnShown<EditPigSaleDetail>(d => FillLine(d, PenSows, "妊娠舍1", "S001", "1", "150", "0", "1500"));
                    UI.Click(e, "button2");
                    UI.OnShown<EditPigSaleDetail>(d => FillLine(d, PenSows, "妊娠舍1", "B001", "1", "150", "0", "1500"));
                    UI.Click(e, "button2");
                    UI.Set(e, "txtRemark", remark);
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "new");
                UI.Settle();
                Assert.NotNull(Row(f, "Remark", remark));

                Select(f, "Remark", remark);
                UI.OnShown<EditPigSale>(e =>
                {
                    // button7 opens the order report. Its grids, named after the report datasets,
                    // hold this order's remark and both lines' ear numbers.
                    UI.Click(e, "button7");
                    var order = Application.OpenForms.OfType<PigSaleReport>().Single();
                    var tabs = UI.Find<TabControl>(order, "tabs");
                    Assert.Equal(remark, ((DataTable)UI.Find<DataGridView>(tabs, "DataSet_PigSale_Report_PigSale").DataSource).Rows[0]["Remark"].ToString());
                    Assert.Equal(new[] { "B001", "S001" }, ((DataTable)UI.Find<DataGridView>(tabs, "DataSet_PigSaleDetail_Report_PigSaleDetail").DataSource).Rows.Cast<DataRow>().Select(r => r["EarNumber"].ToString()).OrderBy(x => x));
                    order.Close();

                    // 公猪资料卡 lists the sold breeders of sex '1', 母猪资料卡 those of sex '0'
                    UI.Click(e, "button5");
                    // Each card button opens a Breeder1Report1 whose dataset grid must hold
                    // exactly one breeder; Single fails on none or more than one.
                    var card = Application.OpenForms.OfType<Breeder1Report1>().Single();
                    string one = ((DataTable)UI.Find<DataGridView>(card, "DataSet_Breeder0_Report_Breeder0").DataSource).Rows.Cast<DataRow>().Single()["EarNumber"].ToString();
                    card.Close();
                    UI.Click(e, "button6");
                    card = Application.OpenForms.OfType<Breeder1Report1>().Single();
                    string other = ((DataTable)UI.Find<DataGridView>(card, "DataSet_Breeder0_Report_Breeder0").DataSource).Rows.Cast<DataRow>().Single()["EarNumber"].ToString();
                    card.Close();
                    // Which button lists which ear number depends on the breeders' sex, so only
                    // the sorted pair is compared.
                    Assert.Equal(new[] { "B001", "S001" }, new[] { one, other }.OrderBy(x => x));
                    e.Close();
                });
                UI.Tool(f, "edit");
                UI.Settle();

                // the list's print
                UI.Tool(f, "print");
                // The list's print opens a Report_Sample whose title holds the sales report text.
                var report = Application.OpenForms.OfType<Report_Sample>().Single();
                Assert.Contains("猪只销售报表", report.Text);
            });
        }

        [Fact]
        public void SaleOrder_WithoutCustomerOrSalerIsRefused()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Plus();
                var f = Open(new frmPigSale(plus));
                int before = Table(f).Rows.Count;
                // Cleared so that the assertion below sees only the messages of this test.
                UI.Messages.Clear();
                UI.OnShown<EditPigSale>(e =>
                {
                    // Saved first with neither customer nor saler, then with only the customer.
                    // Each save is refused with its own message, in that order, and the list keeps
                    // its row count.
                    UI.Click(e, "button1");
                    UI.Set(e, "txtDraneraID_Company_CompanyName", CustomerID().ToString());
                    UI.Click(e, "button1");
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                Assert.Equal(new[] { "请选择客户", "请选择销售人员" }, UI.Messages);
                Assert.Equal(before, Table(f).Rows.Count);
            });
        }

        [Fact]
        public void SaleLine_AddedFoundChangedDeleted()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Plus();
                var f = Open(new frmPigSaleDetail(plus));
                // Two unique ear numbers joined by a comma, with the amount left empty in
                // FillLine.
                string ears = Farm.Unique("E") + "," + Farm.Unique("E");
                UI.Messages.Clear();
                UI.OnShown<EditPigSaleDetail>(d => FillLine(d, PenSows, "妊娠舍1", ears, "", "230", "0", "1800"));
                UI.Tool(f, "new");
                UI.Settle();
                Assert.Contains("添加完成！", UI.Messages);

                DataRow line = Row(f, "EarNumber", ears);
                Assert.NotNull(line);
                // two ear numbers: two head, priced per head
                Assert.Equal(2, Convert.ToInt32(line["Amount"]));
                // Per head at price type '0': 2 head × 1800 = 3600.
                Assert.Equal(3600m, Convert.ToDecimal(line["Money"]));
                Assert.Equal("按头", line["PriceType"].ToString());
                Assert.Equal("妊娠舍1", line["PigStyNumber"].ToString());

                Select(f, "EarNumber", ears);
                UI.OnShown<EditPigSaleDetail>(d =>
                {
                    Assert.Equal(230m, decimal.Parse(UI.Find<TextBox>(d, "txtWeight").Text));
                    // Price type '1' at 16 prices by the 230 weight kept from the save: 230 × 16 =
                    // 3680.
                    UI.Find<ComboBox>(d, "cmbPriceType").SelectedValue = "1";
                    UI.Set(d, "txtPrice", "16");
                    UI.Click(d, "button1");
                });
                UI.Tool(f, "edit");
                UI.Settle();
                Assert.Contains("修改完成！", UI.Messages);
                line = Row(f, "EarNumber", ears);
                Assert.Equal("按重量", line["PriceType"].ToString());
                Assert.Equal(3680m, Convert.ToDecimal(line["Money"]));

                UI.OnShown<SearchPigSaleDetail>(s =>
                {
                    // Searching for the second ear number alone still finds the line that holds
                    // both, and it is the only row.
                    UI.Set(s, "txtEarNumber", ears.Split(',')[1]);
                    UI.Click(s, "button1");
                });
                UI.Tool(f, "find");
                UI.Settle();
                Assert.Equal(ears, Table(f).Rows.Cast<DataRow>().Single()["EarNumber"].ToString());

                UI.Tool(f, "print");
                var report = Application.OpenForms.OfType<Report_Sample>().Single();
                // The print works on the searched list, so its grid holds just this line.
                Assert.Equal(ears, ((DataTable)UI.Find<DataGridView>(report, "dataGridView1").DataSource).Rows.Cast<DataRow>().Single()["EarNumber"].ToString());
                report.Close();

                Select(f, "EarNumber", ears);
                // After the search the list held only this line, so deleting it leaves the grid
                // empty.
                UI.Tool(f, "del");
                UI.Settle();
                Assert.Empty(Table(f).Rows);
            });
        }

        [Fact]
        public void InventoryPlan_AddedWithItsLinesFoundChangedPrintedApproved()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Plus();
                var f = Open(new frmInventory(plus));
                string plan = Farm.Unique("盘点");
                UI.Messages.Clear();
                UI.OnShown<EditInventory>(e =>
                {
                    UI.Set(e, "txtPlanName", plan);
                    UI.Set(e, "txtRemark", "月底");
                    // The form stays open after the first submit, so the second click sends the
                    // same plan again, and it is refused.
                    UI.Click(e, "btnSubmit");
                    // the same plan on the same date again
                    UI.Click(e, "btnSubmit");
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                // The messages come in order: the plan is added, then the repeat is refused.
                Assert.Equal(new[] { "添加完成！", "盘点已存在" }, UI.Messages);
                DataRow row = Row(f, "PlanName", plan);
                // A new plan carries the logged-in user's name and starts unapproved.
                Assert.Equal("管理员", row["RealName"].ToString());
                Assert.Equal("未审核", row["StateName"].ToString());
                string id = row["ID"].ToString();

                // the plan's lines: every breeder in the farm at its pen
                Select(f, "PlanName", plan);
                // btnDetails opens frmPigAmount for the selected plan. Its lines include the
                // seeded breeders at their pens, and every line belongs to this plan and is
                // unapproved.
                UI.OnShown<frmPigAmount>(a =>
                {
                    UI.Settle();
                    var lines = Table(a).Rows.Cast<DataRow>().ToList();
                    Assert.Contains(lines, r => r["EarNumber"].ToString() == "S001" && r["PigStyNumber"].ToString() == "妊娠舍1" && r["PigTypeName"].ToString() == "母猪");
                    Assert.Contains(lines, r => r["EarNumber"].ToString() == "B001");
                    Assert.All(lines, r => Assert.Equal(id, r["PigInventoryID"].ToString()));
                    Assert.All(lines, r => Assert.Equal("未审核", r["StateName"].ToString()));
                    a.Close();
                });
                UI.Click(f, "btnDetails");

                string renamed = Farm.Unique("盘点改");
                Select(f, "PlanName", plan);
                UI.OnShown<EditInventory>(e =>
                {
                    Assert.Equal(plan, UI.Find<TextBox>(e, "txtPlanName").Text);
                    // The form is loaded with the plan's current name, which is then replaced. The
                    // list must lose the old name and show the new one.
                    UI.Set(e, "txtPlanName", renamed);
                    UI.Click(e, "btnSubmit");
                });
                UI.Tool(f, "edit");
                UI.Settle();
                Assert.Null(Row(f, "PlanName", plan));
                Assert.NotNull(Row(f, "PlanName", renamed));

                UI.OnShown<SearchInventory>(s =>
                {
                    UI.Set(s, "txtPlanName", renamed);
                    UI.Click(s, "button1");
                });
                UI.Tool(f, "find");
                // The search narrows the list to the renamed plan, so the later Rows[0] is this
                // plan.
                Assert.Equal(renamed, Table(f).Rows.Cast<DataRow>().Single()["PlanName"].ToString());

                // printed from the plans (it printed the feed counts before)
                UI.Tool(f, "print");
                var report = Application.OpenForms.OfType<Report_Sample>().Single();
                Assert.Equal(renamed, ((DataTable)UI.Find<DataGridView>(report, "dataGridView1").DataSource).Rows.Cast<DataRow>().Single()["PlanName"].ToString());
                report.Close();

                UI.Messages.Clear();
                // With no row ticked, btnConfirm only shows the prompt. Ticking cbCheckState on
                // the first row, which is this plan, then approves it.
                UI.Click(f, "btnConfirm");
                Assert.Equal(new[] { "请选择通过审核的盘点计划" }, UI.Messages);
                UI.Find<DataGridView>(f, "dataGridView1").Rows[0].Cells["cbCheckState"].Value = true;
                UI.Click(f, "btnConfirm");
                Assert.Contains("审核完成", UI.Messages);
                Assert.Equal("已审核", Row(f, "PlanName", renamed)["StateName"].ToString());
                // Approval carries down to the plan's counted lines: every line fetched by the
                // plan's ID has State 1.
                var approved = new PigFarm2.SRPigAmount.SPigAmountClient().getPigAmountTable(plus.CorpID, plus.DeptID, " and PigInventoryID = " + id, 100, 1).Tables[0];
                Assert.NotEmpty(approved.Rows);
                Assert.All(approved.Rows.Cast<DataRow>(), r => Assert.Equal(1, Convert.ToInt32(r["State"])));
            });
        }

        [Fact]
        public void InventoryPlan_ApprovedOnceAndThenKept()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Plus();
                var f = Open(new frmInventory(plus));
                string plan = Farm.Unique("盘点");
                UI.OnShown<EditInventory>(e =>
                {
                    UI.Set(e, "txtPlanName", plan);
                    UI.Click(e, "btnSubmit");
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                UI.OnShown<SearchInventory>(s =>
                {
                    UI.Set(s, "txtPlanName", plan);
                    UI.Click(s, "button1");
                });
                UI.Tool(f, "find");
                UI.Find<DataGridView>(f, "dataGridView1").Rows[0].Cells["cbCheckState"].Value = true;
                UI.Messages.Clear();
                UI.Click(f, "btnConfirm");
                // The tick is set again before the second confirm. The plan is already approved,
                // so the last message is the refusal.
                UI.Find<DataGridView>(f, "dataGridView1").Rows[0].Cells["cbCheckState"].Value = true;
                UI.Click(f, "btnConfirm");
                Assert.Equal("该盘点计划已审核", UI.Messages.Last());

                // the edit form sends state 0: an approved plan stays as it was
                Select(f, "PlanName", plan);
                UI.OnShown<EditInventory>(e =>
                {
                    UI.Set(e, "txtPlanName", plan + "x");
                    UI.Click(e, "btnSubmit");
                });
                UI.Tool(f, "edit");
                UI.Settle();
                // Looked up by name prefix, so the renamed plan would also match. A single row
                // that still has the old name and State 1 shows that the edit was not applied.
                var plans = new PigFarm2.SRPigInventory.SPigInventoryClient().getPigInventoryTable(plus.CorpID, plus.DeptID, " and PlanName like '" + plan + "%'", 10, 1).Tables[0];
                Assert.Equal(plan, plans.Rows.Cast<DataRow>().Single()["PlanName"].ToString());
                Assert.Equal(1, Convert.ToInt32(plans.Rows[0]["State"]));
            });
        }

        [Fact]
        public void CountedLine_AddedFoundChangedApproved()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Plus();
                var plans = Open(new frmInventory(plus));
                string plan = Farm.Unique("盘点");
                UI.OnShown<EditInventory>(e =>
                {
                    UI.Set(e, "txtPlanName", plan);
                    UI.Click(e, "btnSubmit");
                    e.Close();
                });
                UI.Tool(plans, "new");
                UI.Settle();
                DataRow planRow = Row(plans, "PlanName", plan);
                int planID = Convert.ToInt32(planRow["ID"]);
                DateTime date = Convert.ToDateTime(planRow["InventoryDate"]);

                // a pen count of the plan, entered from its details
                var f = Open(new frmPigAmount(plus, " and PigInventoryID = '" + planID + "' ", planID, date));
                UI.OnShown<EditPigAmount>(e =>
                {
                    UI.Set(e, "txtPigStyID", PenFarrow.ToString());
                    UI.Set(e, "txtPigStyNumber", "产房1");
                    // PigStyNumber is set on the form as well as in its text box, because choosing
                    // a pen sets both.
                    e.PigStyNumber = "产房1";
                    UI.Set(e, "txtRealAmount", "10");
                    UI.Set(e, "txtRealWeight", "80");
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "new");
                UI.Settle();
                DataRow line = Row(f, "PigStyNumber", "产房1");
                Assert.NotNull(line);
                Assert.Equal(10, Convert.ToInt32(line["RealAmount"]));
                Assert.Equal("未审核", line["StateName"].ToString());
                int count = Table(f).Rows.Count;

                // the same pen again on the plan's date: not saved
                UI.OnShown<EditPigAmount>(e =>
                {
                    UI.Set(e, "txtPigStyID", PenFarrow.ToString());
                    UI.Set(e, "txtPigStyNumber", "产房1");
                    e.PigStyNumber = "产房1";
                    UI.Set(e, "txtRealAmount", "5");
                    UI.Click(e, "button1");
                    e.Close();
                });
                UI.Tool(f, "new");
                // The row count is unchanged, so the second count of the same pen on the same date
                // was not saved.
                Assert.Equal(count, Table(f).Rows.Count);

                // counted by ear number: the line is the plan's too
                string ear = Farm.Breeder("0", PenSows);
                UI.OnShown<EditPigAmount>(e =>
                {
                    UI.Set(e, "txtPigStyID", PenSows.ToString());
                    UI.Set(e, "txtPigStyNumber", "妊娠舍1");
                    e.PigStyNumber = "妊娠舍1";
                    UI.Set(e, "txtEarNumber", ear);
                    UI.Set(e, "txtRealWeight", "150");
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "new");
                UI.Settle();
                Assert.NotNull(Row(f, "EarNumber", ear));

                Select(f, "PigStyNumber", "产房1");
                UI.OnShown<EditPigAmount>(e =>
                {
                    UI.Set(e, "txtRealAmount", "12");
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "edit");
                // The edit changes the pen's count from 10 to 12.
                Assert.Equal(12, Convert.ToInt32(Row(f, "PigStyNumber", "产房1")["RealAmount"]));

                UI.Messages.Clear();
                // Select runs before each action to make the line current again. The first confirm
                // approves the line, and both the second confirm and the edit are refused, giving
                // the three messages in order.
                Select(f, "PigStyNumber", "产房1");
                UI.Click(f, "btnConfirm");
                Select(f, "PigStyNumber", "产房1");
                UI.Click(f, "btnConfirm");
                Select(f, "PigStyNumber", "产房1");
                UI.Tool(f, "edit");
                Assert.Equal(new[] { "审核成功", "该盘点明细已审核", "该盘点信息已审核,不能再修改" }, UI.Messages);
                Assert.Equal("已审核", Row(f, "PigStyNumber", "产房1")["StateName"].ToString());
                f.Close();

                // the menu's list: all counted lines, searched by pen, printed
                var all = Open(new frmPigAmount(plus));
                // The menu's list, opened without a plan filter, still shows the line counted for
                // this plan.
                Assert.NotNull(Row(all, "ID", line["ID"].ToString()));
                UI.OnShown<SearchPigAmount>(s =>
                {
                    // Searching by pen 2 leaves only that pen's lines.
                    UI.Set(s, "txtPigStyID", PenFarrow.ToString());
                    UI.Click(s, "button1");
                });
                UI.Tool(all, "find");
                Assert.All(Table(all).Rows.Cast<DataRow>(), r => Assert.Equal("产房1", r["PigStyNumber"].ToString()));
                UI.Tool(all, "print");
                Assert.Contains(Application.OpenForms.OfType<Report_Sample>(), r => r.Text.Contains("猪只盘点报表"));
            });
        }

        [Fact]
        public void PenStock_IsTheApprovedCountLessTheUntaggedPigsSoldSince()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Plus();
                var plans = Open(new frmInventory(plus));
                string plan = Farm.Unique("盘点");
                UI.OnShown<EditInventory>(e =>
                {
                    UI.Set(e, "txtPlanName", plan);
                    UI.Click(e, "btnSubmit");
                    e.Close();
                });
                UI.Tool(plans, "new");
                UI.Settle();
                DataRow planRow = Row(plans, "PlanName", plan);
                int planID = Convert.ToInt32(planRow["ID"]);
                DateTime date = Convert.ToDateTime(planRow["InventoryDate"]);

                var f = Open(new frmPigAmount(plus, " and PigInventoryID = '" + planID + "' ", planID, date));
                UI.OnShown<EditPigAmount>(e =>
                {
                    UI.Set(e, "txtPigStyID", PenSows.ToString());
                    UI.Set(e, "txtPigStyNumber", "妊娠舍1");
                    e.PigStyNumber = "妊娠舍1";
                    UI.Set(e, "txtRealAmount", "30");
                    UI.Set(e, "txtRealWeight", "240");
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "new");
                UI.Settle();
                Select(f, "PigStyNumber", "妊娠舍1");
                // Approves the pen count of 30 head and 240 weight.
                UI.Click(f, "btnConfirm");

                // a new count on that date offers the approved count as the pen's book stock
                UI.OnShown<EditPigAmount>(e =>
                {
                    UI.Set(e, "txtPigStyID", PenSows.ToString());
                    UI.Set(e, "txtPigStyNumber", "妊娠舍1");
                    // The book stock that the form offers for the pen matches the approved count
                    // and weight.
                    Assert.Equal("30", UI.Find<TextBox>(e, "txtAmount").Text);
                    Assert.Equal(240m, decimal.Parse(UI.Find<TextBox>(e, "txtWeight").Text));
                    e.Close();
                });
                UI.Tool(f, "new");

                // selling 4 untagged pigs of the pen takes them off the stock
                var check = new PigFarm2.SRDataCheck.SDataCheckClient();
                // One day ahead, so the sale saved below falls before the date the stock is read
                // at.
                DateTime later = DateTime.Now.AddDays(1);
                int before = check.PigAmountNoEarNumber(plus.CorpID, plus.DeptID, later, PenSows);
                decimal weightBefore = check.PigWeightNoEarNumber(plus.CorpID, plus.DeptID, later, PenSows);
                var lines = Open(new frmPigSaleDetail(plus));
                // 4 head without ear numbers, weighing 30, priced by weight at 20. The pen's
                // untagged count and weight must each drop by exactly 4 and 30.
                UI.OnShown<EditPigSaleDetail>(d => FillLine(d, PenSows, "妊娠舍1", "", "4", "30", "1", "20"));
                UI.Tool(lines, "new");
                UI.Settle();
                Assert.Equal(before - 4, check.PigAmountNoEarNumber(plus.CorpID, plus.DeptID, later, PenSows));
                Assert.Equal(weightBefore - 30, check.PigWeightNoEarNumber(plus.CorpID, plus.DeptID, later, PenSows));
                check.Close();
            });
        }
    }
}
