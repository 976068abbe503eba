using dartOmat501.Player;

namespace dartOmat501.Logic
{
    /// <summary>
    /// Tag of a chalker board column: the player whose visits the column lists.
    /// </summary>
    class ChalkerBoardControls
    {
        PlayerStatistic501 playerStatistic501;

        public ChalkerBoardControls(PlayerStatistic501 playerStatistic501)
        {
            this.playerStatistic501 = playerStatistic501;
        }

        public PlayerStatistic501 PlayerStatistic501
        {
            get { return playerStatistic501; }
        }
    }
}
