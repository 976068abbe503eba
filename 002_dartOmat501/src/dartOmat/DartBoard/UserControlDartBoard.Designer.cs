namespace dartOmat.DartBoard
{
    partial class UserControlDartBoard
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDartBoard));
            this.panelDartBoard = new System.Windows.Forms.Panel();
            this.contextMenuStripMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.readyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDartBoard
            // 
            this.panelDartBoard.BackColor = System.Drawing.SystemColors.Window;
            this.panelDartBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDartBoard.Location = new System.Drawing.Point(0, 0);
            this.panelDartBoard.Name = "panelDartBoard";
            this.panelDartBoard.Size = new System.Drawing.Size(326, 415);
            this.panelDartBoard.TabIndex = 0;
            this.panelDartBoard.DoubleClick += new System.EventHandler(this.panelDartBoard_DoubleClick);
            this.panelDartBoard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelDartBoard_MouseClick);
            this.panelDartBoard.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelDartBoard_MouseDoubleClick);
            // 
            // contextMenuStripMain
            // 
            this.contextMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readyToolStripMenuItem});
            this.contextMenuStripMain.Name = "contextMenuStripMain";
            this.contextMenuStripMain.Size = new System.Drawing.Size(238, 26);
            this.contextMenuStripMain.Click += new System.EventHandler(this.contextMenuStripMain_Click);
            // 
            // readyToolStripMenuItem
            // 
            this.readyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("readyToolStripMenuItem.Image")));
            this.readyToolStripMenuItem.Name = "readyToolStripMenuItem";
            this.readyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.readyToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.readyToolStripMenuItem.Text = "Select &Next Input-Field";
            this.readyToolStripMenuItem.Click += new System.EventHandler(this.readyToolStripMenuItem_Click);
            // 
            // UserControlDartBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panelDartBoard);
            this.Name = "UserControlDartBoard";
            this.Size = new System.Drawing.Size(326, 415);
            this.Resize += new System.EventHandler(this.UserControlDartBoard_Resize);
            this.contextMenuStripMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelDartBoard;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMain;
        private System.Windows.Forms.ToolStripMenuItem readyToolStripMenuItem;
    }
}
