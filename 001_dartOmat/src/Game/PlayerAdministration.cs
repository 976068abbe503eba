namespace dartOmat.Game
{
    using System;
    using System.Windows.Forms;
    using dartOmat.Controls;
    using dartOmat.DartBoard;

    /// <summary>
    /// Keeps the one or two players of a game mode: whose turn it is, the rounds played, the
    /// check-out modus, and hands each visit to the mode's PlayerShooting.
    /// </summary>
    internal abstract class PlayerAdministration
    {
        public delegate void AfterResetEventHandler(object sender, EventArgs args);
        public event AfterResetEventHandler AfterReset;

        public enum CheckOutModus
        {
            DoubleOut,
            MasterOut
        }

        protected PlayerShooting playerShooting;
        protected UserControl userControlDartBoard;

        private UserControl[] userControlPlayer;
        private UserControlScorerBoard userControlScorerBoard;
        private int playerCount = 1;
        private int actualPlayer = 0;
        private int shootCount = 0;
        private CheckOutModus activeCheckOutModus = CheckOutModus.DoubleOut;

        protected PlayerAdministration(UserControl userControlPlayer1, UserControl userControlPlayer2, UserControl userControlScorerBoard, UserControlDartBoard userControlDartBoard)
        {
            this.userControlPlayer = new UserControl[] { userControlPlayer1, userControlPlayer2 };
            this.userControlScorerBoard = (UserControlScorerBoard)userControlScorerBoard;
            this.userControlDartBoard = userControlDartBoard;
            // Player count and check-out modus come from the form's menu, so a new game mode
            // keeps them.
            this.playerCount = FormDartMat.TwoPlayersToolStripMenuItem.Checked ? 2 : 1;
            SetCheckOutModus(FormDartMat.MasterOutToolStripMenuItem.Checked);
        }

        private FormDartMat FormDartMat
        {
            get { return (FormDartMat)this.userControlPlayer[0].FindForm(); }
        }

        public UserControl[] UserControlPlayer
        {
            get { return userControlPlayer; }
        }

        public int PlayerCount
        {
            get { return playerCount; }
        }

        public UserControlPlayer UserControlActualPlayer
        {
            get { return (UserControlPlayer)userControlPlayer[actualPlayer]; }
        }

        public UserControlDartBoard UserControlDartBoard
        {
            get { return (UserControlDartBoard)userControlDartBoard; }
        }

        public UserControlScorerBoard UserControlScorerBoard
        {
            get { return userControlScorerBoard; }
        }

        public CheckOutModus ActiveCheckOutModus
        {
            get { return activeCheckOutModus; }
        }

        public void SetTextBoxZahl(string text)
        {
            FormDartMat.TextBoxZahl.Text = text;
        }

        /// <summary>
        /// Starts the active player's visit with the given score value.
        /// </summary>
        public void ShootingScoreRun(object scoreValue)
        {
            playerShooting.Start(scoreValue);
            UserControlActualPlayer.ShootingStart();
            ShootingScoreRun();
        }

        public abstract void ShootingScoreRun();

        public void ShootingScoreReady(ListView.ListViewItemCollection listViewCheckOutItems)
        {
            playerShooting.Ready(listViewCheckOutItems, this);
        }

        /// <summary>
        /// Books the finished visit on the active player.
        /// </summary>
        public void ShootingScore()
        {
            UserControlActualPlayer.ShootingScore(playerShooting);
        }

        public void AfterShootingScore()
        {
            ShootingScore();
            NextPlayer();
        }

        /// <summary>
        /// Passes the turn to the other player in two-player mode and marks the active one.
        /// </summary>
        public void NextPlayer()
        {
            if (playerCount > 1)
            {
                actualPlayer = actualPlayer == 0 ? 1 : 0;
            }
            SetActivePlayer();
        }

        /// <summary>
        /// A round is complete each time the turn is back at player 1.
        /// </summary>
        public void CheckIncreaseShootCount()
        {
            if (actualPlayer == 0)
            {
                shootCount++;
            }
        }

        private void SetActivePlayer()
        {
            ((UserControlPlayer)userControlPlayer[0]).SetActive(actualPlayer == 0);
            ((UserControlPlayer)userControlPlayer[1]).SetActive(actualPlayer == 1);
        }

        public void Reset()
        {
            ((UserControlPlayer)userControlPlayer[0]).Reset();
            ((UserControlPlayer)userControlPlayer[1]).Reset();
            playerShooting.Reset(this);
            actualPlayer = 0;
            SetActivePlayer();
            shootCount = 0;
            if (AfterReset != null)
            {
                AfterReset(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Resets the game and drops what the mode keeps from game to game.
        /// </summary>
        public virtual void FullReset()
        {
            Reset();
        }

        /// <summary>
        /// Called when the form leaves this game mode.
        /// </summary>
        public virtual void Destroy()
        {
            FullReset();
        }

        /// <summary>
        /// Shows the winner dialog beside the winner with the rounds played (at least one).
        /// </summary>
        public void DisplayWinnerDialog(UserControlPlayer userControlPlayerWinner)
        {
            FormWinner formWinner = new FormWinner();
            formWinner.BeforeShow(userControlPlayerWinner.TotalPoints,
                                  userControlPlayerWinner.CorrectTips(),
                                  userControlPlayerWinner.CalcPointOnScreen(false, formWinner.Width),
                                  Math.Max(shootCount, 1),
                                  false);
            formWinner.ShowDialog();
        }

        public void SetCheckOutModus(bool masterOut)
        {
            activeCheckOutModus = masterOut ? CheckOutModus.MasterOut : CheckOutModus.DoubleOut;
        }

        public void TwoPlayerModeChanged(bool twoPlayers)
        {
            playerCount = twoPlayers ? 2 : 1;
            userControlPlayer[1].Visible = twoPlayers;
            FullReset();
        }

        /// <summary>
        /// Scores gathered with the other tip mode do not compare, so the game starts anew.
        /// </summary>
        public void CheckOutTipModeChanged(bool checkOutTip)
        {
            Reset();
        }

        /// <summary>
        /// Each number the board reports is a dart for the field finder.
        /// </summary>
        protected void PlayerAdministration_OnEventHandlerNumberSelected(string number)
        {
            ((PlayerShootingFieldFinder)playerShooting).NumberSelected(number);
        }
    }
}
