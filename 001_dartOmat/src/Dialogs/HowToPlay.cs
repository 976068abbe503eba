using System;
using System.Windows.Forms;

namespace dartOmat.Dialogs
{
    /// <summary>
    /// Help → How to play: a short text on the game modes, the board and the settings.
    /// </summary>
    public partial class HowToPlay : Form
    {
        public HowToPlay()
        {
            InitializeComponent();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
