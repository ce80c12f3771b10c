using System.Drawing;
using System.Windows.Forms;

namespace RCPComponents
{
    /// <summary>
    /// Split button that can stay checked, e.g. while a filter is applied. When checked its button
    /// part is drawn like a checked ToolStripButton.
    /// </summary>
    public class ToolStripSplitButtonCheckable : ToolStripSplitButton
    {
        private bool _checked;

        public bool Checked
        {
            get { return _checked; }
            set
            {
                _checked = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_checked)
            {
                // Drawn first, so the renderer puts the image, text and arrow over it.
                var bounds = ButtonBounds;
                using (var brush = new SolidBrush(ProfessionalColors.ButtonCheckedHighlight))
                    e.Graphics.FillRectangle(brush, bounds);
                using (var pen = new Pen(ProfessionalColors.ButtonSelectedHighlightBorder))
                    e.Graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            }
            base.OnPaint(e);
        }
    }
}
