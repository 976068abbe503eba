/*
 * Empty class with only a parameterless constructor and no state.
 */
using dartOmat501.Logic;
using dartOmat501.Player;

namespace dartOmat501.Player
{
	class FormatScores501
	{
		public FormatScores501() {
		}
	}
}
