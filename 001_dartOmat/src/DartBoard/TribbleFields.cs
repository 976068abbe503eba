namespace dartOmat.DartBoard
{
    using System.Drawing;
    using System.Timers;

    /// <summary>
    /// Triple ring drawn green and red, labelled "T".
    /// </summary>
    class TribbleFields : DartBoardScoresFields
    {
        public TribbleFields(Graphics graphics, int width, int height) : base(graphics, width, height)
        {
            fieldValueIdentifier = "T";
            brushEvenNumber = Brushes.Green;
            brushOddNumber = Brushes.Red;

            // Ring between inset 57 and 72, 15 pixels wide; with width 400 the arcs are 286 and
            // 256 wide.
            int tleUBX = 57;
            int sizeUBottomRecX = this.width - 2 * tleUBX;

            // The outer inset 57 equals the inner inset of the single fields, so both rings share
            // that edge.
            int tleLBX = tleUBX + 15;
            int sizeLBottomRecX = this.width - 2 * tleLBX;

            this.rectangleTopArc = new RectangleF(tleUBX, tleUBX, sizeUBottomRecX, sizeUBottomRecX);
            this.rectangleBottomArc = new RectangleF(tleLBX, tleLBX, sizeLBottomRecX, sizeLBottomRecX);
        }
    }
}
