namespace dartOmat501.Player
{
	partial class UserControlPlayer501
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
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.labelPointsLeft = new System.Windows.Forms.Label();
			this.labelLastScoreText = new System.Windows.Forms.Label();
			this.labelLastScore = new System.Windows.Forms.Label();
			this.panelSets = new System.Windows.Forms.Panel();
			this.labelSetsWon = new System.Windows.Forms.Label();
			this.labelSetsAvarage = new System.Windows.Forms.Label();
			this.labelSetsPercentage = new System.Windows.Forms.Label();
			this.panelScoreText = new System.Windows.Forms.Panel();
			this.labelScoreText1 = new System.Windows.Forms.Label();
			this.labelScoreText2 = new System.Windows.Forms.Label();
			this.labelScoreText3 = new System.Windows.Forms.Label();
			this.labelScoreText4 = new System.Windows.Forms.Label();
			this.labelScoreText5 = new System.Windows.Forms.Label();
			this.labelScoreText6 = new System.Windows.Forms.Label();
			this.labelScoreText7 = new System.Windows.Forms.Label();
			this.labelLastText = new System.Windows.Forms.Label();
			this.panelLast = new System.Windows.Forms.Panel();
			this.labelLast1 = new System.Windows.Forms.Label();
			this.labelLast2 = new System.Windows.Forms.Label();
			this.labelLast3 = new System.Windows.Forms.Label();
			this.labelLast4 = new System.Windows.Forms.Label();
			this.labelLast5 = new System.Windows.Forms.Label();
			this.labelLast6 = new System.Windows.Forms.Label();
			this.labelLast7 = new System.Windows.Forms.Label();
			this.labelTotalText = new System.Windows.Forms.Label();
			this.panelTotal = new System.Windows.Forms.Panel();
			this.labelTotal1 = new System.Windows.Forms.Label();
			this.labelTotal2 = new System.Windows.Forms.Label();
			this.labelTotal3 = new System.Windows.Forms.Label();
			this.labelTotal4 = new System.Windows.Forms.Label();
			this.labelTotal5 = new System.Windows.Forms.Label();
			this.labelTotal6 = new System.Windows.Forms.Label();
			this.labelTotal7 = new System.Windows.Forms.Label();
			this.labelAvarageText = new System.Windows.Forms.Label();
			this.panelAvarage = new System.Windows.Forms.Panel();
			this.labelAvarage1 = new System.Windows.Forms.Label();
			this.labelAvarage2 = new System.Windows.Forms.Label();
			this.labelPercantageText = new System.Windows.Forms.Label();
			this.panelPercantage = new System.Windows.Forms.Panel();
			this.labelPercantage1 = new System.Windows.Forms.Label();
			this.labelPercantage2 = new System.Windows.Forms.Label();
			this.panelBestFinish = new System.Windows.Forms.Panel();
			this.labelBestFinish = new System.Windows.Forms.Label();
			this.labelBestFinishTakeUps = new System.Windows.Forms.Label();
			this.labelBestFinishDarts = new System.Windows.Forms.Label();
			this.labelBestFinishScore = new System.Windows.Forms.Label();
			this.panelSets.SuspendLayout();
			this.panelScoreText.SuspendLayout();
			this.panelLast.SuspendLayout();
			this.panelTotal.SuspendLayout();
			this.panelAvarage.SuspendLayout();
			this.panelPercantage.SuspendLayout();
			this.panelBestFinish.SuspendLayout();
			this.SuspendLayout();
			// 
			// textBoxName
			// 
			this.textBoxName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.textBoxName.TabIndex = 0;
			this.textBoxName.Location = new System.Drawing.Point(3, 6);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(150, 26);
			// 
			// labelPointsLeft
			// 
			this.labelPointsLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
			this.labelPointsLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelPointsLeft.Location = new System.Drawing.Point(156, 0);
			this.labelPointsLeft.Name = "labelPointsLeft";
			this.labelPointsLeft.Size = new System.Drawing.Size(90, 40);
			this.labelPointsLeft.Text = "501";
			// 
			// labelLastScoreText
			// 
			this.labelLastScoreText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelLastScoreText.Location = new System.Drawing.Point(248, 2);
			this.labelLastScoreText.Name = "labelLastScoreText";
			this.labelLastScoreText.Size = new System.Drawing.Size(46, 18);
			this.labelLastScoreText.Text = "Last";
			// 
			// labelLastScore
			// 
			this.labelLastScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelLastScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelLastScore.Location = new System.Drawing.Point(248, 20);
			this.labelLastScore.Name = "labelLastScore";
			this.labelLastScore.Size = new System.Drawing.Size(46, 18);
			this.labelLastScore.Text = "0";
			// 
			// panelSets
			// 
			this.panelSets.Controls.Add(this.labelSetsWon);
			this.panelSets.Controls.Add(this.labelSetsAvarage);
			this.panelSets.Controls.Add(this.labelSetsPercentage);
			this.panelSets.Visible = false;
			this.panelSets.Location = new System.Drawing.Point(298, 0);
			this.panelSets.Name = "panelSets";
			this.panelSets.Size = new System.Drawing.Size(100, 44);
			// 
			// labelSetsWon
			// 
			this.labelSetsWon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelSetsWon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelSetsWon.Location = new System.Drawing.Point(0, 0);
			this.labelSetsWon.Name = "labelSetsWon";
			this.labelSetsWon.Size = new System.Drawing.Size(100, 15);
			this.labelSetsWon.Text = "Sets: 0";
			// 
			// labelSetsAvarage
			// 
			this.labelSetsAvarage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelSetsAvarage.Location = new System.Drawing.Point(0, 15);
			this.labelSetsAvarage.Name = "labelSetsAvarage";
			this.labelSetsAvarage.Size = new System.Drawing.Size(100, 14);
			this.labelSetsAvarage.Text = "Ø 0,00";
			// 
			// labelSetsPercentage
			// 
			this.labelSetsPercentage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelSetsPercentage.Location = new System.Drawing.Point(0, 29);
			this.labelSetsPercentage.Name = "labelSetsPercentage";
			this.labelSetsPercentage.Size = new System.Drawing.Size(100, 14);
			this.labelSetsPercentage.Text = "0,00 %";
			// 
			// panelScoreText
			// 
			this.panelScoreText.Controls.Add(this.labelScoreText1);
			this.panelScoreText.Controls.Add(this.labelScoreText2);
			this.panelScoreText.Controls.Add(this.labelScoreText3);
			this.panelScoreText.Controls.Add(this.labelScoreText4);
			this.panelScoreText.Controls.Add(this.labelScoreText5);
			this.panelScoreText.Controls.Add(this.labelScoreText6);
			this.panelScoreText.Controls.Add(this.labelScoreText7);
			this.panelScoreText.Location = new System.Drawing.Point(66, 44);
			this.panelScoreText.Name = "panelScoreText";
			this.panelScoreText.Size = new System.Drawing.Size(322, 16);
			// 
			// labelScoreText1
			// 
			this.labelScoreText1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelScoreText1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelScoreText1.Location = new System.Drawing.Point(0, 0);
			this.labelScoreText1.Name = "labelScoreText1";
			this.labelScoreText1.Size = new System.Drawing.Size(44, 16);
			this.labelScoreText1.Text = "30-";
			// 
			// labelScoreText2
			// 
			this.labelScoreText2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelScoreText2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelScoreText2.Location = new System.Drawing.Point(46, 0);
			this.labelScoreText2.Name = "labelScoreText2";
			this.labelScoreText2.Size = new System.Drawing.Size(44, 16);
			this.labelScoreText2.Text = "30+";
			// 
			// labelScoreText3
			// 
			this.labelScoreText3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelScoreText3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelScoreText3.Location = new System.Drawing.Point(92, 0);
			this.labelScoreText3.Name = "labelScoreText3";
			this.labelScoreText3.Size = new System.Drawing.Size(44, 16);
			this.labelScoreText3.Text = "60+";
			// 
			// labelScoreText4
			// 
			this.labelScoreText4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelScoreText4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelScoreText4.Location = new System.Drawing.Point(138, 0);
			this.labelScoreText4.Name = "labelScoreText4";
			this.labelScoreText4.Size = new System.Drawing.Size(44, 16);
			this.labelScoreText4.Text = "100+";
			// 
			// labelScoreText5
			// 
			this.labelScoreText5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelScoreText5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelScoreText5.Location = new System.Drawing.Point(184, 0);
			this.labelScoreText5.Name = "labelScoreText5";
			this.labelScoreText5.Size = new System.Drawing.Size(44, 16);
			this.labelScoreText5.Text = "120+";
			// 
			// labelScoreText6
			// 
			this.labelScoreText6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelScoreText6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelScoreText6.Location = new System.Drawing.Point(230, 0);
			this.labelScoreText6.Name = "labelScoreText6";
			this.labelScoreText6.Size = new System.Drawing.Size(44, 16);
			this.labelScoreText6.Text = "140+";
			// 
			// labelScoreText7
			// 
			this.labelScoreText7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelScoreText7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelScoreText7.Location = new System.Drawing.Point(276, 0);
			this.labelScoreText7.Name = "labelScoreText7";
			this.labelScoreText7.Size = new System.Drawing.Size(44, 16);
			this.labelScoreText7.Text = "180";
			// 
			// labelLastText
			// 
			this.labelLastText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelLastText.Location = new System.Drawing.Point(3, 60);
			this.labelLastText.Name = "labelLastText";
			this.labelLastText.Size = new System.Drawing.Size(62, 16);
			this.labelLastText.Text = "Leg";
			// 
			// panelLast
			// 
			this.panelLast.Controls.Add(this.labelLast1);
			this.panelLast.Controls.Add(this.labelLast2);
			this.panelLast.Controls.Add(this.labelLast3);
			this.panelLast.Controls.Add(this.labelLast4);
			this.panelLast.Controls.Add(this.labelLast5);
			this.panelLast.Controls.Add(this.labelLast6);
			this.panelLast.Controls.Add(this.labelLast7);
			this.panelLast.Location = new System.Drawing.Point(66, 60);
			this.panelLast.Name = "panelLast";
			this.panelLast.Size = new System.Drawing.Size(322, 16);
			// 
			// labelLast1
			// 
			this.labelLast1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelLast1.Location = new System.Drawing.Point(0, 0);
			this.labelLast1.Name = "labelLast1";
			this.labelLast1.Size = new System.Drawing.Size(44, 16);
			this.labelLast1.Text = "0";
			// 
			// labelLast2
			// 
			this.labelLast2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelLast2.Location = new System.Drawing.Point(46, 0);
			this.labelLast2.Name = "labelLast2";
			this.labelLast2.Size = new System.Drawing.Size(44, 16);
			this.labelLast2.Text = "0";
			// 
			// labelLast3
			// 
			this.labelLast3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelLast3.Location = new System.Drawing.Point(92, 0);
			this.labelLast3.Name = "labelLast3";
			this.labelLast3.Size = new System.Drawing.Size(44, 16);
			this.labelLast3.Text = "0";
			// 
			// labelLast4
			// 
			this.labelLast4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelLast4.Location = new System.Drawing.Point(138, 0);
			this.labelLast4.Name = "labelLast4";
			this.labelLast4.Size = new System.Drawing.Size(44, 16);
			this.labelLast4.Text = "0";
			// 
			// labelLast5
			// 
			this.labelLast5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelLast5.Location = new System.Drawing.Point(184, 0);
			this.labelLast5.Name = "labelLast5";
			this.labelLast5.Size = new System.Drawing.Size(44, 16);
			this.labelLast5.Text = "0";
			// 
			// labelLast6
			// 
			this.labelLast6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelLast6.Location = new System.Drawing.Point(230, 0);
			this.labelLast6.Name = "labelLast6";
			this.labelLast6.Size = new System.Drawing.Size(44, 16);
			this.labelLast6.Text = "0";
			// 
			// labelLast7
			// 
			this.labelLast7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelLast7.Location = new System.Drawing.Point(276, 0);
			this.labelLast7.Name = "labelLast7";
			this.labelLast7.Size = new System.Drawing.Size(44, 16);
			this.labelLast7.Text = "0";
			// 
			// labelTotalText
			// 
			this.labelTotalText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelTotalText.Location = new System.Drawing.Point(3, 76);
			this.labelTotalText.Name = "labelTotalText";
			this.labelTotalText.Size = new System.Drawing.Size(62, 16);
			this.labelTotalText.Text = "Match";
			// 
			// panelTotal
			// 
			this.panelTotal.Controls.Add(this.labelTotal1);
			this.panelTotal.Controls.Add(this.labelTotal2);
			this.panelTotal.Controls.Add(this.labelTotal3);
			this.panelTotal.Controls.Add(this.labelTotal4);
			this.panelTotal.Controls.Add(this.labelTotal5);
			this.panelTotal.Controls.Add(this.labelTotal6);
			this.panelTotal.Controls.Add(this.labelTotal7);
			this.panelTotal.Location = new System.Drawing.Point(66, 76);
			this.panelTotal.Name = "panelTotal";
			this.panelTotal.Size = new System.Drawing.Size(322, 16);
			// 
			// labelTotal1
			// 
			this.labelTotal1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTotal1.Location = new System.Drawing.Point(0, 0);
			this.labelTotal1.Name = "labelTotal1";
			this.labelTotal1.Size = new System.Drawing.Size(44, 16);
			this.labelTotal1.Text = "0";
			// 
			// labelTotal2
			// 
			this.labelTotal2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTotal2.Location = new System.Drawing.Point(46, 0);
			this.labelTotal2.Name = "labelTotal2";
			this.labelTotal2.Size = new System.Drawing.Size(44, 16);
			this.labelTotal2.Text = "0";
			// 
			// labelTotal3
			// 
			this.labelTotal3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTotal3.Location = new System.Drawing.Point(92, 0);
			this.labelTotal3.Name = "labelTotal3";
			this.labelTotal3.Size = new System.Drawing.Size(44, 16);
			this.labelTotal3.Text = "0";
			// 
			// labelTotal4
			// 
			this.labelTotal4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTotal4.Location = new System.Drawing.Point(138, 0);
			this.labelTotal4.Name = "labelTotal4";
			this.labelTotal4.Size = new System.Drawing.Size(44, 16);
			this.labelTotal4.Text = "0";
			// 
			// labelTotal5
			// 
			this.labelTotal5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTotal5.Location = new System.Drawing.Point(184, 0);
			this.labelTotal5.Name = "labelTotal5";
			this.labelTotal5.Size = new System.Drawing.Size(44, 16);
			this.labelTotal5.Text = "0";
			// 
			// labelTotal6
			// 
			this.labelTotal6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTotal6.Location = new System.Drawing.Point(230, 0);
			this.labelTotal6.Name = "labelTotal6";
			this.labelTotal6.Size = new System.Drawing.Size(44, 16);
			this.labelTotal6.Text = "0";
			// 
			// labelTotal7
			// 
			this.labelTotal7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTotal7.Location = new System.Drawing.Point(276, 0);
			this.labelTotal7.Name = "labelTotal7";
			this.labelTotal7.Size = new System.Drawing.Size(44, 16);
			this.labelTotal7.Text = "0";
			// 
			// labelAvarageText
			// 
			this.labelAvarageText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelAvarageText.Location = new System.Drawing.Point(3, 96);
			this.labelAvarageText.Name = "labelAvarageText";
			this.labelAvarageText.Size = new System.Drawing.Size(160, 16);
			this.labelAvarageText.Text = "Average (Leg / Match)";
			// 
			// panelAvarage
			// 
			this.panelAvarage.Controls.Add(this.labelAvarage1);
			this.panelAvarage.Controls.Add(this.labelAvarage2);
			this.panelAvarage.Location = new System.Drawing.Point(166, 96);
			this.panelAvarage.Name = "panelAvarage";
			this.panelAvarage.Size = new System.Drawing.Size(184, 16);
			// 
			// labelAvarage1
			// 
			this.labelAvarage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelAvarage1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelAvarage1.Location = new System.Drawing.Point(0, 0);
			this.labelAvarage1.Name = "labelAvarage1";
			this.labelAvarage1.Size = new System.Drawing.Size(90, 16);
			this.labelAvarage1.Text = "0,00";
			// 
			// labelAvarage2
			// 
			this.labelAvarage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelAvarage2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelAvarage2.Location = new System.Drawing.Point(92, 0);
			this.labelAvarage2.Name = "labelAvarage2";
			this.labelAvarage2.Size = new System.Drawing.Size(90, 16);
			this.labelAvarage2.Text = "0,00";
			// 
			// labelPercantageText
			// 
			this.labelPercantageText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelPercantageText.Location = new System.Drawing.Point(3, 112);
			this.labelPercantageText.Name = "labelPercantageText";
			this.labelPercantageText.Size = new System.Drawing.Size(160, 16);
			this.labelPercantageText.Text = "Check-Out % (Leg / Match)";
			// 
			// panelPercantage
			// 
			this.panelPercantage.Controls.Add(this.labelPercantage1);
			this.panelPercantage.Controls.Add(this.labelPercantage2);
			this.panelPercantage.Location = new System.Drawing.Point(166, 112);
			this.panelPercantage.Name = "panelPercantage";
			this.panelPercantage.Size = new System.Drawing.Size(184, 16);
			// 
			// labelPercantage1
			// 
			this.labelPercantage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelPercantage1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelPercantage1.Location = new System.Drawing.Point(0, 0);
			this.labelPercantage1.Name = "labelPercantage1";
			this.labelPercantage1.Size = new System.Drawing.Size(90, 16);
			this.labelPercantage1.Text = "0,00";
			// 
			// labelPercantage2
			// 
			this.labelPercantage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelPercantage2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelPercantage2.Location = new System.Drawing.Point(92, 0);
			this.labelPercantage2.Name = "labelPercantage2";
			this.labelPercantage2.Size = new System.Drawing.Size(90, 16);
			this.labelPercantage2.Text = "0,00";
			// 
			// panelBestFinish
			// 
			this.panelBestFinish.Controls.Add(this.labelBestFinish);
			this.panelBestFinish.Controls.Add(this.labelBestFinishTakeUps);
			this.panelBestFinish.Controls.Add(this.labelBestFinishDarts);
			this.panelBestFinish.Controls.Add(this.labelBestFinishScore);
			this.panelBestFinish.Location = new System.Drawing.Point(3, 130);
			this.panelBestFinish.Name = "panelBestFinish";
			this.panelBestFinish.Size = new System.Drawing.Size(395, 30);
			// 
			// labelBestFinish
			// 
			this.labelBestFinish.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelBestFinish.Location = new System.Drawing.Point(0, 0);
			this.labelBestFinish.Name = "labelBestFinish";
			this.labelBestFinish.Size = new System.Drawing.Size(163, 30);
			this.labelBestFinish.Text = "Best (Take-Ups / Darts / Finish)";
			// 
			// labelBestFinishTakeUps
			// 
			this.labelBestFinishTakeUps.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelBestFinishTakeUps.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBestFinishTakeUps.Location = new System.Drawing.Point(163, 0);
			this.labelBestFinishTakeUps.Name = "labelBestFinishTakeUps";
			this.labelBestFinishTakeUps.Size = new System.Drawing.Size(76, 30);
			this.labelBestFinishTakeUps.Text = "0";
			// 
			// labelBestFinishDarts
			// 
			this.labelBestFinishDarts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelBestFinishDarts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBestFinishDarts.Location = new System.Drawing.Point(239, 0);
			this.labelBestFinishDarts.Name = "labelBestFinishDarts";
			this.labelBestFinishDarts.Size = new System.Drawing.Size(76, 30);
			this.labelBestFinishDarts.Text = "0";
			// 
			// labelBestFinishScore
			// 
			this.labelBestFinishScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelBestFinishScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBestFinishScore.Location = new System.Drawing.Point(315, 0);
			this.labelBestFinishScore.Name = "labelBestFinishScore";
			this.labelBestFinishScore.Size = new System.Drawing.Size(76, 30);
			this.labelBestFinishScore.Text = "0";
			this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
			// 
			// UserControlPlayer501
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.labelPointsLeft);
			this.Controls.Add(this.labelLastScoreText);
			this.Controls.Add(this.labelLastScore);
			this.Controls.Add(this.panelSets);
			this.Controls.Add(this.panelScoreText);
			this.Controls.Add(this.labelLastText);
			this.Controls.Add(this.panelLast);
			this.Controls.Add(this.labelTotalText);
			this.Controls.Add(this.panelTotal);
			this.Controls.Add(this.labelAvarageText);
			this.Controls.Add(this.panelAvarage);
			this.Controls.Add(this.labelPercantageText);
			this.Controls.Add(this.panelPercantage);
			this.Controls.Add(this.panelBestFinish);
			this.Name = "UserControlPlayer501";
			this.Size = new System.Drawing.Size(400, 162);
			this.panelSets.ResumeLayout(false);
			this.panelScoreText.ResumeLayout(false);
			this.panelLast.ResumeLayout(false);
			this.panelTotal.ResumeLayout(false);
			this.panelAvarage.ResumeLayout(false);
			this.panelPercantage.ResumeLayout(false);
			this.panelBestFinish.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.Label labelPointsLeft;
		private System.Windows.Forms.Label labelLastScoreText;
		private System.Windows.Forms.Label labelLastScore;
		private System.Windows.Forms.Panel panelSets;
		private System.Windows.Forms.Label labelSetsWon;
		private System.Windows.Forms.Label labelSetsAvarage;
		private System.Windows.Forms.Label labelSetsPercentage;
		private System.Windows.Forms.Panel panelScoreText;
		private System.Windows.Forms.Label labelScoreText1;
		private System.Windows.Forms.Label labelScoreText2;
		private System.Windows.Forms.Label labelScoreText3;
		private System.Windows.Forms.Label labelScoreText4;
		private System.Windows.Forms.Label labelScoreText5;
		private System.Windows.Forms.Label labelScoreText6;
		private System.Windows.Forms.Label labelScoreText7;
		private System.Windows.Forms.Label labelLastText;
		private System.Windows.Forms.Panel panelLast;
		private System.Windows.Forms.Label labelLast1;
		private System.Windows.Forms.Label labelLast2;
		private System.Windows.Forms.Label labelLast3;
		private System.Windows.Forms.Label labelLast4;
		private System.Windows.Forms.Label labelLast5;
		private System.Windows.Forms.Label labelLast6;
		private System.Windows.Forms.Label labelLast7;
		private System.Windows.Forms.Label labelTotalText;
		private System.Windows.Forms.Panel panelTotal;
		private System.Windows.Forms.Label labelTotal1;
		private System.Windows.Forms.Label labelTotal2;
		private System.Windows.Forms.Label labelTotal3;
		private System.Windows.Forms.Label labelTotal4;
		private System.Windows.Forms.Label labelTotal5;
		private System.Windows.Forms.Label labelTotal6;
		private System.Windows.Forms.Label labelTotal7;
		private System.Windows.Forms.Label labelAvarageText;
		private System.Windows.Forms.Panel panelAvarage;
		private System.Windows.Forms.Label labelAvarage1;
		private System.Windows.Forms.Label labelAvarage2;
		private System.Windows.Forms.Label labelPercantageText;
		private System.Windows.Forms.Panel panelPercantage;
		private System.Windows.Forms.Label labelPercantage1;
		private System.Windows.Forms.Label labelPercantage2;
		private System.Windows.Forms.Panel panelBestFinish;
		private System.Windows.Forms.Label labelBestFinish;
		private System.Windows.Forms.Label labelBestFinishTakeUps;
		private System.Windows.Forms.Label labelBestFinishDarts;
		private System.Windows.Forms.Label labelBestFinishScore;
	}
}
