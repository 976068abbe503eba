/*
 * Builds the geometry of the inner single band of the board. It picks the segment brushes and
 * computes two concentric square bounding boxes, stored in the inherited rectangleTopArc and
 * rectangleBottomArc: an outer one at the inner edge of the triple ring and a small one centred on
 * the board.
 */
using System.Drawing;
using dartOmat501.Logic;

//####################################################################################################################
namespace dartOmat.DartBoard

{
	class SingleDownFields : DartBoardScoresFields
	{
		internal SingleDownFields(Graphics graphics, int width, int height) : base(graphics, width, height)
		{
			int DoubleTripleWidth = this.width / 6;
			int Wertungsabstand = this.width / 20;
			
			this.brushEvenNumber = Brushes.Beige;
			this.brushOddNumber	 = Brushes.Black;
			// Hit-test mode gives even and odd segments the same white brush, so segment parity no
			// longer shows as a colour difference.
			if(BaseSettings.Go().HitTestMode)
			{
				this.brushEvenNumber = Brushes.White;
				this.brushOddNumber  = Brushes.White;
			}

			// Offset is 20 + 4 ring widths, the inner edge of the triple ring. Example: width 400
			// gives 100, size 200. The inner box is 66 at offset 167.
			int sizeAndPositionOuterArs  = TOP_POSITION_DART_BOARD + Wertungsabstand + (Wertungsabstand + Wertungsabstand +  Wertungsabstand);
			int sizeOuterArs = this.width - 2 * sizeAndPositionOuterArs;

			int sizeAndPositionInnerArs = (this.width - DoubleTripleWidth) / 2;
			int sizeInnerArs = DoubleTripleWidth;
			
			rectangleTopArc = new RectangleF(sizeAndPositionOuterArs, sizeAndPositionOuterArs, sizeOuterArs, sizeOuterArs);
			rectangleBottomArc = new RectangleF(sizeAndPositionInnerArs, sizeAndPositionInnerArs, sizeInnerArs, sizeInnerArs);
		}
	}
}
