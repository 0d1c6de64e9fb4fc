/*
 * Builds a condition fragment for the inventory list from an inventory-date range and a plan name,
 * then writes it to the owning frmInventory's WhereStr and closes. Load parks the begin picker at
 * MinDate and the end picker at MaxDate, and a picker left at that value adds no date condition.
 */
using System;
using System.Windows.Forms;

namespace PigFarm2
{
    /// <summary>
    /// 盘点计划查找
    /// </summary>
    public partial class SearchInventory : Form
    {
        SystemPlus myPlus;

        public SearchInventory()
        {
            InitializeComponent();
        }

        public SearchInventory(SystemPlus _myPlus)
            : this()
        {
            myPlus = _myPlus;
        }

        private void SearchInventory_Load(object sender, EventArgs e)
        {
            dTPInventoryDateBegin.Value = dTPInventoryDateBegin.MinDate;
            dTPInventoryDateEnd.Value = dTPInventoryDateEnd.MaxDate;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            //条件
            string whereStr = "";

            //日期控件
            DateTime dTPInventoryDateBegin_Value = dTPInventoryDateBegin.Value;
            if (dTPInventoryDateBegin_Value != dTPInventoryDateBegin.MinDate)
            {
                whereStr = whereStr + " and InventoryDate >= '" + dTPInventoryDateBegin_Value.ToString() + "' ";
            }
            DateTime dTPInventoryDateEnd_Value = dTPInventoryDateEnd.Value;
            if (dTPInventoryDateEnd_Value != dTPInventoryDateEnd.MaxDate)
            {
                // The end date becomes an exclusive bound at the next midnight: an end of 5 March
                // gives InventoryDate < midnight of 6 March, so every time on 5 March matches.
                whereStr = whereStr + " and InventoryDate < '" + dTPInventoryDateEnd_Value.Date.AddDays(1).ToString() + "' ";
            }

            //字符串
            string PlanName = txtPlanName.Text.ToString().Trim().Replace("'", "''").Replace("=", "");
            if (PlanName != "")
            {
                whereStr = whereStr + " and PlanName like '%" + PlanName + "%' ";
            }

            // Owner must be a frmInventory, set by the caller before this form is shown.
            frmInventory frmInventory = (frmInventory)this.Owner;
            frmInventory.WhereStr = whereStr;
            this.Close();
        }
    }
}
