/*
 * Extends SplitContainer with an image button drawn in the middle of the splitter bar. Clicking
 * the button collapses one panel by moving the splitter to an edge, and clicking again restores
 * the remembered distance. ButtonRect is recomputed from SplitterRectangle on every use, so
 * painting, hover tracking and hit testing follow the splitter wherever it moves. OnMouseMove
 * updates the hover flag that OnPaint uses to pick an image. The collapsed flag and the saved
 * distance carry state from one click to the next.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CommonClass
{
    /// <summary>
    /// 可收起面板的方向
    /// </summary>
    public enum splitterFangXiang
    {
        ZuoCe,
        XiaCe
    }

    /// <summary>
    /// 分隔条上带收起按钮的SplitContainer：点击按钮收起/展开Panel1（左侧）或Panel2（下侧）
    /// </summary>
    public class MSplitContainer : SplitContainer
    {
        /// <summary>
        /// True while the pointer is over the button rectangle; it selects the hover image in
        /// OnPaint.
        /// </summary>
        private bool hover;
        /// <summary>
        /// Splitter distance saved at the moment of collapsing, used to restore the panel on the
        /// next click.
        /// </summary>
        private int oldDistance;

        public Image SplitterButtonBackGround { get; set; }
        public Image SplitterButtonBackGroundHover { get; set; }
        public splitterFangXiang SplitterFX { get; set; }
        public int SplitterMinvalue { get; set; }
        public bool SplitterShouQi { get; set; }

        /// <summary>
        /// A 40-pixel strip centred along the splitter. Example: a vertical splitter at X=200, 4
        /// wide and 300 high, gives Rectangle(200, 130, 4, 40).
        /// </summary>
        private Rectangle ButtonRect
        {
            get
            {
                Rectangle r = SplitterRectangle;
                if (Orientation == Orientation.Vertical)
                    return new Rectangle(r.X, r.Y + (r.Height - 40) / 2, r.Width, 40);
                return new Rectangle(r.X + (r.Width - 40) / 2, r.Y, 40, r.Height);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The hover image is used only when one is set; otherwise the normal image is drawn in
            // both states.
            Image img = hover && SplitterButtonBackGroundHover != null ? SplitterButtonBackGroundHover : SplitterButtonBackGround;
            if (img != null)
                e.Graphics.DrawImage(img, ButtonRect);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            bool h = ButtonRect.Contains(e.Location);
            // Repaints only when the pointer crosses the button edge, not on every move.
            if (h != hover)
            {
                hover = h;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!ButtonRect.Contains(e.Location))
                return;
            SplitterShouQi = !SplitterShouQi;
            bool left = SplitterFX == splitterFangXiang.ZuoCe;
            if (SplitterShouQi)
            {
                oldDistance = SplitterDistance;
                // Collapsing to the left puts the splitter at Panel1MinSize. Otherwise it goes to
                // the far edge less the splitter and Panel2MinSize; for example, a height of 400
                // with splitter 4 and Panel2MinSize 25 gives 371.
                SplitterDistance = left ? Panel1MinSize
                    : (Orientation == Orientation.Vertical ? Width : Height) - SplitterWidth - Panel2MinSize;
            }
            else if (oldDistance >= SplitterMinvalue)
            {
                // Restores only when the saved distance is at least SplitterMinvalue. If it is
                // smaller, the flag still flips to expanded but the splitter stays where it is.
                SplitterDistance = oldDistance;
            }
        }
    }
}
