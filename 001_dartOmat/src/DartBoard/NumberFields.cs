using System.Drawing;

namespace dartOmat.DartBoard
{
    /// <summary>
    /// Draws the 20 field numbers around the board; the numbers are for display only.
    /// </summary>
    class NumberFields : DartBoardFields
    {
        public NumberFields(Graphics graphics, int width, int height) 
            : base(graphics, width, height)
        {
        }

        /// <summary>
        /// draw field numbers
        /// </summary>
        protected override void InternalPaint()
        {
            for (int i = 0; i < 20; i++)
            {
                string value = positionAllocationList[i].ToString();
                int offset = 1;
                int diameter = width - 5 - 8;
                RectangleF circle = new RectangleF(offset, offset, diameter, diameter);
                System.Drawing.Drawing2D.GraphicsPath translateArc = new System.Drawing.Drawing2D.GraphicsPath();
                // Each number's arc starts 18° (360 / 20) further on from -90° (the top). The
                // first path point of the arc is where the number is drawn, so its order follows
                // positionAllocationList.
                translateArc.AddArc(circle, -90 + (18 * i), width);
                graphics.DrawString( value, new Font("Arial", 8), new SolidBrush( Color.Black ), translateArc.PathPoints[0]);
            }
        }
    }
}
