using System.Drawing;

namespace dartOmat.DartBoard {
	internal class DoubleFields : DartBoardScoresFields {
		public DoubleFields(Graphics graphics, int width, int height)
			: base(graphics, width, height) {
			int borderWidth = this.width / NUMBER_DART_BOARD_FIELDS;
			fieldValueIdentifier = "D";

			brushEvenNumber = Brushes.Green;
			brushOddNumber = Brushes.Red;
			if (dartOmat501.Logic.BaseSettings.Go().HitTestMode) {
				brushEvenNumber = brushOddNumber = Brushes.White;
			}

			// The outermost scoring ring. With width 400, borderWidth is 20: the outer circle
			// starts at 20 with diameter 360, the inner circle at 40 with diameter 320.
			int topPositionDouble = TOP_POSITION_DART_BOARD;
			int useDiameter = this.width - 2 * topPositionDouble;
			int bottomPositionDouble = topPositionDouble + borderWidth;
			int useNextDiameter = this.width - 2 * bottomPositionDouble;
			rectangleTopArc = new RectangleF(topPositionDouble, topPositionDouble, useDiameter, useDiameter);
			rectangleBottomArc = new RectangleF(bottomPositionDouble, bottomPositionDouble, useNextDiameter, useNextDiameter);
		}
	}
}
