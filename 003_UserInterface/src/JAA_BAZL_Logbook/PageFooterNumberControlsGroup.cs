/*
 * Groups a page footer's three number fields (this page, previous pages and total) so they can be
 * handled as one unit. ClearData empties all three by setting each Value to null.
 */
using CustomControls;

namespace UserInterface.JAA_BAZL_Logbook
{
    class PageFooterNumberControlsGroup
    {
        private NumberControl _thisPageControl;
        private NumberControl _previousPagesControl;
        private NumberControl _totalControl;


        public PageFooterNumberControlsGroup(NumberControl thisPageControl, NumberControl previousPagesControl, NumberControl totalControl)
        {
            _thisPageControl = thisPageControl;
            _previousPagesControl = previousPagesControl;
            _totalControl = totalControl;
        }


        internal void ClearData()
        {
            _thisPageControl.Value = null;
            _previousPagesControl.Value = null;
            _totalControl.Value = null;
        }
    }


}
