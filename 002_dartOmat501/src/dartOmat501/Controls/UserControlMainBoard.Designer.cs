namespace dartOmat501.Controls
{
    partial class UserControlMainBoard
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelNumberDisplay = new dartOmat501.Controls.PanelNumberDisplay();
            this.textBoxFirst = new System.Windows.Forms.TextBox();
            this.textBoxSecond = new System.Windows.Forms.TextBox();
            this.textBoxThird = new System.Windows.Forms.TextBox();
            this.labelValue = new System.Windows.Forms.Label();
            this.userControlDartBoard = new dartOmat.DartBoard.UserControlDartBoard();
            this.panelNumberDisplay.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelNumberDisplay
            // 
            this.panelNumberDisplay.Controls.Add(this.textBoxFirst);
            this.panelNumberDisplay.Controls.Add(this.textBoxSecond);
            this.panelNumberDisplay.Controls.Add(this.textBoxThird);
            this.panelNumberDisplay.Controls.Add(this.labelValue);
            this.panelNumberDisplay.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNumberDisplay.Location = new System.Drawing.Point(0, 0);
            this.panelNumberDisplay.Name = "panelNumberDisplay";
            this.panelNumberDisplay.Size = new System.Drawing.Size(415, 56);
            this.panelNumberDisplay.TabIndex = 0;
            // 
            // textBoxFirst
            // 
            this.textBoxFirst.BackColor = System.Drawing.Color.White;
            this.textBoxFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFirst.Location = new System.Drawing.Point(8, 8);
            this.textBoxFirst.Name = "textBoxFirst";
            this.textBoxFirst.ReadOnly = true;
            this.textBoxFirst.Size = new System.Drawing.Size(75, 38);
            this.textBoxFirst.TabIndex = 0;
            this.textBoxFirst.Text = "-";
            this.textBoxFirst.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxSecond
            // 
            this.textBoxSecond.BackColor = System.Drawing.Color.White;
            this.textBoxSecond.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSecond.Location = new System.Drawing.Point(89, 8);
            this.textBoxSecond.Name = "textBoxSecond";
            this.textBoxSecond.ReadOnly = true;
            this.textBoxSecond.Size = new System.Drawing.Size(75, 38);
            this.textBoxSecond.TabIndex = 1;
            this.textBoxSecond.Text = "-";
            this.textBoxSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxThird
            // 
            this.textBoxThird.BackColor = System.Drawing.Color.White;
            this.textBoxThird.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxThird.Location = new System.Drawing.Point(170, 8);
            this.textBoxThird.Name = "textBoxThird";
            this.textBoxThird.ReadOnly = true;
            this.textBoxThird.Size = new System.Drawing.Size(75, 38);
            this.textBoxThird.TabIndex = 2;
            this.textBoxThird.Text = "-";
            this.textBoxThird.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelValue
            // 
            this.labelValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelValue.ForeColor = System.Drawing.Color.DarkRed;
            this.labelValue.Location = new System.Drawing.Point(317, 6);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(90, 42);
            this.labelValue.TabIndex = 3;
            this.labelValue.Text = "501";
            this.labelValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // userControlDartBoard
            // 
            this.userControlDartBoard.BackColor = System.Drawing.SystemColors.Window;
            this.userControlDartBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDartBoard.Location = new System.Drawing.Point(0, 56);
            this.userControlDartBoard.Name = "userControlDartBoard";
            this.userControlDartBoard.ShowEntryFields = false;
            this.userControlDartBoard.Size = new System.Drawing.Size(415, 548);
            this.userControlDartBoard.TabIndex = 1;
            this.userControlDartBoard.DoubleClick += new System.EventHandler(this.userControlDartBoard_DoubleClick);
            this.userControlDartBoard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.userControlDartBoard_MouseClick);
            // 
            // UserControlMainBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userControlDartBoard);
            this.Controls.Add(this.panelNumberDisplay);
            this.Name = "UserControlMainBoard";
            this.Size = new System.Drawing.Size(415, 604);
            this.panelNumberDisplay.ResumeLayout(false);
            this.panelNumberDisplay.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private dartOmat501.Controls.PanelNumberDisplay panelNumberDisplay;
        private System.Windows.Forms.TextBox textBoxFirst;
        private System.Windows.Forms.TextBox textBoxSecond;
        private System.Windows.Forms.TextBox textBoxThird;
        private System.Windows.Forms.Label labelValue;
        private dartOmat.DartBoard.UserControlDartBoard userControlDartBoard;
    }
}
