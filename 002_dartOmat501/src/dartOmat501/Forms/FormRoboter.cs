/*
 * A single, lazily created settings window for the computer opponent. Go returns the shared
 * instance without showing it, and Display creates it if needed and brings it to the front. The
 * accessor methods read the current radio button and check box states, turning each three-way
 * group into 0, 1 or 2. Clicking the link raises the static ActivateRoboter event. A close by the
 * user only hides the window, so later reads still return the last chosen values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dartOmat501.Forms
{
    public class FormRoboter : Form
    {
        /// <summary>
        /// Static, so code can subscribe without holding the instance; it is raised with a null
        /// sender and null arguments.
        /// </summary>
        public static event EventHandler ActivateRoboter;

        private static void OnActivateRoboter()
        {
            // With no subscribers the delegate is null, and invoking it would throw a
            // NullReferenceException.
            if (ActivateRoboter != null)
                ActivateRoboter(null, null);
        }

        /// <summary>
        /// Holds the one shared instance, assigned on first call to Go or Display; the accessors
        /// read their controls through this field.
        /// </summary>
        private static FormRoboter formRoboter = null;

        private IContainer components;
        private PictureBox pictureBox1;
        private LinkLabel linkLabelAktiviereGegner;
        private CheckBox checkBoxAuschecken;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private RadioButton radioButtonSpielSchwach;
        private RadioButton radioButtonSpielMittel;
        private RadioButton radioButtonSpielTop;
        private RadioButton radioButtonWurfLangsam;
        private RadioButton radioButtonWurfMittel;
        private RadioButton radioButtonWurfSchnell;
        private GroupBox groupBox3;
        private RadioButton radioButtonAusmachSchwach;
        private RadioButton radioButtonAusmachMittel;
        private RadioButton radioButtonAusmachTop;
        private CheckBox checkBoxExcelEx;
        private CheckBox checkBoxStartsSet;

        /// <summary>
        /// Top or no selection gives 0, mittel 1 and schwach 2. Mittel is checked at design time,
        /// so this returns 1 until the user changes it.
        /// </summary>
        public int PlayingAbility()
        {
            int n = 0;

            if (formRoboter.radioButtonSpielMittel.Checked)
                n = 1;
            else if (formRoboter.radioButtonSpielSchwach.Checked)
                n = 2;

            return n;
        }

        /// <summary>
        /// Uses the same mapping for the Ausmach group, with mittel (1) as the default. The result
        /// still follows the checked button while checkBoxAuschecken has the group disabled.
        /// </summary>
        public int CheckAbility()
        {
            int n = 0;

            if (formRoboter.radioButtonAusmachMittel.Checked)
                n = 1;
            else if (formRoboter.radioButtonAusmachSchwach.Checked)
                n = 2;

            return n;
        }

        /// <summary>
        /// Schnell, the design-time default, gives 0, mittel 1 and langsam 2.
        /// </summary>
        public int ThrowSpeed()
        {
            int n = 0;

            if (formRoboter.radioButtonWurfMittel.Checked)
                n = 1;
            else if (formRoboter.radioButtonWurfLangsam.Checked)
                n = 2;

            return n;
        }

        public bool CanCheck()
        {
            // Inverted, so a ticked box means the opponent may not check out.
            return !formRoboter.checkBoxAuschecken.Checked;
        }

        public bool StartsSet()
        {
            return formRoboter.checkBoxStartsSet.Checked;
        }

        public bool ExcelExport()
        {
            return formRoboter.checkBoxExcelEx.Checked;
        }

        /// <summary>
        /// Creates the instance without showing it, so the accessors have controls to read even if
        /// the window was never opened.
        /// </summary>
        public static FormRoboter Go()
        {
            if (formRoboter == null)
                formRoboter = new FormRoboter();

            return formRoboter;
        }

        public static FormRoboter Display()
        {
            if (formRoboter == null)
                formRoboter = new FormRoboter();

            // Show also brings back a window that an earlier user close only hid.
            formRoboter.Show();
            formRoboter.BringToFront();

            return formRoboter;
        }

        /// <summary>
        /// Private, so instances come only from Go or Display.
        /// </summary>
        private FormRoboter()
        {
            InitializeComponent();
        }

        private void FormRoboter_DoubleClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A close by the user is cancelled and the window only hidden, so the single instance and
        /// its settings survive it, including both double-click handlers. Application exit and
        /// shutdown are let through.
        /// </summary>
        private void FormRoboter_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            Application.DoEvents();
            this.Hide();
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxAuschecken_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box greys out all three Ausmach choices, and unticking restores them.
            radioButtonAusmachMittel.Enabled = !checkBoxAuschecken.Checked;
            radioButtonAusmachSchwach.Enabled = !checkBoxAuschecken.Checked;
            radioButtonAusmachTop.Enabled = !checkBoxAuschecken.Checked;
        }

        private void linkLabelAktiviereGegner_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnActivateRoboter();
        }

        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormRoboter));
            this.pictureBox1 = new PictureBox();
            this.linkLabelAktiviereGegner = new LinkLabel();
            this.checkBoxAuschecken = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.radioButtonWurfLangsam = new RadioButton();
            this.radioButtonWurfMittel = new RadioButton();
            this.radioButtonWurfSchnell = new RadioButton();
            this.groupBox2 = new GroupBox();
            this.radioButtonSpielSchwach = new RadioButton();
            this.radioButtonSpielMittel = new RadioButton();
            this.radioButtonSpielTop = new RadioButton();
            this.groupBox3 = new GroupBox();
            this.radioButtonAusmachSchwach = new RadioButton();
            this.radioButtonAusmachMittel = new RadioButton();
            this.radioButtonAusmachTop = new RadioButton();
            this.checkBoxExcelEx = new CheckBox();
            this.checkBoxStartsSet = new CheckBox();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();

            // pictureBox1
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(163, 275);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DoubleClick += new EventHandler(this.pictureBox1_DoubleClick);

            // linkLabelAktiviereGegner
            this.linkLabelAktiviereGegner.AutoSize = true;
            this.linkLabelAktiviereGegner.Location = new Point(349, 253);
            this.linkLabelAktiviereGegner.Name = "linkLabelAktiviereGegner";
            this.linkLabelAktiviereGegner.Size = new Size(86, 13);
            this.linkLabelAktiviereGegner.TabIndex = 1;
            this.linkLabelAktiviereGegner.TabStop = true;
            this.linkLabelAktiviereGegner.Text = "Aktiviere Gegner";
            this.linkLabelAktiviereGegner.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelAktiviereGegner_LinkClicked);

            // checkBoxAuschecken
            this.checkBoxAuschecken.AutoSize = true;
            this.checkBoxAuschecken.Location = new Point(160, 53);
            this.checkBoxAuschecken.Name = "checkBoxAuschecken";
            this.checkBoxAuschecken.Size = new Size(97, 17);
            this.checkBoxAuschecken.TabIndex = 2;
            this.checkBoxAuschecken.Text = "checked nie....";
            this.checkBoxAuschecken.UseVisualStyleBackColor = true;
            this.checkBoxAuschecken.CheckedChanged += new EventHandler(this.checkBoxAuschecken_CheckedChanged);

            // groupBox1
            this.groupBox1.Controls.Add(this.radioButtonWurfLangsam);
            this.groupBox1.Controls.Add(this.radioButtonWurfMittel);
            this.groupBox1.Controls.Add(this.radioButtonWurfSchnell);
            this.groupBox1.Location = new Point(171, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(264, 44);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Wurf-Geschwindigkeit";

            // radioButtonWurfLangsam
            this.radioButtonWurfLangsam.AutoSize = true;
            this.radioButtonWurfLangsam.Location = new Point(163, 19);
            this.radioButtonWurfLangsam.Name = "radioButtonWurfLangsam";
            this.radioButtonWurfLangsam.Size = new Size(64, 17);
            this.radioButtonWurfLangsam.TabIndex = 5;
            this.radioButtonWurfLangsam.Text = "langsam";
            this.radioButtonWurfLangsam.UseVisualStyleBackColor = true;
            this.radioButtonWurfLangsam.CheckedChanged += new EventHandler(this.radioButton4_CheckedChanged);

            // radioButtonWurfMittel
            this.radioButtonWurfMittel.AutoSize = true;
            this.radioButtonWurfMittel.Location = new Point(90, 19);
            this.radioButtonWurfMittel.Name = "radioButtonWurfMittel";
            this.radioButtonWurfMittel.Size = new Size(49, 17);
            this.radioButtonWurfMittel.TabIndex = 4;
            this.radioButtonWurfMittel.Text = "mittel";
            this.radioButtonWurfMittel.UseVisualStyleBackColor = true;

            // radioButtonWurfSchnell
            this.radioButtonWurfSchnell.AutoSize = true;
            this.radioButtonWurfSchnell.Checked = true;
            this.radioButtonWurfSchnell.Location = new Point(10, 19);
            this.radioButtonWurfSchnell.Name = "radioButtonWurfSchnell";
            this.radioButtonWurfSchnell.Size = new Size(58, 17);
            this.radioButtonWurfSchnell.TabIndex = 3;
            this.radioButtonWurfSchnell.TabStop = true;
            this.radioButtonWurfSchnell.Text = "schnell";
            this.radioButtonWurfSchnell.UseVisualStyleBackColor = true;

            // groupBox2
            this.groupBox2.Controls.Add(this.radioButtonSpielSchwach);
            this.groupBox2.Controls.Add(this.radioButtonSpielMittel);
            this.groupBox2.Controls.Add(this.radioButtonSpielTop);
            this.groupBox2.Location = new Point(171, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(264, 42);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Spiel-Stärke";

            // radioButtonSpielSchwach
            this.radioButtonSpielSchwach.AutoSize = true;
            this.radioButtonSpielSchwach.Location = new Point(163, 16);
            this.radioButtonSpielSchwach.Name = "radioButtonSpielSchwach";
            this.radioButtonSpielSchwach.Size = new Size(68, 17);
            this.radioButtonSpielSchwach.TabIndex = 2;
            this.radioButtonSpielSchwach.Text = "schwach";
            this.radioButtonSpielSchwach.UseVisualStyleBackColor = true;

            // radioButtonSpielMittel
            this.radioButtonSpielMittel.AutoSize = true;
            this.radioButtonSpielMittel.Checked = true;
            this.radioButtonSpielMittel.Location = new Point(90, 16);
            this.radioButtonSpielMittel.Name = "radioButtonSpielMittel";
            this.radioButtonSpielMittel.Size = new Size(49, 17);
            this.radioButtonSpielMittel.TabIndex = 1;
            this.radioButtonSpielMittel.TabStop = true;
            this.radioButtonSpielMittel.Text = "mittel";
            this.radioButtonSpielMittel.UseVisualStyleBackColor = true;
            this.radioButtonSpielMittel.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);

            // radioButtonSpielTop
            this.radioButtonSpielTop.AutoSize = true;
            this.radioButtonSpielTop.Location = new Point(10, 16);
            this.radioButtonSpielTop.Name = "radioButtonSpielTop";
            this.radioButtonSpielTop.Size = new Size(40, 17);
            this.radioButtonSpielTop.TabIndex = 0;
            this.radioButtonSpielTop.Text = "top";
            this.radioButtonSpielTop.UseVisualStyleBackColor = true;

            // groupBox3
            this.groupBox3.Controls.Add(this.radioButtonAusmachSchwach);
            this.groupBox3.Controls.Add(this.radioButtonAusmachMittel);
            this.groupBox3.Controls.Add(this.radioButtonAusmachTop);
            this.groupBox3.Controls.Add(this.checkBoxAuschecken);
            this.groupBox3.Location = new Point(171, 121);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(263, 76);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Ausmach-Stärke";

            // radioButtonAusmachSchwach
            this.radioButtonAusmachSchwach.AutoSize = true;
            this.radioButtonAusmachSchwach.Location = new Point(163, 19);
            this.radioButtonAusmachSchwach.Name = "radioButtonAusmachSchwach";
            this.radioButtonAusmachSchwach.Size = new Size(68, 17);
            this.radioButtonAusmachSchwach.TabIndex = 5;
            this.radioButtonAusmachSchwach.Text = "schwach";
            this.radioButtonAusmachSchwach.UseVisualStyleBackColor = true;

            // radioButtonAusmachMittel
            this.radioButtonAusmachMittel.AutoSize = true;
            this.radioButtonAusmachMittel.Checked = true;
            this.radioButtonAusmachMittel.Location = new Point(90, 19);
            this.radioButtonAusmachMittel.Name = "radioButtonAusmachMittel";
            this.radioButtonAusmachMittel.Size = new Size(49, 17);
            this.radioButtonAusmachMittel.TabIndex = 4;
            this.radioButtonAusmachMittel.TabStop = true;
            this.radioButtonAusmachMittel.Text = "mittel";
            this.radioButtonAusmachMittel.UseVisualStyleBackColor = true;
            this.radioButtonAusmachMittel.CheckedChanged += new EventHandler(this.radioButton8_CheckedChanged);

            // radioButtonAusmachTop
            this.radioButtonAusmachTop.AutoSize = true;
            this.radioButtonAusmachTop.Location = new Point(10, 19);
            this.radioButtonAusmachTop.Name = "radioButtonAusmachTop";
            this.radioButtonAusmachTop.Size = new Size(40, 17);
            this.radioButtonAusmachTop.TabIndex = 3;
            this.radioButtonAusmachTop.Text = "top";
            this.radioButtonAusmachTop.UseVisualStyleBackColor = true;
            this.radioButtonAusmachTop.CheckedChanged += new EventHandler(this.radioButton9_CheckedChanged);

            // checkBoxExcelEx
            this.checkBoxExcelEx.AutoSize = true;
            this.checkBoxExcelEx.Location = new Point(169, 224);
            this.checkBoxExcelEx.Name = "checkBoxExcelEx";
            this.checkBoxExcelEx.Size = new Size(179, 17);
            this.checkBoxExcelEx.TabIndex = 6;
            this.checkBoxExcelEx.Text = "beim Excel-Export einbeziehen...";
            this.checkBoxExcelEx.UseVisualStyleBackColor = true;

            // checkBoxStartsSet
            this.checkBoxStartsSet.AutoSize = true;
            this.checkBoxStartsSet.Location = new Point(169, 203);
            this.checkBoxStartsSet.Name = "checkBoxStartsSet";
            this.checkBoxStartsSet.Size = new Size(83, 17);
            this.checkBoxStartsSet.TabIndex = 7;
            this.checkBoxStartsSet.Text = "startet Set...";
            this.checkBoxStartsSet.UseVisualStyleBackColor = true;

            // FormRoboter
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(447, 275);
            this.Controls.Add(this.checkBoxStartsSet);
            this.Controls.Add(this.checkBoxExcelEx);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.linkLabelAktiviereGegner);
            this.Controls.Add(this.pictureBox1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRoboter";
            this.Opacity = 0.9;
            this.ShowInTaskbar = false;
            this.Text = "R2-D2 konfigurieren";
            this.DoubleClick += new EventHandler(this.FormRoboter_DoubleClick);
            this.FormClosing += new FormClosingEventHandler(this.FormRoboter_FormClosing);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
