/*
 * Builds a code from a prefix and a sequence number and hands it to the calling form. The prefix
 * is trimmed and stripped of apostrophes and equals signs, the number is appended, and the result
 * goes to the owner's strValue before the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace PigFarm2
{
    /// <summary>
    /// 类说明：编号生成（前缀 + 序号），结果写回调用窗体的 strValue
    /// </summary>
    public partial class EarNumberGen : Form
    {
        public EarNumberGen()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string strPrefix = txtPrefix.Text.ToString().Trim().Replace("'", "").Replace("=", "");
            // The "0" format gives the spinner value with no decimals and no padding, so prefix
            // "A" with 42 gives "A42".
            string strNumber = strPrefix + numNumber.Value.ToString("0");

            //生成不同实例时，强制转换不同的实例
            string strOwnerType = Owner.Name;
            // Owner must be set before the click, and only these two owner names receive the
            // value.
            if (strOwnerType == "EditPigSty")
            {
                EditPigSty frmCWZD = (EditPigSty)Owner;
                frmCWZD.strValue = strNumber;
            }
            else if (strOwnerType == "EditPiggyBreeder")
            {
                EditPiggyBreeder frmCWZD = (EditPiggyBreeder)Owner;
                frmCWZD.strValue = strNumber;
            }

            Close();
        }
    }
}
