/*
 * Shows a logbook page's footer: for each flight-time category and for day and night landings it
 * fills three read-only boxes with the page's own sum, the sum of earlier pages and the running
 * total. Assigning Page stores the page and triggers UpdatePageInfo. That method reads the
 * earlier-page sums from the page, the this-page sums from its Times object, and the totals from
 * that same object after AddPreviousPagesTimes has been called on it. A null page instead clears
 * every box through twelve group objects that the constructor builds around the designer's
 * controls.
 */
namespace UserInterface.JAA_BAZL_Logbook
{
    using System.Windows.Forms;

    using BusinessObjects;

    public partial class PageFooterControl : UserControl
    {
        /// <summary>
        /// Each group bundles the this-page, previous-pages and total controls of one column; in
        /// the code here they are used only by ClearData.
        /// </summary>
        private PageFooterTimeControlsGroup _singleEngineControls;
        private PageFooterTimeControlsGroup _multiEngineControls;
        private PageFooterTimeControlsGroup _multiPilotControls;
        private PageFooterTimeControlsGroup _timeOfFlightControls;
        private PageFooterNumberControlsGroup _landingsDayControls;
        private PageFooterNumberControlsGroup _landingsNightControls;
        private PageFooterTimeControlsGroup _nightControls;
        /// <summary>
        /// Holds the three ifr controls.
        /// </summary>
        private PageFooterTimeControlsGroup _iftControls;
        private PageFooterTimeControlsGroup _picControls;
        private PageFooterTimeControlsGroup _copiControls;
        private PageFooterTimeControlsGroup _dualControls;
        private PageFooterTimeControlsGroup _instructorControls;

		public PageFooterControl()
		{
			// Must run first, because the designer fields stay null until it creates them, and the
			// groups below keep those references.
			InitializeComponent();

			_singleEngineControls = new PageFooterTimeControlsGroup(
				singleEngineTimeThisPageControl,
				singleEngineTimePreviousPagesControl,
				singleEngineTimeTotalControl);

			_multiEngineControls = new PageFooterTimeControlsGroup(
				multiEngineTimeThisPageControl,
				multiEngineTimePreviousPagesControl,
				multiEngineTimeTotalControl);

			_multiPilotControls = new PageFooterTimeControlsGroup(
				multiPilotTimeThisPageControl,
				multiPilotTimePreviousPagesControl,
				multiPilotTimeTotalControl);

			_timeOfFlightControls = new PageFooterTimeControlsGroup(
				timeOfFlightTimeThisPageControl,
				timeOfFlightTimePreviousPagesControl,
				timeOfFlightTimeTotalControl);

			_landingsDayControls = new PageFooterNumberControlsGroup(
				landingsDayThisPageControl,
				landingsDayPreviousPagesControl,
				landingsDayTotalControl);

			_landingsNightControls = new PageFooterNumberControlsGroup(
				landingsNightThisPageControl,
				landingsNightPreviousPagesControl,
				landingsNightTotalControl);

			_nightControls = new PageFooterTimeControlsGroup(
				nightTimeThisPageControl,
				nightTimePreviousPagesControl,
				nightTimeTotalControl);

			_iftControls = new PageFooterTimeControlsGroup(
				ifrTimeThisPageControl,
				ifrTimePreviousPagesControl,
				ifrTimeTotalControl);

			_picControls = new PageFooterTimeControlsGroup(
				picTimeThisPageControl,
				picTimePreviousPagesControl,
				picTimeTotalControl);

			_copiControls = new PageFooterTimeControlsGroup(
				copiTimeThisPageControl,
				copiTimePreviousPagesControl,
				copiTimeTotalControl);

			_dualControls = new PageFooterTimeControlsGroup(
				dualTimeThisPageControl,
				dualTimePreviousPagesControl,
				dualTimeTotalControl);

			_instructorControls = new PageFooterTimeControlsGroup(
				instructorTimeThisPageControl,
				instructorTimePreviousPagesControl,
				instructorTimeTotalControl);
		}

        public LogbookPage Page
        {
            get { return _page; }
            // Every assignment refreshes all boxes, even when the same page is assigned again;
            // assigning null clears them.
            set
            {
                _page = value;
                UpdatePageInfo();
            }
        }

        private LogbookPage _page = null;

        /// <summary>
        /// Refreshes all 36 boxes (twelve columns of three rows) from _page, or clears them when
        /// there is no page; being internal, it can also redraw the footer without replacing the
        /// page.
        /// </summary>
        internal void UpdatePageInfo()
        {
            if (_page != null)
            {
                singleEngineTimePreviousPagesControl.Value = _page.SingleEngineTimePreviousPages;
                multiEngineTimePreviousPagesControl.Value = _page.MultiEngineTimePreviousPages;
                multiPilotTimePreviousPagesControl.Value = _page.MultiPilotTimePreviousPages;
                timeOfFlightTimePreviousPagesControl.Value = _page.TotalTimeOfFlightPreviousPages;

                // The landing boxes for previous pages read LandingsDay and LandingsNight from the
                // page itself, while the time columns read the page's properties ending in
                // PreviousPages.
                landingsDayPreviousPagesControl.Value = _page.LandingsDay;
                landingsNightPreviousPagesControl.Value = _page.LandingsNight;

                nightTimePreviousPagesControl.Value = _page.NightTimePreviousPages;
                ifrTimePreviousPagesControl.Value = _page.IFRTimePreviousPages;
                picTimePreviousPagesControl.Value = _page.PICTimePreviousPages;
                copiTimePreviousPagesControl.Value = _page.CopiTimePreviousPages;
                dualTimePreviousPagesControl.Value = _page.DualTimePreviousPages;
                instructorTimePreviousPagesControl.Value = _page.InstructorTimePreviousPages;

                // This one Times object feeds both the this-page row and, after
                // AddPreviousPagesTimes, the total row.
                PageTimes times = _page.Times;

                singleEngineTimeThisPageControl.Value = times.SingleEngineTime;
                multiEngineTimeThisPageControl.Value = times.MultiEngineTime;
                multiPilotTimeThisPageControl.Value = times.MultiPilotTime;
                timeOfFlightTimeThisPageControl.Value = times.TotalTimeOfFlight;

                landingsDayThisPageControl.Value = times.LandingsDay;
                landingsNightThisPageControl.Value = times.LandingsNight;

                nightTimeThisPageControl.Value = times.NightTime;
                ifrTimeThisPageControl.Value = times.IFRTime;
                picTimeThisPageControl.Value = times.PICTime;
                copiTimeThisPageControl.Value = times.CopiTime;
                dualTimeThisPageControl.Value = times.DualTime;
                instructorTimeThisPageControl.Value = times.InstructorTime;

                // Order matters: the this-page row is read from times before this call and the
                // total row after it. Whatever the call changes in times therefore appears only in
                // the totals, and moving the this-page assignments below it would let that change
                // reach the this-page row too.
                _page.AddPreviousPagesTimes(times);

                // Totals come from the same times object read above, now as it stands after
                // AddPreviousPagesTimes.
                singleEngineTimeTotalControl.Value = times.SingleEngineTime;
                multiEngineTimeTotalControl.Value = times.MultiEngineTime;
                multiPilotTimeTotalControl.Value = times.MultiPilotTime;
                timeOfFlightTimeTotalControl.Value = times.TotalTimeOfFlight;

                landingsDayTotalControl.Value = times.LandingsDay;
                landingsNightTotalControl.Value = times.LandingsNight;

                nightTimeTotalControl.Value = times.NightTime;
                ifrTimeTotalControl.Value = times.IFRTime;
                picTimeTotalControl.Value = times.PICTime;
                copiTimeTotalControl.Value = times.CopiTime;
                dualTimeTotalControl.Value = times.DualTime;
                instructorTimeTotalControl.Value = times.InstructorTime;
            }
            else
            {
                // With no page, every box is emptied rather than left showing the figures of the
                // last page.
                ClearData();
            }
        }

        /// <summary>
        /// Empties the this-page, previous-pages and total boxes of all twelve columns by calling
        /// ClearData on each group built in the constructor.
        /// </summary>
        internal void ClearData()
        {
			_singleEngineControls.ClearData();

			_multiEngineControls.ClearData();

			_multiPilotControls.ClearData();

			_timeOfFlightControls.ClearData();

			_landingsDayControls.ClearData();

			_landingsNightControls.ClearData();

			_nightControls.ClearData();

			_iftControls.ClearData();

			_picControls.ClearData();

			_copiControls.ClearData();

			_dualControls.ClearData();

			_instructorControls.ClearData();
        }
    }
}
