/*
 * Shows a borderless, semi-transparent pop-up after a game, with a winner or "No Winner" title,
 * the number of correct tips, and a rating phrase with a blinking icon. The caller must call
 * BeforeShow before showing the form. BeforeShow works out a rating index from the average points
 * per tip and the missed tips, fills the labels, moves the form, picks the icon and starts the
 * close timer. The phrase table and imageListMain share the indices 0 to 12, so one index chooses
 * both the text and the icon. The form closes when the timer ticks or when the form or the cup
 * picture is clicked.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dartOmat.Game
{
    /// <summary>
    /// Winner!(form)
    /// </summary>
    public class FormWinner : Form
    {
        /// <summary>
        /// Reference average per tip: an average of exactly 30 gives level 5 before the offset of 3
        /// is added in GetScorePatterId.
        /// </summary>
        private const double GOOD_SCORE = 30.0; 
        #region Member variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBoxCup;
        private System.Windows.Forms.Label labelWinner;
        private System.Windows.Forms.Label labelHint;
        private System.Windows.Forms.ErrorProvider errorProviderHint;
        private System.Windows.Forms.ImageList imageListMain;
        private System.Windows.Forms.Timer timerMain;
        private System.Windows.Forms.Label labelCorrectTips;
        /// <summary>
        /// Int keys 0 to 12, in step with the image indices of imageListMain, so one index selects
        /// both phrase and icon.
        /// </summary>
        private ListDictionary listDictionaryPatter = new ListDictionary();
        #endregion

        public FormWinner()
        {
            InitializeComponent();

            // Filled after InitializeComponent and before any BeforeShow call, which looks phrases
            // up by index.
            GeneratePatter();
        }

        private void GeneratePatter()
        {
            listDictionaryPatter.Add(0, "worstscore I have ever seen"); //s0
            listDictionaryPatter.Add(1, "ouch! what a bad score");      //s1
            listDictionaryPatter.Add(2, "totally unaceptable score");   //s2
            listDictionaryPatter.Add(3, "garbage score");               //s3
            listDictionaryPatter.Add(4, "gettin' better");              //s4
            listDictionaryPatter.Add(5, "nice job");                    //s5
            listDictionaryPatter.Add(6, "clap, clap");                  //s6
            listDictionaryPatter.Add(7, "good work");                   //s7
            listDictionaryPatter.Add(8, "perfect score");               //s8
            listDictionaryPatter.Add(9, "congratulation, smashing");    //s9
            listDictionaryPatter.Add(10, "you've got the power");       //s10
            listDictionaryPatter.Add(11, "close to dart heaven");       //s11
            listDictionaryPatter.Add(12, "world champion");             //s12
        }

        /// <summary>
        /// This function is called before ShowDialog(parent);function 
        /// to give a feedback to player( on screen label ) and config the post situation
        /// </summary>
        /// <param name="totalPoints">player's total score</param>
        /// <param name="correctTips">player's correct tips</param>
        /// <param name="pointFormDisplayed">this form's display position</param>
        /// <param name="count">overall tips</param>
        public void BeforeShow(int totalPoints, int correctTips, Point pointFormDisplayed,
                                        int count, bool noWinner, string correctTipsText,
                                        bool hideRating, int displayTime)
        {
            // find corresponding comment patter
            int scorePatterId = GetScorePatterId(count, totalPoints, correctTips);
            if (hideRating)
            {
                // A hidden rating still needs an icon, so the index is forced to 11 and the hint
                // text is cleared.
                scorePatterId = 11;
                labelHint.Text = string.Empty;
            }
            else
            {
                // GetScorePatterId clamps the index to 0..12, so this key always exists in the
                // table.
                labelHint.Text = (string)listDictionaryPatter[scorePatterId];
            }

            // display this from at the position the mouse are clicking 
            DisplayPoint(pointFormDisplayed);

            // flash the comment icon intermittently to arrocate user's attention
            InitializeErrorIcon(scorePatterId);
            
            // The player didnot get a winne, set the pic and the comment 
            if (noWinner)
            {
                labelWinner.Text = "No Winner!!!";
            }
            // correctTipsText is a format string whose {0} placeholder receives correctTips.
            labelCorrectTips.Text = string.Format(correctTipsText, correctTips);
            // displayTime is in milliseconds and sets how long the form stays open before
            // timerMain_Tick closes it.
            timerMain.Interval = displayTime; // start the timer, in Tick to close this form;
            timerMain.Enabled = true;
        }
        public void BeforeShow(int totalPoints, int correctTips, Point pointFormDisplayed,
            int count, bool noWinner)
        {
            // Uses the designer's default interval of 7000 ms and always shows the rating.
            BeforeShow(totalPoints, correctTips, pointFormDisplayed, count, noWinner, "with {0} correct tips", false, 7000);
        }

        private static int GetScorePatterId(int count, int totalPoints, int correctTips)
        {
            int scorePatterId = 0;
            // Both operands are int, so the division truncates before widening, and count must not
            // be zero.
            double averagePoint = totalPoints / count;
            // Example: 180 points over 4 tips gives an average of 45, then 45/30*10/2 = 7.5,
            // truncated to 7, plus 3 gives index 10.
            double comparedLeve = averagePoint / GOOD_SCORE * 10 / 2;
            scorePatterId = (int)comparedLeve + 3;
            // Values above 10 are compressed: 11..20 become 10, 21..30 become 11 and anything
            // higher becomes 12. For example, an average of 60 gives 10+3 = 13, which becomes 10.
            if (scorePatterId > 30)
                scorePatterId = 12;
            else if (scorePatterId > 20)
                scorePatterId = 11;
            else if (scorePatterId > 10)
                scorePatterId = 10;

            // Each missed tip lowers the rating by one step, so index 10 with 2 misses drops to 8.
            scorePatterId -= (count - correctTips);
            // Clamps to 0..12, covering many misses, negative totals and a pre-penalty value of 12
            // with no misses.
            if (scorePatterId < 0)
                scorePatterId = 0;
            else if (scorePatterId > 12)
                scorePatterId = 12;
            return scorePatterId;
        }          

        /// <summary>
        /// flash the comment icon intermittently to arrocate user's attention
        /// </summary>
        private void InitializeErrorIcon(int iconId)
        {
            try
            {
                errorProviderHint.SetIconAlignment(labelHint, ErrorIconAlignment.TopLeft);
                errorProviderHint.SetIconPadding(labelHint, 0); // position padding
                // iconId must be a valid imageListMain index. Any failure is only written to the
                // console, and the provider keeps its previous icon.
                using (Bitmap bitmap = new Bitmap(imageListMain.Images[iconId]))
                {
                    errorProviderHint.Icon = Icon.FromHandle(bitmap.GetHicon());
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// display this from at the position the mouse are clicking 
        /// </summary>
        private void DisplayPoint(Point pointFormDisplayed)
        {
            // This placement takes effect because the designer sets StartPosition to Manual.
            Left = pointFormDisplayed.X;
            Top = pointFormDisplayed.Y;
        }

        private void timerMain_Tick(object sender, EventArgs e)
        {
            // The timer only runs after BeforeShow enables it.
            Close();
        }

        private void FormWinner_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormWinner_Shown(object sender, EventArgs e)
        {
            // The provider shows its icon only once an error text is set, so setting it here makes
            // the icon appear with the form and blink under AlwaysBlink. The text becomes the
            // tooltip.
            errorProviderHint.SetError(labelHint, "Jo!");
        }

        private void labelHint_Click(object sender, EventArgs e)
        {
            // Clicking the hint sets the error again instead of closing the form, unlike the other
            // click handlers.
            errorProviderHint.SetError(labelHint, "Jo!");
        }

        private void pictureBoxCup_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns errorProviderHint, imageListMain and timerMain, because each was
            // created with it as container.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWinner));
            this.pictureBoxCup = new System.Windows.Forms.PictureBox();
            this.labelWinner = new System.Windows.Forms.Label();
            this.labelHint = new System.Windows.Forms.Label();
            this.errorProviderHint = new System.Windows.Forms.ErrorProvider(this.components);
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.timerMain = new System.Windows.Forms.Timer(this.components);
            this.labelCorrectTips = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderHint)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxCup
            // 
            this.pictureBoxCup.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCup.Image")));
            this.pictureBoxCup.Location = new System.Drawing.Point(52, 32);
            this.pictureBoxCup.Name = "pictureBoxCup";
            this.pictureBoxCup.Size = new System.Drawing.Size(69, 78);
            this.pictureBoxCup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCup.TabIndex = 0;
            this.pictureBoxCup.TabStop = false;
            this.pictureBoxCup.Click += new System.EventHandler(this.pictureBoxCup_Click);
            // 
            // labelWinner
            // 
            this.labelWinner.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWinner.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelWinner.Location = new System.Drawing.Point(21, -2);
            this.labelWinner.Name = "labelWinner";
            this.labelWinner.Size = new System.Drawing.Size(136, 28);
            this.labelWinner.TabIndex = 7;
            this.labelWinner.Text = "Winner!!!";
            this.labelWinner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelHint
            // 
            this.labelHint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHint.Location = new System.Drawing.Point(18, 132);
            this.labelHint.Name = "labelHint";
            this.labelHint.Size = new System.Drawing.Size(140, 28);
            this.labelHint.TabIndex = 8;
            this.labelHint.Text = "but what a bad score";
            this.labelHint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHint.Click += new System.EventHandler(this.labelHint_Click);
            // 
            // errorProviderHint
            // 
            this.errorProviderHint.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this.errorProviderHint.ContainerControl = this;
            // 
            // imageListMain
            // 
            this.imageListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMain.ImageStream")));
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListMain.Images.SetKeyName(0, "bug.ico");
            this.imageListMain.Images.SetKeyName(1, "emoticon_tongue.ico");
            this.imageListMain.Images.SetKeyName(2, "emoticon_unhappy.ico");
            this.imageListMain.Images.SetKeyName(3, "emoticon_waii.ico");
            this.imageListMain.Images.SetKeyName(4, "emoticon_wink.ico");
            this.imageListMain.Images.SetKeyName(5, "emoticon_smile.ico");
            this.imageListMain.Images.SetKeyName(6, "emoticon_surprised.ico");
            this.imageListMain.Images.SetKeyName(7, "emoticon_happy.ico");
            this.imageListMain.Images.SetKeyName(8, "emoticon_grin.ico");
            this.imageListMain.Images.SetKeyName(9, "emoticon_evilgrin.ico");
            this.imageListMain.Images.SetKeyName(10, "medal_bronze_1.ico");
            this.imageListMain.Images.SetKeyName(11, "award_star_silver_3.ico");
            this.imageListMain.Images.SetKeyName(12, "goblet_gold.ico");
            // 
            // timerMain
            // 
            this.timerMain.Interval = 7000;
            this.timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
            // 
            // labelCorrectTips
            // 
            this.labelCorrectTips.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCorrectTips.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCorrectTips.Location = new System.Drawing.Point(18, 104);
            this.labelCorrectTips.Name = "labelCorrectTips";
            this.labelCorrectTips.Size = new System.Drawing.Size(140, 28);
            this.labelCorrectTips.TabIndex = 9;
            this.labelCorrectTips.Text = "with 20 correctTips";
            this.labelCorrectTips.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormWinner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(175, 165);
            this.Controls.Add(this.labelCorrectTips);
            this.Controls.Add(this.labelHint);
            this.Controls.Add(this.labelWinner);
            this.Controls.Add(this.pictureBoxCup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWinner";
            this.Opacity = 0.9;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Shown += new System.EventHandler(this.FormWinner_Shown);
            this.Click += new System.EventHandler(this.FormWinner_Click);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderHint)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
