namespace dartOmat.Game
{
    using dartOmat.DartBoard;
    using System.Windows.Forms;

    /// <summary>
    /// Check-out training player administration using a PlayerShootingCheckOut.
    /// </summary>
    class PlayerAdministrationCheckOut : PlayerAdministration
    {
        public PlayerAdministrationCheckOut(UserControl userControlPlayer1, UserControl userControlPlayer2, UserControl userControlScorerBoard, UserControlDartBoard userControlDartBoard)
            : base(userControlPlayer1, userControlPlayer2, userControlScorerBoard, userControlDartBoard)
        {
            this.playerShooting = new PlayerShootingCheckOut();
        }

        /// <summary>
        /// Intentionally empty; the darts of a check-out are read from the board only at Ready.
        /// </summary>
        public override void ShootingScoreRun()
        {
        }
    }
}
