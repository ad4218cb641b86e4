namespace UserInterface.JAA_BAZL_Logbook
{
    using System.Windows.Forms;

    using BusinessObjects;

    /// <summary>
    /// The column headings of a logbook page, laid out above the flight rows so each heading sits
    /// over its column; the footer is the counterpart below the rows. Of the page itself only its
    /// year is shown, under the date heading.
    /// </summary>
    public partial class PageHeaderControl : UserControl
    {
        public PageHeaderControl()
        {
            InitializeComponent();
        }

        public LogbookPage Page
        {
            get { return _page; }
            // Assigning null empties the page's data and leaves the headings.
            set
            {
                _page = value;
                UpdatePageInfo();
            }
        }

        private LogbookPage _page = null;

        private void UpdatePageInfo()
        {
            if (_page != null)
            {
                yearLabel.Text = _page.Year.ToString();
            }
            else
            {
                ClearData();
            }
        }

        /// <summary>
        /// Clears the page's data; the column headings stay.
        /// </summary>
        internal void ClearData()
        {
            yearLabel.Text = string.Empty;
        }
    }
}
