namespace dartOmat501.Controls
{
    partial class UserControlChalkerBoardWon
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
            this.labelStern = new System.Windows.Forms.Label();
            this.labelLeaseDarts = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelStern
            // 
            this.labelStern.BackColor = System.Drawing.Color.White;
            this.labelStern.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStern.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStern.Location = new System.Drawing.Point(1, 1);
            this.labelStern.Name = "labelStern";
            this.labelStern.Size = new System.Drawing.Size(21, 15);
            this.labelStern.TabIndex = 0;
            this.labelStern.Text = "X";
            this.labelStern.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelStern.Click += new System.EventHandler(this.labelLeaseDarts_Click);
            // 
            // labelLeaseDarts
            // 
            this.labelLeaseDarts.BackColor = System.Drawing.Color.White;
            this.labelLeaseDarts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLeaseDarts.Location = new System.Drawing.Point(1, 15);
            this.labelLeaseDarts.Name = "labelLeaseDarts";
            this.labelLeaseDarts.Size = new System.Drawing.Size(21, 15);
            this.labelLeaseDarts.TabIndex = 1;
            this.labelLeaseDarts.Text = "99";
            this.labelLeaseDarts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelLeaseDarts.Click += new System.EventHandler(this.labelLeaseDarts_Click);
            // 
            // UserControlChalkerBoardWon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.labelLeaseDarts);
            this.Controls.Add(this.labelStern);
            this.Name = "UserControlChalkerBoardWon";
            this.Size = new System.Drawing.Size(23, 31);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelStern;
        private System.Windows.Forms.Label labelLeaseDarts;
    }
}
