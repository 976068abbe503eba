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
            this.panelEntryFields = new System.Windows.Forms.Panel();
            this.textBoxFirst = new System.Windows.Forms.TextBox();
            this.textBoxSecond = new System.Windows.Forms.TextBox();
            this.textBoxThird = new System.Windows.Forms.TextBox();
            this.linkLabelReset = new System.Windows.Forms.LinkLabel();
            this.linkLabelReady = new System.Windows.Forms.LinkLabel();
            this.contextMenuStripMain.SuspendLayout();
            this.panelEntryFields.SuspendLayout();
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
            // panelEntryFields
            // 
            this.panelEntryFields.Controls.Add(this.textBoxFirst);
            this.panelEntryFields.Controls.Add(this.textBoxSecond);
            this.panelEntryFields.Controls.Add(this.textBoxThird);
            this.panelEntryFields.Controls.Add(this.linkLabelReset);
            this.panelEntryFields.Controls.Add(this.linkLabelReady);
            this.panelEntryFields.Location = new System.Drawing.Point(0, 0);
            this.panelEntryFields.Name = "panelEntryFields";
            this.panelEntryFields.Size = new System.Drawing.Size(326, 40);
            this.panelEntryFields.TabIndex = 1;
            // 
            // textBoxFirst
            // 
            this.textBoxFirst.Location = new System.Drawing.Point(14, 10);
            this.textBoxFirst.Name = "textBoxFirst";
            this.textBoxFirst.Size = new System.Drawing.Size(50, 20);
            this.textBoxFirst.TabIndex = 0;
            this.textBoxFirst.Text = "-";
            this.textBoxFirst.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxFirst.Click += new System.EventHandler(this.textBoxFirst_Click);
            this.textBoxFirst.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxFirst_KeyUp);
            // 
            // textBoxSecond
            // 
            this.textBoxSecond.Location = new System.Drawing.Point(68, 10);
            this.textBoxSecond.Name = "textBoxSecond";
            this.textBoxSecond.Size = new System.Drawing.Size(50, 20);
            this.textBoxSecond.TabIndex = 1;
            this.textBoxSecond.Text = "-";
            this.textBoxSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxSecond.Click += new System.EventHandler(this.textBoxFirst_Click);
            this.textBoxSecond.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxFirst_KeyUp);
            // 
            // textBoxThird
            // 
            this.textBoxThird.Location = new System.Drawing.Point(122, 10);
            this.textBoxThird.Name = "textBoxThird";
            this.textBoxThird.Size = new System.Drawing.Size(50, 20);
            this.textBoxThird.TabIndex = 2;
            this.textBoxThird.Text = "-";
            this.textBoxThird.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxThird.Click += new System.EventHandler(this.textBoxFirst_Click);
            this.textBoxThird.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxFirst_KeyUp);
            // 
            // linkLabelReset
            // 
            this.linkLabelReset.AutoSize = true;
            this.linkLabelReset.Location = new System.Drawing.Point(182, 13);
            this.linkLabelReset.Name = "linkLabelReset";
            this.linkLabelReset.Size = new System.Drawing.Size(35, 13);
            this.linkLabelReset.TabIndex = 3;
            this.linkLabelReset.TabStop = true;
            this.linkLabelReset.Text = "Reset";
            this.linkLabelReset.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelReset_LinkClicked);
            // 
            // linkLabelReady
            // 
            this.linkLabelReady.AutoSize = true;
            this.linkLabelReady.Location = new System.Drawing.Point(234, 13);
            this.linkLabelReady.Name = "linkLabelReady";
            this.linkLabelReady.Size = new System.Drawing.Size(38, 13);
            this.linkLabelReady.TabIndex = 4;
            this.linkLabelReady.TabStop = true;
            this.linkLabelReady.Text = "Ready";
            this.linkLabelReady.Click += new System.EventHandler(this.linkLabelReady_Click);
            // 
            // UserControlDartBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panelEntryFields);
            this.Controls.Add(this.panelDartBoard);
            this.Name = "UserControlDartBoard";
            this.Size = new System.Drawing.Size(326, 415);
            this.Resize += new System.EventHandler(this.UserControlDartBoard_Resize);
            this.contextMenuStripMain.ResumeLayout(false);
            this.panelEntryFields.ResumeLayout(false);
            this.panelEntryFields.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelDartBoard;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMain;
        private System.Windows.Forms.ToolStripMenuItem readyToolStripMenuItem;
        private System.Windows.Forms.Panel panelEntryFields;
        private System.Windows.Forms.TextBox textBoxFirst;
        private System.Windows.Forms.TextBox textBoxSecond;
        private System.Windows.Forms.TextBox textBoxThird;
        private System.Windows.Forms.LinkLabel linkLabelReset;
        private System.Windows.Forms.LinkLabel linkLabelReady;
    }
}
