/*
 * A user control that paints its Text centred on itself, with the background paint step left empty
 * so nothing is filled behind the text.
 */
using System.Windows.Forms;
using Base.Common;
using System.Drawing;
namespace Base.Windows.Forms
{
    public class ELRALIOTransparentLabel : UserControl
    {
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            Graphics g = pe.Graphics;
            SizeF size = g.MeasureString(Text, this.Font);
            // Worked example: a control 100 wide with text measuring 40 wide gives x = 50 - 20 =
            // 30.
            int x = this.Width / 2 - ((int)size.Width / 2);
            int y = this.Height / 2 - ((int)size.Height / 2);

            Rectangle rect = new Rectangle(x, y, (int)size.Width, this.Height);
            pe.Graphics.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), rect);
        }
    }
}
