namespace dartOmat.DartBoard
{
    using System.Drawing;
    using System.Timers;

    class SingleFields : DartBoardScoresFields
    {
        internal SingleFields(Graphics graphics, int width, int height) : base(graphics, width, height)
        {
            // Singles alternate beige and black by even and odd number.
            brushEvenNumber = Brushes.Beige;
            brushOddNumber = Brushes.Black;

            // Ring between inset 35 and inset 57; with width 400 the arcs are 330 and 286 wide.
            int tleX = 35;
            int sizeTopRecX = this.width - 2 * tleX;

            int tleBX = 57;
            int sizeBottomRecX = this.width - 2 * tleBX;

            this.rectangleTopArc = new RectangleF(tleX, tleX, sizeTopRecX, sizeTopRecX);
            this.rectangleBottomArc = new RectangleF(tleBX, tleBX, sizeBottomRecX, sizeBottomRecX);
        }
    }
}
