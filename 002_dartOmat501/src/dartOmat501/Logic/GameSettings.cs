/*
 * Holds the game-mode switches in one lazily created instance reached through Go(). Setting Dc501
 * to true also replaces MainController's active game with a new Game501DC and clears the 501
 * player logs. Setting it false, like setting the other two flags, only stores the value.
 */
using System;
using dartOmat501.Games;

namespace dartOmat501.Logic
{
	class GameSettings
	{
		private bool dc501;		// Double Clock
		private bool checkOut;
		private bool aroundTheWorld;

		private static GameSettings gameSettings;

		public bool Dc501 
		{ 
			get { return this.dc501; }
			set 
			{ 
				this.dc501 = value;
                if (this.dc501)
                {
                    MainController.Go().ActiveGame = new Game501DC();
                    dartOmat501.Player.PlayerLog501.ClearLogs();
                }
			}
		}

		public bool CheckOut
		{
			get { return this.checkOut; }
			set { this.checkOut = value; }
		}

		public bool AroundTheWorld 
		{	
			get { return this.aroundTheWorld; }
			set 
			{ 
				this.aroundTheWorld = value; 
			}
		}

		private GameSettings()
		{
		}

		internal static GameSettings Go() {

			if(GameSettings.gameSettings == null)
			{
				GameSettings.gameSettings = new GameSettings();
			}
			return(GameSettings.gameSettings);
		}
	} 
}
