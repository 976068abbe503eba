/*
 * Drives one MainFrame per test through the dart board panel and the links of its game board, then
 * checks the score, turn and window state that the shared controllers and settings report. Each
 * test gets a new frame from the field initializer, and Dispose turns hit test mode off before
 * disposing the frame. Protected event handlers are raised through reflection.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using dartOmat501.Controls;
using dartOmat501.Forms;
using dartOmat501.Logic;
using Xunit;

namespace dartOmat.Tests
{
    /// <summary>
    /// dartOmat501: the board and the links of the main frame.
    /// </summary>
    public class MainFrameTests : IDisposable
    {
        readonly MainFrame frame = new MainFrame();

        public void Dispose()
        {
            // BaseSettings.Go() returns one shared object, so hit test mode switched on by a test
            // would otherwise still be on for the next test's frame.
            BaseSettings.Go().HitTestMode = false;
            frame.Dispose();
        }

        Control Find(string name)
        {
            // Searches the whole control tree and takes the first match; a name that is not found
            // throws IndexOutOfRangeException.
            return frame.UserControlGameBoard.Controls.Find(name, true)[0];
        }

        Control Panel
        {
            get { return Drive.Board(frame).Controls["panelDartBoard"]; }
        }

        [Fact]
        public void DoubleClickOnTheBoardConfirmsAVisitOfFewerThanThreeDarts()
        {
            Drive.Board(frame).SetValue("T20");
            // One T20 has been entered, and the double click ends the visit after that single
            // dart: 501 - 60 = 441 left, and the turn passes to player 2.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Panel, new object[] { EventArgs.Empty });

            Assert.Equal(441, PlayerController.Go().Player1.PlayerStatistic501.PointsLeft);
            Assert.Same(PlayerController.Go().Player2, PlayerController.Go().ActivePlayer);
        }

        [Fact]
        public void HitTestModeShowsTheHitsOfThePlayerUp()
        {
            frame.Show();
            Drive.Setting(frame, "hitTestModeToolStripMenuItem").Checked = true;
            Control panel = Panel;
            // The click lands in the middle of the panel, and the same pixel is checked for the
            // blue hit mark.
            Point hit = new Point(panel.Width / 2, panel.Height / 2);
            Func<bool> hitShown = delegate
            {
                using (Bitmap bitmap = new Bitmap(panel.Width, panel.Height))
                {
                    panel.DrawToBitmap(bitmap, new Rectangle(Point.Empty, panel.Size));
                    return bitmap.GetPixel(hit.X, hit.Y).ToArgb() == Color.Blue.ToArgb();
                }
            };
            Assert.False(hitShown());

            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.Left, 1, hit.X, hit.Y, 0) });
            Assert.True(hitShown());

            // Ready() on the main board is expected to clear the shown hit, so the pixel is no
            // longer blue.
            frame.UserControlMainBoard.Ready();
            Assert.False(hitShown());
        }

        [Fact]
        public void ChalkerBoardModeLinkShrinksTheFrameAndOpensTheBoard()
        {
            frame.Show();
            // The frame starts larger than its minimum, so the final size check shows that the
            // link shrank it.
            frame.Size = new Size(1200, 900);

            Drive.Click(Find("linkLabelChalkerBoardMode"));
            // Single throws unless exactly one chalker board window is open.
            Application.OpenForms.OfType<FormChalkerBoard>().Single().Close();

            Assert.Equal(frame.MinimumSize, frame.Size);
        }

        [Fact]
        public void ResetLinkStartsANewMatch()
        {
            Drive.Visit(frame, "T20", "T20", "T20");
            Drive.Visit(frame, "20", "20", "20");

            Drive.Click(Find("linkLabelReset"));

            // Both players had scored before the reset (321 and 441 left), so 501 each shows that
            // the scores were set back.
            Assert.Equal(new[] { 501, 501 }, new[] { PlayerController.Go().Player1, PlayerController.Go().Player2 }.Select(p => p.PlayerStatistic501.PointsLeft));
            Assert.Empty(PlayerController.Go().Player1.PlayerStatistic501.PlayerScores501.CurrentRound.ListThrownDarts);
            Assert.Same(PlayerController.Go().Player1, PlayerController.Go().ActivePlayer);
            Assert.Equal("1", Find("labelRound").Text);
        }

        // Mono cannot hand a file to the desktop: it says "Access denied" where the file exists.
        [Fact]
        public void HelpLinkFindsItsPage()
        {
            Assert.Contains("Access denied", Drive.Closing(() => Drive.Click(Find("linkLabelHelp"))).Single());
        }
    }
}
