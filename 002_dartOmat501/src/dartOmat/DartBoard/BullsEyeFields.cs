/*
 * Draws the bull area of the dart board as two filled, black-outlined circles, both centered on
 * the drawing area. It then registers each circle's outline as a hit area, the inner circle under
 * "D" and the outer one under an empty key.
 */
using dartOmat501.Logic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dartOmat.DartBoard {
    internal class BullsEyeFields : DartBoardScoresFields {

        public BullsEyeFields(System.Drawing.Graphics graphics, int width, int height) : base(graphics, width, height) { }

        protected override void InternalPaint() {
            Brush brushGreen = Brushes.Green;
            Brush brushRed = Brushes.Red;

            // In hit-test mode both circles are filled white instead of green and red; the
            // outlines and the registered paths are unchanged.
            if (BaseSettings.Go().HitTestMode) {
                brushGreen = brushRed = Brushes.White;
            }


            // The diameters are a sixth and a twelfth of the width. For example, width 600 gives
            // 100 and 50, with corners at 250 and 275, so both circles are centered on 300,300.
            // The x offset is reused for y and height is ignored, so the circles are centered only
            // when the area is square.
            int widthGreenAreal = width / 6;
            int widthRedAreal = width / 12;

            int xGreen = (width - widthGreenAreal) / 2;
            RectangleF rectangleFGreen = new RectangleF(xGreen, xGreen, widthGreenAreal, widthGreenAreal);
            GraphicsPath pathGreen = new GraphicsPath();
            pathGreen.AddEllipse(rectangleFGreen);

            graphics.FillPath(brushGreen, pathGreen);
            using Pen pen = new Pen(Color.Black, 2);
            graphics.DrawPath(pen, pathGreen);

            int xRed = (width - widthRedAreal) / 2;
            RectangleF rectangleFRed = new RectangleF(xRed, xRed, widthRedAreal, widthRedAreal);
            GraphicsPath pathRed = new GraphicsPath();
            pathRed.AddEllipse(rectangleFRed);

            graphics.FillPath(brushRed, pathRed);
            graphics.DrawPath(pen, pathRed);

            // The inner path also lies inside the outer one, and it is registered first.
            fieldsBorderList.Add("D", pathRed);
            fieldsBorderList.Add(string.Empty, pathGreen);
        }

    }
}
