/*
 * A WinForms row that shows one round of three darts: the round's score, the three dart texts and
 * the rest left after the round. Clicking a dart label turns on a shared edit mode in
 * MainController, marks that label with a blinking error icon and starts a 5000 ms timer that
 * cancels the edit. ValueChanged then writes the new dart text into the marked label, recomputes
 * score and rest, updates the player statistics and hands the score change to the form's
 * RecalculateRest. RestChanged shifts this row's rest by a correction and hands the adjusted
 * correction back by ref. The row expects its Parent.Tag to be a ChalkerBoardControls and its own
 * Tag to be an int index.
 */
#region cUsing
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace dartOmat501.Controls
{
	internal class UserControlChalkerBoardEntry : System.Windows.Forms.UserControl
	{
		#region cComponentsField

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelScore;
		private System.Windows.Forms.LinkLabel linkLabelScore1;
		private System.Windows.Forms.LinkLabel linkLabelScore2;
		private System.Windows.Forms.LinkLabel linkLabelScore3;
		private System.Windows.Forms.Label labelLeft;
		private System.Windows.Forms.ErrorProvider errorProviderEdit;
		private System.Windows.Forms.Timer timerEdit;
		#endregion

		/// <summary>
		/// The row's current score and rest; they change on every edit.
		/// </summary>
		private int score;
		private int rest;
        /// <summary>
        /// The dart label being edited, or null when no edit is pending.
        /// </summary>
        [NonSerialized]
        private Control activeEditControl;

        #region cConstructor/Destructor

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		}
		#endregion

		#region cComponentsCode
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlChalkerBoardEntry));
            this.labelScore = new System.Windows.Forms.Label();
            this.linkLabelScore1 = new System.Windows.Forms.LinkLabel();
            this.linkLabelScore2 = new System.Windows.Forms.LinkLabel();
            this.linkLabelScore3 = new System.Windows.Forms.LinkLabel();
            this.labelLeft = new System.Windows.Forms.Label();
            this.errorProviderEdit = new System.Windows.Forms.ErrorProvider(this.components);
            this.timerEdit = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // labelScore
            // 
            this.labelScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelScore.Location = new System.Drawing.Point(3, 0);
            this.labelScore.Name = "labelScore";
            this.labelScore.Size = new System.Drawing.Size(71, 20);
            this.labelScore.TabIndex = 0;
            this.labelScore.Text = "000";
            this.labelScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkLabelScore1
            // 
            this.linkLabelScore1.Location = new System.Drawing.Point(0, 18);
            this.linkLabelScore1.Name = "linkLabelScore1";
            this.linkLabelScore1.Size = new System.Drawing.Size(33, 13);
            this.linkLabelScore1.TabIndex = 1;
            this.linkLabelScore1.TabStop = true;
            this.linkLabelScore1.Text = "D25";
            this.linkLabelScore1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelScore1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelScore3_LinkClicked);
            // 
            // linkLabelScore2
            // 
            this.linkLabelScore2.Location = new System.Drawing.Point(26, 18);
            this.linkLabelScore2.Name = "linkLabelScore2";
            this.linkLabelScore2.Size = new System.Drawing.Size(34, 13);
            this.linkLabelScore2.TabIndex = 1;
            this.linkLabelScore2.TabStop = true;
            this.linkLabelScore2.Text = "D25";
            this.linkLabelScore2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelScore2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelScore3_LinkClicked);
            // 
            // linkLabelScore3
            // 
            this.linkLabelScore3.Location = new System.Drawing.Point(54, 18);
            this.linkLabelScore3.Name = "linkLabelScore3";
            this.linkLabelScore3.Size = new System.Drawing.Size(38, 13);
            this.linkLabelScore3.TabIndex = 1;
            this.linkLabelScore3.TabStop = true;
            this.linkLabelScore3.Text = "D25";
            this.linkLabelScore3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelScore3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelScore3_LinkClicked);
            // 
            // labelLeft
            // 
            this.labelLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLeft.Location = new System.Drawing.Point(84, 2);
            this.labelLeft.Name = "labelLeft";
            this.labelLeft.Size = new System.Drawing.Size(71, 33);
            this.labelLeft.TabIndex = 2;
            this.labelLeft.Text = "000";
            this.labelLeft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // errorProviderEdit
            // 
            this.errorProviderEdit.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this.errorProviderEdit.ContainerControl = this;
            this.errorProviderEdit.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProviderEdit.Icon")));
            // 
            // timerEdit
            // 
            this.timerEdit.Interval = 5000;
            this.timerEdit.Tick += new System.EventHandler(this.timerEdit_Tick);
            // 
            // UserControlChalkerBoardEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelLeft);
            this.Controls.Add(this.linkLabelScore3);
            this.Controls.Add(this.linkLabelScore2);
            this.Controls.Add(this.linkLabelScore1);
            this.Controls.Add(this.labelScore);
            this.Name = "UserControlChalkerBoardEntry";
            this.Size = new System.Drawing.Size(160, 35);
            this.Load += new System.EventHandler(this.UserControlChalkerBoardEntry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region cPublicProperty

        /// <summary>
        /// Rest left after this round, as last set by the constructor, RestChanged or ValueChanged.
        /// </summary>
        public int Rest
        {
            get { return rest; }
        }

        /// <summary>
        /// Returns a new array of the three dart texts in label order, which
        /// ScoreConverter.Total3DartScore turns into the round's score.
        /// </summary>
        public string[] Values()
        {
            string[] sValues = new string[3];
            sValues[0] = this.linkLabelScore1.Text;
            sValues[1] = this.linkLabelScore2.Text;
            sValues[2] = this.linkLabelScore3.Text;
            return sValues;
        }
        #endregion

        #region cConstructor
        public UserControlChalkerBoardEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ThrownDarts must hold at least three entries; the labels and the score and rest fields
        /// start from the same values.
        /// </summary>
        public UserControlChalkerBoardEntry(Logic.TakeUpValues takeUpValues)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.labelLeft.Text = takeUpValues.RoundRest.ToString();
            this.labelScore.Text = takeUpValues.Score.ToString();
            this.linkLabelScore1.Text = takeUpValues.ThrownDarts[0];
            this.linkLabelScore2.Text = takeUpValues.ThrownDarts[1];
            this.linkLabelScore3.Text = takeUpValues.ThrownDarts[2];
            score = takeUpValues.Score;
            rest = takeUpValues.RoundRest;
        }
        #endregion

        #region cLoadEventHandler

        private void UserControlChalkerBoardEntry_Load(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region cEventHandler

        /// <summary>
        /// All three dart labels share this handler, and sender tells which one was clicked. A
        /// click only starts an edit when the shared edit mode is off, so clicks during a pending
        /// edit are ignored.
        /// </summary>
        private void linkLabelScore3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if(!Logic.MainController.Go().ChalkerBoardEntryEditModeOn)
                {
                    // This reset also switches edit mode off, so edit mode must be turned on after
                    // it and not before.
                    SetActiveControlNullAndStopTimer();
                    Logic.MainController.Go().ChalkerBoardEntryEditModeOn = true;
                    this.activeEditControl = (Control)sender;
                    errorProviderEdit.SetIconAlignment(activeEditControl, ErrorIconAlignment.MiddleRight);
                    errorProviderEdit.SetError(activeEditControl, "Click On DartBoard To Edit Value");
                    timerEdit.Enabled = true;
                    timerEdit.Start();
                }
            }
            catch(Exception ex)
            {
                dartOmat.Core.Notification.Error(ex.ToString());
                Logic.MainController.Go().ChalkerBoardEntryEditModeOn = false;
                SetActiveControlNullAndStopTimer(); 
            }
        }

        /// <summary>
        /// Ends any pending edit: clears edit mode, stops the timer and removes the error icon. The
        /// finally block clears activeEditControl even if one of these steps throws.
        /// </summary>
        private void SetActiveControlNullAndStopTimer()
        {
            try
            {
                Logic.MainController.Go().ChalkerBoardEntryEditModeOn = false;
                this.timerEdit.Stop();
                this.timerEdit.Enabled = false;
                if(this.activeEditControl != null)
                {
                    this.errorProviderEdit.SetError(this.activeEditControl, string.Empty);
                }
            }
            catch(Exception ex)
            {
                dartOmat.Core.Notification.Error(ex.ToString());
            }
            finally
            {
                this.activeEditControl = null;
            }
        }

        /// <summary>
        /// Fires when no dartboard click arrived within the timer interval, so the pending edit is
        /// dropped.
        /// </summary>
        private void timerEdit_Tick(object sender, System.EventArgs e)
        {
            SetActiveControlNullAndStopTimer();
        }


        /// <summary>
        /// restCorrection is both input and output: callers receive the part of the correction left
        /// after this row absorbs or releases score.
        /// </summary>
        public void RestChanged(ref int restCorrection)
        {
            int iNewEntryRest = this.rest + restCorrection;

            // A zero score with a large positive correction means the round was zeroed earlier, so
            // the darts' own total is restored if the rest stays above 1. Example: rest 40, darts
            // total 60, correction 100 gives 140, then 80, so score becomes 60, rest 80 and the
            // correction 40.
            if(this.score == 0 && restCorrection > 1)
            {
                int iOldThrowScore = Core.ScoreConverter.Total3DartScore(this.Values());
                int iTempRest = (iNewEntryRest - iOldThrowScore);
                if(iTempRest > 1)
                {
                    this.score = iOldThrowScore;
                    this.labelScore.Text = iOldThrowScore.ToString();
                    iNewEntryRest = iTempRest;
                    restCorrection = restCorrection - iOldThrowScore;
                }
            }
   
            // A negative rest zeroes the round. Example: rest 10, score 30, correction -20 gives
            // -10, so the rest becomes the corrected start 20, the score 0 and the correction
            // passed on 10.
            if(iNewEntryRest < 0)
            {
                iNewEntryRest = (this.rest + this.score + restCorrection);
                restCorrection = restCorrection + this.score;
                this.score = 0;
                this.labelScore.Text = 0.ToString();
            }

            this.labelLeft.Text = iNewEntryRest.ToString();
            this.rest = iNewEntryRest;
            // The statistics entry must follow the new rest and score, so this runs after both
            // fields are set.
            CorrectPlayerStatisticList();
        }

        /// <summary>
        /// Replaces this row's entry, at index Tag, in the current round's dart list with the row's
        /// present values.
        /// </summary>
        private void CorrectPlayerStatisticList()
        {
            ((Logic.ChalkerBoardControls)this.Parent.Tag).PlayerStatistic501.PlayerScores501.CurrentRound.ListThrownDarts[((int)this.Tag)] = new Logic.TakeUpValues(this.Values(), this.rest, this.score);
            // Only the last row in the parent's control order, where GetNextControl finds nothing
            // after it, pushes its rest and score to the player control, the dart board (for the
            // active player), PointsLeft and the round rest.
            if(this.Parent.GetNextControl(this, true) == null)
            {
                Player.UserControlPlayer501 playerControl = Logic.PlayerController.Go().FindPlayerControl(((Logic.ChalkerBoardControls)this.Parent.Tag).PlayerStatistic501);
                playerControl.WriteScores(this.score, this.rest);
                if(Logic.PlayerController.Go().ActivePlayer.Equals(playerControl))
                    Logic.MainController.Go().DartBoard.SetValue(this.rest.ToString());
                ((Logic.ChalkerBoardControls)this.Parent.Tag).PlayerStatistic501.PointsLeft = this.rest;
                ((Logic.ChalkerBoardControls)this.Parent.Tag).PlayerStatistic501.PlayerScores501.CurrentRound.RoundRest = this.rest;
                playerControl.ResetAvarageCalculation();
            }
        }

        /// <summary>
        /// Does nothing unless a dart label was marked by a click; the finally block ends the edit
        /// either way.
        /// </summary>
        public void ValueChanged(string newValue)
        {
            try
            {
                if(this.activeEditControl != null)
                {
                    this.activeEditControl.Text = newValue;
                    int iNewThrowScore = Core.ScoreConverter.Total3DartScore(this.Values());
                    // A lower new total raises the rest. Example: score 60, rest 100, new total 45
                    // gives correction 15 and rest 115.
                    int iScoreCorrection = (this.score-iNewThrowScore);
                    int iNewEntryRest = (this.rest+iScoreCorrection);
                    // A negative rest zeroes the round. Example: rest 10, score 20, new total 50
                    // gives -20, so the rest becomes 30, the score 0 and the correction 20.
                    if(iNewEntryRest < 0)
                    {
                        iNewEntryRest = (this.rest+this.score);
                        iNewThrowScore = 0;
                        iScoreCorrection = this.score;
                    }
                    ((Logic.ChalkerBoardControls)this.Parent.Tag).PlayerStatistic501.ChangeCurrentRoundScoreStorageValue(this.score, iNewThrowScore);
                    this.score = iNewThrowScore;
                    this.rest = iNewEntryRest;
                    this.labelScore.Text = iNewThrowScore.ToString();
                    this.labelLeft.Text = iNewEntryRest.ToString();
                    CorrectPlayerStatisticList(); 
                    ((FormChalkerBoard)this.FindForm()).RecalculateRest(this, iScoreCorrection);
                }
            }
            catch(Exception ex)
            {
                dartOmat.Core.Notification.Error(ex.ToString());
            }
            finally
            {
                SetActiveControlNullAndStopTimer();
            }
        }
        #endregion
    }
}
