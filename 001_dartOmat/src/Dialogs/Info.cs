using System;
using System.Reflection;
using System.Windows.Forms;

namespace dartOmat.Dialogs
{
    /// <summary>
    /// Help → Info about dart-O-mat: the program's name and version.
    /// </summary>
    public partial class Info : Form
    {
        public Info()
        {
            InitializeComponent();
            labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
