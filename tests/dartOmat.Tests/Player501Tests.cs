/*
 * Plays 501 legs through a shown MainFrame by entering darts with Drive.Visit, then reads the
 * results from the player controls' labels and panels and from the shared PlayerController,
 * MainController and BaseSettings. The tests cover a leg played to its win, the bust and finish
 * rules with and without master out, the turn and round order for one and two players, a won set,
 * and the statistic panels. Menu settings live in the shared BaseSettings, so Dispose sets master
 * out, two players and set mode back to true, true and false before disposing the frame.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using dartOmat501.Forms;
using dartOmat501.Logic;
using dartOmat501.Player;
using Xunit;

namespace dartOmat.Tests
{
    public class Player501Tests : IDisposable
    {
        readonly MainFrame frame = new MainFrame();

        public Player501Tests()
        {
            frame.Show();
        }

        public void Dispose()
        {
            BaseSettings.Go().MasterOut = true;
            BaseSettings.Go().TwoPlayer = true;
            BaseSettings.Go().SetMode = false;
            frame.Dispose();
        }

        void Visit(params string[] darts)
        {
            Drive.Visit(frame, darts);
        }

        void Setting(string item, bool value)
        {
            Drive.Setting(frame, item).Checked = value;
        }

        static string Shown(Control control, string name, int child = -1)
        {
            Control found = control.Controls.Find(name, true)[0];
            // With a negative child the found control's own text is returned; otherwise the text
            // of the child at that index, which is how single cells of the statistic panels are
            // read.
            return child < 0 ? found.Text : found.Controls[child].Text;
        }

        static string F2(double value)
        {
            // Uses the current culture, so the expected text gets the same decimal separator as a
            // panel formatted on this machine.
            return string.Format("{0:F2}", value);
        }

        UserControlPlayer501 Anna { get { return PlayerController.Go().Player1; } }
        UserControlPlayer501 Ben { get { return PlayerController.Go().Player2; } }
        string Round { get { return Shown(frame.UserControlGameBoard, "labelRound"); } }

        void NameAnnaAndBen()
        {
            Anna.Controls["textBoxName"].Text = "Anna";
            Ben.Controls["textBoxName"].Text = "Ben";
        }

        [Fact]
        public void LegThroughTheFrameToItsWinStartsTheNextLegWithTheOtherPlayer()
        {
            NameAnnaAndBen();
            Visit("T20", "T20", "T20");
            // 501 - 3 × 60 = 321 after Anna's first visit of 180.
            Assert.Equal("321", Shown(Anna, "labelPointsLeft"));
            Assert.Equal("1", Shown(Anna, "panelLast", 6));
            Visit("20", "20", "20");
            // Ben's three singles take 60, leaving 441, and Anna opens round 2.
            Assert.Equal("441", Shown(Ben, "labelPointsLeft"));
            Assert.Same(Anna, PlayerController.Go().ActivePlayer);
            Assert.Equal("2", Round);

            Visit("T20", "T20", "T20");
            Visit("20", "20", "20");
            // Anna has 501 - 360 = 141 left; T20 T19 D12 scores 60 + 57 + 24 = 141 and ends the
            // leg on a double.
            Visit("T20", "T19", "D12");

            Assert.True(((Round)Anna.PlayerStatistic501.PlayerScores501.Rounds[0]).Won);
            Assert.Equal(2, MainController.Go().ActiveGame.Legs);
            Assert.Equal("1", Round);
            // After the win the leg counter reads 2, the round reads 1, both rests are back at
            // 501, and Ben starts the new leg.
            Assert.Same(Ben, PlayerController.Go().ActivePlayer);
            Assert.Equal("501", Shown(frame.UserControlMainBoard, "labelValue"));
            Assert.Equal(new[] { "501", "501" }, new[] { Anna, Ben }.Select(p => Shown(p, "labelPointsLeft")));
            // The name typed into Anna's text box is expected in her scores and in the shared
            // settings.
            Assert.Equal("Anna", Anna.PlayerStatistic501.PlayerScores501.Name);
            Assert.Equal("Anna", BaseSettings.Go().PlayerOneName);
        }

        [Theory]
        [InlineData(true, 40, new[] { "T20" }, 40, false)]
        [InlineData(false, 40, new[] { "20", "20" }, 40, false)]
        [InlineData(false, 40, new[] { "20", "D10" }, 0, true)]
        [InlineData(true, 60, new[] { "T20" }, 0, true)]
        public void BustRules(bool masterOut, int rest, string[] darts, int restAfter, bool won)
        {
            // With master out, a T20 from 40 busts and leaves 40, while a T20 from 60 wins.
            // Without master out, two singles 20 from 40 reach zero yet bust, while 20 then D10
            // wins on the double.
            Setting("masterOutToolStripMenuItem", masterOut);
            // Setting PointsLeft directly makes Anna's first visit start from the given rest.
            Anna.PlayerStatistic501.PointsLeft = rest;
            Visit(darts);
            Round leg = (Round)Anna.PlayerStatistic501.PlayerScores501.Rounds[0];
            Assert.Equal(restAfter, leg.RoundRest);
            Assert.Equal(won, leg.Won);
        }

        [Theory]
        [InlineData(true, "2 1 2", "1 2 2")]
        [InlineData(false, "1 1 1", "2 3 4")]
        public void TurnAndRoundOrder(bool twoPlayer, string players, string rounds)
        {
            Setting("twoPlayersToolStripMenuItem", twoPlayer);
            Assert.Equal(twoPlayer, frame.UserControlGameBoard.Controls.Find("panelPlayer2", true)[0].Visible);
            string active = "", round = "";
            for (int i = 0; i < 3; i++)
            {
                Visit("20", "20", "20");
                // Two players: after each visit the active player and round read 2/1, 1/2, 2/2.
                // One player: Anna stays up, and each visit opens the next round, 2, 3 and 4.
                active += (PlayerController.Go().ActivePlayer == Anna ? "1" : "2") + " ";
                round += Round + " ";
            }
            Assert.Equal(players, active.Trim());
            Assert.Equal(rounds, round.Trim());
        }

        [Fact]
        public void SetIsWonAfterThreeLegsAndTheNextSetStarts()
        {
            Setting("setModeToolStripMenuItem", true);
            NameAnnaAndBen();
            for (int leg = 1; leg <= 3; leg++)
            {
                // Legs alternate who starts, so when Ben opens a leg he throws three zeros before
                // Anna finishes from 40 with D20.
                if (PlayerController.Go().ActivePlayer == Ben)
                    Visit("0", "0", "0");
                Anna.PlayerStatistic501.PointsLeft = 40;
                Visit("D20");
            }

            Assert.Equal(1, MainController.Go().PlayerSets.SetsWon("Anna"));
            Assert.Equal(0, MainController.Go().PlayerSets.SetsWon("Ben"));
            Assert.Equal("Sets: 1", Shown(Anna, "labelSetsWon"));
            Assert.True(Anna.Controls["panelSets"].Visible);
            // The third won leg wins the set, so the leg counter goes back to 1, Anna's scores
            // hold one round for the new leg, and Anna starts it.
            Assert.Equal(1, MainController.Go().ActiveGame.Legs);
            Assert.Single(Anna.PlayerStatistic501.PlayerScores501.Rounds);
            Assert.Same(Anna, PlayerController.Go().ActivePlayer);
        }

        [Fact]
        public void StatisticPanelsAfterAKnownLeg()
        {
            // With one player, Anna throws every visit.
            Setting("twoPlayersToolStripMenuItem", false);
            Visit("T20", "T20", "T20");
            Visit("T20", "T20", "T20");
            // 24 left after T20 T19: D10 misses the finish.
            Visit("T20", "T19", "D10");
            // D2 finishes the 4 left, so the leg took 3 + 3 + 3 + 1 = 10 darts for 501 points.
            Visit("D2");

            // Legs scored 180, 180, 137 and 4; the new leg has cleared the leg row.
            Assert.Equal(new[] { "1", "0", "0", "0", "1", "0", "2" }, Enumerable.Range(0, 7).Select(i => Shown(Anna, "panelTotal", i)));
            Assert.Equal(Enumerable.Repeat("0", 7), Enumerable.Range(0, 7).Select(i => Shown(Anna, "panelLast", i)));
            // 501 points in 10 darts; 1 finish in 2 tries.
            Assert.Equal(F2(150.3), Shown(Anna, "panelAvarage", 1));
            Assert.Equal(F2(50), Shown(Anna, "panelPercantage", 1));
            Assert.Equal(new[] { "4", "10", "4" }, new[] { 1, 2, 3 }.Select(i => Shown(Anna, "panelBestFinish", i)));
        }
    }
}
