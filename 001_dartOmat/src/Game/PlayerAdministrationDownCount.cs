/*
 * Specializes PlayerAdministration for the down-count game by pairing it with a
 * PlayerShootingDownCount. FullReset delegates to that shooting object and passes this
 * administration along.
 */
namespace dartOmat.Game
{
    using dartOmat.DartBoard;
    using dartOmat.Logik;
    using System.Windows.Forms;

    class PlayerAdministrationDownCount : PlayerAdministration
    {
        public PlayerAdministrationDownCount(UserControl userControlPlayer1, UserControl userControlPlayer2, UserControl userControlScorerBoard, UserControlDartBoard userControlDartBoard)
            : base(userControlPlayer1, userControlPlayer2, userControlScorerBoard, userControlDartBoard)
        {
            this.playerShooting = new PlayerShootingDownCount();
        }

        /// <summary>
        /// The cast holds because the constructor always assigns a PlayerShootingDownCount.
        /// </summary>
        public override void FullReset()
        {
            ((PlayerShootingDownCount)this.playerShooting).FullReset(this);
        }

        public override void ShootingScoreRun()
        {
        }
    }
}
