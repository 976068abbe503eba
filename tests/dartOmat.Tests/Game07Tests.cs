/*
 * Drives FormDartMat through its modes. Radio buttons swap ActiveGame between GameCheckOut,
 * GameDownCount and GameFieldFinder, and menu items switch between one and two players and turn
 * Master-Out on or off. Visit sets darts on the board and calls StartReady without closing any
 * window, so tests that expect the winner dialog wrap it in ClosingWinners. Results are read from
 * the players' labels, the number box, ListViewWay, labelCount, and the private shootCount read
 * through reflection. The last two tests build a PlayerStatistic alone over a bare ListView to
 * check its score bands and check-out percentage.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using dartOmat;
using dartOmat.Controls;
using dartOmat.Dialogs;
using dartOmat.Game;
using dartOmat.Logik;
using Xunit;

namespace dartOmat.Tests
{
    /// <summary>
    /// dart-O-mat 07: game modes, players, master-out, count-down and field finder through FormDartMat.
    /// </summary>
    public class Game07Tests : IDisposable
    {
        private readonly FormDartMat form = new FormDartMat();

        public void Dispose()
        {
            form.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches recursively and casts; a control of another type throws
            // InvalidCastException.
            return (T)form.Controls.Find(name, true)[0];
        }

        private void Select(string radioButton)
        {
            Find<RadioButton>(radioButton).Checked = true;
        }

        /// <summary>
        /// Unlike the check-out helper, this one neither resets the board nor types a number, so
        /// the game's own rest stays in the number box.
        /// </summary>
        private void Visit(params string[] darts)
        {
            foreach (string dart in darts)
            {
                form.UserControlDartBoard.SetValue(dart);
            }
            form.StartReady();
        }

        /// <summary>
        /// Runs the action and closes each window it shows, the winner dialog; returns how many.
        /// </summary>
        private static int ClosingWinners(Action action)
        {
            // Counts every window that Drive.Closing closed while the action ran.
            return Drive.Closing(action).Count;
        }

        private int Rounds
        {
            get
            {
                // Reads the round counter of the active game's PlayerAdministration through
                // reflection.
                return (int)typeof(PlayerAdministration).GetField("shootCount", BindingFlags.NonPublic | BindingFlags.Instance)
                    .GetValue(form.ActiveGame.PlayerAdministration);
            }
        }

        [Fact]
        public void SelectorSwitchesGameModesAndResetsPlayers()
        {
            // The form starts in check-out mode.
            Assert.IsType<GameCheckOut>(form.ActiveGame);

            Select("radioButton501DoubleOut");
            Assert.IsType<GameDownCount>(form.ActiveGame);
            Assert.Equal("501", form.TextBoxZahl.Text);
            // Count-down gives the player a statistic, while the field finder clears it and shows
            // - in the number box.
            Assert.NotNull(form.UserControlPlayer1.PlayerStatistic);

            Select("radioButtonAroundTheWorld");
            Assert.IsType<GameFieldFinder>(form.ActiveGame);
            Assert.Null(form.UserControlPlayer1.PlayerStatistic);
            Assert.Equal("-", form.TextBoxZahl.Text);

            Select("radioButtonCheckOut");
            Assert.IsType<GameCheckOut>(form.ActiveGame);
        }

        [Fact]
        public void TwoPlayerModePassesTurnsAndCountsRounds()
        {
            // The form is shown because a control on a hidden form reports Visible as false, which
            // would break the check on player 2.
            form.Show();
            form.TwoPlayersToolStripMenuItem.Checked = true;
            Assert.True(form.UserControlPlayer2.Visible);
            Select("radioButton501DoubleOut");
            PlayerAdministration admin = form.ActiveGame.PlayerAdministration;
            Assert.Equal(2, admin.PlayerCount);

            Visit("T20", "T20", "T20");
            // Player 1 has 501 - 180 = 321 left; the turn passes to player 2, whose rest of 501
            // the number box now shows.
            Assert.Equal("321", form.UserControlPlayer1.LabelTotalScore.Text);
            Assert.Equal("180", form.UserControlPlayer1.LabelLastScore.Text);
            Assert.Same(form.UserControlPlayer2, admin.UserControlActualPlayer);
            Assert.Equal("501", form.TextBoxZahl.Text);
            // A round counts only once both players have thrown: 0 after player 1 and 1 after
            // player 2.
            Assert.Equal(0, Rounds);

            Visit("20", "20", "20");
            Assert.Same(form.UserControlPlayer1, admin.UserControlActualPlayer);
            Assert.Equal("441", form.UserControlPlayer2.LabelTotalScore.Text);
            Assert.Equal("321", form.TextBoxZahl.Text);
            Assert.Equal(1, Rounds);

            form.TwoPlayersToolStripMenuItem.Checked = false;
            // Switching back to one player leaves one player in the administration and hides
            // player 2.
            Assert.Equal(1, form.ActiveGame.PlayerAdministration.PlayerCount);
            Assert.False(form.UserControlPlayer2.Visible);
        }

        [Fact]
        public void CountDownLegWonInThreeVisits()
        {
            Select("radioButton501DoubleOut");
            Visit("T20", "T20", "T20");
            Assert.Equal("321", form.TextBoxZahl.Text);
            Visit("T20", "T20", "T20");
            Assert.Equal("141", form.TextBoxZahl.Text);

            // T20 T19 D12 makes 141 and ends on a double, so the winner dialog appears once.
            Assert.Equal(1, ClosingWinners(() => Visit("T20", "T19", "D12")));

            ListView.ListViewItemCollection rows = form.ListViewWay.Items;
            // The way list then holds one row for the leg, with 141/3, and a row named TOTAL0.
            Assert.Equal(2, rows.Count);
            Assert.Equal("141/3", rows[0].SubItems[1].Text);
            Assert.Equal("TOTAL0", rows[1].Name);
            Assert.Equal("1", Find<Label>("labelCount").Text);
            // A new leg starts: the number box and the total are back at 501, and one check-out is
            // counted.
            Assert.Equal("501", form.TextBoxZahl.Text);
            Assert.Equal("501", form.UserControlPlayer1.LabelTotalScore.Text);
            Assert.Equal("1", form.UserControlPlayer1.LabelTotalCheckOuts.Text);

            // "reset game" sets the count back.
            Drive.Click(form.UserControlScorerBoard.LinkLabelResetGame);
            Assert.Equal("0", Find<Label>("labelCount").Text);
        }

        [Fact]
        public void FieldFinderFindsFieldsInOrder()
        {
            form.Show();
            Select("radioButtonAroundTheWorld");
            // The game starts by asking for field 1.
            Find<Button>("buttonNeueAufnahme").PerformClick();
            Assert.Equal("1", form.TextBoxZahl.Text);

            // The dart 1 hits field 1, D2 hits field 2 and 7 misses, so the number box moves on to
            // 3.
            form.UserControlDartBoard.SetValue("1");
            form.UserControlDartBoard.SetValue("D2");
            form.UserControlDartBoard.SetValue("7");
            Assert.Equal("3", form.TextBoxZahl.Text);

            form.StartReady();
            UserControlPlayer player = form.UserControlPlayer1;
            // Two fields were found with three darts, so the last and total scores are 2 and the
            // points are 2/3, formatted as 0.67 in the current culture.
            Assert.Equal("2", player.LabelLastScore.Text);
            Assert.Equal("2", player.LabelTotalScore.Text);
            Assert.Equal((2.0 / 3).ToString("0.00"), player.LabelLastPoints.Text);

            // Ready without "Game on" changes nothing.
            form.UserControlDartBoard.SetValue("3");
            form.StartReady();
            Assert.Equal("2", player.LabelTotalScore.Text);
        }

        [Fact]
        public void HelpMenuOpensHowToPlayAndInfoAndTheirCloseButtonsCloseThem()
        {
            foreach (string item in new[] { "howToPlayToolStripMenuItem", "infoAboutDartOmatToolStripMenuItem" })
            {
                ToolStripMenuItem help = (ToolStripMenuItem)form.MainMenuStrip.Items["helpToolStripMenuItem"];
                // Each help window opens once, and clicking its &Close button closes it.
                Assert.Single(Drive.Closing(help.DropDownItems[item].PerformClick, "&Close"));
            }
            // Neither help window is left open afterwards.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is HowToPlay || f is Info);
        }

        [Fact]
        public void ClickOnThePlayerPictureShowsTheNextOne()
        {
            int index = form.UserControlPlayer1.PlayerImageIndex;
            Drive.Click(form.UserControlPlayer1.Controls["labelPlayer"]);
            // A click on labelPlayer moves the picture index on by one.
            Assert.Equal(index + 1, form.UserControlPlayer1.PlayerImageIndex);
        }

        [Theory]
        [InlineData("100", new[] { "T20", "T20" })]    // overshoot
        [InlineData("41", new[] { "20", "20" })]       // rest of 1
        [InlineData("60", new[] { "20", "20", "20" })] // 0 without a double
        public void CountDownBustKeepsTheRest(string rest, string[] darts)
        {
            Select("radioButton501DoubleOut");
            // The rest is typed into the total label before the visit. The cases are an overshoot
            // of 100 by 120, 41 - 40 leaving a rest of 1, and 60 reaching 0 without a double.
            form.UserControlPlayer1.LabelTotalScore.Text = rest;
            Visit(darts);
            Assert.Equal(rest, form.UserControlPlayer1.LabelTotalScore.Text);
            // A bust keeps the rest and scores 0 for the visit.
            Assert.Equal("0", form.UserControlPlayer1.LabelLastScore.Text);
        }

        [Theory]
        [InlineData(true, 1)]
        [InlineData(false, 0)]
        public void TripleFinishWinsOnlyUnderMasterOut(bool masterOut, int legs)
        {
            form.MasterOutToolStripMenuItem.Checked = masterOut;
            Select("radioButton501DoubleOut");
            // From 60, a T20 reaches 0 on a triple: that wins a leg with Master-Out and is a bust
            // without it.
            form.UserControlPlayer1.LabelTotalScore.Text = "60";
            Assert.Equal(legs, ClosingWinners(() => Visit("T20")));
            Assert.Equal(legs.ToString(), Find<Label>("labelCount").Text);
        }

        [Theory]
        [InlineData(29, "1/0/0/0/0/0/0")]
        [InlineData(30, "0/1/0/0/0/0/0")]
        [InlineData(99, "0/0/1/0/0/0/0")]
        [InlineData(100, "0/0/0/1/0/0/0")]
        [InlineData(120, "0/0/0/0/1/0/0")]
        [InlineData(179, "0/0/0/0/0/1/0")]
        [InlineData(180, "0/0/0/0/0/0/1")]
        public void PlayerStatisticScoreBands(int score, string bands)
        {
            // The ListView only holds the rows the statistic writes, so it needs no form.
            using (ListView listView = new ListView())
            {
                PlayerStatistic statistic = new PlayerStatistic(0);
                // One visit scores the given points from 501. The data fixes the band edges: 29
                // and 30 fall in different bands, as do 99 and 100, and 179 and 180.
                statistic.ValueCheck(score, 501 - score, new[] { "-", "-", "-" }, 0);
                statistic.AddRoundFinish(501 - score, 0, listView.Items);
                statistic.AddTotal(listView.Items);
                Assert.Equal(bands, listView.Items[1].SubItems[3].Text);
            }
        }

        [Theory]
        [InlineData(0, 40, "/100%")]
        [InlineData(3, 40, "/25.00%")]
        [InlineData(3, 0, "/0%")]
        public void PlayerStatisticCheckOutPercentage(int failedTries, int finishScore, string percentage)
        {
            using (ListView listView = new ListView())
            {
                PlayerStatistic statistic = new PlayerStatistic(0);
                // The first visit of 180 leaves 40; the second either finishes 40 with D20 or
                // scores 0, with failedTries misses passed in.
                statistic.ValueCheck(461, 40, new[] { "T20", "T20", "T20" }, 0);
                statistic.ValueCheck(finishScore, 40 - finishScore, new[] { "-", "-", "D20" }, failedTries);
                statistic.AddRoundFinish(40 - finishScore, finishScore, listView.Items);
                // The percentage is check-outs over tries, where tries are the misses plus the
                // finishing visit: 1 of 1 gives 100%, 1 of 4 gives 25.00%, and no finish gives 0%.
                Assert.EndsWith(percentage, listView.Items[0].SubItems[2].Text);
            }
        }
    }
}
