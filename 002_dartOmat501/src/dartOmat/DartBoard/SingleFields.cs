/*
 * Sets the segment brushes and the two bounding boxes of the outer single band, which lie one and
 * three ring widths inside the board's top offset.
 */
using System.Drawing;
using dartOmat501.Logic;

//####################################################################################################################
namespace dartOmat.DartBoard
{
	class SingleFields : DartBoardScoresFields
	{
		internal SingleFields(Graphics graphics, int width, int height) : base(graphics, width, height)
		{
			int Wertungsabstand = this.width / 20;
			
			this.brushEvenNumber = Brushes.Beige;
			this.brushOddNumber	 = Brushes.Black;
			if(BaseSettings.Go().HitTestMode)
			{
				this.brushEvenNumber = Brushes.White;
				this.brushOddNumber  = Brushes.White;
			}

			int sizeAndPositionOuterArs  = TOP_POSITION_DART_BOARD + Wertungsabstand;
			int sizeOuterArs = this.width - 2 * sizeAndPositionOuterArs;

			// Example: width 400 gives ring width 20, so the outer box sits at
			// TOP_POSITION_DART_BOARD + 20 and the inner box at TOP_POSITION_DART_BOARD + 60; each
			// side shrinks by twice its offset.
			int sizeAndPositionInnerArs  = TOP_POSITION_DART_BOARD + 3 * Wertungsabstand;
			int sizeInnerArs = (this.width - (2 * sizeAndPositionInnerArs));

			rectangleTopArc = new RectangleF(sizeAndPositionOuterArs, sizeAndPositionOuterArs, sizeOuterArs, sizeOuterArs);
			rectangleBottomArc = new RectangleF(sizeAndPositionInnerArs, sizeAndPositionInnerArs, sizeInnerArs, sizeInnerArs);
		}
	}
}
