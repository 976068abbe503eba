/*
 * Base WinForms control for a player's panel. It holds the player's statistic and has virtual
 * no-op hooks that subclasses override.
 */
using System;
using System.Windows.Forms;

namespace dartOmat501.Player
{
	[Serializable]
	internal class UserControlPlayer : UserControl
	{
		/// <summary>
		/// Left out when the control is serialized.
		/// </summary>
		[NonSerialized]
		private PlayerStatistic playerStatistic;

		public PlayerStatistic PlayerStatistic
		{
			get { return playerStatistic; }
			set { playerStatistic = value; }
		}

		public static void ToGameBoard(UserControlPlayer userControlPlayer)
		{
			// Registers the control with the PlayerController singleton.
			Logic.PlayerController.Go().AddPlayerControl(userControlPlayer);
		}

		public virtual void SetActive(bool active)
		{
		}
		public virtual void ThrowReady()
		{ 
		}

		public virtual void ResetRound()
		{ 
		}
		
		public virtual void Reporting()
		{ 
		}
	}
}
