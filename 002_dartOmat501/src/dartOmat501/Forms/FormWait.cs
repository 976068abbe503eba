using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dartOmat501.Forms
{
    /// <summary>
    /// A prompt that closes itself after five seconds unless a button is clicked first. Both
    /// buttons share one handler.
    /// </summary>
    public class FormWait : Form
    {
        private bool anhalten = false;

        private IContainer components;
        private Button buttonWeiter;
        private Button buttonStop;
        private Timer timerWeiter;

        public bool Anhalten
        {
            get { return anhalten; }
        }

        public FormWait()
        {
            InitializeComponent();
        }

        private void buttonWeiter_Click_1(object sender, EventArgs e)
        {
            // The test matches the caption text "Anhalten", so only buttonStop sets the flag;
            // "Weiter" or the timer close with Anhalten still false.
            if (((Button)sender).Text.Equals("Anhalten"))
                anhalten = true;

            Close();
        }

        private void timerWeiter_Tick(object sender, EventArgs e)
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
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormWait));
            this.buttonWeiter = new Button();
            this.buttonStop = new Button();
            this.timerWeiter = new Timer(this.components);
            this.SuspendLayout();

            // buttonWeiter
            this.buttonWeiter.FlatStyle = FlatStyle.Popup;
            this.buttonWeiter.Location = new Point(12, 12);
            this.buttonWeiter.Name = "buttonWeiter";
            this.buttonWeiter.Size = new Size(116, 36);
            this.buttonWeiter.TabIndex = 0;
            this.buttonWeiter.Text = "Weiter";
            this.buttonWeiter.UseVisualStyleBackColor = true;
            this.buttonWeiter.Click += new EventHandler(this.buttonWeiter_Click_1);

            // buttonStop
            this.buttonStop.FlatStyle = FlatStyle.Popup;
            this.buttonStop.Location = new Point(148, 12);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new Size(116, 36);
            this.buttonStop.TabIndex = 1;
            this.buttonStop.Text = "Anhalten";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new EventHandler(this.buttonWeiter_Click_1);

            // timerWeiter
            this.timerWeiter.Enabled = true;
            this.timerWeiter.Interval = 5000;
            this.timerWeiter.Tick += new EventHandler(this.timerWeiter_Tick);

            // FormWait
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Info;
            this.ClientSize = new Size(275, 61);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonWeiter);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWait";
            this.Opacity = 0.9;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "R2-D2 anhalten (Wurf verhindern)...";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
