namespace dartOmat.Dialogs
{
    partial class HowToPlay
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxHowToPlay = new System.Windows.Forms.TextBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxHowToPlay
            // 
            this.textBoxHowToPlay.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxHowToPlay.Location = new System.Drawing.Point(12, 12);
            this.textBoxHowToPlay.Multiline = true;
            this.textBoxHowToPlay.Name = "textBoxHowToPlay";
            this.textBoxHowToPlay.ReadOnly = true;
            this.textBoxHowToPlay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxHowToPlay.Size = new System.Drawing.Size(420, 300);
            this.textBoxHowToPlay.TabIndex = 0;
            this.textBoxHowToPlay.TabStop = false;
            this.textBoxHowToPlay.Text = "Choose a game mode in the box below the scorer board:\r\n\r\n" +
                "CheckOut: \"Game on\" shows a score between 61 and 169 (179 with Master-Out). Enter the darts that check it out on the board " +
                "(click the fields or type them into the three boxes) and click \"Ready\". Your tip is judged, the possible " +
                "check-out routes are listed and your score is booked. You may also type a score into the big box; " +
                "a double-click on it draws a new one.\r\n\r\n" +
                "DownCount: 501 down to 0. Enter the three darts of each visit on the board and click \"Ready\". " +
                "More than the rest, a rest of 1 or 0 without a double (or a triple with Master-Out) is a bust and scores 0. " +
                "The scorer board counts the legs won.\r\n\r\n" +
                "FieldFinder: around the world. Find the fields 1 to 20, then the bull; \"Game on\" shows the field to find, " +
                "\"Ready\" books the fields found, the time and the fields per dart.\r\n\r\n" +
                "Settings: Master-Out allows a triple as the last dart, Two-Player Mode adds a second player, " +
                "Display Field-Numbers writes the numbers on the board. \"reset game\" starts the game anew; " +
                "a click on a player's picture changes it.";
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(185, 322);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "&Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // HowToPlay
            // 
            this.AcceptButton = this.buttonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(444, 357);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.textBoxHowToPlay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HowToPlay";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "How to play";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.TextBox textBoxHowToPlay;
        private System.Windows.Forms.Button buttonClose;
    }
}
