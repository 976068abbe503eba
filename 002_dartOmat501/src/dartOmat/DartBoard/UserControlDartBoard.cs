/*
 * Lets the user enter up to three darts by clicking a painted dart board and shows them in three
 * text boxes, where "-" marks an empty slot. Each selected number travels through the
 * OnEventHandlerNumberSelected event. The control's own subscriber writes the number into the box
 * at activeTextBox and then moves that index on. LeftDarts, GetDartsScores, CheckOutFailure and
 * SetzeListViewItemDownCount read the boxes back. Reset returns every box to "-" and the index to
 * 0. Resizing keeps the board panel square and centred.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using dartOmat501.Logic;
using dartOmat501;

namespace dartOmat.DartBoard
{
    public partial class UserControlDartBoard : UserControl
    {
        public delegate void EventHandlerNumberSelected(string number);
        public event EventHandlerNumberSelected OnEventHandlerNumberSelected;

        /// <summary>
        /// Raises the event only when it has subscribers; the constructor adds the box-filling
        /// handler, so a constructed control always has one.
        /// </summary>
        protected void OnNumberSelected(string number)
        {
            if (OnEventHandlerNumberSelected != null)
            {
                OnEventHandlerNumberSelected(number);
            }
        }

        /// <summary>
        /// When true, each new number goes to the leftmost box still reading "-". When false, the
        /// index steps one box to the right and stops on the third.
        /// </summary>
        private bool specialFieldSelectLogic = true;
        public bool SpecialFieldSelectLogic
        {
            get { return specialFieldSelectLogic; }
            set { specialFieldSelectLogic = value; }
        }

        /// <summary>
        /// The strip with the three dart boxes and the Reset/Ready links above the board. dartOmat501
        /// turns it off; its main board shows the darts itself.
        /// </summary>
        public bool ShowEntryFields
        {
            get { return panelEntryFields.Visible; }
            set { panelEntryFields.Visible = value; }
        }

        /// <summary>
        /// Index, 0 to 2, into textBoxValues of the box the next number is written into.
        /// </summary>
        private int activeTextBox;
        private TextBox[] textBoxValues;

        DartBoardFactory dartBoardFactory = new DartBoardFactory();
        public UserControlDartBoard()
        {
            InitializeComponent();
            // DartBoardFactory takes over painting panelDartBoard; the panel's clicks are
            // re-raised below as this control's own mouse events.
            this.dartBoardFactory.InitializeOnPaint(panelDartBoard);
            // The array order fixes the index used by activeTextBox, SelectNextTextBox and
            // GetDartsScores, so it must match the left-to-right layout of the boxes.
            this.textBoxValues = new TextBox[] { textBoxFirst, textBoxSecond, textBoxThird };
            this.OnEventHandlerNumberSelected += new EventHandlerNumberSelected(UserControlDartBoard_OnEventHandlerNumberSelected);
        }

        /// <summary>
        /// Writes each reported number into the active box and moves on to the next box.
        /// </summary>
        private void UserControlDartBoard_OnEventHandlerNumberSelected(string number)
        {
            this.textBoxValues[this.activeTextBox].Text = number;
            if (this.specialFieldSelectLogic)
            {
                // If no box reads "-", the index stays where it was, so a further number
                // overwrites the box written last.
                NextUnFilledTextBox();
            }
            else
            {
                SelectNextOrReady();
            }
        }

        

        /// <summary>
        /// Löst den Event aus
        /// Der Event ist mit einem Empfänger verbunden der den Wert prüft und verarbeitet
        /// </summary>
        /// <param name="value"></param>
        public void SetValue(String value)
        {
            if (OnEventHandlerNumberSelected != null)
            {                
                OnEventHandlerNumberSelected(value);

                // Modifier keys are read at call time. With Control held, "20" is raised three
                // times. With Shift held, "D20" is raised twice and then as "T20", and "T20" is
                // raised twice and then as "20". Any other modifier combination raises the value
                // once.
                if (Control.ModifierKeys == Keys.Control)
                {
                    OnEventHandlerNumberSelected(value);
                    OnEventHandlerNumberSelected(value);
                }
                else if (Control.ModifierKeys == Keys.Shift && !value.StartsWith("T"))
                {
                    OnEventHandlerNumberSelected(value);
                    OnEventHandlerNumberSelected("T" + value.TrimStart('D'));
                }
                else if (Control.ModifierKeys == Keys.Shift && value.StartsWith("T"))
                {
                    OnEventHandlerNumberSelected(value);
                    OnEventHandlerNumberSelected(value.TrimStart('T'));
                }
            }
        }

        private void SelectNextOrReady()
        {
            // Es wäre doch eine Katastrophe falls der letzte Dart verändert wird.
            // Deshalb setzt das Programm den Fokus auch nicht ins letzte Textlabel
            // Außer das Fokus steht auf dem letzten Feld

            if (this.activeTextBox == this.textBoxValues.Length - 1)
            {
                return;
            }

            SelectNextTextBox();
        }

        private bool NextUnFilledTextBox()
        {
            for (int i = 0; i < textBoxValues.Length; i++)
            {
                // The first box still reading "-" becomes active and gets the focus; false means
                // all three are filled.
                if (textBoxValues[i].Text.Equals("-"))
                {
                    this.activeTextBox = i;
                    SelectTextBox();
                    return true;
                }
            }

            return false;
        }

        public void TextBoxZahlError()
        {
            // All three boxes turn salmon together; Reset turns them white again.
            TextBoxZahlColor(Color.LightSalmon);
        }

        private void TextBoxZahlColor(Color backColor)
        {
            for (int i = 0; i < textBoxValues.Length; i++)
            {
                textBoxValues[i].BackColor = backColor;
            }
        }

        /// <summary>
        /// Setzt den Fokus im Formular auf das nächste Label mit der Wurfscore
        /// </summary>
        private void SelectNextTextBox()
        {
            // Wraps from the third box back to the first; the literal 2 ties this to exactly three
            // boxes.
            this.activeTextBox = this.activeTextBox == 2 ? 0 : ++this.activeTextBox;            
            this.SelectTextBox();
        }

        private void SelectTextBox()
        {
            this.textBoxValues[this.activeTextBox].Focus();
            // SelectAll lets the next typed value replace the current text.
            this.textBoxValues[this.activeTextBox].SelectAll();
        }

        private void linkLabelReset_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Reset();
            // Reset only moves the index to 0; this call also gives the first box the focus.
            this.SelectTextBox();
        }

        public void Reset()
        {
            TextBoxZahlColor(Color.White);
            foreach (Control tb in textBoxValues)
            {
                tb.Text = "-";
            }
            this.activeTextBox = 0;
        }

        private void textBoxFirst_Click(object sender, EventArgs e)
        {
            // All three boxes share this handler, so a click makes the clicked box the target of
            // the next number.
            for (int i = 0; i < textBoxValues.Length; i++)
            {
                if (sender.Equals(textBoxValues[i]))
                {
                    this.activeTextBox = i;
                    break;
                }
            }
        }

        public int LeftDarts()
        {
            // Counts boxes still reading "-"; for example "20","-","-" gives 2.
            int leftDarts = 0;
            foreach (TextBox tb in textBoxValues)
            {
                if (tb.Text.Equals("-"))
                {
                    leftDarts++;
                }
            }
            return leftDarts;
        }

        /// <summary>
        /// Counts thrown darts that missed while a checkout was possible. Each value becomes
        /// points, with D doubling and T tripling, and CheckOutPossible is asked about the score
        /// left before the dart is subtracted. A double, or a triple with masterOut, that leaves
        /// exactly 0 ends the count. Example: 40 left, boxes "20","D10","-" arrive as
        /// "-","20","D10". The "-" adds nothing, "20" at 40 adds 1 and leaves 20, and "D10" at 20
        /// finishes, so the result is 1.
        /// </summary>
        public int CheckOutFailure(int lastScore, bool masterOut)
        {
            int failure = 0;
            string[] values = this.GetDartsScores();
            for (int i = 0; i < 3; i++)
            {
                int v = 0;
                if (!values[i].Equals("-"))
                {
                    // Values must be a plain number with an optional D or T prefix; int.Parse
                    // throws on anything else.
                    v = int.Parse(values[i].TrimStart(new char[] { 'D', 'T' }));
                    if (values[i].StartsWith("D"))
                    {
                        v *= 2;
                    }
                    else if (values[i].StartsWith("T"))
                    {
                        v *= 3;
                    }
                }


                if (CheckOutPossible(lastScore, masterOut))
                {
                    if (values[i].StartsWith("D") || (masterOut && values[i].StartsWith("T")))
                    {
                        if (lastScore - v == 0)
                        {
                            break;
                        }
                        else
                        {
                            failure++;
                        }
                    }
                    else if (!values[i].Equals("-"))
                    {
                        // A "-" is a dart not thrown, so it is no miss.
                        failure++;
                    }
                }

                // Subtracting after the check means each dart is judged against the score left
                // before it was thrown.
                lastScore -= v;
            }

            return failure;
        }

        private bool CheckOutPossible(int score, bool masterOut)
        {
            // Double out accepts 50 or any even score up to 40. Master out also accepts multiples
            // of 3 up to 60; for example 45 counts only with masterOut.
            if (score == 50 || score <= 40)
            {
                if (score % 2 == 0)
                {
                    return true;
                }
            }
            if (masterOut && score <= 60 && score % 3 == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Nimmt die Werte aus den Textboxen und sortiert sie so wie sie stehen müßen - vorne.
        /// Rechte Wurfscore wird an die linke getan
        /// Ist die rechte Wurfscore "-" wird die mittlere Wurfscore ausgetauscht
        /// </summary>
        public string[] GetDartsScores()
        {
            // Copies the box texts and pushes filled values to the right, keeping their order,
            // with "-" on the left. For example, "T20","-","-" becomes "-","-","T20". With
            // "20","5","-", the second pass gives "20","-","5" and the third pass gives
            // "-","20","5".
            string[] values = new string[3] { textBoxValues[0].Text, textBoxValues[1].Text, textBoxValues[2].Text };
            ChangeFieldScoresIfEmpty(ref values[1], ref values[0]);
            ChangeFieldScoresIfEmpty(ref values[2], ref values[1]);
            ChangeFieldScoresIfEmpty(ref values[1], ref values[0]);

            return values;
        }

        private static void ChangeFieldScoresIfEmpty(ref string value1, ref string value2)
        {
            // When value1 reads "-", value2's text moves into it and value2 becomes "-"; otherwise
            // both stay.
            if (value1.Equals("-"))
            {
                value1 = value2;
                value2 = "-";
            }
        }

        public void SetzeListViewItemDownCount(ListViewItem listViewItem)
        {
            // The "TIP" tag marks the row; the three subitems follow the right-aligned order of
            // GetDartsScores.
            listViewItem.Tag = "TIP";
            foreach (string value in GetDartsScores())
            {
                SetzeListViewSubItemDownCountWert(value, listViewItem);
            }
        }

        private static void SetzeListViewSubItemDownCountWert(String text, ListViewItem listViewItem)
        {
            // A lone "-" is kept; other values lose surrounding '-' characters and whitespace.
            if (!text.Trim().Equals("-"))
            {
                text = text.Trim().Trim(new char[] { '-' });
            }

            listViewItem.SubItems.Add(text.Trim());
        }

        private void textBoxFirst_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                // Tab moves to the next box, wrapping after the third; Return is caught but does
                // nothing.
                case Keys.Tab:
                    {
                        this.SelectNextTextBox();
                        break;
                    }
                case Keys.Return:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// The cast requires the control to sit on a FormDartMat; on any other parent it throws.
        /// </summary>
        private void linkLabelReady_Click(object sender, EventArgs e)
        {
            ((FormDartMat)this.ParentForm).StartReady();
        }

        private void readyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void UserControlDartBoard_Resize(object sender, EventArgs e)
        {
            //Dabei ist es egal in welche Richtung der Control auseinander gezogen wird -
            // Es ist immer das ganze neue Bild verfügbar
            this.DockPadding.All = 0;
            if (this.Width > this.Height)
            {
                // Pads the longer side so the docked panel stays square and centred; for example,
                // 500x300 gives 100 on the left and right and a 300x300 board.
                int horizontalPadding = (this.Width - this.Height) / 2;
                this.DockPadding.Left = this.DockPadding.Right = horizontalPadding;
            }
            else if (this.Width < this.Height)
            {
                int verticalPadding = (this.Height - this.Width) / 2;
                this.DockPadding.Top = this.DockPadding.Bottom = verticalPadding;
            }

            // Repaints the board at its new size.
            this.panelDartBoard.Invalidate();
        }

        public void DartBoardPanelInvalidate()
        {
            this.panelDartBoard.Invalidate();            
        }

        private void panelDartBoard_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicks are passed on only while the chalker board entry edit mode is off.
            // dart-O-mat 07 has no MainController.
            if (MainController.Go() == null || !MainController.Go().ChalkerBoardEntryEditModeOn)
            {
                // Re-raised as the control's own DoubleClick.
                this.OnDoubleClick(e);
            }
        }

        private void contextMenuStripMain_Click(object sender, EventArgs e)
        {
        }

        private void panelDartBoard_MouseClick(object sender, MouseEventArgs e)
        {
            // Re-raises the panel's clicks as this control's, with coordinates still relative to
            // the panel.
            this.OnMouseClick(e);           
        }

        private void panelDartBoard_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same edit-mode rule as the DoubleClick handler.
            if (MainController.Go() == null || !MainController.Go().ChalkerBoardEntryEditModeOn)
            {
            this.OnMouseDoubleClick(e);
        }
    }
}
}
