using System;
using System.Drawing;
using System.Windows.Forms;
using dartOmat.Core;
using dartOmat501.Logic;

namespace dartOmat501.Controls
{
    internal partial class UserControlMainBoard : UserControl
    {
        // The board's drawing panel: clicks come in its coordinates and the hits are drawn on it.
        private Control panelDartBoard;
        private Size lastBoardSize;

        public UserControlMainBoard()
        {
            InitializeComponent();
            this.userControlDartBoard.OnEventHandlerNumberSelected += new dartOmat.DartBoard.UserControlDartBoard.EventHandlerNumberSelected(userControlDartBoard_NumberSelected);
            this.panelDartBoard = this.userControlDartBoard.Controls["panelDartBoard"];
            this.lastBoardSize = this.panelDartBoard.Size;
            // Added after the board's own paint handler, so the hits are drawn over the board.
            this.panelDartBoard.Paint += new PaintEventHandler(panelDartBoard_Paint);
            this.panelDartBoard.Resize += new EventHandler(panelDartBoard_Resize);
        }

        private void userControlDartBoard_NumberSelected(string number)
        {
            // While a chalker board entry is edited, the number corrects that entry instead of
            // the current visit.
            if (MainController.Go().ChalkerBoardEntryEditModeOn)
                MainController.Go().ChalkerBoard.ValueChanged(number);
            else
                this.panelNumberDisplay.NewNumber(number);
        }

        private void userControlDartBoard_DoubleClick(object sender, EventArgs e)
        {
            // A finish with fewer than three darts is confirmed at once.
            try { this.Ready(); }
            catch (Exception ex) { Notification.Error(ex.ToString()); }
        }

        public void Ready()
        {
            // The visit's turn passing resets the boxes, which also stops the ready timer.
            PlayerController.Go().ThrowReady();
        }

        public void Reset()
        {
            this.panelNumberDisplay.Reset();
            // After a visit another player may be active: in hit-test mode his hits are drawn.
            if (BaseSettings.Go().HitTestMode)
                this.panelDartBoard.Invalidate();
        }

        public void SetValue(string value)
        {
            this.labelValue.Text = value;
        }

        public void DartBoardPanelInvalidate()
        {
            this.userControlDartBoard.DartBoardPanelInvalidate();
        }

        /// <summary>
        /// The three darts in the order thrown; "-" stands for a dart not thrown.
        /// </summary>
        public string[] GetDartsScores()
        {
            return new string[] { this.textBoxFirst.Text, this.textBoxSecond.Text, this.textBoxThird.Text };
        }

        #region Hit-Test

        private string ActivePlayerName()
        {
            return PlayerController.Go().ActivePlayer.PlayerName;
        }

        private void userControlDartBoard_MouseClick(object sender, MouseEventArgs e)
        {
            if (BaseSettings.Go().HitTestMode)
            {
                MainController.Go().PlayerSets.AddPlayerDartBoardHit(ActivePlayerName(), new PointF(e.X, e.Y));
                this.panelDartBoard.Invalidate();
            }
        }

        private void panelDartBoard_Paint(object sender, PaintEventArgs e)
        {
            if (BaseSettings.Go().HitTestMode)
            {
                foreach (PointF point in MainController.Go().PlayerSets.GetPlayerDartBoardHit(ActivePlayerName(), this.panelDartBoard.Size, this.lastBoardSize))
                {
                    e.Graphics.FillEllipse(Brushes.Blue, point.X - 3, point.Y - 3, 6, 6);
                }
            }
        }

        private void panelDartBoard_Resize(object sender, EventArgs e)
        {
            // The board stays centred in the panel, so the hits keep their place on it when they
            // move by half the change in size.
            if (MainController.Go() != null)
            {
                MainController.Go().PlayerSets.CorrectDartBoardHitsAfterResize((this.panelDartBoard.Width - this.lastBoardSize.Width) / 2f,
                                                                              (this.panelDartBoard.Height - this.lastBoardSize.Height) / 2f);
            }
            this.lastBoardSize = this.panelDartBoard.Size;
        }

        #endregion
    }
}
