/*
 * Groups a logbook page's three footer time controls (this page, previous pages, total) so one
 * call can clear them all. The controls are held as given, with no null checks.
 */
using UserInterface.JAA_BAZL_Logbook;

namespace UserInterface.JAA_BAZL_Logbook
{
    internal class PageFooterTimeControlsGroup
    {
        public PageFooterTimeControlsGroup(FlightTimeControl thisPageControl, FlightTimeControl previousPagesControl, FlightTimeControl totalControl)
        {
            _thisPageControl = thisPageControl;
            _previousPagesControl = previousPagesControl;
            _totalControl = totalControl;
        }

        /// <summary>
        /// Sets Value to null on each control, so all three fields are blanked together.
        /// </summary>
        internal void ClearData()
        {
            _thisPageControl.Value = null;
            _previousPagesControl.Value = null;
            _totalControl.Value = null;
        }

        //--------------------------------------------------------------------------
        // Data members:

        private FlightTimeControl  _thisPageControl;
        private FlightTimeControl  _previousPagesControl;
        private FlightTimeControl  _totalControl;
    }
}
