/*
 * Specializes PlayerAdministration for the field-finder game. It creates a
 * PlayerShootingFieldFinder linked back to this administration and subscribes the base handler to
 * the dartboard's number-selected event.
 */
namespace dartOmat.Game
{
    using System.Windows.Forms;
    using dartOmat.DartBoard;

    class PlayerAdministrationFieldFinder : PlayerAdministration
    {
        public PlayerAdministrationFieldFinder(UserControl userControlPlayer1, UserControl userControlPlayer2, UserControl userControlScorerBoard, UserControlDartBoard userControlDartBoard)
                : base(userControlPlayer1, userControlPlayer2, userControlScorerBoard, userControlDartBoard)
        {
            this.playerShooting = new PlayerShootingFieldFinder();
            ((PlayerShootingFieldFinder)this.playerShooting).SetPlayerAdministration(this);
            ((UserControlDartBoard)this.userControlDartBoard).OnEventHandlerNumberSelected += new UserControlDartBoard.EventHandlerNumberSelected(PlayerAdministration_OnEventHandlerNumberSelected);
        }

        /// <summary>
        /// Removing a new delegate instance still detaches the handler, because delegates compare
        /// by target and method. Until Destroy runs, the board keeps this instance reachable and
        /// notified.
        /// </summary>
        public override void Destroy()
        {
            ((UserControlDartBoard)this.userControlDartBoard).OnEventHandlerNumberSelected -= new UserControlDartBoard.EventHandlerNumberSelected(PlayerAdministration_OnEventHandlerNumberSelected);
        }


        public override void ShootingScoreRun()
        {
        }
    }
}
