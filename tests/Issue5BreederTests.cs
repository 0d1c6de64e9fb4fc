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
    public class Issue5BreederTests
    {
        [Fact(Skip = "waits for its issue: not yet passing against the merged stand-in")]
        public void SowIsAddedFoundChangedAndDeletedThroughTheForms()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string ear = Ear("S");
                var f = new frmBreeder0(plus);
                f.Show();
                UI.Settle();

                UI.OnShown<EditBreeder0>(e =>
                {
                    UI.Set(e, "txtEarNumber", ear);
                    UI.Find<ComboBox>(e, "cbPigstyID").SelectedIndex = 1;
                    UI.Set(e, "txtFatherEarNumber", "B001");
                    UI.Set(e, "txtLeftTeatNumber", "7");
                    UI.Set(e, "txtRemark", "新母猪");
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "new");
                UI.Settle();
                DataRow r = Row(f, ear);
                Assert.Equal("母", r["Sex"]);
                Assert.Equal("B001", r["FatherEarNumber"]);
                Assert.Equal(7, Convert.ToInt32(r["LeftTeatNumber"]));
                Assert.Equal("在场", r["IsOut"]);
                Assert.Equal("空怀", r["SowStatus"]);
                int pen = Convert.ToInt32(r["PigstyID"]);
                Assert.NotEqual(0, pen);

                // change: she leaves the farm; the 离场 filter then lists her, the 在场 one does not
                Current(f, ear);
                UI.OnShown<EditBreeder0>(e =>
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
                UI.Find<CheckBox>(f, "cbIsOut1").Checked = false;
                UI.Settle();

                // print: every listed sow in the sample report
                UI.Tool(f, "print");
                var report = UI.WaitForForm<Report_Sample>();
                Assert.Contains(((DataTable)UI.Find<DataGridView>(report, "dataGridView1").DataSource).Rows.Cast<DataRow>(), x => (string)x["EarNumber"] == ear);
                report.Close();

                Tick(f, ear);
                UI.Tool(f, "del");
                UI.Settle();
                Assert.Null(Row(f, ear));
            });
        }

        static string Ear(string prefix)
        {
            return prefix + "5-" + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        static DataGridView Grid(Form f)
        {
            return UI.Find<DataGridView>(f, "dataGridView1");
        }

        /// <summary>The listed row of the ear number, or null.</summary>
        static DataRow Row(Form f, string ear)
        {
            Assert.True(Grid(f).DataSource != null, "no list; messages: " + string.Join(" | ", UI.Messages));
            return ((DataTable)Grid(f).DataSource).Rows.Cast<DataRow>().FirstOrDefault(x => x["EarNumber"].ToString() == ear);
        }

        static DataGridViewRow GridRow(Form f, string ear)
        {
            return Grid(f).Rows.Cast<DataGridViewRow>().First(x => x.Cells["EarNumber"].Value.ToString() == ear);
        }

        /// <summary>Makes the ear number's row the current one (for 修改).</summary>
        static void Current(Form f, string ear)
        {
            Grid(f).CurrentCell = GridRow(f, ear).Cells["EarNumber"];
        }

        /// <summary>Ticks the 选择 box of the ear number's row (for 删除 and the cards).</summary>
        static void Tick(Form f, string ear)
        {
            GridRow(f, ear).Cells[0].Value = true;
        }

        static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }
    }
}
