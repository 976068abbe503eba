using System.Windows.Forms;
using dartOmat501.Forms;
using dartOmat501.Logic;
using Xunit;

namespace dartOmat.Tests
{
    public class MainFrameTests
    {
        static string Shown(MainFrame frame, string name)
        {
            return frame.UserControlMainBoard.Controls.Find(name, true)[0].Text;
        }

        [Fact]
        public void VisitOnTheBoardCountsAfterReadyAndShowsTheRest()
        {
            using (MainFrame frame = new MainFrame())
            {
                Assert.Equal("501", Shown(frame, "labelValue"));
                Drive.Visit(frame, "T20", "T20", "T19");

                Assert.Equal(324, PlayerController.Go().Player1.PlayerStatistic501.PointsLeft);
                // Player 2 is up: the boxes are empty and his rest is shown.
                Assert.Equal(new[] { "-", "-", "-" }, frame.UserControlMainBoard.GetDartsScores());
                Drive.Visit(frame, "20", "1", "5");
                Assert.Equal("324", Shown(frame, "labelValue"));
            }
        }

        [Theory]
        [InlineData(new[] { "T20", "5", "D16" }, new[] { "T20", "5", "D16" })]
        [InlineData(new[] { "D20" }, new[] { "D20", "-", "-" })]
        public void GetDartsScoresKeepsTheOrderThrown(string[] darts, string[] expected)
        {
            using (MainFrame frame = new MainFrame())
            {
                foreach (string dart in darts)
                    Drive.Board(frame).SetValue(dart);
                string[] shown = frame.UserControlMainBoard.GetDartsScores();
                // The third dart starts the display's ready timer, which outlives the frame.
                frame.UserControlMainBoard.Reset();
                Assert.Equal(expected, shown);
            }
        }

        [Fact]
        public void NumberGoesToTheChalkerBoardWhileAnEntryIsEdited()
        {
            using (MainFrame frame = new MainFrame())
            {
                string received = null;
                frame.ChalkerBoard.ValueChangedEvent += value => received = value;
                MainController.Go().ChalkerBoardEntryEditModeOn = true;
                try
                {
                    Drive.Board(frame).SetValue("D10");
                }
                finally
                {
                    MainController.Go().ChalkerBoardEntryEditModeOn = false;
                }
                Assert.Equal("D10", received);
                Assert.Equal(new[] { "-", "-", "-" }, frame.UserControlMainBoard.GetDartsScores());
            }
        }

        [Fact]
        public void MasterOutItemSetsBaseSettingsAndTheGameText()
        {
            using (MainFrame frame = new MainFrame())
            {
                ToolStripMenuItem settings = (ToolStripMenuItem)frame.MainMenuStrip.Items["settingsToolStripMenuItem"];
                try
                {
                    settings.DropDownItems["masterOutToolStripMenuItem"].PerformClick();
                    Assert.False(BaseSettings.Go().MasterOut);
                    Assert.Equal("501 Double-Out", frame.UserControlGameBoard.Controls.Find("radioButton501", true)[0].Text);
                }
                finally
                {
                    BaseSettings.Go().MasterOut = true;
                }
            }
        }
    }
}
