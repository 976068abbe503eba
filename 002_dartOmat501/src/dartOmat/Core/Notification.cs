/*
 * Static helpers that each show a modal message box with the same fixed title. Question shows Yes
 * and No buttons and returns the button that was clicked; Info and Error show OK only, with an
 * information or exclamation icon.
 */
using System.Windows.Forms;

namespace dartOmat.Core
{
    class Notification
    {
        const string MESSAGE_BOX_TITEL = "dart-O-mat 07";

        public static DialogResult Question(string infoMessage)
        {
            return MessageBox.Show(infoMessage, MESSAGE_BOX_TITEL, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void Info(string infoMessage)
        {
            MessageBox.Show(infoMessage, MESSAGE_BOX_TITEL, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Error(string errorMessage)
        {
            MessageBox.Show(errorMessage, MESSAGE_BOX_TITEL, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

    }
}
