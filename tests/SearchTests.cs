/*
 * Checks that the weather list hosted in the main window is narrowed by its search dialog. The
 * dialog's script is registered before the find button opens it, and the grid is read again once
 * the background work has settled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PigFarm2;
using Xunit;

namespace Tests
{
    /// <summary>The search dialog of a list form that frmMain hosts, on a display with a window manager.</summary>
    public class SearchTests
    {
        [Fact]
        public void HostedListIsFilteredByItsSearch()
        {
            UI.Run(() =>
            {
                frmMain main = Farm.LoginForm();
                Form list = Farm.FromMenu(main, "0", "frmWeather");
                // A row outside 60 must exist first; otherwise the final check would pass even if
                // no filtering happened.
                Assert.Contains(UI.Rows(list), r => Convert.ToInt32(r["Humidity"]) != 60);

                // The dialog is modal, so its inputs must be queued now; the script runs once the
                // dialog is waiting.
                UI.OnShown<SearchWeather>(s =>
                {
                    UI.Field<TextBox>(s, "txtHumidityBegin").Text = "60";
                    UI.Field<TextBox>(s, "txtHumidityEnd").Text = "60";
                    UI.Click(s, "button1");
                });
                UI.Tool(list, "find");
                UI.Settle();
                Assert.NotEmpty(UI.Rows(list));
                Assert.All(UI.Rows(list), r => Assert.Equal(60, Convert.ToInt32(r["Humidity"])));
                main.Close();
            });
        }
    }
}
