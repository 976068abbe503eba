using System;
using System.Windows.Forms;
using dartOmat.Controls;

namespace dartOmat.Game
{
    /// <summary>
    /// Around the World: each player finds the fields in order, 1 to 20, then the bull. A visit
    /// books the fields found as score, the seconds as time and the fields per dart as points.
    /// </summary>
    class PlayerShootingFieldFinder : PlayerShooting
    {
        private const int BULL = 25;

        private PlayerAdministration playerAdministration;
        // The field each of the two players is looking for; 0 when the bull is found too.
        private int[] fieldToFind = new int[] { 1, 1 };
        private int fieldsFound = 0;
        private int darts = 0;
        private DateTime startTime;

        public void SetPlayerAdministration(PlayerAdministration playerAdministration)
        {
            this.playerAdministration = playerAdministration;
        }

        private int ActualPlayerIndex
        {
            get { return Array.IndexOf(playerAdministration.UserControlPlayer, playerAdministration.UserControlActualPlayer); }
        }

        public void Start(object scoreValue)
        {
            fieldsFound = 0;
            darts = 0;
            startTime = DateTime.Now;
            ShowFieldToFind();
        }

        /// <summary>
        /// A dart of the active player: the number's field without D or T, e.g. "D2" is field 2.
        /// </summary>
        public void NumberSelected(string number)
        {
            if (!playerAdministration.UserControlActualPlayer.ShootingActive())
            {
                return;
            }
            darts++;
            int player = ActualPlayerIndex;
            if (fieldToFind[player] != 0 && int.Parse(number.TrimStart('D', 'T')) == fieldToFind[player])
            {
                fieldsFound++;
                fieldToFind[player] = fieldToFind[player] == 20 ? BULL : fieldToFind[player] == BULL ? 0 : fieldToFind[player] + 1;
                ShowFieldToFind();
            }
        }

        private void ShowFieldToFind()
        {
            int field = fieldToFind[ActualPlayerIndex];
            playerAdministration.SetTextBoxZahl(field == 0 ? "-" : field.ToString());
        }

        public void ShootingScore(UserControlPlayer userControl)
        {
            int seconds = (int)(DateTime.Now - startTime).TotalSeconds;
            double points = darts == 0 ? 0 : (double)fieldsFound / darts;
            userControl.LabelLastScore.Text = fieldsFound.ToString();
            userControl.LabelTotalScore.Text = (int.Parse(userControl.LabelTotalScore.Text) + fieldsFound).ToString();
            userControl.LabelLastTime.Text = seconds.ToString();
            userControl.LabelTotalTime.Text = (int.Parse(userControl.LabelTotalTime.Text) + seconds).ToString();
            userControl.LabelLastPoints.Text = points.ToString("0.00");
            userControl.LabelTotalPoints.Text = (double.Parse(userControl.LabelTotalPoints.Text) + points).ToString("0.00");
        }

        public void Reset(PlayerAdministration playerAdministration)
        {
            fieldToFind[0] = 1;
            fieldToFind[1] = 1;
            fieldsFound = 0;
            darts = 0;
        }

        public void Ready(ListView.ListViewItemCollection listViewCheckOutItems, PlayerAdministration playerAdministration)
        {
            playerAdministration.AfterShootingScore();
        }
    }
}
