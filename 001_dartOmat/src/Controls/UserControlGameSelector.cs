namespace dartOmat.Controls
{
  using System;
  using System.Windows.Forms;
  using dartOmat.Game;

  internal partial class UserControlGameSelector : UserControl
  {
    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="UserControlGameSelector" /> class.
    /// </summary>
    public UserControlGameSelector()
    {
      this.InitializeComponent();
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Gets the current game modus.
    /// </summary>
    /// <param name="formDartMat">The form dart mat.</param>
    /// <returns>returns the appropriate GameModus object.</returns>
    public GameModus GetGameModus(FormDartMat formDartMat)
    {
      // The previous game's players are destroyed before the new mode object is built on the same
      // form.
      if (formDartMat.ActiveGame != null)
      {
        formDartMat.ActiveGame.PlayerAdministration.Destroy();
      }

      if (this.radioButtonCheckOut.Checked == true)
      {
        return new GameCheckOut(formDartMat);
      }
      else if (this.radioButton501DoubleOut.Checked == true)
      {
        return new GameDownCount(formDartMat);
      }
      else if (this.radioButtonAroundTheWorld.Checked == true)
      {
        return new GameFieldFinder(formDartMat);
      }

      // Reached only when none of the three buttons is checked.
      return null;
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Eventhandler that is called when the control is loaded
    /// </summary>
    /// <param name="sender">The Sender.</param>
    /// <param name="e">The Event.</param>
    private void GameSelector_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Eventhandler that is called after the change of game modus
    /// </summary>
    /// <param name="sender">The Sender.</param>
    /// <param name="e">The Event.</param>
    private void radioButton_CheckedChanged(object sender, EventArgs e)
    {
      RadioButton checkedButton = (RadioButton)sender;

      // Switching modes raises CheckedChanged on both the button losing the check and the one
      // gaining it; reacting only to the checked one resets the game once per switch.
      if (checkedButton.Checked == true)
      {
        ((FormDartMat)this.FindForm()).LinkLabelResetGame_Click(sender, e);
      }
    }

    #endregion
  }
}
