/*
 * Static helpers that recompute one player's statistics by walking every Round in
 * PlayerScores501.Rounds. They write some totals back onto PlayerScores501 and put formatted
 * values into child controls of WinForms panels, chosen by index. BestFinishCalculation divides by
 * TotalWon, which PercantageCalculation stores, so it shows current values only when
 * PercantageCalculation has run first. Each panel must have child controls at every index that is
 * used.
 */
using System.Windows.Forms;

namespace dartOmat501.Player
{
	class CalculationDisplayWorker
	{
		public static void ShootCalculation(PlayerStatistic501 playerStatistic501, Panel panelTotal, Panel panelLast)
		{
			// For each score slot i, panelLast shows the current round's value and panelTotal
			// shows slot i summed over all rounds. The current round is also in Rounds, so it is
			// counted in the total. Both panels need at least Scores.Length children.
			for (int i = 0; i < playerStatistic501.PlayerScores501.CurrentRound.Scores.Length; i++)
			{
				panelLast.Controls[i].Text = playerStatistic501.PlayerScores501.CurrentRound.Scores[i].ToString();

				int total = 0;
				foreach (Round round in playerStatistic501.PlayerScores501.Rounds)
				{
					total += round.Scores[i];
				}

				panelTotal.Controls[i].Text = total.ToString();
			}
		}

		public static void AvarageCalculation(PlayerStatistic501 playerStatistic501, Panel panelAvarage)
		{
			panelAvarage.Controls[0].Text = string.Format("{0:F2}", playerStatistic501.PlayerScores501.CurrentRound.Avarage());

			double roundRestsCollection = 0;
			double thrownDartsCollection = 0;
			double total3DartAverageTournament = 0;

			foreach (Round round in playerStatistic501.PlayerScores501.Rounds)
			{
				thrownDartsCollection += round.ThrownDarts();
				// Points scored in a round are 501 minus what is left, so a round left on 141 adds
				// 360.
				roundRestsCollection += 501 - round.RoundRest;
				total3DartAverageTournament += round.AvarageTournament();
			}

			// With no darts thrown the averages are not changed, which avoids a division by zero,
			// and the text of control 1 keeps its old value.
			if (thrownDartsCollection > 0)
			{
				// Points per dart times three: 360 points over 18 darts gives 360 / 18 * 3 = 60.
				playerStatistic501.PlayerScores501.Total3DartAverage = (roundRestsCollection / thrownDartsCollection) * 3;
				// The tournament value is the plain mean of each round's own AvarageTournament,
				// not a mean weighted by darts.
				playerStatistic501.PlayerScores501.Total3DartAverageTournament = total3DartAverageTournament / playerStatistic501.PlayerScores501.Rounds.Count;
				panelAvarage.Controls[1].Text = string.Format("{0:F2}", playerStatistic501.PlayerScores501.Total3DartAverage);
			}
		}

		/// <summary>
		/// Sums the totals straight into the given object and updates no panel.
		/// </summary>
		public static void SetBasicTotalValuesTo(PlayerScores501 playerScores501)
		{
			int totalThrownDarts = 0;
			int totalUnderThirtyInCheckOutTrie = 0;

			foreach (Round round in playerScores501.Rounds)
			{
				totalThrownDarts += round.ThrownDarts();
				totalUnderThirtyInCheckOutTrie += round.UnderThirtyInCheckOutTrie;
			}

			playerScores501.TotalThrownDarts = totalThrownDarts;
			playerScores501.TotalUnderThirtyInCheckOutTrie = totalUnderThirtyInCheckOutTrie;
		}

		public static void PercantageCalculation(PlayerStatistic501 playerStatistic501, Panel panelPercantage)
		{
			panelPercantage.Controls[0].Text = string.Format("{0:F2}", playerStatistic501.PlayerScores501.CurrentRound.DoubleHits());

			int won = 0;
			int totalCheckOutFailureCounter = 0;
			foreach (Round round in playerStatistic501.PlayerScores501.Rounds)
			{
				won += round.Won ? 1 : 0;
				totalCheckOutFailureCounter += round.CheckOutFailureCounter;
			}

			playerStatistic501.PlayerScores501.TotalWon = won;
			playerStatistic501.PlayerScores501.TotalCheckOutFailureCounter = totalCheckOutFailureCounter;

			if (totalCheckOutFailureCounter + won > 0)
			{
				// Checkout rate is won / (failures + won) * 100, so 2 wins and 6 failures give 25.
				// The cast to double prevents integer division.
				playerStatistic501.PlayerScores501.TotalDoubleHits =
					(won / (((double)totalCheckOutFailureCounter) + won)) * 100;

				panelPercantage.Controls[1].Text = string.Format("{0:F2}", playerStatistic501.PlayerScores501.TotalDoubleHits);
			}
		}

		public static void BestFinishCalculation(PlayerStatistic501 playerStatistic501, Panel bestFinish)
		{
			// The values -1 and 99999 mean "none found" and are shown as 0 below.
			int bestFinishScore = -1;
			int leastTakeUps = 99999;
			int leastDarts = 99999;
			int bestFinishCollection = 0;
			int bestFinishRoundCollection = 0;
			int leastDartsCollection = 0;

			foreach (Round round in playerStatistic501.PlayerScores501.Rounds)
			{
				// Only won rounds with darts feed the sums that are averaged below.
				if (round.ThrownDarts() > 0 && round.Won)
				{
					leastDartsCollection += round.ThrownDarts();
					bestFinishCollection += round.FinishScore;
					bestFinishRoundCollection += round.TakeUps;
				}

				// This best score takes any round with a positive FinishScore, won or not.
				if (round.FinishScore > 0 && round.FinishScore > bestFinishScore)
				{
					bestFinishScore = round.FinishScore;
				}
				if (round.TakeUps > 0 && round.Won && round.TakeUps < leastTakeUps)
				{
					leastTakeUps = round.TakeUps;
				}
				if (round.ThrownDarts() > 0 && round.Won && round.ThrownDarts() < leastDarts)
				{
					leastDarts = round.ThrownDarts();
				}
			}
			
			// Integer division truncates: 45 darts over 2 wins stores 22.
			if (playerStatistic501.PlayerScores501.TotalWon > 0)
			{
				playerStatistic501.PlayerScores501.BestFinishRound = bestFinishRoundCollection / playerStatistic501.PlayerScores501.TotalWon;
				playerStatistic501.PlayerScores501.LeastDarts = leastDartsCollection / playerStatistic501.PlayerScores501.TotalWon;
				playerStatistic501.PlayerScores501.BestFinishScore = bestFinishCollection / playerStatistic501.PlayerScores501.TotalWon;
			}

			// Controls 1 to 3 get the single best values of this pass, not the averages stored
			// above.
			bestFinish.Controls[1].Text = (leastTakeUps == 99999 ? 0 : leastTakeUps).ToString();
			bestFinish.Controls[2].Text = (leastDarts == 99999 ? 0 : leastDarts).ToString();
			bestFinish.Controls[3].Text = (bestFinishScore == -1 ? 0 : bestFinishScore).ToString();
		}
	}
}
