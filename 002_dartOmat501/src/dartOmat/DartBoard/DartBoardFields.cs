/*
 * Draws the ring of twenty scoring segments of a dart board with GDI+ and records each segment's
 * outline keyed by its score. A subclass constructor sets up the outer and inner arc rectangles,
 * then a caller passes the object to the static Paint, which runs the overridden InternalPaint.
 * For each position, a closed path between the two arcs is built, stored, filled with one of two
 * alternating brushes and outlined. The position-to-score table is static, filled once and shared
 * by all instances.
 */
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dartOmat.DartBoard {
	internal abstract class DartBoardFields {
		protected const int TOP_POSITION_DART_BOARD = 20;
		protected const int NUMBER_DART_BOARD_FIELDS = 20;
		/// <summary>
		/// GDI+ angles run clockwise from the positive x axis, so 270 points straight up; starting
		/// at 261 with an 18-degree sweep centres position 0 on the top of the board.
		/// </summary>
		protected const int ARC_START_POSITION_FIELD_20 = 261;
		protected const int ARC_WIDTH = 18;


		protected Graphics graphics = null;

		protected int width;
		protected int height;

		/// <summary>
		/// Maps a position index, counted clockwise from the top, to the score printed on that
		/// segment; it is only built while still null, so later instances reuse it.
		/// </summary>
		public static ListDictionary positionAllocationList = null;

		internal DartBoardFields(Graphics graphics, int width, int height) {
			this.graphics = graphics;
			this.width = width;
			this.height = height;

			InitializePositionAllocationList();
		}

		private static void InitializePositionAllocationList() {
			if (positionAllocationList == null) {
				positionAllocationList = new ListDictionary();
				positionAllocationList.Add(0, 20);
				positionAllocationList.Add(1, 1);
				positionAllocationList.Add(2, 18);
				positionAllocationList.Add(3, 4);
				positionAllocationList.Add(4, 13);
				positionAllocationList.Add(5, 6);
				positionAllocationList.Add(6, 10);
				positionAllocationList.Add(7, 15);
				positionAllocationList.Add(8, 2);
				positionAllocationList.Add(9, 17);
				positionAllocationList.Add(10, 3);
				positionAllocationList.Add(11, 19);
				positionAllocationList.Add(12, 7);
				positionAllocationList.Add(13, 16);
				positionAllocationList.Add(14, 8);
				positionAllocationList.Add(15, 11);
				positionAllocationList.Add(16, 14);
				positionAllocationList.Add(17, 9);
				positionAllocationList.Add(18, 12);
				positionAllocationList.Add(19, 5);
			}
		}

		/// <summary>
		/// Returns the score-to-path dictionary for score-field instances and null for any other
		/// subclass; the base InternalPaint draws nothing.
		/// </summary>
		public static ListDictionary Paint(DartBoardFields dartBoardFields) {
			dartBoardFields.InternalPaint();
			if (dartBoardFields is DartBoardScoresFields) {
				return ((DartBoardScoresFields)dartBoardFields).FieldsBorderList;
			}
			return null;
		}

		protected virtual void InternalPaint() {
		}
	}

	internal class DartBoardScoresFields : DartBoardFields {
		public ListDictionary FieldsBorderList {
			get { return fieldsBorderList; }
		}
		protected string fieldValueIdentifier = string.Empty;

		protected Brush brushEvenNumber = Brushes.Beige;
		protected Brush brushOddNumber = Brushes.Black;

		protected RectangleF rectangleTopArc;
		protected RectangleF rectangleBottomArc;

		protected ListDictionary fieldsBorderList = new ListDictionary();

		public DartBoardScoresFields(Graphics graphics, int width, int height)
			: base(graphics, width, height) {
		}

		protected override void InternalPaint() {
			for (int i = 0; i < NUMBER_DART_BOARD_FIELDS; ++i) {
				GraphicsPath graphicsPath = AddGraphicPath(i);
				// Keys are scores, and ListDictionary.Add throws on an existing key, so one
				// instance can only be painted once.
				fieldsBorderList.Add(positionAllocationList[i], graphicsPath);
				InternalGraphicPath(graphicsPath, i);
				BorderGraphicPath(graphicsPath);
			}
		}

		protected void BorderGraphicPath(GraphicsPath graphicsPath) {
			using (Pen pen = new Pen(Color.Black, 2)) {
				graphics.DrawPath(pen, graphicsPath);
			}
		}

		protected void InternalGraphicPath(GraphicsPath graphicsPath, int position) {
			Brush useBrush = brushEvenNumber;
			// Position 0 (score 20) gets brushOddNumber, position 1 gets brushEvenNumber, and so
			// on alternately.
			if ((position % 2) == 0) {
				useBrush = brushOddNumber;
			}

			graphics.FillPath(useBrush, graphicsPath);
		}

		protected virtual GraphicsPath AddGraphicPath(int position) {
			GraphicsPath graphicsPath = new GraphicsPath();

			// For position 1 the outer arc runs from 279 to 297 degrees, and the inner arc starts
			// at 297 and sweeps back to 279, so closing the figure joins the ends into one
			// segment.
			int useStartField20 = ARC_START_POSITION_FIELD_20 + (ARC_WIDTH * position);
			int useNextStartField20 = 279 + (ARC_WIDTH * position);

			graphicsPath.AddArc(rectangleTopArc, useStartField20, ARC_WIDTH);
			graphicsPath.AddArc(rectangleBottomArc, useNextStartField20, -ARC_WIDTH);
			graphicsPath.CloseFigure();

			return graphicsPath;
		}
	}

	internal class TribbleFields : DartBoardScoresFields {
		public TribbleFields(Graphics graphics, int width, int height)
			: base(graphics, width, height) {
			// Example with width 400: borderWidth 20, outer rectangle at 80 with diameter 240,
			// inner at 100 with diameter 200, giving a 20-pixel band; height is not used.
			int borderWidth = this.width / NUMBER_DART_BOARD_FIELDS;
			fieldValueIdentifier = "T";

			brushEvenNumber = Brushes.Green;
			brushOddNumber = Brushes.Red;
			if (dartOmat501.Logic.BaseSettings.Go().HitTestMode) {
				brushEvenNumber = brushOddNumber = Brushes.White;
			}

			int topPositionTribble = TOP_POSITION_DART_BOARD + borderWidth * 3;
			int useDiameter = this.width - 2 * topPositionTribble;
			int bottomPositionTribble = topPositionTribble + borderWidth;
			int useNextDiameter = this.width - 2 * bottomPositionTribble;
			rectangleTopArc = new RectangleF(topPositionTribble, topPositionTribble, useDiameter, useDiameter);
			rectangleBottomArc = new RectangleF(bottomPositionTribble, bottomPositionTribble, useNextDiameter, useNextDiameter);
		}
	}
}
