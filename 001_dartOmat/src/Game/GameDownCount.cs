/*
 * Sets up the down-count game mode on the main form. It builds a PlayerAdministrationDownCount
 * from the form's player, scorer and dartboard controls and turns off the board's special field
 * selection. Shot analysis hands the way list's items to the administration.
 */
namespace dartOmat.Game
{
    using System.Windows.Forms;
    using dartOmat.Logik;

    class GameDownCount : GameModus
    {
        public GameDownCount(FormDartMat formDartMat)
            : base(formDartMat)
        {
            this.playerAdministration = new PlayerAdministrationDownCount(
                formDartMat.UserControlPlayer1,
                formDartMat.UserControlPlayer2,
                formDartMat.UserControlScorerBoard,
                formDartMat.UserControlDartBoard);
            formDartMat.UserControlDartBoard.SpecialFieldSelectLogic = false;
        }

        public override void SetListView()
        {
            // A first-column width of exactly 20 is what PlayerLogFile's list export checks to add
            // player IDs and split cells.
            this.formDartMat.ListViewWay.Columns[0].Width = 20;
            this.formDartMat.ListViewWay.Columns[1].Width = 60;
            this.formDartMat.ListViewWay.Columns[2].Width = 130;
            this.formDartMat.ListViewWay.Columns[3].Width = 180;
        }

        public override void ShootAnalysis()
        {
            this.playerAdministration.ShootingScoreReady(this.formDartMat.ListViewWay.Items);
        }

        protected override void InitShootInternal()
        {
            // Passes the administration to the ShootingScoreRun overload that takes an argument,
            // not the empty parameterless override.
            this.playerAdministration.ShootingScoreRun(playerAdministration);
        }
    }
}
