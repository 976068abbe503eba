/*
 * Shows up to three thrown-dart values in a panel and asks the player to confirm them. NewNumber
 * fills the boxes in order and moves the selection to the next one. After the third value it
 * starts a two-second timer and shows a blinking icon on the third box. When the timer ticks, the
 * dart board is told it is ready. Any new number, click, double-click or reset stops the timer and
 * clears the icon first. This gives the player time to correct a value. The three boxes are looked
 * up lazily by name the first time they are needed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel; 
using dartOmat.Core;
using dartOmat501.Logic;

namespace dartOmat501.Controls
{
    class PanelNumberDisplay : Panel
    {
        /// <summary>
        /// Index (0 to 2) of the box that receives the next number.
        /// </summary>
        private int activeTextBox = 0;
        IContainer components;
        private TextBox[] textBoxValues;
        private ErrorProvider errorProviderReady;
        private Timer timerReady;

        public PanelNumberDisplay()
            : base()
        {
            components = new System.ComponentModel.Container();
            // The error icon is loaded from UserControlMainBoard's resources, not from this
            // panel's own.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlMainBoard));
            this.errorProviderReady = new System.Windows.Forms.ErrorProvider(this.components);
            this.timerReady = new System.Windows.Forms.Timer(this.components);

            this.errorProviderReady.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this.errorProviderReady.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProviderReady.Icon")));
            // 2000 ms is how long the player has to click a box before the tick reports the board
            // ready.
            this.timerReady.Interval = 2000;
            this.timerReady.Tick += new System.EventHandler(this.TimerReady_Tick);
        }

        private void TimerReady_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first makes each activation tick at most once and clears the icon
                // before Ready runs.
                this.StopReadyTimer();
                MainController.Go().DartBoard.Ready();
            }
            catch (Exception ex)
            {
                Notification.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Runs once, on first use, because it needs the named child boxes and a Parent. Parent
        /// must be a ContainerControl, otherwise the cast throws.
        /// </summary>
        private void GenerateTextBoxAccess()
        {
            if(textBoxValues == null)
            {
                errorProviderReady.ContainerControl = (ContainerControl)Parent;

                textBoxValues = new TextBox[] { (TextBox)this.Controls["textBoxFirst"], (TextBox)this.Controls["textBoxSecond"], (TextBox)this.Controls["textBoxThird"] };
                int i = 0;
                foreach (var item in textBoxValues)
                {
                    // Tag holds the box's index, 0, 1 or 2. The click handlers use it to make that
                    // box active.
                    item.Tag = i++;
                    item.Click += textBox_Click;
                    item.DoubleClick += textBox_DoubleClick;
                }

                // All ready prompts go on the third box, so its icon is placed at the top right.
                errorProviderReady.SetIconAlignment(textBoxValues[2], ErrorIconAlignment.TopRight);
            }
        }

        public void NewNumber(string number)
        {
            this.GenerateTextBoxAccess();
            this.StopReadyTimer();
            textBoxValues[activeTextBox].Text = number;
            // Cycles 0→1→2→0. Landing on 0 means all three boxes were just filled.
            activeTextBox = activeTextBox == 2 ? 0 : ++activeTextBox;
            if(activeTextBox == 0)
            {
                this.ActivateReadyTimer();
                return;
            }
            
            // Only reached for indexes 1 and 2, so the cursor follows the next dart.
            textBoxValues[activeTextBox].Select();
        }

        public void SelectNextTextBox()
        {
            this.GenerateTextBoxAccess();
            this.StopReadyTimer();
            activeTextBox = activeTextBox == 2 ? 0 : ++activeTextBox;
            textBoxValues[activeTextBox].Select();
        }

        public void ActivateReadyTimer()
        {
            this.GenerateTextBoxAccess();
            // Shows the blinking prompt while the timer runs. StopReadyTimer clears it.
            errorProviderReady.SetError(textBoxValues[2], "Ready? If Not, Click On TextBox And Correct Error (Fast).");
            timerReady.Start();
        }

        public void Reset()
        {
            // Does nothing to the boxes if no number has yet triggered the lookup.
            if(textBoxValues != null)
            {    
                this.StopReadyTimer();
                activeTextBox = 0;
                foreach (var item in textBoxValues)
                {
                    item.Text = "-";
                }
                textBoxValues[activeTextBox].Select();
            }
            Application.DoEvents();
        }

        private void textBox_Click(object sender, EventArgs e)
        {
            this.StopReadyTimer();
            activeTextBox = (int)((TextBox)sender).Tag;
        }

        public void StopReadyTimer()
        {
            timerReady.Stop();
            errorProviderReady.SetError(textBoxValues[2], String.Empty);
        }

        private void textBox_DoubleClick(object sender, EventArgs e)
        {
            this.StopReadyTimer();
            // Double-click makes the box active and also blanks it to "-".
            activeTextBox = (int)((TextBox)sender).Tag;
            ((TextBox)sender).Text = "-";
        }
        
    
    }
}
