// Stand-in for Microsoft.VisualBasic.PowerPacks.OvalShape (Visual Basic Power Packs, served by
// no package registry and absent from Mono): a small control that draws a filled ellipse in
// FillColor. Form1 uses only FillColor and Visible of its lamps.
namespace Microsoft.VisualBasic.PowerPacks
{
    using System.Drawing;
    using System.Windows.Forms;

    public class OvalShape : Control
    {
        private Color fillColor = Color.DarkGray;

        public OvalShape()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Color FillColor
        {
            get { return fillColor; }
            set { fillColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(fillColor))
                e.Graphics.FillEllipse(brush, 0, 0, Width - 1, Height - 1);
            e.Graphics.DrawEllipse(Pens.Black, 0, 0, Width - 1, Height - 1);
        }
    }
}
