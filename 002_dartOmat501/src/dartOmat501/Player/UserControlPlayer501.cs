/*
 * A 501 player panel. ToGameBoard gives player 1, and player 2 only in two-player mode, a fresh
 * PlayerStatistic501 whose events drive the score labels. It also resets every display panel and
 * registers the statistic with the chalker board. After each visit, ThrowReady lets the statistic
 * finish the throw and then refills the shot, average, percentage and best-finish panels from it.
 * The name box is copied into the statistic's scores and, for player 1 only, into the base
 * settings. The robot name can be set and later swapped back for the default.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using dartOmat501.Logic;

namespace dartOmat501.Player
{
	internal partial class UserControlPlayer501 : UserControlPlayer
	{
		internal const string ROBOTER_NAME = "R2-D2";

		public UserControlPlayer501()
		{
			InitializeComponent();
		}

		public PlayerStatistic501 PlayerStatistic501
		{
			get { return (PlayerStatistic501)PlayerStatistic; }
		}

		public string PlayerName
		{
			get { return textBoxName.Text; }
		}

		#region "Game"

		// Die Spieler im Spiel (Spieler 2 nur im Zwei-Spieler-Modus) bekommen eine neue Statistik

		public static void ToGameBoard()
		{
			PlayerController.Go().Player1.InitPlayer();
			if (BaseSettings.Go().TwoPlayer)
			{
				PlayerController.Go().Player2.InitPlayer();
			}
		}

		private void InitPlayer()
		{
			PlayerStatistic501 playerStatistic501 = new PlayerStatistic501();
			playerStatistic501.AvarageChanged += new EventHandler(playerStatistic501_AvarageChanged);
			playerStatistic501.TakeUpValuesEvent += new TakeUpValuesHandler(playerStatistic501_TakeUpValuesEvent);
			// The statistic must be assigned here, before the name handler below writes the name
			// into PlayerStatistic501.PlayerScores501.
			PlayerStatistic = playerStatistic501;

			if (textBoxName.Text.Length == 0)
			{
				textBoxName.Text = DefaultName();
			}
			// Called by hand because TextChanged does not fire when the kept name is unchanged,
			// yet the new statistic still needs it.
			textBoxName_TextChanged(null, null);

			ResetRound();
			SetTexts(panelTotal, "0");
			// ResetRound clears index 0 of the average and percentage panels, and index 1 is
			// cleared here, so a new game zeroes both.
			panelAvarage.Controls[1].Text = string.Format("{0:F2}", 0.0);
			panelPercantage.Controls[1].Text = string.Format("{0:F2}", 0.0);
			// Starts at 1, so control 0 of the best-finish panel keeps its text.
			for (int i = 1; i < panelBestFinish.Controls.Count; i++)
			{
				panelBestFinish.Controls[i].Text = "0";
			}
			ShowSets();

			UserControlPlayer.ToGameBoard(this);
			MainController.Go().ChalkerBoard.AddPlayer(playerStatistic501);
		}

		private string DefaultName()
		{
			// This is a reference comparison: any panel that is not Player1 gets "Player 2".
			return this == PlayerController.Go().Player1 ? "Player 1" : "Player 2";
		}

		public override void SetActive(bool active)
		{
			this.BackColor = active ? Color.Khaki : SystemColors.Control;
		}

		public override void ThrowReady()
		{
			// The statistic closes the throw first, so the recalculations below read the updated
			// values.
			PlayerStatistic501.ThrowReady();
			ResetShootCalculation();
			ResetAvarageCalculation();
		}

		public override void ResetRound()
		{
			SetTexts(panelLast, "0");
			labelLastScore.Text = "0";
			panelAvarage.Controls[0].Text = string.Format("{0:F2}", 0.0);
			panelPercantage.Controls[0].Text = string.Format("{0:F2}", 0.0);
		}

		private static void SetTexts(Panel panel, string text)
		{
			foreach (Control control in panel.Controls)
			{
				control.Text = text;
			}
		}

		#endregion

		#region "Displays"

		public void WriteScores(int score, int rest)
		{
			labelLastScore.Text = score.ToString();
			labelPointsLeft.Text = rest.ToString();
		}

		public void ResetShootCalculation()
		{
			CalculationDisplayWorker.ShootCalculation(PlayerStatistic501, panelTotal, panelLast);
		}

		public void ResetAvarageCalculation()
		{
			CalculationDisplayWorker.AvarageCalculation(PlayerStatistic501, panelAvarage);
			// Die Prozente setzen TotalWon, das die Best-Finish-Berechnung braucht.
			CalculationDisplayWorker.PercantageCalculation(PlayerStatistic501, panelPercantage);
			CalculationDisplayWorker.BestFinishCalculation(PlayerStatistic501, panelBestFinish);
		}

		public void SetModeChange()
		{
			panelSets.Visible = BaseSettings.Go().SetMode;
		}

		public void ShowSets()
		{
			PlayerSets playerSets = MainController.Go().PlayerSets;
			labelSetsWon.Text = "Sets: " + playerSets.SetsWon(PlayerName);
			labelSetsAvarage.Text = "Ø " + playerSets.CalculateAvarage(PlayerName);
			labelSetsPercentage.Text = playerSets.PercantageCalculation(PlayerName) + " %";
		}

		private void playerStatistic501_AvarageChanged(object sender, EventArgs e)
		{
			labelPointsLeft.Text = PlayerStatistic501.PointsLeft.ToString();
		}

		private void playerStatistic501_TakeUpValuesEvent(object sender, TakeUpValues takeUpValues)
		{
			WriteScores(takeUpValues.Score, takeUpValues.RoundRest);
		}

		private void textBoxName_TextChanged(object sender, EventArgs e)
		{
			PlayerStatistic501.PlayerScores501.Name = textBoxName.Text;
			// Only player 1's name is stored in the base settings.
			if (this == PlayerController.Go().Player1)
			{
				BaseSettings.Go().PlayerOneName = textBoxName.Text;
			}
		}

		#endregion

		#region "Roboter"

		public void SetRoboterName()
		{
			textBoxName.Text = ROBOTER_NAME;
			BaseSettings.Go().RoboterMode = true;
		}

		public void CheckRoboterName()
		{
			// Only an exact match of ROBOTER_NAME is swapped back, so a name the user typed stays.
			if (textBoxName.Text == ROBOTER_NAME)
			{
				textBoxName.Text = DefaultName();
			}
		}

		#endregion
	}
}
