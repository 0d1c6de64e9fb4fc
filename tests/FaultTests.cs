using System;
using System.Linq;
using System.Windows.Forms;
using PigFarm2;
using PigService;
using Xunit;

namespace Tests
{
    /// <summary>Faults found by running the jobs from the menu; the others are in the jobs' own tests.</summary>
    public class FaultTests
    {
        static T Open<T>(T f) where T : Form
        {
            f.Show();
            UI.Settle();
            return f;
        }

        static int Pen(int pigTypeID)
        {
            return Farm.Pen(Farm.Unique("舍"), pigTypeID);
        }

        /// <summary>Presses the picture box of the open dialog and returns the column of the rows its picker of type T lists.</summary>
        static string[] Picked<T>(Form dialog, string pictureBox, string column) where T : Form
        {
            string[] listed = null;
            UI.OnShown<T>(p =>
            {
                UI.Settle();
                listed = UI.Rows(p).Select(r => r[column].ToString()).ToArray();
                p.Close();
            });
            UI.Press(dialog, pictureBox);
            return listed;
        }

        [Fact]
        public void AnErrorInAFormIsShownAndTheProgramGoesOn()
        {
            UI.Run(() =>
            {
                var f = Open(new frmPiggyChange(Farm.Plus()));
                bool open = false;
                Exception error = null;
                UI.OnShown<EditPiggyChange>(e =>
                {
                    // 保存 on the empty form
                    UI.Press(e, "button1");
                    error = UI.Errors.SingleOrDefault();
                    UI.Errors.Clear();
                    open = e.Visible;
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                Assert.NotNull(error);
                Assert.Contains(error.Message, UI.Messages);
                Assert.True(open);
                Assert.True(f.Visible);
            });
        }

        [Fact]
        public void MatingBoarPickersListTheBoarsOnTheFarm()
        {
            UI.Run(() =>
            {
                var f = Open(new frmMating(Farm.Plus()));
                string boar = Farm.Breeder("1", 1);
                string[] first = null, second = null;
                UI.OnShown<EditMating>(e =>
                {
                    first = Picked<BreederList>(e, "pictureBoxBoarEarNumber", "EarNumber");
                    second = Picked<BreederList>(e, "pictureBoxBoarEarNumber1", "EarNumber");
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                Assert.Contains(boar, first);
                Assert.Contains(boar, second);
            });
        }

        [Fact]
        public void DiseaseEarPickerListsTheSowsOfASowPenAndTheBoarsOfABoarPen()
        {
            UI.Run(() =>
            {
                var f = Open(new frmSick(Farm.Plus()));
                int sowPen = Pen((int)PigTypeInfo.TCode.母猪), boarPen = Pen((int)PigTypeInfo.TCode.种公猪);
                string sow = Farm.Breeder("0", sowPen), boarWithSows = Farm.Breeder("1", sowPen);
                string boar = Farm.Breeder("1", boarPen), sowWithBoars = Farm.Breeder("0", boarPen);
                string[] inSowPen = null, inBoarPen = null;
                UI.OnShown<EditSick>(e =>
                {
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
        public void EditingAPenShowsAndKeepsItsFeedTower()
        {
            UI.Run(() =>
            {
                SystemPlus plus = Farm.Plus();
                string deleted = Farm.Unique("塔"), kept = Farm.Unique("塔"), pen = Farm.Unique("舍");
                var towers = new PigFarm2.SRFeedTower.SFeedTowerClient();
                towers.Inserts(plus.StaffID, plus.CorpID, plus.DeptID, deleted, "");
                towers.Inserts(plus.StaffID, plus.CorpID, plus.DeptID, kept, "");
                towers.Close();
                // with a tower before it deleted, the kept tower's ID is no position in the list
                Db.Exec("delete from FeedTower where FeedTowerNumber = @p0", deleted);
                int tower = Convert.ToInt32(Db.Scalar("select ID from FeedTower where FeedTowerNumber = @p0", kept));
                Db.Insert("insert into PigSty (PigstyNumber, PigTypeID, ParentID, FeedTowerID, CorpID, DeptID, Layer, Orders, childs) values (@p0, 1, 0, @p1, 'pig01', 2, 1, 1, 0)", pen, tower);

                var f = Open(new frmPigSty(plus));
                UI.Select(f, "PigstyNumber", pen);
                string shown = null;
                UI.OnShown<EditPigSty>(e =>
                {
                    shown = UI.Find<ComboBox>(e, "cmbFeedTowerList").Text;
                    UI.Click(e, "button1");
                });
                UI.Tool(f, "edit");
                UI.Settle();
                Assert.Equal(kept, shown);
                Assert.Equal(tower, Convert.ToInt32(Db.Scalar("select FeedTowerID from PigSty where PigstyNumber = @p0", pen)));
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
                Db.Insert("insert into PigSty (PigstyNumber, PigTypeID, ParentID, CorpID, DeptID) select @p0, ID, 0, 'pig01', 2 from PigType where PigTypeName = '哺乳仔猪'", pen);
                string[] listed = null;
                UI.OnShown<EditPiggyChange>(e =>
                {
                    listed = Picked<PigStyList>(e, "pictureBoxPigStyID", "PigstyNumber");
                    e.Close();
                });
                UI.Tool(f, "new");
                UI.Settle();
                Assert.Contains(pen, listed);
            });
        }

        [Fact]
        public void BreedersInAPenOpenFromTheMenuAndPickTheirPen()
        {
            UI.Run(() =>
            {
                frmMain main = Farm.LoginForm();
                int pen = Pen((int)PigTypeInfo.TCode.母猪);
                string sow = Farm.Breeder("0", pen), boar = Farm.Breeder("1", pen);
                string number = Db.Scalar("select PigstyNumber from PigSty where ID = @p0", pen).ToString();
                Form f = Farm.FromMenu(main, "1", "EarNumberInPigSty");
                UI.OnShown<PigStyList>(p =>
                {
                    UI.Settle();
                    UI.Set(p, "txtPigStyNumber", number);
                    UI.Click(p, "button1");
                    UI.Settle();
                    UI.DoubleClick(p, "PigstyNumber", number);
                });
                UI.Press(f, "pictureBoxPigStyID");
                Assert.Equal(pen.ToString(), UI.Find<TextBox>(f, "txtPigStyID").Text);
                UI.Click(f, "button1");
                UI.Settle();
                Assert.Equal(new[] { boar, sow }.OrderBy(x => x), UI.Rows(f).Select(r => r["EarNumber"].ToString()).OrderBy(x => x));
                main.Close();
            });
        }
    }
}
