using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using dartOmat.Core;
using dartOmat.DartBoard;
using dartOmat501.Forms;
using dartOmat501.Logic;

namespace dartOmat501.Player
{
	/// <summary>
	/// R2-D2: wirft die Aufnahmen des Roboter-Spielers über das Board, als würde geklickt.
	/// </summary>
	class Roboter
	{
		private static Roboter roboter;

		// Trefferchance nach FormRoboter: 0 = top, 1 = mittel, 2 = schwach
		static readonly double[] scoringHit = { 0.45, 0.3, 0.15 };
		static readonly double[] checkHit = { 0.5, 0.3, 0.15 };
		// Pause vor jedem Dart nach ThrowSpeed: 0 = schnell, 1 = mittel, 2 = langsam
		static readonly int[] throwPause = { 600, 1200, 2000 };

		Random random;
		Timer timerThrow = new Timer();
		int darts;
		int rest;

		private Roboter(Random random)
		{
			this.random = random;
			timerThrow.Tick += new EventHandler(timerThrow_Tick);
		}

		public static Roboter Go()
		{
			if (roboter == null)
			{
				roboter = new Roboter(new Random());
			}
			return roboter;
		}

		#region "Turn"

		// Der Zug ist weitergegeben: ist der Roboter dran, beginnt seine Aufnahme nach der ersten Pause

		public void TurnPassed()
		{
			if (IsRoboterTurn())
			{
				darts = 0;
				timerThrow.Interval = throwPause[FormRoboter.Go().ThrowSpeed()];
				timerThrow.Start();
			}
		}

		private static bool IsRoboterTurn()
		{
			return BaseSettings.Go().RoboterMode && PlayerController.Go().ActivePlayer.PlayerName == UserControlPlayer501.ROBOTER_NAME;
		}

		private void timerThrow_Tick(object sender, EventArgs e)
		{
			timerThrow.Stop();
			try
			{
				// Ein Reset oder ein neues Spiel kann die Aufnahme beendet haben.
				if (!IsRoboterTurn())
					return;

				if (darts == 0)
				{
					using (FormWait formWait = new FormWait())
					{
						formWait.ShowDialog(MainController.Go().DartBoard.FindForm());
						// Angehalten: der Benutzer gibt die Aufnahme selbst ein.
						if (formWait.Anhalten)
							return;
					}
					rest = PlayerController.Go().ActivePlayer.PlayerStatistic501.PointsLeft;
				}

				string dart = NextDart(rest);
				((UserControlDartBoard)MainController.Go().DartBoard.Controls.Find("userControlDartBoard", true)[0]).SetValue(dart);
				darts++;
				rest -= Core.ScoreConverter.Total3DartScore(new string[] { dart, "-", "-" });

				// Nach dem dritten Dart beendet der Ready-Timer der Anzeige die Aufnahme.
				if (darts == 3)
					return;
				// Ausgemacht oder überworfen: wie der Doppelklick aufs Board
				if (rest <= 1)
					MainController.Go().DartBoard.Ready();
				else
					timerThrow.Start();
			}
			catch (Exception ex)
			{
				Notification.Error(ex.ToString());
			}
		}

		#endregion

		#region "Aim and Scatter"

		// Wohin gezielt wird: erst das Finish, dann ein Doppel (D20 zuerst) stellen, sonst T20

		private static string Aim(int rest, bool masterOut)
		{
			if (rest == 50)
				return "D25";
			if (rest <= 40 && rest % 2 == 0)
				return "D" + rest / 2;
			if (masterOut && rest <= 60 && rest % 3 == 0)
				return "T" + rest / 3;

			for (int leave = 40; leave >= 2; leave -= 2)
			{
				int score = rest - leave;
				if (score >= 1 && score <= 20)
					return score.ToString();
				if (score == 25)
					return "25";
				if (score > 0 && score <= 60 && score % 3 == 0)
					return "T" + score / 3;
			}
			return "T20";
		}

		// Der Dart trifft das Ziel oder landet per Zufall daneben; ohne CanCheck trifft kein Finish

		public string NextDart(int rest)
		{
			FormRoboter settings = FormRoboter.Go();
			string aim = Aim(rest, BaseSettings.Go().MasterOut);
			// Das Ziel macht den Rest immer genau aus, wenn es ein Finish ist.
			bool finishing = Core.ScoreConverter.Total3DartScore(new string[] { aim, "-", "-" }) == rest;
			double chance = finishing ? (settings.CanCheck() ? checkHit[settings.CheckAbility()] : 0) : scoringHit[settings.PlayingAbility()];

			if (random.NextDouble() < chance)
				return aim;
			return Neighbour(aim);
		}

		// Einfach statt Triple oder Doppel, das Nachbarsegment oder neben das Board ("0").
		// Die Segmente im Uhrzeigersinn stehen in der Tabelle des gemalten Boards (Position -> Zahl).

		private string Neighbour(string aim)
		{
			ListDictionary segments = DartBoardFields.positionAllocationList;
			if (aim == "D25")
				return "25";
			if (aim == "25")
				return segments[random.Next(segments.Count)].ToString();

			int number = int.Parse(aim.TrimStart('T', 'D'));
			int i = 0;
			while ((int)segments[i] != number)
				i++;
			string left = segments[(i + segments.Count - 1) % segments.Count].ToString();
			string right = segments[(i + 1) % segments.Count].ToString();

			string[] neighbours;
			if (aim.StartsWith("T"))
				neighbours = new string[] { number.ToString(), number.ToString(), left, right };
			else if (aim.StartsWith("D"))
				neighbours = new string[] { number.ToString(), "0", "D" + left, "D" + right };
			else
				neighbours = new string[] { left, right };
			return neighbours[random.Next(neighbours.Length)];
		}

		#endregion
	}
}
