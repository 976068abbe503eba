/*
 * Shows one player's row in the score board: labels for last and total score, time and points, a
 * won count, a player number and an image. The numbers live only in the label texts, so the
 * getters parse them back. An error icon on the score header marks a running throw: ShootingStart
 * sets it, ShootingActive reads it, and ShootingScore clears it before handing this control to a
 * PlayerShooting. The statistic object set from outside drives the image and won count and is
 * written to the log file.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using dartOmat.Core;
using dartOmat.Logik;
using dartOmat.Game;

namespace dartOmat.Controls
{
    internal partial class UserControlPlayer : UserControl
    {
        /// <summary>
        /// One log file per player control, written by WriteToLog and by the log link.
        /// </summary>
        PlayerLogFile playerLogFile = new PlayerLogFile();
        PlayerStatistic playerStatistic;

        public UserControlPlayer()
        {
            InitializeComponent();
        }

        public ImageList ImageListUser { get { return imageListUser; } }

        public PlayerStatistic PlayerStatistic
        {
            get
            {
                return playerStatistic;
            }
            set
            {
                playerStatistic = value;
            }
        }
           
        private void labelPlayer_Click(object sender, EventArgs e)
        {
            // Steps to the next image and wraps around; with 8 images, index 7 goes back to 0.
            labelPlayer.ImageIndex = labelPlayer.ImageIndex + 1 == imageListUser.Images.Count ? 0 : labelPlayer.ImageIndex + 1;
        }

        public void WritePlayerStatistic()
        {            
            if (playerStatistic != null)
            {
                // The Id is used directly as an image index, so it must lie within the image list.
                labelPlayer.ImageIndex = playerStatistic.Id;
                labelTotalCheckOuts.Text = playerStatistic.Won.ToString();
            }
        }

        public int CorrectTips()
        {
            // Reads the count back from the label text, so it relies on the label holding an
            // integer, as Reset and WritePlayerStatistic leave it.
            return int.Parse(labelTotalCheckOuts.Text);
        }

        public Label LabelTotalCheckOuts
        { 
            get
            {
                return labelTotalCheckOuts;
            }
        }

        public void SetActive(bool active)
        {
            if(active)
                labelPlayerNumber.BackColor = Color.LavenderBlush;
            else
                labelPlayerNumber.BackColor = System.Drawing.SystemColors.Control;
        }

        public int TotalPoints
        {
            // Strips '.' and ',' before parsing so grouped text like "1.234" gives 1234.
            get { return Int32.Parse(labelTotalPoints.Text.Replace(".",string.Empty).Replace(",",string.Empty)); }         
        }

        public int PlayerImageIndex
        {
            set {labelPlayer.ImageIndex = value;}
            get { return labelPlayer.ImageIndex; }
        }

        public int PlayerNumber
        {
            get { return Int32.Parse(labelPlayerNumber.Text); }
            set { labelPlayerNumber.Text = value.ToString(); }
        }

        public void ShootingStart()
        {
            errorProviderPlayer.SetIconAlignment(labelScores, ErrorIconAlignment.MiddleLeft);
            // The error text is the running flag; any non-empty text makes ShootingActive return
            // true.
            errorProviderPlayer.SetError(labelScores, "time is running...");
        }

        public bool ShootingActive()
        {
            return !string.IsNullOrEmpty(errorProviderPlayer.GetError(labelScores));
        }

        public Label LabelLastScore { get { return labelLastScore; } }
        public Label LabelTotalScore { get { return labelTotalScore; } }
        public Label LabelLastTime { get { return labelLastTime; } }
        public Label LabelTotalTime { get { return labelTotalTime; } }
        public Label LabelLastPoints { get { return labelLastPoints; } }
        public Label LabelTotalPoints { get { return labelTotalPoints; } }

        public PlayerLogFile PlayerLogFile
        {
            get { return playerLogFile; }
        }

        public void ShootingScore(PlayerShooting playerShooting)
        {            
            // Cleared first so ShootingActive is false by the time the shooting logic runs.
            errorProviderPlayer.Clear();
            playerShooting.ShootingScore(this);            
        }

        public Point CalcPointOnScreen(bool noWinner, int formWinnerWidth)
        {
            // The hosting form must be a FormDartMat, or the cast throws.
            if(noWinner)
                return ((FormDartMat)this.FindForm()).CalcPointOnScreen(formWinnerWidth);     

            // Top and Left are relative to the parent, so converting through the form gives the
            // right screen point only when this control sits directly on the form.
            int y = this.Top + labelPlayerNumber.Top;
            int x = this.Left + labelPlayerNumber.Left;
            return this.FindForm().PointToScreen(new Point(x, y));
        }

        public void Reset()
        {
            labelTotalCheckOuts.Text = 0.ToString();
            labelLastScore.Text = 0.ToString();
            labelLastTime.Text = 0.ToString();
            labelLastPoints.Text = 0.ToString();
            labelTotalScore.Text = 0.ToString();
            labelTotalTime.Text = 0.ToString();
            labelTotalPoints.Text = 0.ToString();
            errorProviderPlayer.Clear();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only a down-count game writes the statistic before the log is opened.
            if (((FormDartMat)this.FindForm()).ActiveGame is GameDownCount)
                playerLogFile.Write(playerStatistic);
            
            playerLogFile.Open();
        }

        public void WriteToLog()
        {
            if(playerStatistic != null)
                playerLogFile.Write(playerStatistic);
        }
    }
}
