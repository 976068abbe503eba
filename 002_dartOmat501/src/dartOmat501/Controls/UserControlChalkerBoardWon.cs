/*
 * A small box of two stacked labels, a bold X over a number; a click on either label is raised as
 * the control's own Click.
 */
using System;
using System.Windows.Forms;

namespace dartOmat501.Controls
{
    public partial class UserControlChalkerBoardWon : UserControl
    {
        public Label LabelLeaseDarts
        {
            get { return labelLeaseDarts; }
            set { labelLeaseDarts = value; }
        }

        public UserControlChalkerBoardWon()
        {
            InitializeComponent();
        }

        private void labelLeaseDarts_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
	}
    }
}
