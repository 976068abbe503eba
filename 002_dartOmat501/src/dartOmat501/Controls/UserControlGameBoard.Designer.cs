namespace dartOmat501.Controls
{
    partial class UserControlGameBoard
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlGameBoard));
            this.panelPlayer1 = new System.Windows.Forms.Panel();
            this.player501_1 = new dartOmat501.Player.UserControlPlayer501();
            this.panelPlayer2 = new System.Windows.Forms.Panel();
            this.player501_2 = new dartOmat501.Player.UserControlPlayer501();
            this.panelResultList = new System.Windows.Forms.Panel();
            this.linkLabelChalkerBoardMode = new System.Windows.Forms.LinkLabel();
            this.linkLabelSaveChalkerBoard = new System.Windows.Forms.LinkLabel();
            this.linkLabelChalkerBoard = new System.Windows.Forms.LinkLabel();
            this.linkLabelRoboter = new System.Windows.Forms.LinkLabel();
            this.panelGameOn = new System.Windows.Forms.Panel();
            this.linkLabelCheckOuter = new System.Windows.Forms.LinkLabel();
            this.linkLabelTempOrdner = new System.Windows.Forms.LinkLabel();
            this.linkLabelReset = new System.Windows.Forms.LinkLabel();
            this.linkLabelOpenExcel = new System.Windows.Forms.LinkLabel();
            this.linkLabelNewMatch = new System.Windows.Forms.LinkLabel();
            this.panelRound = new System.Windows.Forms.Panel();
            this.labelRound = new System.Windows.Forms.Label();
            this.labelRoundText = new System.Windows.Forms.Label();
            this.linkLabelLog = new System.Windows.Forms.LinkLabel();
            this.toolTipMain = new System.Windows.Forms.ToolTip(this.components);
            this.panelGameSettings = new dartOmat501.Controls.PanelGameSettings();
            this.radioButton501 = new System.Windows.Forms.RadioButton();
            this.radioButtonCheckOut = new System.Windows.Forms.RadioButton();
            this.radioButtonAroundTheWorld = new System.Windows.Forms.RadioButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.linkLabelHelp = new System.Windows.Forms.LinkLabel();
            this.panelPlayer1.SuspendLayout();
            this.panelPlayer2.SuspendLayout();
            this.panelResultList.SuspendLayout();
            this.panelGameOn.SuspendLayout();
            this.panelRound.SuspendLayout();
            this.panelGameSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPlayer1
            // 
            this.panelPlayer1.Controls.Add(this.player501_1);
            this.panelPlayer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPlayer1.Location = new System.Drawing.Point(0, 87);
            this.panelPlayer1.Name = "panelPlayer1";
            this.panelPlayer1.Size = new System.Drawing.Size(485, 231);
            this.panelPlayer1.TabIndex = 0;
            // 
            // player501_1
            // 
            this.player501_1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.player501_1.Location = new System.Drawing.Point(3, 10);
            this.player501_1.Name = "player501_1";
            this.player501_1.Size = new System.Drawing.Size(479, 210);
            this.player501_1.TabIndex = 0;
            this.player501_1.TabStop = false;
            // 
            // panelPlayer2
            // 
            this.panelPlayer2.Controls.Add(this.player501_2);
            this.panelPlayer2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPlayer2.Location = new System.Drawing.Point(0, 318);
            this.panelPlayer2.Name = "panelPlayer2";
            this.panelPlayer2.Size = new System.Drawing.Size(485, 229);
            this.panelPlayer2.TabIndex = 1;
            // 
            // player501_2
            // 
            this.player501_2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.player501_2.Location = new System.Drawing.Point(3, 10);
            this.player501_2.Name = "player501_2";
            this.player501_2.Size = new System.Drawing.Size(477, 210);
            this.player501_2.TabIndex = 0;
            this.player501_2.TabStop = false;
            // 
            // panelResultList
            // 
            this.panelResultList.Controls.Add(this.linkLabelChalkerBoardMode);
            this.panelResultList.Controls.Add(this.linkLabelSaveChalkerBoard);
            this.panelResultList.Controls.Add(this.linkLabelChalkerBoard);
            this.panelResultList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelResultList.Location = new System.Drawing.Point(0, 87);
            this.panelResultList.Name = "panelResultList";
            this.panelResultList.Size = new System.Drawing.Size(485, 491);
            this.panelResultList.TabIndex = 4;
            // 
            // linkLabelChalkerBoardMode
            // 
            this.linkLabelChalkerBoardMode.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.linkLabelChalkerBoardMode.Image = ((System.Drawing.Image)(resources.GetObject("linkLabelChalkerBoardMode.Image")));
            this.linkLabelChalkerBoardMode.Location = new System.Drawing.Point(470, 466);
            this.linkLabelChalkerBoardMode.Name = "linkLabelChalkerBoardMode";
            this.linkLabelChalkerBoardMode.Size = new System.Drawing.Size(14, 22);
            this.linkLabelChalkerBoardMode.TabIndex = 28;
            this.linkLabelChalkerBoardMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabelChalkerBoardMode.Click += new System.EventHandler(this.linkLabelChalkerBoardMode_Click);
            // 
            // linkLabelSaveChalkerBoard
            // 
            this.linkLabelSaveChalkerBoard.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.linkLabelSaveChalkerBoard.Image = ((System.Drawing.Image)(resources.GetObject("linkLabelSaveChalkerBoard.Image")));
            this.linkLabelSaveChalkerBoard.Location = new System.Drawing.Point(433, 466);
            this.linkLabelSaveChalkerBoard.Name = "linkLabelSaveChalkerBoard";
            this.linkLabelSaveChalkerBoard.Size = new System.Drawing.Size(27, 22);
            this.linkLabelSaveChalkerBoard.TabIndex = 26;
            this.linkLabelSaveChalkerBoard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMain.SetToolTip(this.linkLabelSaveChalkerBoard, "Lade Gespeichertes Chalker-Board");
            this.linkLabelSaveChalkerBoard.Click += new System.EventHandler(this.linkLabelSaveChalkerBoard_Click);
            // 
            // linkLabelChalkerBoard
            // 
            this.linkLabelChalkerBoard.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.linkLabelChalkerBoard.Image = ((System.Drawing.Image)(resources.GetObject("linkLabelChalkerBoard.Image")));
            this.linkLabelChalkerBoard.Location = new System.Drawing.Point(409, 466);
            this.linkLabelChalkerBoard.Name = "linkLabelChalkerBoard";
            this.linkLabelChalkerBoard.Size = new System.Drawing.Size(27, 22);
            this.linkLabelChalkerBoard.TabIndex = 25;
            this.linkLabelChalkerBoard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMain.SetToolTip(this.linkLabelChalkerBoard, "Chalker-Board Anzeigen");
            this.linkLabelChalkerBoard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelChalkerBoard_LinkClicked);
            this.linkLabelChalkerBoard.Click += new System.EventHandler(this.linkLabelChalkerBoard_Click);
            // 
            // linkLabelRoboter
            // 
            this.linkLabelRoboter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.linkLabelRoboter.Image = ((System.Drawing.Image)(resources.GetObject("linkLabelRoboter.Image")));
            this.linkLabelRoboter.Location = new System.Drawing.Point(119, 0);
            this.linkLabelRoboter.Name = "linkLabelRoboter";
            this.linkLabelRoboter.Size = new System.Drawing.Size(24, 22);
            this.linkLabelRoboter.TabIndex = 29;
            this.linkLabelRoboter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMain.SetToolTip(this.linkLabelRoboter, "Roboter-Aktivieren Anzeigen");
            this.linkLabelRoboter.Click += new System.EventHandler(this.linkLabelRoboter_LinkClicked);
            // 
            // panelGameOn
            // 
            this.panelGameOn.Controls.Add(this.linkLabelHelp);
            this.panelGameOn.Controls.Add(this.linkLabelCheckOuter);
            this.panelGameOn.Controls.Add(this.linkLabelRoboter);
            this.panelGameOn.Controls.Add(this.linkLabelTempOrdner);
            this.panelGameOn.Controls.Add(this.linkLabelReset);
            this.panelGameOn.Controls.Add(this.linkLabelOpenExcel);
            this.panelGameOn.Controls.Add(this.linkLabelNewMatch);
            this.panelGameOn.Controls.Add(this.panelRound);
            this.panelGameOn.Controls.Add(this.linkLabelLog);
            this.panelGameOn.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGameOn.Location = new System.Drawing.Point(0, 0);
            this.panelGameOn.Name = "panelGameOn";
            this.panelGameOn.Padding = new System.Windows.Forms.Padding(20, 5, 20, 5);
            this.panelGameOn.Size = new System.Drawing.Size(485, 87);
            this.panelGameOn.TabIndex = 3;
            this.panelGameOn.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGameOn_Paint);
            // 
            // linkLabelCheckOuter
            // 
            this.linkLabelCheckOuter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelCheckOuter.Image = ((System.Drawing.Image)(resources.GetObject("linkLabelCheckOuter.Image")));
            this.linkLabelCheckOuter.Location = new System.Drawing.Point(433, 0);
            this.linkLabelCheckOuter.Name = "linkLabelCheckOuter";
            this.linkLabelCheckOuter.Size = new System.Drawing.Size(27, 22);
            this.linkLabelCheckOuter.TabIndex = 30;
            this.linkLabelCheckOuter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMain.SetToolTip(this.linkLabelCheckOuter, "Start CheckOuter501");
            this.linkLabelCheckOuter.Click += new System.EventHandler(this.linkLabelCheckOuter_Click);
            // 
            // linkLabelTempOrdner
            // 
            this.linkLabelTempOrdner.Image = ((System.Drawing.Image)(resources.GetObject("linkLabelTempOrdner.Image")));
            this.linkLabelTempOrdner.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelTempOrdner.Location = new System.Drawing.Point(94, 0);
            this.linkLabelTempOrdner.Name = "linkLabelTempOrdner";
            this.linkLabelTempOrdner.Size = new System.Drawing.Size(27, 22);
            this.linkLabelTempOrdner.TabIndex = 3;
            this.linkLabelTempOrdner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMain.SetToolTip(this.linkLabelTempOrdner, "Open Temp (Copies) Folder");
            this.linkLabelTempOrdner.Click += new System.EventHandler(this.linkLabelTempOrdner_Click);
            // 
            // linkLabelReset
            // 
            this.linkLabelReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelReset.Image = ((System.Drawing.Image)(resources.GetObject("linkLabelReset.Image")));
            this.linkLabelReset.Location = new System.Drawing.Point(455, 0);
            this.linkLabelReset.Name = "linkLabelReset";
            this.linkLabelReset.Size = new System.Drawing.Size(27, 22);
            this.linkLabelReset.TabIndex = 4;
            this.linkLabelReset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMain.SetToolTip(this.linkLabelReset, "Reset Game");
            this.linkLabelReset.Click += new System.EventHandler(this.linkLabelReset_Click);
            // 
            // linkLabelOpenExcel
            // 
            this.linkLabelOpenExcel.Image = ((System.Drawing.Image)(resources.GetObject("linkLabelOpenExcel.Image")));
            this.linkLabelOpenExcel.Location = new System.Drawing.Point(61, 0);
            this.linkLabelOpenExcel.Name = "linkLabelOpenExcel";
            this.linkLabelOpenExcel.Size = new System.Drawing.Size(27, 22);
            this.linkLabelOpenExcel.TabIndex = 2;
            this.linkLabelOpenExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMain.SetToolTip(this.linkLabelOpenExcel, "Open Mappe_Statistic Ver. 2 (Excel-Export)");
            this.linkLabelOpenExcel.Click += new System.EventHandler(this.linkLabelOpenExcel_Click);
            // 
            // linkLabelNewMatch
            // 
            this.linkLabelNewMatch.Image = ((System.Drawing.Image)(resources.GetObject("linkLabelNewMatch.Image")));
            this.linkLabelNewMatch.Location = new System.Drawing.Point(-3, 0);
            this.linkLabelNewMatch.Name = "linkLabelNewMatch";
            this.linkLabelNewMatch.Size = new System.Drawing.Size(27, 22);
            this.linkLabelNewMatch.TabIndex = 0;
            this.linkLabelNewMatch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMain.SetToolTip(this.linkLabelNewMatch, "Finish Match, Excel-Export, New Match");
            this.linkLabelNewMatch.Click += new System.EventHandler(this.buttonGameOn_Click);
            // 
            // panelRound
            // 
            this.panelRound.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panelRound.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRound.Controls.Add(this.labelRound);
            this.panelRound.Controls.Add(this.labelRoundText);
            this.panelRound.Location = new System.Drawing.Point(195, 8);
            this.panelRound.Name = "panelRound";
            this.panelRound.Size = new System.Drawing.Size(81, 73);
            this.panelRound.TabIndex = 24;
            // 
            // labelRound
            // 
            this.labelRound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRound.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRound.Location = new System.Drawing.Point(0, 13);
            this.labelRound.Name = "labelRound";
            this.labelRound.Size = new System.Drawing.Size(79, 58);
            this.labelRound.TabIndex = 1;
            this.labelRound.Text = "0";
            this.labelRound.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRoundText
            // 
            this.labelRoundText.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelRoundText.Location = new System.Drawing.Point(0, 0);
            this.labelRoundText.Name = "labelRoundText";
            this.labelRoundText.Size = new System.Drawing.Size(79, 13);
            this.labelRoundText.TabIndex = 0;
            this.labelRoundText.Text = "Round ";
            this.labelRoundText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkLabelLog
            // 
            this.linkLabelLog.Image = ((System.Drawing.Image)(resources.GetObject("linkLabelLog.Image")));
            this.linkLabelLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelLog.Location = new System.Drawing.Point(30, 0);
            this.linkLabelLog.Name = "linkLabelLog";
            this.linkLabelLog.Size = new System.Drawing.Size(27, 22);
            this.linkLabelLog.TabIndex = 1;
            this.linkLabelLog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMain.SetToolTip(this.linkLabelLog, "View Log");
            this.linkLabelLog.Click += new System.EventHandler(this.linkLabelLog_Click);
            // 
            // panelGameSettings
            // 
            this.panelGameSettings.BackColor = System.Drawing.Color.DimGray;
            this.panelGameSettings.Controls.Add(this.radioButton501);
            this.panelGameSettings.Controls.Add(this.radioButtonCheckOut);
            this.panelGameSettings.Controls.Add(this.radioButtonAroundTheWorld);
            this.panelGameSettings.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelGameSettings.Location = new System.Drawing.Point(0, 578);
            this.panelGameSettings.Name = "panelGameSettings";
            this.panelGameSettings.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.panelGameSettings.Size = new System.Drawing.Size(485, 26);
            this.panelGameSettings.TabIndex = 2;
            // 
            // radioButton501
            // 
            this.radioButton501.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton501.AutoSize = true;
            this.radioButton501.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButton501.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton501.Font = new System.Drawing.Font("Vrinda", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton501.ForeColor = System.Drawing.Color.Cornsilk;
            this.radioButton501.Location = new System.Drawing.Point(195, 0);
            this.radioButton501.Name = "radioButton501";
            this.radioButton501.Size = new System.Drawing.Size(98, 26);
            this.radioButton501.TabIndex = 2;
            this.radioButton501.Text = "501 Master-Out";
            this.radioButton501.UseVisualStyleBackColor = true;
            this.radioButton501.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonCheckOut
            // 
            this.radioButtonCheckOut.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonCheckOut.AutoSize = true;
            this.radioButtonCheckOut.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonCheckOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonCheckOut.Font = new System.Drawing.Font("Vrinda", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonCheckOut.ForeColor = System.Drawing.Color.Cornsilk;
            this.radioButtonCheckOut.Location = new System.Drawing.Point(122, 0);
            this.radioButtonCheckOut.Name = "radioButtonCheckOut";
            this.radioButtonCheckOut.Size = new System.Drawing.Size(73, 26);
            this.radioButtonCheckOut.TabIndex = 1;
            this.radioButtonCheckOut.Text = "Check-Out";
            this.radioButtonCheckOut.UseVisualStyleBackColor = true;
            this.radioButtonCheckOut.Visible = false;
            this.radioButtonCheckOut.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonAroundTheWorld
            // 
            this.radioButtonAroundTheWorld.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonAroundTheWorld.AutoSize = true;
            this.radioButtonAroundTheWorld.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioButtonAroundTheWorld.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonAroundTheWorld.Font = new System.Drawing.Font("Vrinda", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonAroundTheWorld.ForeColor = System.Drawing.Color.Cornsilk;
            this.radioButtonAroundTheWorld.Location = new System.Drawing.Point(10, 0);
            this.radioButtonAroundTheWorld.Name = "radioButtonAroundTheWorld";
            this.radioButtonAroundTheWorld.Size = new System.Drawing.Size(112, 26);
            this.radioButtonAroundTheWorld.TabIndex = 0;
            this.radioButtonAroundTheWorld.Text = "Around The World";
            this.radioButtonAroundTheWorld.UseVisualStyleBackColor = true;
            this.radioButtonAroundTheWorld.Visible = false;
            this.radioButtonAroundTheWorld.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "ChalkerBoard-Dateien|*.ChalkerBoard";
            // 
            // linkLabelHelp
            // 
            this.linkLabelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelHelp.Image = ((System.Drawing.Image)(resources.GetObject("linkLabelHelp.Image")));
            this.linkLabelHelp.Location = new System.Drawing.Point(409, 0);
            this.linkLabelHelp.Name = "linkLabelHelp";
            this.linkLabelHelp.Size = new System.Drawing.Size(27, 22);
            this.linkLabelHelp.TabIndex = 31;
            this.linkLabelHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMain.SetToolTip(this.linkLabelHelp, "Hilfe Anzeigen");
            this.linkLabelHelp.Click += new System.EventHandler(this.linkLabelHelp_Click);
            // 
            // UserControlGameBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelPlayer2);
            this.Controls.Add(this.panelPlayer1);
            this.Controls.Add(this.panelResultList);
            this.Controls.Add(this.panelGameSettings);
            this.Controls.Add(this.panelGameOn);
            this.Name = "UserControlGameBoard";
            this.Size = new System.Drawing.Size(485, 604);
            this.Resize += new System.EventHandler(this.UserControlGameBoard_Resize);
            this.panelPlayer1.ResumeLayout(false);
            this.panelPlayer2.ResumeLayout(false);
            this.panelResultList.ResumeLayout(false);
            this.panelGameOn.ResumeLayout(false);
            this.panelRound.ResumeLayout(false);
            this.panelGameSettings.ResumeLayout(false);
            this.panelGameSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelPlayer1;
        private System.Windows.Forms.Panel panelPlayer2;
        private dartOmat501.Controls.PanelGameSettings panelGameSettings;
        private System.Windows.Forms.Panel panelResultList;
        private dartOmat501.Player.UserControlPlayer501 player501_1;
        private dartOmat501.Player.UserControlPlayer501 player501_2;
        private System.Windows.Forms.RadioButton radioButton501;
        private System.Windows.Forms.Panel panelGameOn;
        private System.Windows.Forms.LinkLabel linkLabelLog;
        private System.Windows.Forms.Panel panelRound;
        private System.Windows.Forms.Label labelRoundText;
        private System.Windows.Forms.Label labelRound;
        private System.Windows.Forms.LinkLabel linkLabelNewMatch;
        private System.Windows.Forms.ToolTip toolTipMain;
        private System.Windows.Forms.LinkLabel linkLabelOpenExcel;
        private System.Windows.Forms.LinkLabel linkLabelReset;
        private System.Windows.Forms.LinkLabel linkLabelTempOrdner;
        private System.Windows.Forms.LinkLabel linkLabelChalkerBoard;
        private System.Windows.Forms.LinkLabel linkLabelSaveChalkerBoard;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        [System.NonSerialized]
        private FormChalkerBoard formChalkerBoard;
        private System.Windows.Forms.LinkLabel linkLabelChalkerBoardMode;
        private System.Windows.Forms.RadioButton radioButtonAroundTheWorld;
        private System.Windows.Forms.RadioButton radioButtonCheckOut;
        private System.Windows.Forms.LinkLabel linkLabelRoboter;
        private System.Windows.Forms.LinkLabel linkLabelCheckOuter;
        private System.Windows.Forms.LinkLabel linkLabelHelp;
    }
}
