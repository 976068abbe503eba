/*
 * Connects the designer's link labels, mode buttons and round counter to the program's shared
 * singletons: MainController, PlayerController, BaseSettings, PlayerLog501 and the robot form. The
 * constructor gives both player panels to PlayerController, and the resize and log methods depend
 * on that. A new match and a reset both replace the player sets, the active game and the logs, but
 * only a new match first saves the chalker board and writes the logs. One field holds the chalker
 * board window, and a static point holds its last position. Most handlers catch exceptions and
 * show them through Notification.Error.
 */
using System;
using System.Windows.Forms;
using dartOmat.Core;
using dartOmat501.Forms;
using dartOmat501.Logic;
using dartOmat501.Player;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using dartOmat501.Games;

namespace dartOmat501.Controls
{
    internal partial class UserControlGameBoard : UserControl
    {
        public UserControlGameBoard()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the panels exist only after it runs.
            PlayerController.Init(panelPlayer1, panelPlayer2);
            FormRoboter.ActivateRoboter += new EventHandler(FormRoboter_ActivateRoboter);
        }

        /// <summary>
        /// Resets into two-player, non-set mode, then gives the robot name to one side. If
        /// StartsSet is false, player 2 is named and player 1 is checked; otherwise the sides swap.
        /// The casts assume each panel's first control is the UserControlPlayer501 that the
        /// designer adds.
        /// </summary>
        private void FormRoboter_ActivateRoboter(object sender, EventArgs e)
        {
            BaseSettings.Go().TwoPlayer = true;
            BaseSettings.Go().SetMode   = false;
            linkLabelReset_Click(null, null);
            if (!FormRoboter.Go().StartsSet())
            {
                ((UserControlPlayer501)panelPlayer1.Controls[0]).CheckRoboterName();
                ((UserControlPlayer501)panelPlayer2.Controls[0]).SetRoboterName();
            }
            else
            {
                ((UserControlPlayer501)panelPlayer2.Controls[0]).CheckRoboterName();
                ((UserControlPlayer501)panelPlayer1.Controls[0]).SetRoboterName();
            }
            // The reset's new game began before the robot had its name: its turn may be now.
            Roboter.Go().TurnPassed();
        }

        public void GameSettingsInit()
        {
            panelGameSettings.SetDefault();
        }

        private void UserControlGameBoard_Resize(object sender, EventArgs e)
        {
            // The designer's auto-scaling (Mono) resizes the board before the constructor has
            // handed its panels to the controller.
            if (PlayerController.Go() != null)
                PlayerController.Go().Resize();
            // Centres the top panel with integer division: with a board 600 wide and a panel 485
            // wide, Left is 300 - 242 = 58.
            panelGameOn.Left = this.Width / 2 - panelGameOn.Width / 2;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            panelGameSettings.radioButton_CheckedChanged(sender, e);
        }

        public void IncreaseRound()
        {
            // Relies on the label always holding an integer string. It starts at the designer's
            // "0", and SetRound replaces it.
            labelRound.Text = (int.Parse(labelRound.Text) + 1).ToString();
        }
        
        public void SetRound(int round)
        {
            labelRound.Text = round.ToString();
        }

        public void Log()
        {
            // Passes false, while the new-match path passes true.
            PlayerController.Go().LogPlayers(false);
        }

        private void linkLabelLog_Click(object sender, EventArgs e)
        {
            try { PlayerLog501.Open(); }
            catch(Exception ex) { Notification.Error(ex.ToString()); }
        }

        private void buttonGameOn_Click(object sender, EventArgs e)
        {
          // The player sets are replaced before InitTotalLogForNewSet saves the chalker board and
          // logs the players.
          MainController.Go().PlayerSets = new PlayerSets();
          InitTotalLogForNewSet();
        }

        /// <summary>
        /// Static, so any code can close the current set. Saving and logging happen only if a log
        /// exists. The finally block always runs, so a fresh Game501DC is created and the logs are
        /// cleared even when the export fails or is skipped.
        /// </summary>
        public static void InitTotalLogForNewSet()
        {
          try
          {
            if (PlayerLog501.LogExist())
            {
              ChalkerBoard.Save(MainController.Go().ChalkerBoard);
              PlayerController.Go().LogPlayers(true);
            }
            else
            {
              Notification.Info("Excel-Export erst möglich nach mindestens einem eingegebenen Leg.");
            }
          }
          catch (Exception ex) { Notification.Error(ex.ToString()); }
          finally
          {
            // Lets pending window messages, such as a shown notification, be handled before the
            // game is replaced.
            Application.DoEvents();
            MainController.Go().ActiveGame = new dartOmat501.Games.Game501DC();
            PlayerLog501.ClearLogs();
          }
        }

        private void panelGameOn_Paint(object sender, PaintEventArgs e)
        {
        }

        public void SetGameText()
        {
            if (dartOmat501.Logic.BaseSettings.Go().MasterOut)
                radioButton501.Text = "501 Master-Out";
            else
                radioButton501.Text = "501 Double-Out";
        }

        private void linkLabelOpenExcel_Click(object sender, EventArgs e)
        {
            dartOmat501.Player.ExcelExport501.Open();
        }

        /// <summary>
        /// (-1, -1) means no position is remembered. Because of the OR test below, a point counts
        /// as set if either coordinate differs from -1.
        /// </summary>
        public static Point pointLastChalkerBoardPos = new Point(-1, -1);

        /// <summary>
        /// Unlike a new match, this path neither saves nor logs anything before the logs are
        /// cleared.
        /// </summary>
        private void linkLabelReset_Click(object sender, EventArgs e)
        {
            try
            {
                // The reset ends robot mode; the robot's activation names it again afterwards.
                BaseSettings.Go().RoboterMode = false;
                MainController.Go().PlayerSets = new PlayerSets();
                MainController.Go().ActiveGame = new Game501DC();
                PlayerLog501.ClearLogs();
                MainController.Go().GameBoard.SetGameText();
            }
            catch (Exception ex) { Notification.Error(ex.ToString()); }
        }

        private void linkLabelTempOrdner_Click(object sender, EventArgs e)
        {
            ExcelExport.OpenTemp();
        }

        /// <summary>
        /// Acts only on an open, visible window with a title. It closes it and lets the click
        /// handler decide from that field whether to build a new one.
        /// </summary>
        public void FormChalkerBoardReset()
        {
            if (formChalkerBoard != null && !string.IsNullOrEmpty(formChalkerBoard.Text) && formChalkerBoard.Visible)
            {
                formChalkerBoard.Close();
                linkLabelChalkerBoard_Click(null, null);
            }
        }

        private void linkLabelChalkerBoard_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles the window. It is created when there is none or its Text is empty, and
                // closed when it is visible. A hidden window that has a title is left as it is.
                if (formChalkerBoard == null || string.IsNullOrEmpty(formChalkerBoard.Text))
                {
                    formChalkerBoard = new FormChalkerBoard();
                    formChalkerBoard.TopMost = true;
                    if (pointLastChalkerBoardPos.X != -1 || pointLastChalkerBoardPos.Y != -1)
                    {
                        formChalkerBoard.Left = pointLastChalkerBoardPos.X;
                        formChalkerBoard.Top = pointLastChalkerBoardPos.Y;
                    }
                    else
                    {
                        // Places the window to the right of the main form, clamped to the primary
                        // screen. For example, Left 100 + Width 500 gives 600; a 400-wide board in
                        // a 900-wide work area would end at 1000, so it moves to 500.
                        int newLeft = MainController.Go().GameBoard.FindForm().Left + MainController.Go().GameBoard.FindForm().Width;
                        if ((newLeft + formChalkerBoard.Width) > Screen.PrimaryScreen.WorkingArea.Width)
                            newLeft = Screen.PrimaryScreen.WorkingArea.Width - formChalkerBoard.Width;
                        formChalkerBoard.Left = newLeft;
                        formChalkerBoard.Top = MainController.Go().GameBoard.FindForm().Top;
                    }
                    // Shows the TopMost window, processes pending messages, then gives focus back
                    // to the main form.
                    formChalkerBoard.Show();
                    Application.DoEvents();
                    this.FindForm().Activate();
                }
                else if (formChalkerBoard.Visible)
                    formChalkerBoard.Close();
            }
            catch (Exception ex) { Notification.Error(ex.ToString()); }
        }

        private void linkLabelSaveChalkerBoard_Click(object sender, EventArgs e)
        {
            try
            {
                // A relative path, so it is resolved against the current working directory.
                if (Directory.Exists("ChalkerBoard (Save)"))
                {
                    openFileDialog.RestoreDirectory = true;
                    openFileDialog.Multiselect = true;
                    openFileDialog.InitialDirectory = "ChalkerBoard (Save)";
                    DialogResult result = openFileDialog.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        ChalkerBoard cb;
                        FormChalkerBoard _FormChalkerBoard;
                        FileInfo fileInfo;
                        // With Multiselect on, each chosen file opens in its own green window. Its
                        // title gets the file's creation date and time appended.
                        foreach (string filename in openFileDialog.FileNames)
                        {
                            cb = ChalkerBoard.Load(filename);
                            _FormChalkerBoard = new FormChalkerBoard(ref cb, true);
                            fileInfo = new FileInfo(filename);
                            _FormChalkerBoard.Text = _FormChalkerBoard.Text + " " + fileInfo.CreationTime.ToLongDateString() + " (" +
                                                    fileInfo.CreationTime.ToShortTimeString() + ")";
                            _FormChalkerBoard.BackColor = Color.Green;
                            _FormChalkerBoard.StartPosition = FormStartPosition.CenterParent;
                            _FormChalkerBoard.Show();
                            Application.DoEvents();
                        }
                    }
                }
                else
                {
                    Notification.Info("Es sind keine gespeicherten Chalker-Boards vorhanden. Gespeicherte Chalker-Boards " +
                        "werden im Ordner \"ChalkerBoard (Save)\" nach einem erfolgten Excel-Export abgelegt.");
                }
            }
            catch (Exception ex) { Notification.Error(ex.ToString()); }
        }

        private void linkLabelChalkerBoard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// The cast assumes the hosting form is a MainFrame; any other form throws here, outside
        /// any try block.
        /// </summary>
        private void linkLabelChalkerBoardMode_Click(object sender, EventArgs e)
        {
            ((MainFrame)FindForm()).MinSizeChalkerBoardMode();
            Application.DoEvents();
            linkLabelChalkerBoard_Click(sender, e);
        }

        private void linkLabelRoboter_LinkClicked(object sender, EventArgs e)
        {
            FormRoboter.Display();
        }

        private void linkLabelCheckOuter_Click(object sender, EventArgs e)
        {
            try
            {
                // Any start failure, such as the program not being found, is reported and not
                // rethrown.
                Process.Start("checkOuter501");
            }
            catch (Exception ex) { Notification.Error(ex.ToString()); }
        }

        private void linkLabelHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Opened by a path relative to the current working directory.
                Process.Start("Html1\\dartOmat501.help.1.html");
            }
            catch (Exception ex) { Notification.Error(ex.ToString()); }
        }
    }
}
