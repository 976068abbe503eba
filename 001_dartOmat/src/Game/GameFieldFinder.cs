/*
 * A game mode that builds a field-finder player administration from the form's two player
 * controls, scorer board and dart board. After each shot it scores only while the current player's
 * shooting is active, and shot setup hands the administration to ShootingScoreRun.
 */
using dartOmat.Controls;
using dartOmat.Core;
using dartOmat.DartBoard;

namespace dartOmat.Game
{
    class GameFieldFinder : GameModus
    {
        public GameFieldFinder(FormDartMat formDartMat) : base(formDartMat) 
        {
            this.playerAdministration = new PlayerAdministrationFieldFinder(
                formDartMat.UserControlPlayer1,
                formDartMat.UserControlPlayer2,
                formDartMat.UserControlScorerBoard,
                formDartMat.UserControlDartBoard);
        }


        public override void ShootAnalysis()
        {
            if (playerAdministration.UserControlActualPlayer.ShootingActive())
            {
                playerAdministration.AfterShootingScore();
            }
        }

        protected override void InitShootInternal()
        {
            playerAdministration.ShootingScoreRun(playerAdministration);
        }
    }
}
