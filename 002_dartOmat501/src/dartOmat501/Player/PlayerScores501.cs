/*
 * Serializable container for one player's name, the list of played rounds, the round now in play,
 * and aggregate totals. The totals are plain settable values; CalculationDisplayWorker computes
 * and assigns them, and nothing here derives them.
 */
using System;
using System.Collections;

namespace dartOmat501.Player
{
	[Serializable]
	class PlayerScores501
	{
		string name = string.Empty;
		int bestFinishScore;
		int bestFinishRound;
		int leastDarts;
		double totalDoubleHits;
		double total3DartAverage;
		double total3DartAverageTournament;
		int totalWon;
		int totalThrownDarts;
		int totalCheckOutFailureCounter;
		int totalUnderThirtyInCheckOutTrie;
		/// <summary>
		/// Untyped list holding Round objects, so code that reads it casts each element to Round.
		/// </summary>
		ArrayList rounds = new ArrayList();
		/// <summary>
		/// Stays null until BeginRound runs, so anything that reads CurrentRound needs a round to
		/// have begun.
		/// </summary>
		Round currentRound;

		public string Name { get { return name; } set { name = value; } }
		public int LeastDarts { get { return leastDarts; } set { leastDarts = value; } }
		public int BestFinishScore { get { return bestFinishScore; } set { bestFinishScore = value; } }
		public int BestFinishRound { get { return bestFinishRound; } set { bestFinishRound = value; } }
		public int TotalWon { get { return totalWon; } set { totalWon = value; } }
		public double TotalDoubleHits { get { return totalDoubleHits; } set { totalDoubleHits = value; } }
		public double Total3DartAverage { get { return total3DartAverage; } set { total3DartAverage = value; } }
		public double Total3DartAverageTournament { get { return total3DartAverageTournament; } set { total3DartAverageTournament = value; } }
		public int TotalThrownDarts { get { return totalThrownDarts; } set { totalThrownDarts = value; } }
		public int TotalCheckOutFailureCounter { get { return totalCheckOutFailureCounter; } set { totalCheckOutFailureCounter = value; } }
		public int TotalUnderThirtyInCheckOutTrie { get { return totalUnderThirtyInCheckOutTrie; } set { totalUnderThirtyInCheckOutTrie = value; } }

		internal Round CurrentRound { get { return currentRound; } }

		/// <summary>
		/// The new round becomes current and is appended, so the current round is always the last
		/// element of Rounds.
		/// </summary>
		public void BeginRound()
		{
			currentRound = new Round();
			rounds.Add(currentRound);
		}

		public ArrayList Rounds { get { return rounds; } }
	}
}
