/*
 * Keeps a 501 player's remaining points, scores each finished throw from the shared dart board,
 * and records it in the current round. Listeners get AvarageChanged on every rest change and
 * TakeUpValuesEvent after each throw. BeginLeg must run before ThrowReady, because the current
 * round is created there.
 */
using System;

namespace dartOmat501.Player
{
	[Serializable]
	class PlayerStatistic501 : PlayerStatistic
	{
		PlayerScores501 playerScores501 = new PlayerScores501();
		int pointsLeft = 501;
		public event EventHandler AvarageChanged;
		void OnAvarageChanged()
		{
			if (AvarageChanged != null)
				AvarageChanged(this, new EventArgs());
		}

		public event TakeUpValuesHandler TakeUpValuesEvent;
		void OnTakeUpValuesEvent(string[] thrownDarts, int roundRest, int score)
		{
			if (TakeUpValuesEvent != null)
				TakeUpValuesEvent(this, new Logic.TakeUpValues(thrownDarts, roundRest, score));
		}
		public PlayerScores501 PlayerScores501
		{
			get { return playerScores501; }
			set 
			{
				playerScores501 = value;
			}
		}
		public int PointsLeft
		{
			get { return pointsLeft; }
			set
			{
				pointsLeft = value;
				OnAvarageChanged();
			}
		}

		public override string PlayerValue
		{
			get { return pointsLeft.ToString(); }
		}

		public override void ThrowReady()
		{		
			string[] scores = Logic.MainController.Go().DartBoard.GetDartsScores();
			int throwScore = Core.ScoreConverter.Total3DartScore(scores);

			// Reaching exactly zero counts only when LastHitWins accepts the board's darts;
			// otherwise the throw scores nothing and the board is reset.
			if (pointsLeft - throwScore == 0)
			{
				if (!Core.ScoreConverter.LastHitWins(Logic.MainController.Go().DartBoard.GetDartsScores()))
				{
					throwScore = 0;
					Logic.MainController.Go().DartBoard.Reset();
				}
			}
			else if (pointsLeft - throwScore <= 1)
			{
				// A rest of 1 or below is a bust: from 40, a throw of 39 or more scores 0.
				throwScore = 0;
				Logic.MainController.Go().DartBoard.Reset();
			}
				
			// The setter raises AvarageChanged after the new value is stored, so handlers show the
			// new rest.
			PointsLeft -= throwScore;
			// The board is read again here, so after a reset it gives the reset state, while
			// scores holds the darts as they were thrown.
			playerScores501.CurrentRound.AddThrow(throwScore, pointsLeft, Logic.MainController.Go().DartBoard.GetDartsScores(), scores);
			OnTakeUpValuesEvent(scores, pointsLeft, throwScore);
		}

		public override void BeginLeg()
		{
			// Resets the rest to 501, which also raises AvarageChanged, then opens a new round.
			PointsLeft = 501;
			playerScores501.BeginRound();
		}

		public void ChangeCurrentRoundScoreStorageValue(int oldScore, int newScore)
		{
			// After the stored value changes, the matching player control is found and asked to
			// recompute its shown totals.
			playerScores501.CurrentRound.ChangeScoreStorageValue(oldScore, newScore);
			dartOmat501.Player.UserControlPlayer501 playerControl = Logic.PlayerController.Go().FindPlayerControl(this);
			playerControl.ResetShootCalculation();
		}
	}
}
