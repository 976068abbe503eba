/*
 * Runs one end-to-end test of the computer opponent. Activating it from FormRoboter in one-player
 * set mode is expected to switch on two players, turn set mode off, give Player2 the robot's name,
 * and have the robot throw a visit after Player1's. The test waits for the robot's turn by pumping
 * Windows Forms messages, then checks how FormRoboter handles closing. RoboterMode is reset in a
 * finally block because BaseSettings is shared by every test.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using dartOmat501.Forms;
using dartOmat501.Logic;
using dartOmat501.Player;
using Xunit;

namespace dartOmat.Tests
{
    public class RobotTests
    {
        [Fact]
        public void RobotActivatedInOnePlayerModeTakesPlayer2sPanelAndThrowsAfterPlayer1()
        {
            // The program has one frame; the handlers of the frames that earlier tests made go.
            typeof(FormRoboter).GetField("ActivateRoboter", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            using (MainFrame frame = new MainFrame())
            {
                frame.Show();
                ToolStripMenuItem twoPlayers = Drive.Setting(frame, "twoPlayersToolStripMenuItem");
                ToolStripMenuItem setMode = Drive.Setting(frame, "setModeToolStripMenuItem");
                twoPlayers.Checked = false;
                setMode.Checked = true;
                UserControlPlayer501 robot = PlayerController.Go().Player2;
                try
                {
                    // The link is clicked while one-player and set mode are on; the asserts below
                    // expect the activation to undo both.
                    Drive.ClickLink(FormRoboter.Go().Controls["linkLabelAktiviereGegner"]);

                    Assert.True(frame.UserControlGameBoard.Controls.Find("panelPlayer2", true)[0].Visible);
                    Assert.Equal(new[] { true, false }, new[] { twoPlayers.Checked, setMode.Checked });
                    Assert.Equal("R2-D2", robot.PlayerName);

                    // The robot's visit begins once the wait window is answered with "Weiter".
                    Assert.Single(Drive.Closing(delegate
                    {
                        // Player1's three singles end the visit, and exactly one window must then
                        // be answered before the robot continues.
                        Drive.Visit(frame, "20", "20", "20");
                        DateTime end = DateTime.Now.AddSeconds(20);
                        // Pumps messages in 20 ms steps until the turn leaves the robot, for at
                        // most 20 seconds, so a robot that never finishes fails the asserts
                        // instead of hanging the test.
                        while (PlayerController.Go().ActivePlayer == robot && DateTime.Now < end)
                        {
                            Application.DoEvents();
                            Thread.Sleep(20);
                        }
                    }, "Weiter"));
                }
                finally
                {
                    BaseSettings.Go().RoboterMode = false;
                }

                // A close by the user only hides the robot's window; application exit is let through.
                MethodInfo onFormClosing = typeof(Form).GetMethod("OnFormClosing", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (CloseReason reason in new[] { CloseReason.ApplicationExitCall, CloseReason.UserClosing })
                {
                    FormClosingEventArgs closing = new FormClosingEventArgs(reason, false);
                    // OnFormClosing is protected, so it is raised through reflection for each
                    // reason; only UserClosing must set Cancel.
                    onFormClosing.Invoke(FormRoboter.Go(), new object[] { closing });
                    Assert.Equal(reason == CloseReason.UserClosing, closing.Cancel);
                }

                // Player1 is up again, and the robot's first round holds three darts that lowered
                // its rest below 501.
                Assert.Same(PlayerController.Go().Player1, PlayerController.Go().ActivePlayer);
                Assert.Equal(3, ((Round)robot.PlayerStatistic501.PlayerScores501.Rounds[0]).ThrownDarts());
                Assert.True(robot.PlayerStatistic501.PointsLeft < 501);
            }
        }
    }
}
