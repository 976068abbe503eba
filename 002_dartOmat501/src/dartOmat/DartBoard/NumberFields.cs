/*
 * Writes the board's number labels around the outer ring, one per field. For each field index it
 * builds an arc on a square just inside the control width and draws that field's value from
 * positionAllocationList at the arc's start point.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dartOmat.DartBoard
{
    class NumberFields : DartBoardFields
    {
        public NumberFields(Graphics graphics, int width, int height)
            : base(graphics, width, height)
        {
        }

        protected override void InternalPaint()
        {
            using Font font = new Font("Arial", 8);
            using SolidBrush brush = new SolidBrush(Color.Black);
            // Label i begins at -90 + ARC_WIDTH * i degrees. GDI+ measures angles clockwise from
            // the positive x axis, so i = 0 sits at the top and later labels follow clockwise.
            for (int i = 0; i < NUMBER_DART_BOARD_FIELDS; i++)
            {
                string content = positionAllocationList[i].ToString();
                int contentOffset = 1;
                int contentWidth = width - 5 - 8;
                RectangleF rect = new RectangleF(
                contentOffset, contentOffset,
                contentWidth, contentWidth);
                using GraphicsPath path = new GraphicsPath();
                // Angle = numbers position
                path.AddArc(rect, -90 + ARC_WIDTH * i, ARC_WIDTH);
                // Only the first point of the arc is used, so each label's top-left corner sits
                // where that field's slice begins.
                graphics.DrawString(content, font,
                    brush, path.PathPoints[0]);
            }
        }
    }
}
