using System;
using System.Threading;
using System.Windows.Forms;
using dartOmat.DartBoard;
using dartOmat501.Core;
using dartOmat501.Forms;
using dartOmat501.Logic;
using dartOmat501.Player;
using Xunit;

namespace dartOmat.Tests
{
    public class RobotTests
    {
        [Fact]
        public void AfterPlayer1sVisitTheRobotThrowsThreeDartsOnWeiter()
        {
            using (MainFrame frame = new MainFrame())
            using (System.Windows.Forms.Timer weiter = new System.Windows.Forms.Timer { Interval = 100 })
            {
                frame.Show();
                UserControlPlayer501 robot = PlayerController.Go().Player2;
                robot.SetRoboterName();
                bool waitShown = false;
                weiter.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                        if (form is FormWait)
                        {
                            waitShown = true;
                            ((Button)form.Controls["buttonWeiter"]).PerformClick();
                            break;
                        }
                };
                weiter.Start();
                try
                {
                    UserControlDartBoard board = Drive.Board(frame);
                    foreach (string dart in new[] { "20", "20", "20" })
                        board.SetValue(dart);
                    frame.UserControlMainBoard.Ready();
                    DateTime end = DateTime.Now.AddSeconds(20);
                    while (PlayerController.Go().ActivePlayer == robot && DateTime.Now < end)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                }
                finally
                {
                    BaseSettings.Go().RoboterMode = false;
                }

                Assert.True(waitShown);
                Assert.Same(PlayerController.Go().Player1, PlayerController.Go().ActivePlayer);
                Assert.Equal(3, ((Round)robot.PlayerStatistic501.PlayerScores501.Rounds[0]).ThrownDarts());
                Assert.True(robot.PlayerStatistic501.PointsLeft < 501);
            }
        }

        [Theory]
        [InlineData(501, true, "T20")]
        [InlineData(100, true, "T20")]
        [InlineData(40, true, "D20")]
        [InlineData(50, true, "D25")]
        [InlineData(3, true, "T1")]
        [InlineData(3, false, "1")]
        public void AimsAtTheFinishOrSetsUpADouble(int rest, bool masterOut, string aim)
        {
            Assert.Equal(aim, Roboter.Aim(rest, masterOut));
        }

        [Fact]
        public void NeverFinishesWhenCheckedNieIsTicked()
        {
            CheckBox never = (CheckBox)FormRoboter.Go().Controls.Find("checkBoxAuschecken", true)[0];
            never.Checked = true;
            try
            {
                Roboter roboter = new Roboter(new Random(7));
                for (int start = 2; start <= 170; start++)
                    for (int visit = 0; visit < 20; visit++)
                    {
                        int rest = start;
                        for (int dart = 0; dart < 3 && rest > 1; dart++)
                        {
                            string[] thrown = { roboter.NextDart(rest), "-", "-" };
                            rest -= Tordelin.Total3DartScore(thrown);
                            Assert.False(rest == 0 && Tordelin.LastHitWins(thrown), start + ": " + thrown[0]);
                        }
                    }
            }
            finally
            {
                never.Checked = false;
            }
        }
    }
}
