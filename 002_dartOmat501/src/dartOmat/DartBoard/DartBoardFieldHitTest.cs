using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dartOmat.DartBoard {
	/// <summary>
	/// Holds the field outlines of the board as last painted and finds the field that holds the
	/// clicked point. Each check looks at one field table.
	/// </summary>
	internal class DartBoardFieldHitTest {
		public delegate bool FieldCheckDelegate();

		public List<FieldCheckDelegate> FieldsCheckDelegates = new List<FieldCheckDelegate>();

		public PointF PointMouseDown;
		public string MatchingValue = string.Empty;

		// Score → GraphicsPath, as DartBoardFields.Paint returns them.
		public ListDictionary SingleFields;
		public ListDictionary SingleDownFields;
		public ListDictionary DoubleFields;
		public ListDictionary TribbleFields;
		public ListDictionary BullsEyeFields;

		/// <summary>
		/// The bull's keys are "D" (inner) and "" (outer), so they give "D25" and "25".
		/// </summary>
		public bool BullEyeFieldsCheck() {
			if (FieldsCheck(BullsEyeFields, string.Empty)) {
				MatchingValue += "25";
				return true;
			}
			return false;
		}

		public bool DoubleFieldsCheck() {
			return FieldsCheck(DoubleFields, "D");
		}

		public bool TribbleFieldsCheck() {
			return FieldsCheck(TribbleFields, "T");
		}

		public bool SingleFieldsCheck() {
			return FieldsCheck(SingleFields, string.Empty);
		}

		public bool SingleDownFieldsCheck() {
			return FieldsCheck(SingleDownFields, string.Empty);
		}

		private bool FieldsCheck(ListDictionary fields, string fieldValueIdentifier) {
			MatchingValue = string.Empty;
			foreach (DictionaryEntry field in fields) {
				if (((GraphicsPath)field.Value).IsVisible(PointMouseDown)) {
					MatchingValue = fieldValueIdentifier + field.Key;
					return true;
				}
			}
			return false;
		}
	}
}
