/*
 * Draws a dart board on a container control and turns mouse clicks on it into field values.
 * InitializeOnPaint hooks the Paint and MouseClick events of the container. Each paint redraws
 * five field sets, plus field numbers when enabled, and stores each result in one static hit
 * tester. That hit tester is created on the first paint, with its checks in the order bull,
 * double, treble, single, single-down. A click runs those checks in that order and passes the
 * first non-empty match to the parent dart board control. All containers share this hit tester,
 * and a click before the first paint finds it null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Diagnostics;

using dartOmat.Controls;
using dartOmat.Core;

namespace dartOmat.DartBoard
{
    class DartBoardFactory
    {
        static DartBoardFieldHitTest dartBoardFieldHitTest;

        public void InitializeOnPaint(Control containerControl)
        {
            containerControl.Paint += new PaintEventHandler(containerControl_Paint);
            containerControl.MouseClick += new MouseEventHandler(containerControl_MouseClick);
        }

        void containerControl_MouseClick(object sender, MouseEventArgs e)
        {
            
            dartBoardFieldHitTest.PointMouseDown = new PointF(e.X, e.Y);
            foreach (DartBoardFieldHitTest.FieldCheckDelegate fieldCheckDelegate in dartBoardFieldHitTest.FieldsCheckDelegates)
            {
                bool clicked = fieldCheckDelegate();
                // Checks run in registration order and the loop stops at the first hit with a
                // non-empty value, so an earlier check such as bull wins when several report a
                // hit.
                if (clicked && dartBoardFieldHitTest.MatchingValue != String.Empty)
                {
                    ((UserControlDartBoard)((Control)sender).Parent).SetValue( dartBoardFieldHitTest.MatchingValue);
                    // The container must sit directly inside a UserControlDartBoard, because its
                    // Parent is cast to one to receive the value.
                    break;
                }
            }
        }

        static void containerControl_Paint(object sender, PaintEventArgs e)
        {

            try
            {
                // Built only once for all containers; the order in which the delegates are added
                // here decides which field wins in the click handler.
                if (dartBoardFieldHitTest == null)
                {
                    dartBoardFieldHitTest = new DartBoardFieldHitTest();
                    dartBoardFieldHitTest.FieldsCheckDelegates.Add(new DartBoardFieldHitTest.FieldCheckDelegate(dartBoardFieldHitTest.BullEyeFieldsCheck));
                    dartBoardFieldHitTest.FieldsCheckDelegates.Add(new DartBoardFieldHitTest.FieldCheckDelegate(dartBoardFieldHitTest.DoubleFieldsCheck));
                    dartBoardFieldHitTest.FieldsCheckDelegates.Add(new DartBoardFieldHitTest.FieldCheckDelegate(dartBoardFieldHitTest.TribbleFieldsCheck));
                    dartBoardFieldHitTest.FieldsCheckDelegates.Add(new DartBoardFieldHitTest.FieldCheckDelegate(dartBoardFieldHitTest.SingleFieldsCheck));
                    dartBoardFieldHitTest.FieldsCheckDelegates.Add(new DartBoardFieldHitTest.FieldCheckDelegate(dartBoardFieldHitTest.SingleDownFieldsCheck));
                }

                // Each paint rebuilds the field sets from the current Graphics, width and height,
                // so clicks are tested against the most recently painted layout.
                dartBoardFieldHitTest.SingleFields = DartBoardFields.Paint(new SingleFields(e.Graphics, ((Control)sender).Width, ((Control)sender).Height));
                dartBoardFieldHitTest.SingleDownFields = DartBoardFields.Paint(new SingleDownFields(e.Graphics, ((Control)sender).Width, ((Control)sender).Height));
                dartBoardFieldHitTest.DoubleFields = DartBoardFields.Paint(new DoubleFields(e.Graphics, ((Control)sender).Width, ((Control)sender).Height));
                dartBoardFieldHitTest.TribbleFields = DartBoardFields.Paint(new TribbleFields(e.Graphics, ((Control)sender).Width, ((Control)sender).Height));
                dartBoardFieldHitTest.BullsEyeFields = DartBoardFields.Paint(new BullsEyeFields(e.Graphics, ((Control)sender).Width, ((Control)sender).Height));

                // Field numbers are drawn when either the form constant or the stored setting asks
                // for them.
                if (FormDartMat.DISPLAY_FIELD_NUMBERS || dartOmat501.Logic.BaseSettings.Go().DisplayNumbers)
                {
                    DartBoardFields.Paint(new NumberFields(e.Graphics, ((Control)sender).Width, ((Control)sender).Height));
                }
            }
            catch (Exception ex)
            {
                // Any painting error is reported with its message and stack trace and is not
                // rethrown from the Paint event.
                Notification.Error(ex.Message + "\n\n" + ex.StackTrace);
            }
        }

    }
}
