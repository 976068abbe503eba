/*
 * Runs a 501 checkout dart game and computes suggested checkout ways for a random start number.
 * PlayerShootingDownCount scores each finished round: it sums the three darts and applies bust and
 * finishing-dart rules. On a finish it records round statistics and alternates which statistics
 * object each player panel holds; otherwise it hands the turn to the next player. GameCheckOut
 * draws the target number, builds a list of checkout ways and passes the rows to the player
 * administration. PlayerShootingDownCount keeps per-game state, so FullReset is needed before its
 * Start can create fresh statistics.
 */
using System;
using System.Collections;
using System.Drawing;

using System.Windows.Forms;


using dartOmat.Controls;
using dartOmat.Logik;

namespace dartOmat.Game
{
    /// <summary>
    /// Round logic for the 501 down count. Ready is called once per finished round, after Start has
    /// set both panels to 501.
    /// </summary>
    class PlayerShootingDownCount : PlayerShooting
    {
        /// <summary>
        /// Toggles between 0 and 1 on every round that ends without a finish.
        /// </summary>
        private int count = 0;        
        /// <summary>
        /// Holds the PlayerStatistic objects created in InitUserControlPlayer, in the order the
        /// panels were initialised: player 1 first, then player 2. ChangePlayer reads index 0 and
        /// index 1 from it.
        /// </summary>
        private ArrayList playerStatistics = new ArrayList();
        /// <summary>
        /// Index into playerStatistics that ChangePlayer gives to the first panel on the next
        /// finish. It flips between 1 and 0.
        /// </summary>
        private int changeCounter = 1;        

        public void ShootingScore(UserControlPlayer userControl)
        {                        
        }

        /// <summary>
        /// Clears the per-game state and nulls both panels' statistics, so the next Start creates
        /// new ones. This method indexes uc[1], so it needs two panels even in a one-player game.
        /// </summary>
        internal void FullReset(PlayerAdministrationDownCount playerAdministrationDownCount)
        {            
            count = 0;
            changeCounter = 1;
            playerStatistics.Clear();
            UserControl[] uc = playerAdministrationDownCount.UserControlPlayer;
            ((UserControlPlayer)uc[0]).PlayerImageIndex = 0;
            ((UserControlPlayer)uc[1]).PlayerImageIndex = 1;                        
            ((UserControlPlayer)uc[0]).PlayerStatistic = null;
            ((UserControlPlayer)uc[1]).PlayerStatistic = null;
        }

        public void Reset(PlayerAdministration playerAdministration)
        {

        }

        /// <summary>
        /// scoreValue must be a PlayerAdministration, otherwise the cast throws. The second panel
        /// is only prepared when more than one player takes part.
        /// </summary>
        public void Start(object scoreValue)
        {
            PlayerAdministration playerAdministration = (PlayerAdministration)scoreValue;
            UserControl[] uc = playerAdministration.UserControlPlayer;
            playerAdministration.SetTextBoxZahl("501");
            

            InitUserControlPlayer((UserControlPlayer)uc[0]);
            if (playerAdministration.PlayerCount > 1)
            {
                InitUserControlPlayer((UserControlPlayer)uc[1]);
            }                  
        }

        /// <summary>
        /// A panel without statistics gets a new PlayerStatistic, which is also added to
        /// playerStatistics. A panel that already has one only redisplays it, so no duplicate is
        /// added.
        /// </summary>
        private void InitUserControlPlayer(UserControlPlayer userControlPlayer)
        {
            userControlPlayer.LabelTotalScore.Text = "501";
            
            if (userControlPlayer.PlayerStatistic == null)
            {
                userControlPlayer.PlayerStatistic = new PlayerStatistic(userControlPlayer.PlayerImageIndex);
                playerStatistics.Add(userControlPlayer.PlayerStatistic);
            }
            else
            {
                userControlPlayer.WritePlayerStatistic();                                          
            }
        }

        /// <summary>
        /// A finish closes the leg and restarts the scoring. Any other result, a bust included,
        /// passes the throw to the next player.
        /// </summary>
        public void Ready(ListView.ListViewItemCollection listViewCheckOutItems, PlayerAdministration playerAdministration)
        {
            //Abgeschlossene Wuerfe werden gezaehlt
            bool win = SetScoresAndDetectWinner(playerAdministration);

            if (win)
            {
                ChangePlayer(playerAdministration, listViewCheckOutItems);                
                WinnerComplete(playerAdministration);
            }
            else
            {
                count = count == 0 ? 1 : 0;             
                NextPlayer(playerAdministration);
            }
        }

        /// <summary>
        /// Records the finished leg in both players' statistics. Only the player who finished is
        /// credited with a last score; the other gets 0.
        /// </summary>
        private void ChangePlayer(PlayerAdministration playerAdministration, ListView.ListViewItemCollection listViewCheckOutItems) 
        {
            UserControl[] uc = playerAdministration.UserControlPlayer;
            // Trims the trailing rows of the checkout list before it goes into the statistics. It
            // removes one row, or two with two players, but only if more rows exist than that.
            if (listViewCheckOutItems.Count > 2 || listViewCheckOutItems.Count > 1 && playerAdministration.PlayerCount == 1)
            {   
                listViewCheckOutItems.RemoveAt(listViewCheckOutItems.Count-1);                
                if (playerAdministration.PlayerCount > 1)
                {
                    listViewCheckOutItems.RemoveAt(listViewCheckOutItems.Count - 1);
                }
            }     
       
            ((UserControlPlayer)uc[0]).PlayerStatistic.AddRoundFinish(
                int.Parse(((UserControlPlayer)uc[0]).LabelTotalScore.Text),
                uc[0].Equals(playerAdministration.UserControlActualPlayer) ? int.Parse(((UserControlPlayer)uc[0]).LabelLastScore.Text) : 0,
                listViewCheckOutItems);
            if (playerAdministration.PlayerCount > 1)
            {
                ((UserControlPlayer)uc[1]).PlayerStatistic.AddRoundFinish(
                    int.Parse(((UserControlPlayer)uc[1]).LabelTotalScore.Text),
                    uc[1].Equals(playerAdministration.UserControlActualPlayer) ? int.Parse(((UserControlPlayer)uc[1]).LabelLastScore.Text) : 0,
                    listViewCheckOutItems);
            }


            ((UserControlPlayer)uc[0]).PlayerStatistic.AddTotal(listViewCheckOutItems);            
            if (playerAdministration.PlayerCount > 1)
            {
                ((UserControlPlayer)uc[1]).PlayerStatistic.AddTotal(listViewCheckOutItems);
            }

            // Alternates the statistics between the panels. With changeCounter 1, panel 1 gets
            // playerStatistics[1] and panel 2 gets [0]; on the next finish the counter is 0 and
            // the assignment returns to [0] and [1].
            if (playerAdministration.PlayerCount > 1)
            {                
                ((UserControlPlayer)uc[0]).PlayerStatistic = (PlayerStatistic)playerStatistics[changeCounter];
                changeCounter = changeCounter == 1 ? 0 : 1;
                ((UserControlPlayer)uc[1]).PlayerStatistic = (PlayerStatistic)playerStatistics[changeCounter];
            }
        }

        /// <summary>
        /// The order matters: the turn moves on before UserControlActualPlayer is read, so the text
        /// box shows the new player's remaining score.
        /// </summary>
        private static void NextPlayer(PlayerAdministration playerAdministration)
        {            
            playerAdministration.ShootingScore();
            

            playerAdministration.NextPlayer();
            //Sonst wird er nur auf den naechsten user gesetzt                
            playerAdministration.CheckIncreaseShootCount();
            playerAdministration.UserControlDartBoard.Reset();
            playerAdministration.SetTextBoxZahl(playerAdministration.UserControlActualPlayer.LabelTotalScore.Text);
            playerAdministration.UserControlActualPlayer.ShootingStart();
        }

        /// <summary>
        /// Resets the administration and the board, then restarts scoring and increases the scorer
        /// board.
        /// </summary>
        private void WinnerComplete(PlayerAdministration playerAdministration)
        {
            playerAdministration.Reset();
            playerAdministration.UserControlDartBoard.Reset();
            playerAdministration.ShootingScoreRun(playerAdministration);
            playerAdministration.UserControlScorerBoard.Increase();
        }

        /// <summary>
        /// Returns true only for a valid finish. In every case it writes the round score and the
        /// new remaining score to the active panel.
        /// </summary>
        private static bool SetScoresAndDetectWinner(PlayerAdministration playerAdministration)
        {
            bool win = false;
            int roundStart = int.Parse(playerAdministration.UserControlActualPlayer.LabelTotalScore.Text);
            int faultThrows = playerAdministration.UserControlDartBoard.CheckOutFailure(roundStart,
                                                  playerAdministration.ActiveCheckOutModus == PlayerAdministration.CheckOutModus.MasterOut);
            string[] dartsScore = playerAdministration.UserControlDartBoard.GetDartsScores();
            
            //Evaluieren
            int lastScore = CalculateScore(dartsScore);

            // A bust scores 0: the darts went below zero or would leave exactly 1. Example: 33
            // left and 32 thrown leaves 1, so nothing counts.
            if ((roundStart - lastScore) < 0)
            {
                lastScore = 0;
            }
            else if ((roundStart - lastScore) == 1)
            {
                lastScore = 0;
            }
            else if ((roundStart - lastScore) == 0)
            {
                // 'letzter Wurf' muss ein Doppelwurf sein
                //BullEye (DB) und bei Master in Checkout noch Triple Wurf wird auch erlaubt
                if (dartsScore[2].StartsWith("D") ||
                    playerAdministration.ActiveCheckOutModus == PlayerAdministration.CheckOutModus.MasterOut &&
                    dartsScore[2].StartsWith("T"))
                {
                    // Reached when the darts bring the score to exactly 0 and the third dart is a
                    // double, or a triple under MasterOut. Example: 32 left with "10", "6", "D8"
                    // gives 10 + 6 + 16 = 32, a finish.
                    playerAdministration.UserControlActualPlayer.PlayerStatistic.LastThrowLeftDart =
                        playerAdministration.UserControlDartBoard.LeftDarts();                    
                    playerAdministration.DisplayWinnerDialog(playerAdministration.UserControlActualPlayer);
                    win = true;
                }
                else
                {
                    // Reaching zero with a wrong finishing dart counts as a bust.
                    lastScore = 0;
                }
            }

            playerAdministration.UserControlActualPlayer.LabelLastScore.Text = lastScore.ToString();
            // After a bust lastScore is 0, so the remaining score stays as it was.
            roundStart -= lastScore;
            playerAdministration.UserControlActualPlayer.LabelTotalScore.Text = roundStart.ToString();


            // The statistics receive the same darts and the fault count that CheckOutFailure
            // returned for this round.
            playerAdministration.UserControlActualPlayer.PlayerStatistic.ValueCheck(lastScore, roundStart, dartsScore, faultThrows);
            return win;
                       
        }

   
        /// <summary>
        /// Sums the scores of all darts in the round; an empty array gives 0.
        /// </summary>
        private static int CalculateScore(string[] dartsScore)
        {
            int lastScore = 0;
            foreach (string value in dartsScore)
            {
                lastScore += CalculateOneScore(value);
            }            
            return lastScore;
        }

        /// <summary>
        /// "T20" gives 60 and "D16" gives 32. Empty, null or "-" gives 0. Any other text is read as
        /// a plain number and must parse, or int.Parse throws.
        /// </summary>
        private static int CalculateOneScore(string score)
        {            
            if (string.IsNullOrEmpty(score) || score.Equals("-"))
            {
                return 0;
            }
            else if (score.StartsWith("T"))
            {
                return int.Parse(score.TrimStart('T')) * 3;
            }
            else if (score.StartsWith("D"))
            {
                return int.Parse(score.TrimStart('D')) * 2;
            }
            else
            {
                return int.Parse(score);
            }            
        }   

    }



    /// <summary>
    /// Checkout practice mode: the player gets a random number and sees it next to the computed
    /// checkout ways.
    /// </summary>
    class GameCheckOut : GameModus
    {        
        private DownCount downCountDouble;
        private DownCount downCountTribble;

        /// <summary>
        /// Double-out ways are always computed; triple-out ways are only added under MasterOut, in
        /// ShootAnalysis.
        /// </summary>
        public GameCheckOut(FormDartMat formDartMat)
            : base(formDartMat)
        {
            downCountDouble = new DownCountDouble(this.formDartMat.ListViewWay);
            downCountTribble = new DownCountTrible(this.formDartMat.ListViewWay);
            playerAdministration = new PlayerAdministrationCheckOut(
                                        this.formDartMat.UserControlPlayer1,
                                        this.formDartMat.UserControlPlayer2,
                                        this.formDartMat.UserControlScorerBoard,
                                        this.formDartMat.UserControlDartBoard);
            this.formDartMat.UserControlDartBoard.SpecialFieldSelectLogic = true;
        }

        /// <summary>
        /// Setzen der ListView Style, Columns etc.
        /// </summary>
        public override void SetListView()
        {            
            // Splits the width over four columns. Example: 400 pixels gives 100 per column and 95
            // for the first.
            int newWidth =  formDartMat.ListViewWay.Width / 4;
                        
            foreach (ColumnHeader ch in formDartMat.ListViewWay.Columns)
            {
                ch.Width = newWidth;
            }
            formDartMat.ListViewWay.Columns[0].Width = formDartMat.ListViewWay.Columns[0].Width - 5;

        }

        /// <summary>
        /// Runs only when the text box holds a number and not "-". It rebuilds the list: the
        /// player's own row first, then the computed ways. The finished rows go to the
        /// administration.
        /// </summary>
        public override void ShootAnalysis()
        {
            if (!formDartMat.TextBoxZahl.Text.Equals("-"))
            {
                formDartMat.ListViewWay.Items.Clear();
                int zahl = int.Parse(formDartMat.TextBoxZahl.Text);
                TipLogik();
                // zahl comes from the text box parse above; a non-numeric text makes int.Parse
                // throw before any way is computed.
                downCountDouble.Run(zahl);
                if (formDartMat.MasterOutToolStripMenuItem.Checked)
                {                    
                    downCountTribble.Run(zahl);                    
                }
                NachbearbeitungBeiTipp();

                playerAdministration.ShootingScoreReady(formDartMat.ListViewWay.Items);
                
            }            
        }

        /// <summary>
        /// Labels the player's row "Tip". If that row is the only one and all its dart cells are
        /// "-", it is coloured light green.
        /// </summary>
        private void NachbearbeitungBeiTipp()
        {
            if (formDartMat.CheckOutTipToolStripMenuItem.Checked)
            {
                if (formDartMat.ListViewWay.Items.Count == 1)
                {
                    //Anzeigen des Tips
                    bool tip = true;

                    for (int i = 1; i < formDartMat.ListViewWay.Items[0].SubItems.Count; i++)
                    {
                        if (!formDartMat.ListViewWay.Items[0].SubItems[i].Text.Equals("-"))
                        {
                            tip = false;
                        }
                    }
                    if (tip)
                    {
                        formDartMat.ListViewWay.Items[0].BackColor = Color.LightGreen;
                    }

                }
                // TipLogik checks the same menu flag and runs first, so row 0 exists here.
                formDartMat.ListViewWay.Items[0].SubItems[0].Text = "Tip";
            }
        }

        /// <summary>
        /// Builds the player's own row: the target number and, from the dart board, the darts
        /// thrown. The row starts with a tomato background, and wertOk may turn it dark green.
        /// </summary>
        private void TipLogik()
        {
            if (formDartMat.CheckOutTipToolStripMenuItem.Checked)
            {
                ListViewItem listViewItemNeu = new ListViewItem(
                    new string[] {formDartMat.TextBoxZahl.Text}, -1, Color.Empty, Color.Tomato, null);

                formDartMat.UserControlDartBoard.SetzeListViewItemDownCount(listViewItemNeu);
                wertOk(listViewItemNeu);
                formDartMat.ListViewWay.Items.Add(listViewItemNeu);
            }
        }


        /// <summary>
        /// Initialer Wurf
        /// </summary>
        protected override void InitShootInternal()
        {
            InitShootSilentMode();
        }

        public void InitShootSilentMode()
        {
            formDartMat.TextBoxZahl.Text = NewNumber();
            AfterNewNumber();            
            
            playerAdministration.ShootingScoreRun(formDartMat.TextBoxZahl.Text);
        }

        /// <summary>
        /// Same rules as CalculateOneScore, but any parse error or null value yields 0 instead of
        /// throwing. "-" and "--" count as 0.
        /// </summary>
        private int wertAuswerten(string value)
        {
            int wert = 0;
            try
            {
                if (!value.Trim('-').Equals(string.Empty))
                {
                    if (value.StartsWith("T"))
                    {
                        wert = int.Parse(value.TrimStart('T')) * 3;
                    }
                    else if (value.StartsWith("D"))
                    {
                        wert = int.Parse(value.TrimStart('D')) * 2;
                    }
                    else
                    {
                        wert = int.Parse(value);
                    }
                }
            }
            catch { }


            return wert;
        }

        /// <summary>
        /// Colours the row dark green when its dart cells add up to the target and the fourth cell
        /// holds the finishing dart. A double always counts; a triple counts only under MasterOut.
        /// </summary>
        private void wertOk(ListViewItem listViewItemNeu)
        {
            int wert = int.Parse(formDartMat.TextBoxZahl.Text);
            int wertFolge = 0;
            for (int i = 1; i < listViewItemNeu.SubItems.Count; i++)
            {                
                wertFolge += wertAuswerten(listViewItemNeu.SubItems[i].Text);
            }

            if (wert == wertFolge)
            {
                bool checkOk = false;
                // Needs at least four cells, the target and three darts; this line runs only when
                // the sum matches.
                if (listViewItemNeu.SubItems[3].Text.StartsWith("D"))
                {
                    checkOk = true;
                }
                else if (formDartMat.MasterOutToolStripMenuItem.Checked && listViewItemNeu.SubItems[3].Text.StartsWith("T"))
                {                   
                    checkOk = true;
                }

                if (checkOk)
                {
                    listViewItemNeu.BackColor = Color.DarkGreen;
                }
            }

        }

        private string NewNumber()
        {
            int obergrenze = 170;

            if (formDartMat.MasterOutToolStripMenuItem.Checked)
            {
                obergrenze = 180;
            }

            // Random.Next excludes the upper bound, so the target lies in 61 to 169, or 61 to 179
            // under MasterOut.
            return new Random().Next(61, obergrenze).ToString();
        }

        /// <summary>
        /// Clears the old ways and resets the board before the new number is played, then focuses
        /// the board for input.
        /// </summary>
        private void AfterNewNumber()
        {
            formDartMat.ListViewWay.Items.Clear();
            formDartMat.UserControlDartBoard.Reset();
            formDartMat.UserControlDartBoard.Focus();
        }
        
    }
}
