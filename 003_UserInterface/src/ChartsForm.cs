/*
 * Shows a maximized tool window with a pie chart, a column chart and legend, and read-only text,
 * closing it from the Close button.
 */
using System;
using System.Drawing.PieChart;
using System.Windows.Forms;
using Nolme.WinForms;
using UIComponents;
using BusinessObjects;
using DBConnectLayer;
using Resources = UserInterface.Properties.Resources;
using CustomControls;

namespace UserInterface
{
	public partial class ChartsForm : AutoClosingForm
	{
		public ChartsForm()
		{
			InitializeComponent();
		}

		private void OnCloseButtonClick(object sender, EventArgs e)
		{
			Close();
		}
	}
}
