namespace UserInterface
{
	partial class ChartsForm
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Nolme.WinForms.ChartLegendDescription chartLegendDescription2 = new Nolme.WinForms.ChartLegendDescription();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartsForm));
			this.xpPanel2 = new UIComponents.XPPanel(191);
			this.outlookGroupBox5 = new CustomControls.OutlookGroupBox(this.components);
			this.textDataRichtTextBox = new CustomControls.CustomRichTextBox();
			this.xpPanel1 = new UIComponents.XPPanel(396);
			this.columnChartLegend = new Nolme.WinForms.ChartLegend(this.components);
			this.columnChartControl = new Nolme.WinForms.Chart();
			this.pieChartControl = new System.Drawing.PieChart.PieChartControl();
			this.closeButton = new CustomControls.VistaButton();
			this.xpPanel2.SuspendLayout();
			this.outlookGroupBox5.SuspendLayout();
			this.xpPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// xpPanel2
			// 
			this.xpPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.xpPanel2.BackColor = System.Drawing.Color.Transparent;
			this.xpPanel2.Caption = "Text data";
			this.xpPanel2.CaptionCornerType = UIComponents.CornerType.None;
			this.xpPanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.xpPanel2.CaptionGradient.End = System.Drawing.Color.FromArgb(200, 213, 247);
			this.xpPanel2.CaptionGradient.Start = System.Drawing.Color.White;
			this.xpPanel2.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
			this.xpPanel2.CaptionUnderline = System.Drawing.Color.FromArgb(255, 255, 255);
			this.xpPanel2.CollapsedGlyphs.Highlight = 1;
			this.xpPanel2.CollapsedGlyphs.ImageSet = null;
			this.xpPanel2.CollapsedGlyphs.Normal = 0;
			this.xpPanel2.CollapsedGlyphs.Pressed = 1;
			this.xpPanel2.Controls.Add(this.outlookGroupBox5);
			this.xpPanel2.ExpandedGlyphs.Highlight = 3;
			this.xpPanel2.ExpandedGlyphs.ImageSet = null;
			this.xpPanel2.ExpandedGlyphs.Normal = 2;
			this.xpPanel2.ExpandedGlyphs.Pressed = 3;
			this.xpPanel2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.xpPanel2.HorzAlignment = System.Drawing.StringAlignment.Near;
			this.xpPanel2.ImageItems.ImageSet = null;
			this.xpPanel2.Location = new System.Drawing.Point(6, 408);
			this.xpPanel2.Name = "xpPanel2";
			this.xpPanel2.PanelGradient.End = System.Drawing.Color.FromArgb(214, 223, 247);
			this.xpPanel2.PanelGradient.Start = System.Drawing.Color.FromArgb(214, 223, 247);
			this.xpPanel2.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
			this.xpPanel2.Size = new System.Drawing.Size(842, 191);
			this.xpPanel2.TabIndex = 5;
			this.xpPanel2.TextColors.Foreground = System.Drawing.Color.FromArgb(33, 93, 198);
			this.xpPanel2.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(66, 142, 255);
			this.xpPanel2.VertAlignment = System.Drawing.StringAlignment.Center;
			// 
			// outlookGroupBox5
			// 
			this.outlookGroupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.outlookGroupBox5.Controls.Add(this.textDataRichtTextBox);
			this.outlookGroupBox5.ForeColor = System.Drawing.Color.FromArgb(49, 106, 197);
			this.outlookGroupBox5.Icon = null;
			this.outlookGroupBox5.Image = null;
			this.outlookGroupBox5.IsTransparent = false;
			this.outlookGroupBox5.LineColor = System.Drawing.Color.FromArgb(49, 106, 197);
			this.outlookGroupBox5.Location = new System.Drawing.Point(5, 38);
			this.outlookGroupBox5.Name = "outlookGroupBox5";
			this.outlookGroupBox5.Padding = new System.Windows.Forms.Padding(4, 22, 4, 4);
			this.outlookGroupBox5.Size = new System.Drawing.Size(832, 147);
			this.outlookGroupBox5.TabIndex = 0;
			this.outlookGroupBox5.Text = "Data";
			// 
			// textDataRichtTextBox
			// 
			this.textDataRichtTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textDataRichtTextBox.BackColor = System.Drawing.Color.FromArgb(214, 223, 247);
			this.textDataRichtTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textDataRichtTextBox.Location = new System.Drawing.Point(4, 21);
			this.textDataRichtTextBox.Name = "textDataRichtTextBox";
			this.textDataRichtTextBox.ReadOnly = true;
			this.textDataRichtTextBox.Size = new System.Drawing.Size(824, 126);
			this.textDataRichtTextBox.TabIndex = 1;
			this.textDataRichtTextBox.TabStop = false;
			this.textDataRichtTextBox.Text = "";
			// 
			// xpPanel1
			// 
			this.xpPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.xpPanel1.BackColor = System.Drawing.Color.Transparent;
			this.xpPanel1.Caption = "Chart";
			this.xpPanel1.CaptionCornerType = UIComponents.CornerType.None;
			this.xpPanel1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.xpPanel1.CaptionGradient.End = System.Drawing.Color.FromArgb(200, 213, 247);
			this.xpPanel1.CaptionGradient.Start = System.Drawing.Color.White;
			this.xpPanel1.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
			this.xpPanel1.CaptionUnderline = System.Drawing.Color.FromArgb(255, 255, 255);
			this.xpPanel1.CollapsedGlyphs.Highlight = 1;
			this.xpPanel1.CollapsedGlyphs.ImageSet = null;
			this.xpPanel1.CollapsedGlyphs.Normal = 0;
			this.xpPanel1.CollapsedGlyphs.Pressed = 1;
			this.xpPanel1.Controls.Add(this.columnChartLegend);
			this.xpPanel1.Controls.Add(this.columnChartControl);
			this.xpPanel1.Controls.Add(this.pieChartControl);
			this.xpPanel1.ExpandedGlyphs.Highlight = 3;
			this.xpPanel1.ExpandedGlyphs.ImageSet = null;
			this.xpPanel1.ExpandedGlyphs.Normal = 2;
			this.xpPanel1.ExpandedGlyphs.Pressed = 3;
			this.xpPanel1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.xpPanel1.HorzAlignment = System.Drawing.StringAlignment.Near;
			this.xpPanel1.ImageItems.ImageSet = null;
			this.xpPanel1.Location = new System.Drawing.Point(6, 6);
			this.xpPanel1.Name = "xpPanel1";
			this.xpPanel1.PanelGradient.End = System.Drawing.Color.FromArgb(214, 223, 247);
			this.xpPanel1.PanelGradient.Start = System.Drawing.Color.FromArgb(214, 223, 247);
			this.xpPanel1.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
			this.xpPanel1.Size = new System.Drawing.Size(842, 396);
			this.xpPanel1.TabIndex = 4;
			this.xpPanel1.TextColors.Foreground = System.Drawing.Color.FromArgb(33, 93, 198);
			this.xpPanel1.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(66, 142, 255);
			this.xpPanel1.VertAlignment = System.Drawing.StringAlignment.Center;
			// 
			// columnChartLegend
			// 
			this.columnChartLegend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.columnChartLegend.BackColor = System.Drawing.Color.Transparent;
			this.columnChartLegend.BackColor2 = System.Drawing.Color.Transparent;
			chartLegendDescription2.BottomMargin = 20;
			chartLegendDescription2.ItemBottomMargin = 30;
			chartLegendDescription2.ItemFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Italic);
			chartLegendDescription2.ItemLeftMargin = 5;
			chartLegendDescription2.ItemRightMargin = 10;
			chartLegendDescription2.Items = ((System.Collections.ArrayList)(resources.GetObject("chartLegendDescription2.Items")));
			chartLegendDescription2.ItemSize = 10;
			chartLegendDescription2.ItemTopMargin = 20;
			chartLegendDescription2.LeftMargin = 20;
			chartLegendDescription2.MainTitle = "Main title";
			chartLegendDescription2.MainTitleFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			chartLegendDescription2.RightMargin = 20;
			chartLegendDescription2.TopMargin = 20;
			this.columnChartLegend.ChartLegendDescription = chartLegendDescription2;
			this.columnChartLegend.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
			this.columnChartLegend.Location = new System.Drawing.Point(695, 38);
			this.columnChartLegend.Name = "columnChartLegend";
			this.columnChartLegend.Size = new System.Drawing.Size(139, 352);
			this.columnChartLegend.TabIndex = 1;
			// 
			// columnChartControl
			// 
			this.columnChartControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.columnChartControl.BackColor = System.Drawing.Color.Transparent;
			this.columnChartControl.BackColor2 = System.Drawing.Color.Transparent;
			this.columnChartControl.BorderColor = System.Drawing.Color.Transparent;
			this.columnChartControl.CumulativeMode = Nolme.WinForms.ChartCumulativeMode.Cumulative;
			this.columnChartControl.ForeColor = System.Drawing.Color.Black;
			this.columnChartControl.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
			this.columnChartControl.Location = new System.Drawing.Point(9, 38);
			this.columnChartControl.Name = "columnChartControl";
			this.columnChartControl.Size = new System.Drawing.Size(687, 352);
			this.columnChartControl.TabIndex = 2;
			// 
			// pieChartControl
			// 
			this.pieChartControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.pieChartControl.Location = new System.Drawing.Point(-3, 38);
			this.pieChartControl.Name = "pieChartControl";
			this.pieChartControl.Size = new System.Drawing.Size(837, 352);
			this.pieChartControl.TabIndex = 0;
			this.pieChartControl.ToolTips = null;
			// 
			// closeButton
			// 
			this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.closeButton.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
			this.closeButton.BaseColor = System.Drawing.Color.FromArgb(122, 150, 223);
			this.closeButton.ButtonColor = System.Drawing.Color.FromArgb(157, 185, 235);
			this.closeButton.ButtonText = "Close";
			this.closeButton.CornerRadius = 2;
			this.closeButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.closeButton.Location = new System.Drawing.Point(773, 602);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(75, 27);
			this.closeButton.TabIndex = 6;
			this.closeButton.Click += new System.EventHandler(this.OnCloseButtonClick);
			// 
			// ChartsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(157, 185, 235);
			this.ClientSize = new System.Drawing.Size(854, 632);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.xpPanel2);
			this.Controls.Add(this.xpPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "ChartsForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Pilot eLogbook Charts";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.xpPanel2.ResumeLayout(false);
			this.outlookGroupBox5.ResumeLayout(false);
			this.xpPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private UIComponents.XPPanel xpPanel2;
		private UIComponents.XPPanel xpPanel1;
		private CustomControls.VistaButton closeButton;
		internal CustomControls.OutlookGroupBox outlookGroupBox5;
		internal System.Drawing.PieChart.PieChartControl pieChartControl;
		internal CustomControls.CustomRichTextBox textDataRichtTextBox;
		internal Nolme.WinForms.Chart columnChartControl;
		internal Nolme.WinForms.ChartLegend columnChartLegend;
	}
}
