using System.Drawing;
using System.Drawing.Drawing2D;


namespace dartOmat.DartBoard
{
    /// <summary>
    /// Zeichnet die Elemente Bulls Eye und Bull (auf einem Graphics-Objekt).
    /// </summary>
    class BullsEyeFields : DartBoardScoresFields
    {        
        public BullsEyeFields(Graphics graphics, int width, int height)
            : base(graphics, width, height)
        {
        }

        protected override void InternalPaint()
        {
            // Centres the 50-pixel ring inside a square of side width; for example width 400 gives
            // a top-left corner of 175. The height is not used.
            int center = (width - 50) / 2;
            
            //Grosser Kreis innen
            RectangleF rectangleEye = new RectangleF(center, center, 50, 50);
            GraphicsPath gPathEye = new GraphicsPath();
            gPathEye.AddEllipse(rectangleEye);
            graphics.FillPath(Brushes.Green, gPathEye);
            graphics.DrawPath(new Pen(Color.Black, 2), gPathEye);


            // Centres the 25-pixel bull the same way; with width 400 this gives 187.
            center = (width - 25) / 2;

            //Kleiner Kreis innen
            RectangleF rectangleBullsEye = new RectangleF(center, center, 25, 25);
            GraphicsPath gPathBull = new GraphicsPath();
            gPathBull.AddEllipse(rectangleBullsEye);
            graphics.FillPath(Brushes.Red, gPathBull);
            graphics.DrawPath(new Pen(Color.Black, 2), gPathBull);
                       
            // The inner bull counts as a double ("D") and the outer ring as a single, keyed by an
            // empty string.
            fieldsBorderList.Add("D", gPathBull);
            fieldsBorderList.Add(string.Empty, gPathEye);
            
        }
    }
}
