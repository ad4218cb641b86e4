/*
 * Shows news items in a wizard-style window titled News, one tab per item, each tab holding a web
 * browser pointed at the item's URL.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using BusinessObjects;

namespace UserInterface
{
    public class NewsForm : CustomControls.WizardForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Size = new System.Drawing.Size(475, 402);
            // 
            // wizardTitleLabel
            // 
            this.wizardTitleLabel.Size = new System.Drawing.Size(679, 79);
            this.wizardTitleLabel.Text = "News";
            // 
            // NewsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(679, 515);
            this.Name = "NewsForm";
            this.Text = "News";
            this.ResumeLayout(false);
        }

        public NewsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null or empty list adds nothing and returns false. Otherwise one tab is added per
        /// item, in list order, and the method returns true.
        /// </summary>
        internal bool AddNews(List<INews> news)
        {
            if (news != null && news.Count > 0)
            {
                // add values to tabcontrol
                foreach (INews news_item in news)
                    AddNews(news_item);

                return true;
            }

            return false;
        }

        /// <summary>
        /// The tab takes the item's title, and the browser starts navigating before it is docked
        /// into the page.
        /// </summary>
        private void AddNews(INews newsItem)
        {
            TabPage tabPage = new TabPage();
            tabPage.Text = newsItem.Title;
            tabControl.TabPages.Add(tabPage);

            WebBrowser webBrowser = new WebBrowser();
            webBrowser.Navigate(newsItem.URL);
            webBrowser.Dock = DockStyle.Fill;
            tabPage.Controls.Add(webBrowser);
        }
    }
}
