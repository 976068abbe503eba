namespace dartOmat.Controls
{
    partial class UserControlPlayer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPlayer));
            this.labelPlayer = new System.Windows.Forms.Label();
            this.imageListUser = new System.Windows.Forms.ImageList(this.components);
            this.labelScores = new System.Windows.Forms.Label();
            this.labelTime = new System.Windows.Forms.Label();
            this.labelPoints = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelTotal = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.labelLastScore = new System.Windows.Forms.Label();
            this.labelTotalScore = new System.Windows.Forms.Label();
            this.labelLastTime = new System.Windows.Forms.Label();
            this.labelTotalTime = new System.Windows.Forms.Label();
            this.labelLastPoints = new System.Windows.Forms.Label();
            this.labelTotalPoints = new System.Windows.Forms.Label();
            this.labelPlayerNumber = new System.Windows.Forms.Label();
            this.toolTipMain = new System.Windows.Forms.ToolTip(this.components);
            this.labelTotalCheckOuts = new System.Windows.Forms.Label();
            this.errorProviderPlayer = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPlayer)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPlayer
            // 
            this.labelPlayer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlayer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPlayer.ImageIndex = 0;
            this.labelPlayer.ImageList = this.imageListUser;
            this.labelPlayer.Location = new System.Drawing.Point(2, -4);
            this.labelPlayer.Name = "labelPlayer";
            this.labelPlayer.Size = new System.Drawing.Size(69, 32);
            this.labelPlayer.TabIndex = 0;
            this.labelPlayer.Text = "Player";
            this.labelPlayer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMain.SetToolTip(this.labelPlayer, "click here to change image...");
            this.labelPlayer.Click += new System.EventHandler(this.labelPlayer_Click);
            // 
            // imageListUser
            // 
            this.imageListUser.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListUser.ImageStream")));
            this.imageListUser.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListUser.Images.SetKeyName(0, "user_gray.png");
            this.imageListUser.Images.SetKeyName(1, "user_female.png");
            this.imageListUser.Images.SetKeyName(2, "user_green.png");
            this.imageListUser.Images.SetKeyName(3, "user_orange.png");
            this.imageListUser.Images.SetKeyName(4, "user_red.png");
            this.imageListUser.Images.SetKeyName(5, "user_suit.png");
            this.imageListUser.Images.SetKeyName(6, "user.png");
            this.imageListUser.Images.SetKeyName(7, "tux.png");
            // 
            // labelScores
            // 
            this.labelScores.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelScores.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelScores.Location = new System.Drawing.Point(79, -4);
            this.labelScores.Name = "labelScores";
            this.labelScores.Size = new System.Drawing.Size(63, 32);
            this.labelScores.TabIndex = 1;
            this.labelScores.Text = "Score";
            this.labelScores.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTime
            // 
            this.labelTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTime.Location = new System.Drawing.Point(144, -4);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(62, 32);
            this.labelTime.TabIndex = 2;
            this.labelTime.Text = "Time";
            this.labelTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPoints
            // 
            this.labelPoints.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPoints.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPoints.Location = new System.Drawing.Point(196, -4);
            this.labelPoints.Name = "labelPoints";
            this.labelPoints.Size = new System.Drawing.Size(76, 32);
            this.labelPoints.TabIndex = 3;
            this.labelPoints.Text = "Points";
            this.labelPoints.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(38, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 32);
            this.label2.TabIndex = 4;
            this.label2.Text = "Last:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTotal
            // 
            this.labelTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTotal.Location = new System.Drawing.Point(38, 41);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(60, 32);
            this.labelTotal.TabIndex = 5;
            this.labelTotal.Text = "Total:";
            this.labelTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(271, 74);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(21, 13);
            this.linkLabel1.TabIndex = 6;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "log";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // labelLastScore
            // 
            this.labelLastScore.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastScore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLastScore.Location = new System.Drawing.Point(79, 19);
            this.labelLastScore.Name = "labelLastScore";
            this.labelLastScore.Size = new System.Drawing.Size(63, 32);
            this.labelLastScore.TabIndex = 7;
            this.labelLastScore.Text = "0";
            this.labelLastScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalScore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTotalScore.Location = new System.Drawing.Point(79, 41);
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.Size = new System.Drawing.Size(63, 32);
            this.labelTotalScore.TabIndex = 8;
            this.labelTotalScore.Text = "0";
            this.labelTotalScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelLastTime
            // 
            this.labelLastTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLastTime.Location = new System.Drawing.Point(144, 19);
            this.labelLastTime.Name = "labelLastTime";
            this.labelLastTime.Size = new System.Drawing.Size(62, 32);
            this.labelLastTime.TabIndex = 9;
            this.labelLastTime.Text = "0";
            this.labelLastTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalTime
            // 
            this.labelTotalTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTotalTime.Location = new System.Drawing.Point(144, 41);
            this.labelTotalTime.Name = "labelTotalTime";
            this.labelTotalTime.Size = new System.Drawing.Size(62, 32);
            this.labelTotalTime.TabIndex = 10;
            this.labelTotalTime.Text = "0";
            this.labelTotalTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelLastPoints
            // 
            this.labelLastPoints.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastPoints.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLastPoints.Location = new System.Drawing.Point(196, 19);
            this.labelLastPoints.Name = "labelLastPoints";
            this.labelLastPoints.Size = new System.Drawing.Size(76, 32);
            this.labelLastPoints.TabIndex = 11;
            this.labelLastPoints.Text = "0";
            this.labelLastPoints.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalPoints
            // 
            this.labelTotalPoints.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalPoints.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTotalPoints.Location = new System.Drawing.Point(196, 41);
            this.labelTotalPoints.Name = "labelTotalPoints";
            this.labelTotalPoints.Size = new System.Drawing.Size(76, 32);
            this.labelTotalPoints.TabIndex = 12;
            this.labelTotalPoints.Text = "0";
            this.labelTotalPoints.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPlayerNumber
            // 
            this.labelPlayerNumber.AutoSize = true;
            this.labelPlayerNumber.BackColor = System.Drawing.Color.LavenderBlush;
            this.labelPlayerNumber.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlayerNumber.Location = new System.Drawing.Point(-5, 22);
            this.labelPlayerNumber.Name = "labelPlayerNumber";
            this.labelPlayerNumber.Size = new System.Drawing.Size(40, 45);
            this.labelPlayerNumber.TabIndex = 13;
            this.labelPlayerNumber.Text = "1";
            // 
            // labelTotalCheckOuts
            // 
            this.labelTotalCheckOuts.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalCheckOuts.Image = ((System.Drawing.Image)(resources.GetObject("labelTotalCheckOuts.Image")));
            this.labelTotalCheckOuts.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTotalCheckOuts.Location = new System.Drawing.Point(258, 51);
            this.labelTotalCheckOuts.Name = "labelTotalCheckOuts";
            this.labelTotalCheckOuts.Size = new System.Drawing.Size(37, 16);
            this.labelTotalCheckOuts.TabIndex = 14;
            this.labelTotalCheckOuts.Text = "0";
            this.labelTotalCheckOuts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMain.SetToolTip(this.labelTotalCheckOuts, "Total Check-Outs");
            // 
            // errorProviderPlayer
            // 
            this.errorProviderPlayer.BlinkRate = 400;
            this.errorProviderPlayer.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this.errorProviderPlayer.ContainerControl = this;
            this.errorProviderPlayer.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProviderPlayer.Icon")));
            // 
            // UserControlPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelTotalCheckOuts);
            this.Controls.Add(this.labelPoints);
            this.Controls.Add(this.labelPlayerNumber);
            this.Controls.Add(this.labelTotalPoints);
            this.Controls.Add(this.labelLastPoints);
            this.Controls.Add(this.labelTotalTime);
            this.Controls.Add(this.labelLastTime);
            this.Controls.Add(this.labelTotalScore);
            this.Controls.Add(this.labelLastScore);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.labelTotal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.labelScores);
            this.Controls.Add(this.labelPlayer);
            this.Name = "UserControlPlayer";
            this.Size = new System.Drawing.Size(295, 97);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPlayer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelPlayer;
        private System.Windows.Forms.ImageList imageListUser;
        private System.Windows.Forms.Label labelScores;
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.Label labelPoints;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelTotal;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label labelLastScore;
        private System.Windows.Forms.Label labelTotalScore;
        private System.Windows.Forms.Label labelLastTime;
        private System.Windows.Forms.Label labelTotalTime;
        private System.Windows.Forms.Label labelLastPoints;
        private System.Windows.Forms.Label labelTotalPoints;
        private System.Windows.Forms.Label labelPlayerNumber;
        private System.Windows.Forms.ToolTip toolTipMain;
        private System.Windows.Forms.ErrorProvider errorProviderPlayer;
        private System.Windows.Forms.Label labelTotalCheckOuts;
    }
}
