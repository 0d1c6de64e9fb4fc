/*
 * A base form that puts a top toolbar of five text buttons on every form derived from it. Each
 * button click is forwarded through one shared event, ToolbarButtonClick. A derived form tells the
 * buttons apart by the sender's Name.
 */
using System;
using System.Windows.Forms;

namespace PigFarm2.Base
{
    /// <summary>
    /// 列表窗体的基类：顶部工具条（新增、修改、查询、删除、打印），
    /// 点击按钮时以该按钮为sender引发ToolbarButtonClick
    /// </summary>
    public class frmBase : Form
    {
        protected ToolStrip toolStrip1;

        public event EventHandler ToolbarButtonClick;

        public frmBase()
        {
            this.toolStrip1 = new ToolStrip();
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Dock = DockStyle.Top;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            // The call order sets the left-to-right order on the toolbar. The names new, edit,
            // find, del and print are the keys handlers compare against.
            AddButton("new", "新增");
            AddButton("edit", "修改");
            AddButton("find", "查询");
            AddButton("del", "删除");
            AddButton("print", "打印");
            // The toolbar must be in Controls for its Dock = Top to take effect on the form.
            this.Controls.Add(this.toolStrip1);
        }

        private void AddButton(string name, string text)
        {
            ToolStripButton btn = new ToolStripButton(text);
            btn.Name = name;
            btn.DisplayStyle = ToolStripItemDisplayStyle.Text;
            // All buttons share one handler, so adding a button here routes it to
            // ToolbarButtonClick with no other change.
            btn.Click += new EventHandler(Button_Click);
            this.toolStrip1.Items.Add(btn);
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // Without any subscriber the event is null, so the click is ignored instead of
            // throwing. The sender passed on is the clicked ToolStripButton.
            if (ToolbarButtonClick != null)
                ToolbarButtonClick(sender, e);
        }
    }
}
