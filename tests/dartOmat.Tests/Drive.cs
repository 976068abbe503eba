using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using dartOmat.DartBoard;
using dartOmat501.Forms;

namespace dartOmat.Tests
{
    /// <summary>
    /// Drives the programs as a user does: a click on a control, darts on dartOmat501's board, and
    /// an answer to each window that the programs open.
    /// </summary>
    static class Drive
    {
        static readonly MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
        static readonly MethodInfo onLinkClicked = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);

        internal static void Click(Control control)
        {
            onClick.Invoke(control, new object[] { EventArgs.Empty });
        }

        internal static void ClickLink(Control link)
        {
            onLinkClicked.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(((LinkLabel)link).Links[0]) });
        }

        internal static UserControlDartBoard Board(MainFrame frame)
        {
            return (UserControlDartBoard)frame.UserControlMainBoard.Controls.Find("userControlDartBoard", true)[0];
        }

        internal static ToolStripMenuItem Setting(MainFrame frame, string item)
        {
            return (ToolStripMenuItem)((ToolStripMenuItem)frame.MainMenuStrip.Items["settingsToolStripMenuItem"]).DropDownItems[item];
        }

        /// <summary>
        /// The darts clicked on the board, then the visit confirmed.
        /// </summary>
        internal static void Visit(MainFrame frame, params string[] darts)
        {
            foreach (string dart in darts)
                Board(frame).SetValue(dart);
            frame.UserControlMainBoard.Ready();
        }

        /// <summary>
        /// Runs the action and closes each window that opens meanwhile, so that a modal one does
        /// not wait for a user; the button of the given text answers it, else it is closed.
        /// Returns what each window showed: a message box its message, another window its title.
        /// </summary>
        internal static List<string> Closing(Action action, string button = null)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            List<string> shown = new List<string>();
            EventHandler close = delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Except(before).Where(f => f.Visible).ToList())
                {
                    FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    shown.Add(message != null ? (string)message.GetValue(form) : form.Text);
                    Button answer = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text == button);
                    if (answer != null)
                        answer.PerformClick();
                    else
                        form.Close();
                }
            };
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += close;
                timer.Start();
                action();
            }
            close(null, EventArgs.Empty);
            return shown;
        }
    }
}
