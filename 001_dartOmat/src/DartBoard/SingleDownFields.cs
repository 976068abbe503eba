using System.Drawing;

namespace dartOmat.DartBoard
{
    /// <summary>
    /// The lower single ring, between the outer ring inset 72 px from the edge and a 50 px circle
    /// in the middle.
    /// </summary>
    class SingleDownFields : DartBoardScoresFields
    {
        internal SingleDownFields(Graphics graphics, int width, int height) : base(graphics, width, height)
        {
            brushEvenNumber = Brushes.Beige;
            brushOddNumber = Brushes.Black; 

            // erster Kreisring
            int offsetTopArc = 72;
            // This assumes a square area, because width is used for both sides.
            int widthArc = width - (2 * offsetTopArc);

            // Innenkreis, Bullsseye 25 / Bull 50
            int offsetBottomArc = (width - 50) / 2;
            // Centres a 50 px circle; for example, width 400 gives an offset of (400 - 50) / 2 =
            // 175.
            int widthArcBottom = 50;

            rectangleTopArc = new RectangleF(offsetTopArc, offsetTopArc, widthArc, widthArc);
            rectangleBottomArc = new RectangleF(offsetBottomArc, offsetBottomArc, widthArcBottom, widthArcBottom);

        }
    }
}
