/*
 * Links three radio buttons on this panel to the game-type flags in GameSettings. The buttons are
 * looked up by control name on first use and cached in an array. The array order must match the
 * GameTyps values, because the change handler indexes it with them. SetDefault selects the first
 * game type.
 */
using System;
using System.Windows.Forms;

namespace dartOmat501.Controls
{
    class PanelGameSettings : Panel
    {
        enum GameTyps 
        {
            DC501,
            CheckOut,
            AroundTheClock
        }

        /// <summary>
        /// Lazily filled by GenerateRadioButtonAccess. It stays cached for the panel's lifetime, so
        /// controls renamed or replaced later are not seen.
        /// </summary>
        private RadioButton[] radioButtons;

        public void SetDefault() 
        {
            // The panel must already contain the three named buttons. Otherwise the array holds
            // null and setting Checked throws.
            GenerateRadioButtonAccess();

            radioButtons[0].Checked = true;
            radioButtons[1].Checked = false;
            radioButtons[2].Checked = false;
        }

        private void GenerateRadioButtonAccess() 
        {
            if (radioButtons == null)
            {
                radioButtons = new RadioButton[] 
                {
                    (RadioButton)Controls["radioButton501"],
                    (RadioButton)Controls["radioButtonCheckOut"],
                    (RadioButton)Controls["radioButtonAroundTheWorld"]
                };
            }
        }

        /// <summary>
        /// Copies the Checked state of whichever cached button raised the event into its matching
        /// GameSettings flag. A sender that is not one of the three changes nothing.
        /// </summary>
        public void radioButton_CheckedChanged(object sender, EventArgs e) 
        {
            GenerateRadioButtonAccess();
            if (sender == radioButtons[(int)GameTyps.DC501])
            {
                dartOmat501.Logic.GameSettings.Go().Dc501 = radioButtons[(int)GameTyps.DC501].Checked;
                return;
            }

            if (sender == radioButtons[(int)GameTyps.CheckOut])
            {
                dartOmat501.Logic.GameSettings.Go().CheckOut = radioButtons[(int)GameTyps.CheckOut].Checked;
                return;
            }

            if (sender == radioButtons[(int)GameTyps.AroundTheClock])
            {
                dartOmat501.Logic.GameSettings.Go().AroundTheWorld = radioButtons[(int)GameTyps.AroundTheClock].Checked;
            }
        }
    }
}
