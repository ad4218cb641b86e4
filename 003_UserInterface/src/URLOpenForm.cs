using System;
using System.Windows.Forms;

namespace UserInterface
{
    /// <summary>
    /// Modal browser window for the web pages and the local help pages of the Info & Feedback and
    /// Donate boxes.
    /// </summary>
    public partial class URLOpenForm : CustomControls.AutoClosingForm
    {
        public URLOpenForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows a web address or a local file path in the browser, and the address in the title
        /// (where no browser engine exists, as under Mono, the page stays blank). The caller then
        /// shows the form modally.
        /// </summary>
        public void OpenFile(string url)
        {
            Text = url;
            webBrowser.Navigate(url);
        }

        private void OnCloseButtonClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
