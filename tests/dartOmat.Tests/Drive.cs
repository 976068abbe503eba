using System;
using System.Reflection;
using System.Windows.Forms;
using dartOmat.DartBoard;
using dartOmat501.Forms;

namespace dartOmat.Tests
{
    /// <summary>
    /// Drives the programs as a user does: a click on a control, darts on dartOmat501's board.
    /// </summary>
    static class Drive
    {
        static readonly MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);

        internal static void Click(Control control)
        {
            onClick.Invoke(control, new object[] { EventArgs.Empty });
        }

        internal static UserControlDartBoard Board(MainFrame frame)
        {
            return (UserControlDartBoard)frame.UserControlMainBoard.Controls.Find("userControlDartBoard", true)[0];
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
    }
}
