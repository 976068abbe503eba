/*
 * Keeps the player controls in turn order and moves the turn between them. The players list,
 * activePlayer and legStarter are shared state: activePlayer and legStarter are indices into the
 * list. Init must run before Go, and players must be added before turns are taken. After each
 * visit, ThrowReady does one of three things: it passes to the next player, starts the next leg,
 * or, in set mode, books the finished set and starts a new Game501DC. NextPlayer and SetActive
 * then activate the new player and reset the dart board to that player's value. LogPlayers writes
 * both players' scores to a PlayerLog501.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using dartOmat501.Games;
using dartOmat501.Player;

namespace dartOmat501.Logic
{
    /// <summary>
    /// Singleton Class: the players in play and whose turn it is.
    /// </summary>
    class PlayerController
    {
        /// <summary>
        /// Created by Init; Go returns null until Init has run.
        /// </summary>
        private static PlayerController playerController;

        Panel panelPlayer1;
        Panel panelPlayer2;
        UserControlPlayer501 player1;
        UserControlPlayer501 player2;
        /// <summary>
        /// Turn order: activePlayer and legStarter index into this list, which AddPlayerControl
        /// fills and Clear empties.
        /// </summary>
        List<UserControlPlayer> players = new List<UserControlPlayer>();
        int activePlayer;
        /// <summary>
        /// Index of the player who began the current leg; NextPlayer counts a new round each time
        /// the turn comes back to this index.
        /// </summary>
        int legStarter;

        private PlayerController(Panel panelPlayer1, Panel panelPlayer2)
        {
            this.panelPlayer1 = panelPlayer1;
            this.panelPlayer2 = panelPlayer2;
            // Each panel's first child must be a UserControlPlayer501, or the cast throws.
            this.player1 = (UserControlPlayer501)panelPlayer1.Controls[0];
            this.player2 = (UserControlPlayer501)panelPlayer2.Controls[0];
        }

        public static void Init(Panel panelPlayer1, Panel panelPlayer2)
        {
            playerController = new PlayerController(panelPlayer1, panelPlayer2);
        }

        public static PlayerController Go()
        {
            return playerController;
        }

        public UserControlPlayer501 Player1
        {
            get { return player1; }
        }

        public UserControlPlayer501 Player2
        {
            get { return player2; }
        }

        public UserControlPlayer501 ActivePlayer
        {
            // Casts the entry at activePlayer, so the active list entry must be a
            // UserControlPlayer501.
            get { return (UserControlPlayer501)players[activePlayer]; }
        }

        public void AddPlayerControl(UserControlPlayer userControlPlayer)
        {
            players.Add(userControlPlayer);
        }

        public void Clear()
        {
            players.Clear();
        }

        #region "Turns"

        public void BringPlayer1ToFront()
        {
            legStarter = 0;
            activePlayer = 0;
        }

        // Der andere Spieler beginnt den nächsten Leg

        public void ChangePlayer()
        {
            // Moves the leg start to the next player and gives that player the turn: with two
            // players, 0 becomes 1 and 1 becomes 0.
            legStarter = (legStarter + 1) % players.Count;
            activePlayer = legStarter;
        }

        public void SetActive()
        {
            // Only the control at activePlayer is marked active; every other control in the list
            // is set inactive.
            for (int i = 0; i < players.Count; i++)
            {
                players[i].SetActive(i == activePlayer);
            }
            // Ist jetzt R2-D2 dran, wirft er seine Aufnahme.
            Roboter.Go().TurnPassed();
        }

        // Eine Aufnahme ist fertig (UserControlMainBoard.Ready)

        public void ThrowReady()
        {
            UserControlPlayer501 player = ActivePlayer;
            // The visit is booked on the player before the code checks whether it won the leg.
            player.ThrowReady();

            PlayerScores501 playerScores501 = player.PlayerStatistic501.PlayerScores501;
            if (!playerScores501.CurrentRound.Won)
            {
                NextPlayer();
            }
            else if (BaseSettings.Go().SetMode && playerScores501.TotalWon == 3)
            {
                // Set gewonnen: der letzte Leg kommt ins Log, die Legs des Sets zu den Sätzen,
                // und der nächste Set beginnt mit neuen Legs.
                MainController.Go().GameBoard.Log();
                // Each player's leg scores go into the set tally before a new Game501DC is
                // started.
                foreach (UserControlPlayer501 userControlPlayer501 in players)
                {
                    MainController.Go().PlayerSets.AddPlayerScores(userControlPlayer501.PlayerStatistic501.PlayerScores501);
                }
                MainController.Go().ActiveGame = new Game501DC();
            }
            else
            {
                // A leg was won but no set is complete, so the game moves on to the next leg.
                MainController.Go().ActiveGame.NextLeg();
            }
        }

        public void NextPlayer()
        {
            // With two players and legStarter 1, the turn goes from 1 to 0, then back to 1, which
            // counts a new round.
            activePlayer = (activePlayer + 1) % players.Count;
            if (activePlayer == legStarter)
            {
                MainController.Go().GameBoard.IncreaseRound();
            }
            SetActive();
            // This runs after SetActive has updated activePlayer, so the board takes the new
            // active player's value.
            MainController.Go().DartBoard.Reset();
            MainController.Go().DartBoard.SetValue(ActivePlayer.PlayerStatistic.PlayerValue);
        }

        #endregion

        public void PlayerBeginLeg()
        {
            foreach (UserControlPlayer userControlPlayer in players)
            {
                userControlPlayer.PlayerStatistic.BeginLeg();
            }
        }

        public void ResetRound()
        {
            foreach (UserControlPlayer userControlPlayer in players)
            {
                userControlPlayer.ResetRound();
            }
        }

        public void SetModeChange()
        {
            // Works on both panel controls directly, whether or not they are in the turn list.
            Player1.SetModeChange();
            Player2.SetModeChange();
        }

        public void Resize()
        {
            // Panel 2 is shown only in two-player mode, but both controls are still fitted to
            // their panels' client areas.
            panelPlayer2.Visible = BaseSettings.Go().TwoPlayer;
            player1.Bounds = panelPlayer1.ClientRectangle;
            player2.Bounds = panelPlayer2.ClientRectangle;
        }

        public UserControlPlayer501 FindPlayerControl(PlayerStatistic501 playerStatistic501)
        {
            foreach (UserControlPlayer userControlPlayer in players)
            {
                // Matches the statistic object by reference; returns null when no control in the
                // list holds it.
                if (userControlPlayer.PlayerStatistic == playerStatistic501)
                {
                    return (UserControlPlayer501)userControlPlayer;
                }
            }
            return null;
        }

        public void LogPlayers(bool withExcelExport)
        {
            PlayerLog501 playerLog501 = new PlayerLog501(withExcelExport);
            playerLog501.Init();

            PlayerScores501 player1Scores501 = Player1.PlayerStatistic501.PlayerScores501;
            // Stays null in single-player mode and is passed that way to AddGames and AddRounds.
            PlayerScores501 player2Scores501 = null;
            // Totals are set on each player's scores before that player is added to the log.
            CalculationDisplayWorker.SetBasicTotalValuesTo(player1Scores501);
            playerLog501.AddPlayer(player1Scores501, 1);
            if (BaseSettings.Go().TwoPlayer)
            {
                player2Scores501 = Player2.PlayerStatistic501.PlayerScores501;
                CalculationDisplayWorker.SetBasicTotalValuesTo(player2Scores501);
                playerLog501.AddPlayer(player2Scores501, 2);
            }
            playerLog501.AddGames(player1Scores501, player2Scores501);
            playerLog501.AddRounds(player1Scores501, player2Scores501);

            // The Excel log is written before EndPlayerLog is called.
            if (withExcelExport)
            {
                playerLog501.ExcelLog();
            }
            playerLog501.EndPlayerLog();
        }
    }
}
