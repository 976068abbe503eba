namespace dartOmat.Controls
{
  using System;
  using System.Windows.Forms;

  /// <summary>
  /// Shows a count, in count-down the legs finished; "reset game" sets it back to 0.
  /// </summary>
  public partial class UserControlScorerBoard : UserControl
  {
    private int count = 0;

    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="UserControlScorerBoard" /> class.
    /// </summary>
    public UserControlScorerBoard()
    {
      this.InitializeComponent();
    }
    #endregion

    #region Properties
    /// <summary>
    /// Gets the "reset game" link; the form resets the game on its click too.
    /// </summary>
    public LinkLabel LinkLabelResetGame
    {
      get { return this.linkLabelResetGame; }
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// Adds one to the count.
    /// </summary>
    public void Increase()
    {
      this.count++;
      this.labelCount.Text = this.count.ToString();
    }
    #endregion

    #region Private Methods
    /// <summary>
    /// Sets the count back to 0.
    /// </summary>
    /// <param name="sender">The Sender.</param>
    /// <param name="e">The Event.</param>
    private void linkLabelResetGame_Click(object sender, EventArgs e)
    {
      this.count = 0;
      this.labelCount.Text = this.count.ToString();
    }
    #endregion
  }
}
