/*
 * Base contract for a game-specific player state: throw handling, a displayed value, and starting
 * a leg.
 */
using System;

namespace dartOmat501.Player
{
	[Serializable]
	abstract class PlayerStatistic
	{
		public abstract void ThrowReady();
		public abstract string PlayerValue { get;}

		public abstract void BeginLeg();
	}
}
