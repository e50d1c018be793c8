/*
 * Panel whose OnPaint first paints as usual, then draws a 3D border around the client rectangle on
 * the sides in Shape. Setting Shape or Style invalidates the panel, so the border is redrawn at
 * once.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ElnoLix.LagerCheck
{
    /// <summary>
    /// Panel that draws a 3D border on the sides given by Shape, lowered, raised or flat (Style).
    /// </summary>
    [ComVisible(false)]
    public class BevelPanel : Panel
    {
        private Border3DSide m_Shape = Border3DSide.All;
        private BevelStyle m_Style = BevelStyle.Lowered;

        public Border3DSide Shape
        {
            get { return m_Shape; }
            set { m_Shape = value; Invalidate(); }
        }

        public BevelStyle Style
        {
            get { return m_Style; }
            set { m_Style = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Raised maps to Raised, Lowered to SunkenOuter (sunken outer edge only), and any
            // other value to Flat.
            Border3DStyle style = m_Style == BevelStyle.Raised ? Border3DStyle.Raised
                                : m_Style == BevelStyle.Lowered ? Border3DStyle.SunkenOuter : Border3DStyle.Flat;
            ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, style, m_Shape);
        }
    }
}
