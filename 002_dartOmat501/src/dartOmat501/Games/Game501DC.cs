/*
 * Runs a 501 game through the shared singletons. InternalRun empties the chalker board's player
 * list, restarts at leg 1 with player 1 in front, and resets both boards. InternalNextLeg raises
 * the leg count, logs the game board and, in two-player mode, switches the player. Both methods
 * then call NewLegReset, which puts 501 on the dart board and round 1 on the game board before the
 * active player begins.
 */
using System;
using dartOmat.Core;
using dartOmat501.Logic;
using dartOmat501.Player;

namespace dartOmat501.Games
{
    class Game501DC : Game
    {
        #region "Game"

        // Beginn eine neues Spieles und seiner Runden

        public override void InternalRun()
        {
            MainController.Go().ChalkerBoard.ClearPlayerList();

            UserControlPlayer501.ToGameBoard();
            legs = 1;
            PlayerController.Go().BringPlayer1ToFront();
            NewLegReset();

            MainController.Go().ChalkerBoard.OnClearChalkerBoard();
            MainController.Go().GameBoard.FormChalkerBoardReset();
        }

        // Bereite einen neuen Leg vor

        public override void InternalNextLeg()
        {
            legs++;

            MainController.Go().GameBoard.Log();
            if (BaseSettings.Go().TwoPlayer)
            {
                PlayerController.Go().ChangePlayer();
            }
            PlayerController.Go().ResetRound();
            NewLegReset();
        }

        /// <summary>
        /// If any step throws, the steps after it are skipped and the exception is only shown
        /// through Notification.Error, not rethrown.
        /// </summary>
        private static void NewLegReset()
        {
            try
            {
                MainController.Go().DartBoard.Reset();
                MainController.Go().DartBoard.SetValue("501");
                MainController.Go().GameBoard.SetRound(1);
                PlayerController.Go().SetActive();
                PlayerController.Go().PlayerBeginLeg();
            }
            catch (Exception ex)
            {
                Notification.Error(ex.ToString());
            }
        }

        #endregion
    }
}
