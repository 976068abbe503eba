namespace dartOmat.Controls
{
  partial class UserControlGameSelector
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
      this.radioButton501DoubleOut = new System.Windows.Forms.RadioButton();
      this.radioButtonCheckOut = new System.Windows.Forms.RadioButton();
      this.radioButtonAroundTheWorld = new System.Windows.Forms.RadioButton();
      this.toolTipMain = new System.Windows.Forms.ToolTip(this.components);
      this.SuspendLayout();
      // 
      // radioButton501DoubleOut
      // 
      this.radioButton501DoubleOut.AutoSize = true;
      this.radioButton501DoubleOut.Location = new System.Drawing.Point(3, 30);
      this.radioButton501DoubleOut.Name = "radioButton501DoubleOut";
      this.radioButton501DoubleOut.Size = new System.Drawing.Size(81, 17);
      this.radioButton501DoubleOut.TabIndex = 0;
      this.radioButton501DoubleOut.Text = "DownCount";
      this.toolTipMain.SetToolTip(this.radioButton501DoubleOut, "Enter 501 D.O./M.O. Down-Count");
      this.radioButton501DoubleOut.UseVisualStyleBackColor = true;
      this.radioButton501DoubleOut.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
      // 
      // radioButtonCheckOut
      // 
      this.radioButtonCheckOut.AutoSize = true;
      this.radioButtonCheckOut.Checked = true;
      this.radioButtonCheckOut.Location = new System.Drawing.Point(3, 7);
      this.radioButtonCheckOut.Name = "radioButtonCheckOut";
      this.radioButtonCheckOut.Size = new System.Drawing.Size(73, 17);
      this.radioButtonCheckOut.TabIndex = 0;
      this.radioButtonCheckOut.TabStop = true;
      this.radioButtonCheckOut.Text = "CheckOut";
      this.toolTipMain.SetToolTip(this.radioButtonCheckOut, "Check-Out Training D.O./M.O.");
      this.radioButtonCheckOut.UseVisualStyleBackColor = true;
      this.radioButtonCheckOut.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
      // 
      // radioButtonAroundTheWorld
      // 
      this.radioButtonAroundTheWorld.AutoSize = true;
      this.radioButtonAroundTheWorld.Location = new System.Drawing.Point(3, 53);
      this.radioButtonAroundTheWorld.Name = "radioButtonAroundTheWorld";
      this.radioButtonAroundTheWorld.Size = new System.Drawing.Size(76, 17);
      this.radioButtonAroundTheWorld.TabIndex = 0;
      this.radioButtonAroundTheWorld.Text = "FieldFinder";
      this.radioButtonAroundTheWorld.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.toolTipMain.SetToolTip(this.radioButtonAroundTheWorld, "Traing: Find Fields with Around the World");
      this.radioButtonAroundTheWorld.UseVisualStyleBackColor = true;
      this.radioButtonAroundTheWorld.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
      // 
      // UserControlGameSelector
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Controls.Add(this.radioButtonCheckOut);
      this.Controls.Add(this.radioButtonAroundTheWorld);
      this.Controls.Add(this.radioButton501DoubleOut);
      this.Name = "UserControlGameSelector";
      this.Size = new System.Drawing.Size(81, 108);
      this.Load += new System.EventHandler(this.GameSelector_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.RadioButton radioButton501DoubleOut;
    private System.Windows.Forms.RadioButton radioButtonCheckOut;
    private System.Windows.Forms.ToolTip toolTipMain;
    private System.Windows.Forms.RadioButton radioButtonAroundTheWorld;
  }
}
