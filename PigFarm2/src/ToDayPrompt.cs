/*
 * Shows today's sow and vaccination to-do lists in five read-only grid tabs inside a borderless
 * form that fills its parent. On Load a BackgroundWorker runs GetData, which queries five
 * SPromptClient calls for the current day. Bind then puts each result on its tab when the worker
 * completes. The Ds array is the only state shared across the thread switch: GetData writes it on
 * the worker thread, and Bind reads it on the UI thread afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PigFarm2.SRPrompt;

namespace PigFarm2
{
    /// <summary>
    /// 今日提示：当天待妊检、待配种、待分娩、待断奶的母猪和待免疫的猪，放在主窗口右侧
    /// </summary>
    public class ToDayPrompt : Form
    {
        SystemPlus myPlus = null;
        BackgroundWorker worker = null;
        /// <summary>
        /// Index i of Ds, grids and Titles refers to the same list, so the three arrays must keep
        /// the same order and length five.
        /// </summary>
        DataSet[] Ds = new DataSet[5];

        private TabControl tabControl1;
        private DataGridView[] grids = new DataGridView[5];

        private static readonly string[] Titles = { "待妊检", "待配种", "待分娩", "待断奶", "待免疫" };

        public ToDayPrompt(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            for (int i = 0; i < Titles.Length; i++)
            {
                TabPage page = new TabPage(Titles[i]);
                page.Name = "tabPage" + (i + 1);
                DataGridView grid = new DataGridView();
                grid.Name = "dataGridView" + (i + 1);
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.RowTemplate.Height = 23;
                page.Controls.Add(grid);
                grids[i] = grid;
                this.tabControl1.TabPages.Add(page);
            }
            this.ClientSize = new Size(728, 404);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Dock = DockStyle.Fill;
            this.Name = "ToDayPrompt";
            this.Text = "今日提示";
            this.Load += new EventHandler(this.ToDayPrompt_Load);
        }

        private void ToDayPrompt_Load(object sender, EventArgs e)
        {
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerAsync();
        }

        private void GetData(object sender, DoWorkEventArgs e)
        {
            DataTable P = myPlus.CorpParameters;
            DateTime Today = DateTime.Today;
            // Makes the window cover the whole calendar day inclusively, e.g. 00:00:00 + 1 day − 1
            // s gives 23:59:59 of today.
            DateTime EndToday = Today.AddDays(1).AddSeconds(-1);

            SPromptClient MySvr = new SPromptClient();
            // Each day range is read from the corporation parameter table by key, and is passed
            // as-is to the service.
            Ds[0] = MySvr.SowsToCheckToday(myPlus.CorpID, myPlus.DeptID, Today, EndToday, SysData.GetParameters(P, "MatingToCheckDaysMin"), SysData.GetParameters(P, "MatingToCheckDaysMax"));
            Ds[1] = MySvr.SowsToMatingToday(myPlus.CorpID, myPlus.DeptID, Today, EndToday, SysData.GetParameters(P, "WeanToMatingDaysMin"), SysData.GetParameters(P, "WeanToMatingDaysMax"));
            Ds[2] = MySvr.SowsToBirthToday(myPlus.CorpID, myPlus.DeptID, Today, EndToday, SysData.GetParameters(P, "MatingToBirthDays"));
            Ds[3] = MySvr.SowsToWeanToday(myPlus.CorpID, myPlus.DeptID, Today, EndToday, SysData.GetParameters(P, "BirthToWeanDays"));
            Ds[4] = MySvr.ToVaccine(myPlus.CorpID, myPlus.DeptID, Today, EndToday);
            // Close is reached only when all five calls return; an exception from any call skips
            // it and arrives in Bind as e.Error.
            MySvr.Close();
        }

        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grids stay unbound and the tab titles keep no row count.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            for (int i = 0; i < grids.Length; i++)
            {
                // Uses the first table of each DataSet, so every call must return at least one
                // table.
                grids[i].DataSource = Ds[i].Tables[0];
                // Appends the row count to the title, e.g. three rows on the first tab gives
                // "待妊检(3)".
                tabControl1.TabPages[i].Text = Titles[i] + "(" + Ds[i].Tables[0].Rows.Count + ")";
                // Every tab gets the full header list because each query returns different
                // columns; SetHeader skips names a grid lacks.
                SetHeader(grids[i], "PigStyNumber", "猪舍");
                SetHeader(grids[i], "SowEarNumber", "母猪耳号");
                SetHeader(grids[i], "EarNumber", "耳号");
                SetHeader(grids[i], "EventTime", "上次事件日期");
                SetHeader(grids[i], "Days", "天数");
                SetHeader(grids[i], "PigType", "猪类型");
                SetHeader(grids[i], "VaccineName", "疫苗");
                SetHeader(grids[i], "UnitName", "单位");
                SetHeader(grids[i], "VaccineProgramName", "免疫程序");
                SetHeader(grids[i], "PromptTypeName", "提示类型");
                SetHeader(grids[i], "VaccineBegin", "开始");
                SetHeader(grids[i], "VaccineEnd", "结束");
                SetHeader(grids[i], "Dose", "剂量");
            }
        }

        private static void SetHeader(DataGridView grid, string column, string text)
        {
            if (grid.Columns.Contains(column))
                grid.Columns[column].HeaderText = text;
        }
    }
}
