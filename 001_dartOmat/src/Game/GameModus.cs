namespace dartOmat.Game
{
    /// <summary>
    /// Base of the three game modes of the form: check-out, count-down and field finder.
    /// </summary>
    internal abstract class GameModus
    {
        protected FormDartMat formDartMat;
        protected PlayerAdministration playerAdministration;

        protected GameModus(FormDartMat formDartMat)
        {
            this.formDartMat = formDartMat;
        }

        public PlayerAdministration PlayerAdministration
        {
            get { return playerAdministration; }
        }

        /// <summary>
        /// Sets the columns of the visit list back to the widths of the form's designer.
        /// </summary>
        public virtual void SetListView()
        {
            this.formDartMat.ListViewWay.Columns[0].Width = 20;
            this.formDartMat.ListViewWay.Columns[1].Width = 60;
            this.formDartMat.ListViewWay.Columns[2].Width = 130;
            this.formDartMat.ListViewWay.Columns[3].Width = 140;
        }

        /// <summary>
        /// Judges the visit when the player is ready.
        /// </summary>
        public abstract void ShootAnalysis();

        /// <summary>
        /// Starts a new visit ("Game on").
        /// </summary>
        public void InitShoot()
        {
            InitShootInternal();
        }

        protected abstract void InitShootInternal();
    }
}
