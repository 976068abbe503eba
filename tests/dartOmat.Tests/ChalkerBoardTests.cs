/*
 * Tests the chalker board through the UI: each test drives a real MainFrame with Drive helpers and
 * reads the labels of the board's entry controls. Visits alternate between the players, so column
 * 0 holds player 1's visits. Three tests open the live board, edit one dart of the first visit and
 * check that later scores, rests, busts and PointsLeft are recomputed. The last test saves a
 * board, loads it into a read-only window and deletes the file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using dartOmat501.Controls;
using dartOmat501.Forms;
using dartOmat501.Logic;
using dartOmat501.Player;
using Xunit;

namespace dartOmat.Tests
{
    public class ChalkerBoardTests
    {
        static FormChalkerBoard OpenLiveBoard(MainFrame frame)
        {
            Control link = frame.UserControlGameBoard.Controls.Find("linkLabelChalkerBoard", true)[0];
            Drive.Click(link);
            // Single fails the test unless exactly one board window is open.
            return Application.OpenForms.OfType<FormChalkerBoard>().Single();
        }

        static UserControlChalkerBoardEntry[] Entries(Form form, int column)
        {
            // Each top-level control of the board form is one player's column, and its entries are
            // listed in visit order.
            return form.Controls[column].Controls.OfType<UserControlChalkerBoardEntry>().ToArray();
        }

        static string Shown(Control entry, string label)
        {
            return entry.Controls.Find(label, false)[0].Text;
        }

        /// <summary>
        /// A click on the entry's dart, then the new dart on the board.
        /// </summary>
        static void Edit(MainFrame frame, UserControlChalkerBoardEntry entry, string dart, string value)
        {
            Drive.ClickLink(entry.Controls.Find(dart, false)[0]);
            Drive.Board(frame).SetValue(value);
        }

        static string[] ScoreAndRest(Control entry)
        {
            return new[] { Shown(entry, "labelScore"), Shown(entry, "labelLeft") };
        }

        /// <summary>
        /// Player 1 scores 180 (501 to 321), then 60 (261). Changing the second T20 to 20 gives 140
        /// and 361, and the next visit then leaves 301.
        /// </summary>
        [Fact]
        public void LiveBoardListsVisitsAndAnEditMovesTheLaterRests()
        {
            using (MainFrame frame = new MainFrame())
            {
                FormChalkerBoard chalkerBoard = OpenLiveBoard(frame);
                try
                {
                    Drive.Visit(frame, "T20", "T20", "T20");
                    Drive.Visit(frame, "20", "20", "20");
                    Drive.Visit(frame, "20", "20", "20");
                    UserControlChalkerBoardEntry[] entries = Entries(chalkerBoard, 0);
                    Assert.Equal(2, entries.Length);
                    Assert.Equal(new[] { "180", "T20", "T20", "T20", "321" },
                        new[] { "labelScore", "linkLabelScore1", "linkLabelScore2", "linkLabelScore3", "labelLeft" }.Select(l => Shown(entries[0], l)));

                    Edit(frame, entries[0], "linkLabelScore2", "20");

                    Assert.False(MainController.Go().ChalkerBoardEntryEditModeOn);
                    Assert.Equal(new[] { "140", "361" }, ScoreAndRest(entries[0]));
                    Assert.Equal("301", Shown(entries[1], "labelLeft"));
                    PlayerStatistic501 player1 = PlayerController.Go().Player1.PlayerStatistic501;
                    Assert.Equal(301, player1.PointsLeft);
                    Assert.Equal(new[] { 0, 0, 1, 0, 0, 1, 0 }, player1.PlayerScores501.CurrentRound.Scores);
                }
                finally
                {
                    // Closing the board in finally keeps a leftover window from breaking the
                    // Single lookup in the next test.
                    chalkerBoard.Close();
                }
            }
        }

        /// <summary>
        /// Player 1 goes 501 to 321 to 141, and then 177 on 141 busts. After the edit the rests
        /// become 361 and 181, so the same 177 now counts and leaves 4.
        /// </summary>
        [Fact]
        public void EditThatRaisesTheRestCountsALaterBustAgain()
        {
            using (MainFrame frame = new MainFrame())
            {
                FormChalkerBoard chalkerBoard = OpenLiveBoard(frame);
                try
                {
                    Drive.Visit(frame, "T20", "T20", "T20");
                    Drive.Visit(frame, "20", "20", "20");
                    Drive.Visit(frame, "T20", "T20", "T20");
                    Drive.Visit(frame, "20", "20", "20");
                    // 177 on a rest of 141: bust, the visit scores 0.
                    Drive.Visit(frame, "T20", "T20", "T19");
                    UserControlChalkerBoardEntry[] entries = Entries(chalkerBoard, 0);
                    Assert.Equal(new[] { "0", "141" }, ScoreAndRest(entries[2]));

                    Edit(frame, entries[0], "linkLabelScore2", "20");

                    Assert.Equal(new[] { "140", "361" }, ScoreAndRest(entries[0]));
                    Assert.Equal(new[] { "180", "181" }, ScoreAndRest(entries[1]));
                    Assert.Equal(new[] { "177", "4" }, ScoreAndRest(entries[2]));
                    PlayerStatistic501 player1 = PlayerController.Go().Player1.PlayerStatistic501;
                    // The stored dart list is rewritten too: its entry at index 3 now holds the
                    // 177 that was a bust before.
                    Assert.Equal(177, player1.PlayerScores501.CurrentRound.ListThrownDarts[3].Score);
                    Assert.Equal(4, player1.PointsLeft);
                }
                finally
                {
                    chalkerBoard.Close();
                }
            }
        }

        /// <summary>
        /// Player 1's visits of 60, 180 and 180 leave 81, and 59 then leaves 22. Changing the first
        /// dart from 20 to T20 makes the opening visit 100, so the rests become 401, 221 and 41,
        /// and 59 on 41 busts.
        /// </summary>
        [Fact]
        public void EditThatLowersTheRestBustsALaterVisitAtItsCorrectedStart()
        {
            using (MainFrame frame = new MainFrame())
            {
                FormChalkerBoard chalkerBoard = OpenLiveBoard(frame);
                try
                {
                    foreach (string[] visit in new[] { new[] { "20", "20", "20" }, new[] { "T20", "T20", "T20" }, new[] { "T20", "T20", "T20" } })
                    {
                        Drive.Visit(frame, visit);
                        Drive.Visit(frame, "20", "20", "20");
                    }
                    Drive.Visit(frame, "T19", "1", "1");
                    UserControlChalkerBoardEntry[] entries = Entries(chalkerBoard, 0);
                    Assert.Equal(new[] { "59", "22" }, ScoreAndRest(entries[3]));

                    // 40 more in the first visit leaves 41 before the last, which the 59 busts.
                    Edit(frame, entries[0], "linkLabelScore1", "T20");

                    // The busted visit scores 0 and keeps its starting rest of 41, which also
                    // becomes the player's PointsLeft.
                    Assert.Equal(new[] { "41", "0", "41" }, new[] { Shown(entries[2], "labelLeft"), Shown(entries[3], "labelScore"), Shown(entries[3], "labelLeft") });
                    Assert.Equal(41, PlayerController.Go().Player1.PlayerStatistic501.PointsLeft);
                }
                finally
                {
                    chalkerBoard.Close();
                }
            }
        }

        /// <summary>
        /// Player 1 scores 180; player 2 scores 20 + 20 + 3 = 43, leaving 458. That visit is the
        /// only entry in column 1.
        /// </summary>
        [Fact]
        public void SavedBoardLoadsIntoAReadOnlyWindow()
        {
            using (MainFrame frame = new MainFrame())
            {
                Drive.Visit(frame, "T20", "T20", "T20");
                Drive.Visit(frame, "20", "20", "T1");
                ChalkerBoard.Save(frame.ChalkerBoard);
                // Picks the newest file, which is taken to be the one that Save just wrote.
                FileInfo file = new DirectoryInfo("ChalkerBoard (Save)").GetFiles("*.ChalkerBoard").OrderBy(f => f.LastWriteTime).Last();
                try
                {
                    ChalkerBoard loaded = ChalkerBoard.Load(file.FullName);
                    // The window is opened with true, and the loaded entries come out disabled, as
                    // asserted below.
                    using (FormChalkerBoard chalkerBoard = new FormChalkerBoard(ref loaded, true))
                    {
                        Assert.Equal(new[] { "Player 1", "Player 2" }, chalkerBoard.Controls.Cast<Control>().Select(c => c.Controls[0].Text));
                        UserControlChalkerBoardEntry entry = Entries(chalkerBoard, 1).Single();
                        Assert.Equal(new[] { "43", "20", "20", "T1", "458" },
                            new[] { "labelScore", "linkLabelScore1", "linkLabelScore2", "linkLabelScore3", "labelLeft" }.Select(l => Shown(entry, l)));
                        Assert.False(entry.Enabled);
                    }
                }
                finally
                {
                    // The saved file is deleted even when an assertion fails.
                    file.Delete();
                }
            }
        }
    }
}
