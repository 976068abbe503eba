using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using dartOmat501.Logic;
using dartOmat501.Player;

namespace dartOmat501.Controls
{
    /// <summary>
    /// A column per player (its Tag a ChalkerBoardControls), one UserControlChalkerBoardEntry per
    /// visit (its Tag and TabIndex the visit number, the key of Round.ListThrownDarts) and a
    /// UserControlChalkerBoardWon after a won leg. The entries rely on that tab order to find the
    /// column's last visit.
    /// </summary>
    internal partial class FormChalkerBoard : Form
    {
        private const int COLUMN_WIDTH = 215;

        private ChalkerBoard chalkerBoard;
        private bool savedBoard;

        /// <summary>
        /// The live board: the current leg, and each visit as it is thrown.
        /// </summary>
        public FormChalkerBoard()
        {
            InitializeComponent();
            chalkerBoard = MainController.Go().ChalkerBoard;
            foreach (PlayerStatistic501 playerStatistic501 in chalkerBoard.ListPlayerStatistic501)
            {
                AddRound(AddColumn(playerStatistic501), playerStatistic501.PlayerScores501.CurrentRound);
                playerStatistic501.TakeUpValuesEvent += new TakeUpValuesHandler(playerStatistic501_TakeUpValuesEvent);
            }
            chalkerBoard.ClearChalkerBoard += new EventHandler(chalkerBoard_ClearChalkerBoard);
        }

        /// <summary>
        /// A saved board: every leg of each player, not to be edited.
        /// </summary>
        public FormChalkerBoard(ref ChalkerBoard chalkerBoard, bool savedBoard)
        {
            InitializeComponent();
            this.chalkerBoard = chalkerBoard;
            this.savedBoard = savedBoard;
            foreach (PlayerStatistic501 playerStatistic501 in chalkerBoard.ListPlayerStatistic501)
            {
                Panel column = AddColumn(playerStatistic501);
                foreach (Round round in playerStatistic501.PlayerScores501.Rounds)
                    AddRound(column, round);
            }
        }

        /// <summary>
        /// Hands the correction of an edited entry on to the later entries of its column, each
        /// passing on what it leaves over.
        /// </summary>
        public void RecalculateRest(UserControlChalkerBoardEntry entry, int restCorrection)
        {
            Control column = entry.Parent;
            Control next = column.GetNextControl(entry, true);
            while (next is UserControlChalkerBoardEntry)
            {
                ((UserControlChalkerBoardEntry)next).RestChanged(ref restCorrection);
                next = column.GetNextControl(next, true);
            }
        }

        private Panel AddColumn(PlayerStatistic501 playerStatistic501)
        {
            FlowLayoutPanel column = new FlowLayoutPanel();
            column.FlowDirection = FlowDirection.TopDown;
            column.WrapContents = false;
            column.AutoScroll = true;
            column.Tag = new ChalkerBoardControls(playerStatistic501);
            column.Location = new Point(Controls.Count * COLUMN_WIDTH, 0);
            column.Size = new Size(COLUMN_WIDTH, ClientSize.Height);
            column.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;

            Label labelName = new Label();
            labelName.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            labelName.Size = new Size(160, 24);
            labelName.TabIndex = 0;
            labelName.Text = playerStatistic501.PlayerScores501.Name;
            column.Controls.Add(labelName);

            Controls.Add(column);
            ClientSize = new Size(Controls.Count * COLUMN_WIDTH, ClientSize.Height);
            return column;
        }

        private void AddRound(Panel column, Round round)
        {
            foreach (KeyValuePair<int, TakeUpValues> visit in round.ListThrownDarts)
                AddEntry(column, visit.Key, visit.Value);
            if (round.Won)
                AddWon(column, round);
        }

        private void AddEntry(Panel column, int visit, TakeUpValues takeUpValues)
        {
            UserControlChalkerBoardEntry entry = new UserControlChalkerBoardEntry(takeUpValues);
            entry.Tag = visit;
            entry.TabIndex = visit;
            entry.Enabled = !savedBoard;
            column.Controls.Add(entry);
            column.ScrollControlIntoView(entry);
            if (!savedBoard)
                chalkerBoard.ValueChangedEvent += new ValueChangedHandler(entry.ValueChanged);
        }

        private void AddWon(Panel column, Round round)
        {
            UserControlChalkerBoardWon won = new UserControlChalkerBoardWon();
            won.LabelLeaseDarts.Text = round.ThrownDarts().ToString();
            won.TabIndex = round.TakeUps + 1;
            column.Controls.Add(won);
        }

        /// <summary>
        /// Drops a column's visits, leaving its name.
        /// </summary>
        private void ClearColumn(Control column)
        {
            while (column.Controls.Count > 1)
            {
                Control control = column.Controls[1];
                if (control is UserControlChalkerBoardEntry)
                    chalkerBoard.ValueChangedEvent -= new ValueChangedHandler(((UserControlChalkerBoardEntry)control).ValueChanged);
                column.Controls.Remove(control);
                control.Dispose();
            }
        }

        private void ReleaseEvents()
        {
            foreach (Control column in Controls)
            {
                ((ChalkerBoardControls)column.Tag).PlayerStatistic501.TakeUpValuesEvent -= new TakeUpValuesHandler(playerStatistic501_TakeUpValuesEvent);
                ClearColumn(column);
            }
            chalkerBoard.ClearChalkerBoard -= new EventHandler(chalkerBoard_ClearChalkerBoard);
            // An entry left in edit mode goes with its timer, so the mode would never end.
            MainController.Go().ChalkerBoardEntryEditModeOn = false;
        }

        private void playerStatistic501_TakeUpValuesEvent(object sender, TakeUpValues takeUpValues)
        {
            Round round = ((PlayerStatistic501)sender).PlayerScores501.CurrentRound;
            foreach (Control column in Controls)
            {
                if (((ChalkerBoardControls)column.Tag).PlayerStatistic501 == sender)
                {
                    // The first visit of a leg replaces the leg shown before.
                    if (round.TakeUps == 1)
                        ClearColumn(column);
                    AddEntry((Panel)column, round.TakeUps, takeUpValues);
                    if (round.Won)
                        AddWon((Panel)column, round);
                }
            }
            // The next leg begins now, and the entries edit only the current one.
            if (round.Won)
                foreach (Control column in Controls)
                    foreach (Control control in column.Controls)
                        if (control is UserControlChalkerBoardEntry)
                            control.Enabled = false;
        }

        private void chalkerBoard_ClearChalkerBoard(object sender, EventArgs e)
        {
            ReleaseEvents();
            Controls.Clear();
        }

        /// <summary>
        /// The empty Text tells the game board to open a new live board.
        /// </summary>
        private void FormChalkerBoard_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!savedBoard)
            {
                ReleaseEvents();
                UserControlGameBoard.pointLastChalkerBoardPos = Location;
            }
            Text = string.Empty;
        }
    }
}
