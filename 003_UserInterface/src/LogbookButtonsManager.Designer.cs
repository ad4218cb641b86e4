namespace UserInterface
{
  partial class LogbookButtonsManager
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogbookButtonsManager));
			this.bigImageList = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// bigImageList
			// 
			this.bigImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("bigImageList.ImageStream")));
			this.bigImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.bigImageList.Images.SetKeyName(0, "SwissPilotLogbookJAR 124x92.jpg");
			this.bigImageList.Images.SetKeyName(1, "Flugbuch-korrigiert.jpg");
			// 
			// LogbookButtonsManager
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "LogbookButtonsManager";
			this.Size = new System.Drawing.Size(20, 20);
			this.ResumeLayout(false);

    }


    #endregion

    private System.Windows.Forms.ImageList bigImageList;


  }
}
