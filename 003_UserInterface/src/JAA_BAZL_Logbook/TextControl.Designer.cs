namespace UserInterface.JAA_BAZL_Logbook
{
	partial class TextControl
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
      this.textBox = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // textBox
      // 
      this.textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.textBox.Cursor = System.Windows.Forms.Cursors.Default;
      this.textBox.Location = new System.Drawing.Point(1, 3);
      this.textBox.Name = "textBox";
      this.textBox.Size = new System.Drawing.Size(73, 13);
      this.textBox.TabIndex = 8;
      this.textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.textBox.TextChanged += new System.EventHandler(this.OnTextBoxTextChanged);
      // 
      // TextControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Controls.Add(this.textBox);
      this.Name = "TextControl";
      this.Size = new System.Drawing.Size(75, 18);
      this.Click += new System.EventHandler(this.OnClick);
      this.BackColorChanged += new System.EventHandler(this.OnBackColorChanged);
      this.SizeChanged += new System.EventHandler(this.OnSizeChanged);
      this.ResumeLayout(false);
      this.PerformLayout();

		}

		#endregion

    private System.Windows.Forms.TextBox textBox;
	}
}
