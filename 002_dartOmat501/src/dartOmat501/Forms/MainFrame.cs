using System;
using System.Windows.Forms;
using dartOmat.Core;
using dartOmat501.Controls;
using dartOmat501.Games;
using dartOmat501.Logic;
using dartOmat501.Player;

namespace dartOmat501.Forms
{
    internal partial class MainFrame : Form
    {
        private ChalkerBoard chalkerBoard;

        public MainFrame()
        {
            InitializeComponent();
            this.chalkerBoard = new ChalkerBoard();
            // The controller reads the boards of this frame, so it is set up before the first game
            // starts: checking the 501 button starts a Game501DC.
            MainController.Init(this);
            this.userControlGameBoard.SetGameText();
            this.userControlGameBoard.GameSettingsInit();
            ExcelExport.ClearTemp();
            // Runs after the game board's handler, which sets two players and ends set mode.
            FormRoboter.ActivateRoboter += new EventHandler(FormRoboter_ActivateRoboter);
        }

        public ChalkerBoard ChalkerBoard
        {
            get { return chalkerBoard; }
        }

        public UserControlMainBoard UserControlMainBoard
        {
            get { return userControlMainBoard; }
        }

        public UserControlGameBoard UserControlGameBoard
        {
            get { return userControlGameBoard; }
        }

        /// <summary>
        /// Shrinks the frame to its minimum size, so the chalker board fits beside it.
        /// </summary>
        public void MinSizeChalkerBoardMode()
        {
            this.WindowState = FormWindowState.Normal;
            this.Size = this.MinimumSize;
        }

        #region Settings

        // The menu follows the robot's settings; checking Two Players brings up the second panel.
        private void FormRoboter_ActivateRoboter(object sender, EventArgs e)
        {
            twoPlayersToolStripMenuItem.Checked = BaseSettings.Go().TwoPlayer;
            setModeToolStripMenuItem.Checked = BaseSettings.Go().SetMode;
        }

        private void masterOutToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            BaseSettings.Go().MasterOut = masterOutToolStripMenuItem.Checked;
            this.userControlGameBoard.SetGameText();
        }

        private void twoPlayersToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                BaseSettings.Go().TwoPlayer = twoPlayersToolStripMenuItem.Checked;
                MainController.Go().ActiveGame = new Game501DC();
                PlayerLog501.ClearLogs();
                PlayerController.Go().Resize();
            }
            catch (Exception ex) { Notification.Error(ex.ToString()); }
        }

        private void setModeToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            BaseSettings.Go().SetMode = setModeToolStripMenuItem.Checked;
        }

        private void displayFieldNumbersToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            BaseSettings.Go().DisplayNumbers = displayFieldNumbersToolStripMenuItem.Checked;
            this.userControlMainBoard.DartBoardPanelInvalidate();
        }

        private void hitTestModeToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            BaseSettings.Go().HitTestMode = hitTestModeToolStripMenuItem.Checked;
            this.userControlMainBoard.DartBoardPanelInvalidate();
        }

        #endregion
    }
}
