using System;
using System.Drawing;
using System.Windows.Forms;
using dartOmat.Controls;

namespace dartOmat.Game
{
    /// <summary>
    /// Check-out training: times one visit from the score shown to Ready, judges the tip and
    /// scores a right tip with its score per second.
    /// </summary>
    class PlayerShootingCheckOut : PlayerShooting
    {
        private int scoreToCheckOut;
        private DateTime startTime;

        private ListView.ListViewItemCollection listViewCheckOutItems;
        private int shootOutScore;
        private int secondsForShoot;
        private int pointsForShoot;

        public ListView.ListViewItemCollection ListViewCheckOutItems
        {
            get { return listViewCheckOutItems; }
        }

        public int ShootOutScore
        {
            get { return shootOutScore; }
        }

        public int SecondsForShoot
        {
            get { return secondsForShoot; }
        }

        public int PointsForShoot
        {
            get { return pointsForShoot; }
        }

        /// <summary>
        /// Gets the score to check out (the score box's text) and starts the clock.
        /// </summary>
        public void Start(object scoreValue)
        {
            scoreToCheckOut = int.Parse(scoreValue.ToString());
            startTime = DateTime.Now;
        }

        /// <summary>
        /// Row 0 of the list is the tip row. A visit counts at least one second, so the points
        /// (score / time) stay defined; a wrong tip scores no points.
        /// </summary>
        public void Ready(ListView.ListViewItemCollection listViewCheckOutItems, PlayerAdministration playerAdministration)
        {
            this.listViewCheckOutItems = listViewCheckOutItems;
            shootOutScore = scoreToCheckOut;
            secondsForShoot = Math.Max(1, (int)Math.Ceiling((DateTime.Now - startTime).TotalSeconds));
            pointsForShoot = IsCorrectTip(listViewCheckOutItems) ? shootOutScore / secondsForShoot : 0;

            UserControlPlayer userControlPlayer = playerAdministration.UserControlActualPlayer;
            playerAdministration.ShootingScore();
            userControlPlayer.PlayerLogFile.Write(this);
            playerAdministration.NextPlayer();
        }

        public void ShootingScore(UserControlPlayer userControl)
        {
            userControl.LabelLastScore.Text = shootOutScore.ToString();
            userControl.LabelTotalScore.Text = (int.Parse(userControl.LabelTotalScore.Text) + shootOutScore).ToString();
            userControl.LabelLastTime.Text = secondsForShoot.ToString();
            userControl.LabelTotalTime.Text = (int.Parse(userControl.LabelTotalTime.Text) + secondsForShoot).ToString();
            userControl.LabelLastPoints.Text = pointsForShoot.ToString();
            userControl.LabelTotalPoints.Text = (userControl.TotalPoints + pointsForShoot).ToString();
            if (IsCorrectTip(listViewCheckOutItems))
            {
                userControl.LabelTotalCheckOuts.Text = (userControl.CorrectTips() + 1).ToString();
            }
        }

        /// <summary>
        /// Drops the visit of the game that was reset.
        /// </summary>
        public void Reset(PlayerAdministration playerAdministration)
        {
            listViewCheckOutItems = null;
            shootOutScore = 0;
            secondsForShoot = 0;
            pointsForShoot = 0;
        }

        /// <summary>
        /// The tip row starts tomato-red; the game recolours it when the tip is a finish or
        /// matches a listed route.
        /// </summary>
        public static bool IsCorrectTip(ListView.ListViewItemCollection listViewCheckOutItems)
        {
            return listViewCheckOutItems.Count > 0 && listViewCheckOutItems[0].BackColor != Color.Tomato;
        }
    }
}
