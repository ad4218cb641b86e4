// Stand-in for the outside "CustomControls" library (WizardForm), which is not among the
// program's parts and no registry serves: written from the program's use of it.
using System;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A wizard: a title, the pages of <see cref="tabControl"/>, and Back / Next / OK / Cancel.
    /// Next refuses to leave a page that is not valid and skips pages that are not available;
    /// Back goes to the previous available page; OK is enabled on the last available page when
    /// it is valid and closes the form with DialogResult.OK. A page reached through its tab is
    /// subject to the same rules.
    /// </summary>
    public partial class WizardForm : AutoClosingForm
    {
        // Set while the wizard itself changes the page (it has already checked the rules)
        private bool _navigating;
        // The page selected before a change (the tab control may already show the new one while
        // the change is being decided)
        private int _selectedIndex;

        public WizardForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The number of pages to move from the selected page when the form is loaded.
        /// </summary>
        protected virtual int InitialIndexChange
        {
            get { return 0; }
        }

        /// <summary>
        /// Whether the page of the given index can be shown; the base accepts every existing page.
        /// </summary>
        protected virtual bool IsPageAvailable(int index)
        {
            return (index >= 0) && (index < tabControl.TabPages.Count);
        }

        /// <summary>
        /// Whether the page of the given index is filled in well enough to go on; the base accepts
        /// every page.
        /// </summary>
        protected virtual bool IsPageValid(int pageIndex)
        {
            return true;
        }

        /// <summary>
        /// Called after another page was selected; the base updates the buttons.
        /// </summary>
        protected virtual void OnSelectedPageChanged(object sender, EventArgs e)
        {
            WizardValidate();
        }

        /// <summary>
        /// Called when OK is pressed; the base closes the form with DialogResult.OK.
        /// </summary>
        protected virtual void OnOKButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Checks the selected page again and enables Back, Next and OK accordingly.
        /// </summary>
        protected void WizardValidate()
        {
            int index = tabControl.SelectedIndex;
            bool valid = (index < 0) || IsPageValid(index);
            bool hasNext = FindAvailablePage(index, 1) >= 0;

            backButton.Enabled = FindAvailablePage(index, -1) >= 0;
            nextButton.Enabled = valid && hasNext;
            okButton.Enabled = valid && !hasNext;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            int change = InitialIndexChange;
            if (change != 0)
                SelectPage(tabControl.SelectedIndex + change);

            WizardValidate();
        }

        private void OnBackButtonClick(object sender, EventArgs e)
        {
            int index = FindAvailablePage(tabControl.SelectedIndex, -1);
            if (index >= 0)
                SelectPage(index);
        }

        private void OnNextButtonClick(object sender, EventArgs e)
        {
            int index = tabControl.SelectedIndex;
            if (!IsPageValid(index))
            {
                WizardValidate();
                return;
            }

            int next = FindAvailablePage(index, 1);
            if (next >= 0)
                SelectPage(next);
        }

        /// <summary>
        /// Holds back a page change made through the tabs or by code that breaks the rules: the
        /// page must be available, and every available page before it, from the selected one on,
        /// must be valid.
        /// </summary>
        private void OnTabControlSelecting(object sender, TabControlCancelEventArgs e)
        {
            if (_navigating || e.TabPageIndex < 0)
                return;

            if (!IsPageAvailable(e.TabPageIndex))
            {
                e.Cancel = true;
                return;
            }

            for (int i = _selectedIndex; i < e.TabPageIndex; i++)
            {
                if (IsPageAvailable(i) && !IsPageValid(i))
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void OnTabControlSelectedIndexChanged(object sender, EventArgs e)
        {
            _selectedIndex = tabControl.SelectedIndex;
            OnSelectedPageChanged(sender, e);
        }

        private void SelectPage(int index)
        {
            _navigating = true;
            try
            {
                tabControl.SelectedIndex = index;
            }
            finally
            {
                _navigating = false;
            }
        }

        /// <summary>
        /// The index of the next (direction 1) or previous (direction -1) available page, or -1.
        /// </summary>
        private int FindAvailablePage(int index, int direction)
        {
            for (int i = index + direction; (i >= 0) && (i < tabControl.TabPages.Count); i += direction)
            {
                if (IsPageAvailable(i))
                    return i;
            }
            return -1;
        }
    }
}
