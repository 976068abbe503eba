namespace dartOmat501.Forms
{
    partial class MainFrame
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.masterOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.twoPlayersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayFieldNumbersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hitTestModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userControlMainBoard = new dartOmat501.Controls.UserControlMainBoard();
            this.userControlGameBoard = new dartOmat501.Controls.UserControlGameBoard();
            this.menuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(900, 24);
            this.menuStripMain.TabIndex = 0;
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.masterOutToolStripMenuItem,
            this.twoPlayersToolStripMenuItem,
            this.setModeToolStripMenuItem,
            this.displayFieldNumbersToolStripMenuItem,
            this.hitTestModeToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.settingsToolStripMenuItem.Text = "&Settings";
            // 
            // masterOutToolStripMenuItem
            // 
            this.masterOutToolStripMenuItem.Checked = true;
            this.masterOutToolStripMenuItem.CheckOnClick = true;
            this.masterOutToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.masterOutToolStripMenuItem.Name = "masterOutToolStripMenuItem";
            this.masterOutToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.masterOutToolStripMenuItem.Text = "&Master-Out";
            this.masterOutToolStripMenuItem.CheckedChanged += new System.EventHandler(this.masterOutToolStripMenuItem_CheckedChanged);
            // 
            // twoPlayersToolStripMenuItem
            // 
            this.twoPlayersToolStripMenuItem.Checked = true;
            this.twoPlayersToolStripMenuItem.CheckOnClick = true;
            this.twoPlayersToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.twoPlayersToolStripMenuItem.Name = "twoPlayersToolStripMenuItem";
            this.twoPlayersToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.twoPlayersToolStripMenuItem.Text = "&Two Players";
            this.twoPlayersToolStripMenuItem.CheckedChanged += new System.EventHandler(this.twoPlayersToolStripMenuItem_CheckedChanged);
            // 
            // setModeToolStripMenuItem
            // 
            this.setModeToolStripMenuItem.CheckOnClick = true;
            this.setModeToolStripMenuItem.Name = "setModeToolStripMenuItem";
            this.setModeToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.setModeToolStripMenuItem.Text = "S&et Mode";
            this.setModeToolStripMenuItem.CheckedChanged += new System.EventHandler(this.setModeToolStripMenuItem_CheckedChanged);
            // 
            // displayFieldNumbersToolStripMenuItem
            // 
            this.displayFieldNumbersToolStripMenuItem.CheckOnClick = true;
            this.displayFieldNumbersToolStripMenuItem.Name = "displayFieldNumbersToolStripMenuItem";
            this.displayFieldNumbersToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.displayFieldNumbersToolStripMenuItem.Text = "&Display Field Numbers";
            this.displayFieldNumbersToolStripMenuItem.CheckedChanged += new System.EventHandler(this.displayFieldNumbersToolStripMenuItem_CheckedChanged);
            // 
            // hitTestModeToolStripMenuItem
            // 
            this.hitTestModeToolStripMenuItem.CheckOnClick = true;
            this.hitTestModeToolStripMenuItem.Name = "hitTestModeToolStripMenuItem";
            this.hitTestModeToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.hitTestModeToolStripMenuItem.Text = "&Hit-Test Mode";
            this.hitTestModeToolStripMenuItem.CheckedChanged += new System.EventHandler(this.hitTestModeToolStripMenuItem_CheckedChanged);
            // 
            // userControlMainBoard
            // 
            this.userControlMainBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlMainBoard.Location = new System.Drawing.Point(0, 24);
            this.userControlMainBoard.Name = "userControlMainBoard";
            this.userControlMainBoard.Size = new System.Drawing.Size(415, 604);
            this.userControlMainBoard.TabIndex = 1;
            // 
            // userControlGameBoard
            // 
            this.userControlGameBoard.Dock = System.Windows.Forms.DockStyle.Right;
            this.userControlGameBoard.Location = new System.Drawing.Point(415, 24);
            this.userControlGameBoard.Name = "userControlGameBoard";
            this.userControlGameBoard.Size = new System.Drawing.Size(485, 604);
            this.userControlGameBoard.TabIndex = 2;
            // 
            // MainFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 628);
            this.Controls.Add(this.userControlMainBoard);
            this.Controls.Add(this.userControlGameBoard);
            this.Controls.Add(this.menuStripMain);
            this.MainMenuStrip = this.menuStripMain;
            this.MinimumSize = new System.Drawing.Size(860, 670);
            this.Name = "MainFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "dartOmat501";
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem masterOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem twoPlayersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem displayFieldNumbersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hitTestModeToolStripMenuItem;
        private dartOmat501.Controls.UserControlMainBoard userControlMainBoard;
        private dartOmat501.Controls.UserControlGameBoard userControlGameBoard;
    }
}
