/*
 * Tests UserControlDartBoard on its own and inside FormDartMat. Clicks on the painted board are
 * mapped to field values, and darts set through SetValue fill the three text boxes.
 * GetDartsScores, LeftDarts and CheckOutFailure then read these boxes back. Enter sets the darts
 * and returns the box texts in the order first, second, third. The painting tests draw the panel
 * to a bitmap, and the field-number test resets the static settings it changes in a finally block.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using dartOmat.DartBoard;
using Xunit;

namespace dartOmat.Tests
{
    public class DartBoardTests
    {
        /// <summary>
        /// Handle to the protected Control.OnMouseClick, invoked through reflection to click at
        /// given pixel coordinates.
        /// </summary>
        static readonly MethodInfo onMouseClick = typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);

        static Control Find(Control parent, string name)
        {
            // Searches the child controls recursively and takes the first match; an unknown name
            // throws IndexOutOfRangeException on the empty result.
            return parent.Controls.Find(name, true)[0];
        }

        static string[] Enter(UserControlDartBoard board, params string[] darts)
        {
            foreach (string dart in darts)
            {
                board.SetValue(dart);
            }
            return new[] { "textBoxFirst", "textBoxSecond", "textBoxThird" }.Select(n => Find(board, n).Text).ToArray();
        }

        // A square board of 400: centre (200,200), ring width 20. Double ring r 160..180, triple
        // r 100..120, upper single r 120..160, lower single r 33..100, bull r 16..33, the numbers
        // outside r 180.
        [Theory]
        [InlineData(200, 200, "D25")]
        [InlineData(200, 175, "25")]
        [InlineData(200, 30, "D20")]
        [InlineData(200, 90, "T20")]
        [InlineData(200, 60, "20")]
        [InlineData(200, 150, "20")]
        [InlineData(200, 10, "-")]
        public void ClickOnPaintedBoard_EntersFieldValue(int x, int y, string expected)
        {
            using (UserControlDartBoard board = new UserControlDartBoard())
            {
                // A size of 400 by 400 gives the ring geometry stated above.
                board.Size = new Size(400, 400);
                Control panel = Find(board, "panelDartBoard");
                using (Bitmap bitmap = new Bitmap(400, 400))
                {
                    // The panel is painted once before the click, as it would be on screen.
                    panel.DrawToBitmap(bitmap, new Rectangle(0, 0, 400, 400));
                }
                // At (200,90) the click lies 110 straight above the centre, inside the triple ring
                // 100..120 of the 20 segment, so the first box gets T20. At (200,10) it lies 190
                // away, outside the double ring, so the box gets -.
                onMouseClick.Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });

                Assert.Equal(expected, Find(board, "textBoxFirst").Text);
            }
        }

        // Check-out logic fills the first empty box; count-down moves on and keeps overwriting the
        // last box. GetDartsScores pushes the thrown darts to the right.
        [Theory]
        [InlineData(true, "T20,T20,D20", "T20,T20,D20", "T20,T20,D20", 0)]
        [InlineData(true, "20,D10", "20,D10,-", "-,20,D10", 1)]
        [InlineData(false, "1,2,3,4", "1,2,4", "1,2,4", 0)]
        [InlineData(true, "", "-,-,-", "-,-,-", 3)]
        public void EnteredDarts_FillBoxes_ScoresAndLeftDarts(bool specialFieldSelectLogic, string darts, string boxes, string scores, int leftDarts)
        {
            using (UserControlDartBoard board = new UserControlDartBoard())
            {
                // True selects the check-out filling and false the count-down filling, which
                // overwrites the last box.
                board.SpecialFieldSelectLogic = specialFieldSelectLogic;
                // In the count-down case 1,2,3,4, darts 1 and 2 fill the first two boxes, 3 lands
                // in the third box and 4 overwrites it, giving 1,2,4.
                string[] entered = Enter(board, darts.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));

                Assert.Equal(boxes, string.Join(",", entered));
                // With two darts, the boxes read 20,D10,- but the scores are pushed right to
                // -,20,D10, and one dart is left.
                Assert.Equal(scores, string.Join(",", board.GetDartsScores()));
                Assert.Equal(leftDarts, board.LeftDarts());
            }
        }

        [Fact]
        public void ClickedBox_TakesNextDart_ThenFirstUnfilledBox()
        {
            using (UserControlDartBoard board = new UserControlDartBoard())
            {
                // After a click on the second box, that box takes the next dart, D5; the dart
                // after it, 20, goes to the first box that is still empty.
                Drive.Click(Find(board, "textBoxSecond"));
                string[] entered = Enter(board, "D5", "20");

                Assert.Equal("20,D5,-", string.Join(",", entered));
                // The scores are still pushed right, so the empty third box moves to the front.
                Assert.Equal("-,20,D5", string.Join(",", board.GetDartsScores()));
            }
        }

        [Theory]
        [InlineData(40, false, "20,10,D5", 2)]
        [InlineData(32, false, "D8,D8,D10", 1)]
        [InlineData(57, false, "17,D20", 0)]
        [InlineData(57, true, "17,D20", 1)]
        [InlineData(40, false, "D20", 0)]
        public void CheckOutFailure_CountsMissesAtFinishableScores(int lastScore, bool masterOut, string darts, int expected)
        {
            using (UserControlDartBoard board = new UserControlDartBoard())
            {
                // The string is split without options, since every case has at least one dart.
                Enter(board, darts.Split(','));

                // Counts darts that miss while the score could still be finished. From 40, the
                // dart 20 leaves 20 and the dart 10 leaves 10, then D5 finishes, which gives 2
                // misses. For 57 with 17 then D20, the count is 0 without Master-Out, because no
                // single dart finishes 57, and 1 with it, where T19 would have finished.
                Assert.Equal(expected, board.CheckOutFailure(lastScore, masterOut));
            }
        }

        [Fact]
        public void ReadyLink_InFormDartMat_ListsTipWithEnteredDarts()
        {
            using (FormDartMat form = new FormDartMat())
            {
                // buttonNeueAufnahme is clicked before the darts; the ready link then lists the
                // tip row with the three darts in box order.
                Drive.Click(Find(form, "buttonNeueAufnahme"));
                Enter(form.UserControlDartBoard, "1", "1", "1");
                Drive.Click(Find(form, "linkLabelReady"));

                ListViewItem tip = form.ListViewWay.Items[0];
                Assert.Equal("Tip,1,1,1", string.Join(",", tip.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));
            }
        }

        [Fact]
        public void ResetLink_InFormDartMat_ClearsTheDarts()
        {
            using (FormDartMat form = new FormDartMat())
            {
                Enter(form.UserControlDartBoard, "T20", "D5");
                // After the reset link, the next dart goes to the first box again and the other
                // boxes are empty.
                Drive.ClickLink(Find(form, "linkLabelReset"));

                Assert.Equal("1,-,-", string.Join(",", Enter(form.UserControlDartBoard, "1")));
            }
        }

        // The numbers stand outside the double ring, in the top 20 pixels of a board of 400.
        [Theory]
        [InlineData(false, false, false)]
        [InlineData(true, false, true)]
        [InlineData(false, true, true)]
        public void FieldNumbers_PaintedWhenEitherSettingIsOn(bool displayFieldNumbers07, bool displayNumbers501, bool expected)
        {
            // Both settings are static and outlive the test, so the finally block sets them back
            // to false.
            FormDartMat.DISPLAY_FIELD_NUMBERS = displayFieldNumbers07;
            dartOmat501.Logic.BaseSettings.Go().DisplayNumbers = displayNumbers501;
            try
            {
                using (UserControlDartBoard board = new UserControlDartBoard())
                using (Bitmap bitmap = new Bitmap(400, 400))
                {
                    board.Size = new Size(400, 400);
                    Find(board, "panelDartBoard").DrawToBitmap(bitmap, new Rectangle(0, 0, 400, 400));
                    bool dark = false;
                    // Scans the top 18 pixel rows for any opaque pixel with red below 128, taken
                    // as the dark ink of a painted number.
                    for (int x = 0; x < 400; x++)
                        for (int y = 0; y < 18; y++)
                        {
                            Color c = bitmap.GetPixel(x, y);
                            dark |= c.A == 255 && c.R < 128;
                        }

                    Assert.Equal(expected, dark);
                }
            }
            finally
            {
                FormDartMat.DISPLAY_FIELD_NUMBERS = false;
                dartOmat501.Logic.BaseSettings.Go().DisplayNumbers = false;
            }
        }
    }
}
