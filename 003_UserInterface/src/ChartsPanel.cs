/*
 * Lets the user choose a chart type and its parameters, fetches the matching statistic from
 * StatisticsProvider, and draws the result twice: once in this panel's pie or column chart and
 * once in the larger copy held by _chartsForm. Each result is also written as RTF text into a
 * read-only rich text box, grouped into a title, a parameters section and a data section.
 * AssignTasksPanel and AssignStatusLabel must be called before the Show buttons are used, because
 * OnShowButtonClick writes to both without checking them. Prepare must be called to fill the combo
 * boxes. Printing reads _currentChartType, the on-screen charts and the text box, and pages
 * through the text with _currentPage and _nextCharToPrint, which OnBeginPrint resets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.PieChart;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using BusinessObjects;
using BusinessObjects.MetaData;
using BusinessObjects.Statistics;
using CustomControls;
using Nolme.WinForms;
using ChartType = BusinessObjects.MetaData.ChartType;

namespace UserInterface
{
    /// <summary>
    /// Represents a panel used for charts
    /// </summary>
    public partial class ChartsPanel : UserControl, IPanel
    {
        /// <summary>
        /// Stays null until AssignTasksPanel runs. OnTaskLinkPressed handles its task numbers 0
        /// (page setup), 1 (preview) and 2 (print). OnShowButtonClick turns tasks 1 and 2 on or off
        /// depending on whether the statistic succeeded.
        /// </summary>
        private TasksPanel _tasksPanel;
        /// <summary>
        /// Written by OnShowButtonClick on both success and failure with no null check, so it must
        /// be assigned before either Show button is clicked.
        /// </summary>
        private ToolStripStatusLabel _statusLabel;
        /// <summary>
        /// Zero-based page index within a single print or preview run. OnBeginPrint resets it and
        /// each OnPrintPage call increments it. Only page 0 gets the chart image, and the footer
        /// shows this value plus one.
        /// </summary>
        private int _currentPage;
        /// <summary>
        /// Character offset in textDataRichtTextBox where the next printed page resumes. It starts
        /// at 0 in OnBeginPrint and advances with each page.
        /// </summary>
        private int _nextCharToPrint;
        /// <summary>
        /// Set only after OnShowButtonClick finishes without an exception. While it is null, a
        /// printed page has just the form title, the footer and the text, with no chart header or
        /// chart image.
        /// </summary>
        private ChartType _currentChartType;

        /// <summary>
        /// Constructor
        /// </summary>
        public ChartsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigns a control containing tasks to this panel
        /// </summary>
        /// <param name="tasksPanel"></param>
        public void AssignTasksPanel(TasksPanel tasksPanel)
        {
            // Kept so that OnShowButtonClick can later enable or disable print tasks 1 and 2.
            _tasksPanel = tasksPanel;

            // Catch the task link raised by this tasks panel
            _tasksPanel.TaskLinkPressed += OnTaskLinkPressed;

            // Sets the starting enabled state of the three task labels. Tasks 1 and 2 (preview and
            // print) are turned on later, by OnShowButtonClick, once a statistic has been
            // calculated.
            _tasksPanel.SetLabelsEnabled(true, false, false);
        }

        /// <summary>
        /// Assigns a status label to this panel
        /// </summary>
        /// <param name="statusLabel"></param>
        public void AssignStatusLabel(ToolStripStatusLabel statusLabel)
        {
            _statusLabel = statusLabel;
        }

        /// <summary>
        /// Prepares this panel for use
        /// </summary>
        /// <param name="p">ChartType.Groups enumeration value</param>
        public void Prepare(params object[] p)
        {
            // Get the type of charts
            ChartType.Groups group = (ChartType.Groups)p[0];

            // Initialize the list of available aircraft types
            AircraftType.InitializeAircraftTypesList();

            // Populate the available aircraft types
            aircraftTypeComboBox.SetDataList(AircraftType.AircraftTypesList);
            // Assumes the aircraft type list is not empty; setting index 0 on an empty combo
            // throws. The change raises SelectedIndexChanged, which runs Validate.
            aircraftTypeComboBox.SelectedIndex = 0;

            // Populate the available chart types
            chartTypeComboBox.DataSource = ChartType.Enumerate(group);

            // Populate the available conditions and functions
            OperationalCondition[] conditions = OperationalCondition.Enumerate();
            PilotFunction[] functions = PilotFunction.Enumerate();
            // One array holds the conditions first and the functions after them, so a single combo
            // lists both kinds. Validate, AddConditionAndFunctionParameter and OnShowButtonClick
            // tell the two kinds apart only by runtime type.
            object[] conditionFunctions = new object[conditions.Length + functions.Length];

            Array.Copy(conditions, conditionFunctions, conditions.Length);
            // For example, with 3 conditions and 2 functions the array has length 5, and the
            // functions fill indices 3 and 4.
            Array.Copy(functions, 0, conditionFunctions, conditions.Length, functions.Length);

            conditionFunctionComboBox.SetDataList(conditionFunctions);
            // Index 0 is the first operational condition when any exist, and the first pilot
            // function otherwise. Like the other combos, this one must not be empty.
            conditionFunctionComboBox.SelectedIndex = 0;

            // Populate the available landing types
            landingsComboBox.DataSource = LandingType.Enumerate();

            // Select the right charts type
            switch (group)
            {
                case ChartType.Groups.VerticalColumn: 
                    // Only two groups are supported. The heading text is the only visible sign of
                    // which group this panel instance serves.
                    chartsLabel.Text = "Column Charts";
                    break;

                case ChartType.Groups.Pie:
                    chartsLabel.Text = "Pie Charts";
                    break;

                // Any other group throws after the combos have already been filled, so the panel
                // is left half prepared.
                default: throw new ApplicationException("Unsupported chart type group");
            }

            // Initialize the pie and columns chart
            InitializeCharts(group, pieChartControl, columnChartControl, columnChartLegend, false);
            // The big form's copy is set up with larger margins and fonts. Both copies must be
            // prepared, because every later update writes to both of them.
            InitializeCharts(group, _chartsForm.pieChartControl, _chartsForm.columnChartControl, _chartsForm.columnChartLegend, true);
        }

        /// <summary>
        /// Called when the chart type has changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChartTypeChanged(object sender, EventArgs e)
        {
            // The cast gives null when nothing is selected. In that case the enabled states stay
            // as they were, but Validate still runs.
            ChartType chartType = chartTypeComboBox.SelectedValue as ChartType;

            if (chartType != null)
            {
                // Aircraft type is used only by DayNight, VFRIFR and PilotFunction. These are the
                // same cases in which OnShowButtonClick records an aircraft type parameter.
                aircraftTypeComboBox.Enabled =
                    chartType.Type == ChartType.Types.DayNight ||
                    chartType.Type == ChartType.Types.VFRIFR ||
                    chartType.Type == ChartType.Types.PilotFunction;

                // The condition/function choice applies only to
                // ConditionsAndFunctionsPerAircraftType. Its check in Validate is skipped while it
                // is disabled.
                conditionFunctionComboBox.Enabled =
                    chartType.Type == ChartType.Types.ConditionsAndFunctionsPerAircraftType;

                // Landing type applies only to the two landings-per charts, which are the only
                // ones that pass landingType to the provider.
                landingsComboBox.Enabled =
                    chartType.Type == ChartType.Types.LandingsPerAircraftType ||
                    chartType.Type == ChartType.Types.LandingsPerPilotFunction;
            }

            // Run again because changing which combos are enabled changes which checks in Validate
            // apply.
            Validate(sender, e);
        }

        /// <summary>
        /// Validates this panel's parameters
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Validate(object sender, EventArgs e)
        {
            // Every check either marks its controls red and clears this flag, or resets them to
            // white. A control that stops failing therefore loses its red colour on the next call.
            bool valid = true;

            // Equal dates pass. The range is rejected only when "from" is strictly later than
            // "to", and then both pickers turn red.
            if (dateFromPicker.Enabled && dateToPicker.Enabled && dateFromPicker.Value > dateToPicker.Value)
            {
                valid = false;
                dateFromPicker.BackColor = dateToPicker.BackColor = Color.Red;
            }
            else
            {
                dateFromPicker.BackColor = dateToPicker.BackColor = Color.White;
            }

            // A disabled combo always passes and is reset to white, even if its selection is not a
            // condition or function.
            if (conditionFunctionComboBox.Enabled &&
                !(conditionFunctionComboBox.SelectedItem is OperationalCondition || conditionFunctionComboBox.SelectedItem is PilotFunction))
            {
                valid = false;
                conditionFunctionComboBox.BackColor = Color.Red;
            }
            else
            {
                conditionFunctionComboBox.BackColor = Color.White;
            }


            // Same rule as above: when enabled, the selection must be a LandingType, and null
            // fails.
            if (landingsComboBox.Enabled &&	!(landingsComboBox.SelectedItem is LandingType))
            {
                valid = false;
                landingsComboBox.BackColor = Color.Red;
            }
            else
            {
                landingsComboBox.BackColor = Color.White;
            }

            // Both buttons share one result. "Show" and "Show big" are enabled or disabled
            // together.
            showButton.Enabled = showBigButton.Enabled = valid;
        }

        /// <summary>
        /// Adds one entry keyed by the "Flights from" label text. The value joins the two pickers'
        /// displayed texts with the "to" label between them. Dictionary.Add throws on a duplicate
        /// key, so each Add helper may be called at most once per dictionary.
        /// </summary>
        private void AddFlightsPeriodParameter(Dictionary<string, string> parameters)
        {
            parameters.Add(
                flightsFromLabel.Text,
                string.Format("{0} {1} {2}", dateFromPicker.Text, flightsToLabel.Text, dateToPicker.Text));
        }

        /// <summary>
        /// Uses the combo's displayed text, not the selected object, so the text box shows exactly
        /// what the user saw.
        /// </summary>
        private void AddAircraftTypeParameter(Dictionary<string, string> parameters)
        {
            parameters.Add(
                aircraftTypeLabel.Text,
                aircraftTypeComboBox.Text);
        }

        /// <summary>
        /// The key is picked from the selection's runtime type. Anything that is not an
        /// OperationalCondition, including null, is labelled as a pilot function.
        /// </summary>
        private void AddConditionAndFunctionParameter(Dictionary<string, string> parameters)
        {
            string label = null;

            if (conditionFunctionComboBox.SelectedItem is OperationalCondition)
            {
                label = "Operation condition";
            }
            else
            {
                label = "Pilot function";
            }

            parameters.Add(
                label, conditionFunctionComboBox.Text);
        }

        /// <summary>
        /// Keyed by the landings label text, with the combo's displayed text as the value.
        /// </summary>
        private void AddLandingsTypeParameter(Dictionary<string, string> parameters)
        {
            parameters.Add(
                landingsLabel.Text,
                landingsComboBox.Text);
        }

        /// <summary>
        /// Called when show button pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnShowButtonClick(object sender, EventArgs e)
        {
            // Any exception from the provider, the chart updates or the big dialog is caught
            // below. It is shown in the status label and disables print tasks 1 and 2.
            try
            {
                // Get the chart type and parameters
                ChartType chartType = chartTypeComboBox.SelectedValue as ChartType;
                // All parameters are read no matter which chart type is chosen. Values that do not
                // apply are still passed, and the provider receives them unchanged.
                DateTime dateFrom = dateFromPicker.Value;
                DateTime dateTo = dateToPicker.Value;
                AircraftType aircraftType = aircraftTypeComboBox.SelectedItem as AircraftType;
                // The two casts are exclusive. When the combo holds a PilotFunction,
                // operationalCondition is null and pilotFunction is set, and the reverse holds for
                // a condition.
                OperationalCondition operationalCondition = conditionFunctionComboBox.SelectedItem as OperationalCondition;
                PilotFunction pilotFunction = conditionFunctionComboBox.SelectedItem as PilotFunction;
                LandingType landingType = landingsComboBox.SelectedItem as LandingType;

                // Filled by the Add helpers and printed by BeginRtf as the parameters section. An
                // empty dictionary leaves out both the Parameters and Data headings.
                Dictionary<string, string> labels = new Dictionary<string, string>();

                // Decide what statistic to get
                if (chartType != null)
                {
                    // Each case picks three things: the statistic's value type (TimeSpan, int or
                    // decimal), pie or column rendering, and which parameters are listed in the
                    // text.
                    switch (chartType.Type)
                    {
                        // Pie type with period parameters
                        case ChartType.Types.VFRIFR:
                        case ChartType.Types.PilotFunction:
                        // These three pie charts list both the period and the aircraft type,
                        // matching the combos that OnChartTypeChanged enables for them.
                        case ChartType.Types.DayNight:
                        {
                            AddFlightsPeriodParameter(labels);
                            AddAircraftTypeParameter(labels);

                            // All three filters are passed, even though only one of
                            // operationalCondition and pilotFunction can be non-null.
                            StatisticInfo<TimeSpan> statistic = StatisticsProvider.TimeSpanStatisticForPieChart(
                                chartType,
                                dateFrom, dateTo, aircraftType, operationalCondition, pilotFunction);

                            UpdatePieCharts(chartType, labels, statistic);
                            break;
                        }

                        // Pie type with period parameters
                        case ChartType.Types.SingleMultiEngine:
                        case ChartType.Types.SingleMultiPilot:
                        {
                            // Only the period is listed in the text, although the aircraft type
                            // and condition/function values are still passed to the provider.
                            AddFlightsPeriodParameter(labels);

                            StatisticInfo<TimeSpan> statistic = StatisticsProvider.TimeSpanStatisticForPieChart(
                                chartType,
                                dateFrom, dateTo, aircraftType, operationalCondition, pilotFunction);

                            UpdatePieCharts(chartType, labels, statistic);
                            break;
                        }

                        // Pie type with period and condition/function parameters
                        case ChartType.Types.ConditionsAndFunctionsPerAircraftType:
                        {
                            AddFlightsPeriodParameter(labels);
                            // Lists the selected condition or function under a label that depends
                            // on its runtime type.
                            AddConditionAndFunctionParameter(labels);

                            StatisticInfo<TimeSpan> statistic = StatisticsProvider.TimeSpanStatisticForPieChart(
                                chartType,
                                dateFrom, dateTo, aircraftType, operationalCondition, pilotFunction);

                            UpdatePieCharts(chartType, labels, statistic);
                            break;
                        }

                        // Pie type with period and landings parameters
                        case ChartType.Types.LandingsPerAircraftType:
                        case ChartType.Types.LandingsPerPilotFunction:
                        {
                            AddFlightsPeriodParameter(labels);
                            AddLandingsTypeParameter(labels);

                            // Landing counts are integers, so this uses the Int32 provider and the
                            // int overload of UpdatePieCharts, which formats tooltips without
                            // decimals.
                            StatisticInfo<int> statistic = StatisticsProvider.Int32StatisticForPieChart(
                                chartType,
                                dateFrom, dateTo, landingType);

                            UpdatePieCharts(chartType, labels, statistic);
                            break;
                        }

                        // Pie type with period parameters
                        case ChartType.Types.Price:
                        {
                            AddFlightsPeriodParameter(labels);

                            // Price pies take only the period. Values are formatted with two
                            // decimals by the decimal overload of UpdatePieCharts.
                            StatisticInfo<decimal> statistic = StatisticsProvider.DecimalStatisticForPieChart(
                                chartType,
                                dateFrom, dateTo);

                            UpdatePieCharts(chartType, labels, statistic);
                            break;
                        }

                        // Column type with period parameters
                        // Averages
                        case ChartType.Types.UnpaidPricePerAircraft:
                        case ChartType.Types.PricePaidUnpaid:
                        {
                            AddFlightsPeriodParameter(labels);

                            // Decimal columns. The "N2" format is used both on the bars and in the
                            // text.
                            StatisticInfo<decimal> statistic = StatisticsProvider.DecimalStatisticForColumnChart(
                                chartType,
                                dateFrom, dateTo);

                            UpdateColumnCharts(chartType, labels, statistic);
                            break;
                        }

                        // Column type with period parameters
                        // Sums (number)
                        case ChartType.Types.Landings:
                        {
                            AddFlightsPeriodParameter(labels);

                            // Integer sums. "N0" shows them with group separators and no decimals.
                            StatisticInfo<int> statistic = StatisticsProvider.Int32StatisticForColumnChart(
                                chartType,
                                dateFrom, dateTo);

                            UpdateColumnCharts(chartType, labels, statistic);
                            break;
                        }

                        // Column type with period parameters
                        // Sums (time)
                        case ChartType.Types.FlightTimeInfo:
                        case ChartType.Types.OperationalConditions:
                        case ChartType.Types.PICTime:
                        {
                            AddFlightsPeriodParameter(labels);

                            // Time sums. The TimeSpan overload of UpdateColumnCharts encodes each
                            // value as an hours-and-minutes number for display.
                            StatisticInfo<TimeSpan> statistic = StatisticsProvider.TimeSpanStatisticForColumnChart(
                                chartType,
                                dateFrom, dateTo);

                            UpdateColumnCharts(chartType, labels, statistic);
                            break;
                        }

                        // Caught by the handler below, so an unknown chart type only shows its
                        // message in the status label.
                        default: throw new ApplicationException("Unsupported chart type");
                    }
                }

                // Show the big chart if requested
                if (sender == showBigButton)
                    _chartsForm.ShowDialog(this);

                // Reached only after the big dialog is closed, because ShowDialog is modal.
                _statusLabel.Text = "Statistic calculated";
                _statusLabel.ForeColor = Color.Black;
                // Kept for printing: OnPrintPage uses it for the header text and its Group to
                // decide which chart to draw.
                _currentChartType = chartType;

                // Enable the printing tasks
                _tasksPanel.EnableTaskLabel(1);
                // Enables preview (1) and print (2), the task numbers that OnTaskLinkPressed
                // dispatches.
                _tasksPanel.EnableTaskLabel(2);
            }
            catch (Exception ex)
            {
                // The exception message goes straight into the status text, which is coloured with
                // the application's error colour.
                _statusLabel.Text = string.Format("A problem occured while calculating the statistic: {0}", ex.Message);
                _statusLabel.ForeColor = ColorManager.ERROR_COLOR;

                // Disable the printing tasks
                _tasksPanel.DisableTaskLabel(1);
                // Disabling preview and print stops a failed calculation from being printed under
                // the previous chart type.
                _tasksPanel.DisableTaskLabel(2);
            }
        }

        /// <summary>
        /// Escapes the three RTF control characters. Backslashes are handled first, so the
        /// backslashes added in front of braces are not doubled again. For example, "a{b}" becomes
        /// "a\{b\}".
        /// </summary>
        private static string EscapeForRTF(string val)
        {
            return val.Replace("\\", "\\\\").Replace("{", "\\{").Replace("}", "\\}");
        }

        /// <summary>
        /// Starts an RTF document and leaves it open: callers append data rows and then pass the
        /// builder to FinishRtf, which closes it.
        /// </summary>
        private static StringBuilder BeginRtf(ChartType chartType, Dictionary<string, string> parameters)
        {
            StringBuilder rtf = new StringBuilder();

            // \fs18 sets a 9-point body size, since RTF sizes are in half-points. \tqr\tx2904 sets
            // a right-aligned tab stop at 2904 twips, which lines up the values after each \tab.
            rtf.Append(@"{\rtf1 \fs18\tqr\tx2904 ");

            // Chart type
            rtf.Append(@" \b\ul ");
            // The chart type title is drawn at 13 points, bold and underlined, and the formatting
            // is switched back off right after it.
            rtf.Append(@" \fs26 ");
            rtf.Append(EscapeForRTF(EscapeForRTF(chartType.ToString())));
            rtf.Append(@"\fs18 ");
            rtf.Append(@"\b0\ul0 ");
            rtf.Append(@" \line ");

            // Without parameters, the data rows follow the title line directly, with no headings.
            if (parameters != null && parameters.Count > 0)
            {
                rtf.Append(@" \line ");

                // Parameters
                rtf.Append(@" \i\ul ");
                rtf.Append(@" \fs22 ");
                rtf.Append(EscapeForRTF("Parameters"));
                rtf.Append(@"\fs18 ");
                rtf.Append(@" \i0\ul0 ");
                rtf.Append(@" \line ");

                foreach (string label in parameters.Keys)
                {
                    // The doubled braces in the format string produce literal RTF braces, so each
                    // value sits in its own group after the tab.
                    rtf.Append(string.Format(@"{0}: {{\tab {1}}} \line ", EscapeForRTF(label), EscapeForRTF(parameters[label])));
                }

                rtf.Append(@" \line ");

                // Data
                rtf.Append(@" \i\ul ");
                rtf.Append(@" \fs22 ");
                rtf.Append(EscapeForRTF("Data"));
                rtf.Append(@"\fs18 ");
                rtf.Append(@" \i0\ul0 ");
                rtf.Append(@" \line ");
            }

            return rtf;
        }

        private static string FinishRtf(StringBuilder rtf)
        {
            // Closes the group opened by "{\rtf1" in BeginRtf. The RTF is not well formed until
            // this brace is added.
            rtf.Append("}");
            // A single pass over the whole text, user values included. Each pair of spaces becomes
            // one, so a run of three spaces ends up as two.
            rtf.Replace("  ", " ");
            return rtf.ToString();
        }

        /// <summary>
        /// Converts a TimeSpan statistic into pie values in minutes, tooltips in hours:minutes and
        /// slice displacements, then sends the same arrays to both pie charts. Null or empty data
        /// clears both charts and shows "No data found".
        /// </summary>
        private void UpdatePieCharts(
            ChartType chartType,
            Dictionary<string, string> parameters,
            StatisticInfo<TimeSpan> statistic)
        {
            if (statistic.Data != null && statistic.Data.Length > 0)
            {
                decimal minValue = decimal.MaxValue;
                decimal maxValue = decimal.MinValue;

                decimal[] values = new decimal[statistic.Data.Length];
                string[] tooltips = new string[statistic.Data.Length];

                for (int i = 0; i < statistic.Data.Length; i++)
                {
                    // Negative durations are clamped to zero. The clamped value is written back
                    // into statistic.Data, so the caller's array changes too.
                    if (statistic.Data[i].Ticks < 0)
                        statistic.Data[i] = new TimeSpan();

                    // Slice sizes are in minutes. The decimal cast keeps any fraction of a minute.
                    values[i] = (decimal)statistic.Data[i].TotalMinutes;
                    // Shows whole total hours and the minute component. For example, 125 minutes
                    // gives TotalHours 2.08, cast to 2, and Minutes 5, so "2:05". A 26-hour total
                    // shows as "26:05" rather than wrapping at a day.
                    tooltips[i] = string.Format("{0}:{1:00}", (int)statistic.Data[i].TotalHours, statistic.Data[i].Minutes);

                    if (minValue > values[i])
                        minValue = values[i];

                    if (maxValue < values[i])
                        maxValue = values[i];
                }

                float[] displacements = new float[statistic.Data.Length];
                // Maps values linearly so the largest slice gets MIN_DISPLACEMENT and the smallest
                // gets MAX_DISPLACEMENT. If all values are equal, the range would be zero; the
                // factor 1 avoids dividing by it, and every slice gets 0.05.
                decimal diffRange = maxValue == minValue ? 1M : (MAX_DISPLACEMENT - MIN_DISPLACEMENT) / (maxValue - minValue);

                for (int i = 0; i < values.Length; i++)
                {
                    // For example, values 30, 60 and 90 give a factor of 0.05/60. So 90 gives
                    // 0.05, 60 gives 0.075 and 30 gives 0.1.
                    displacements[i] = (float)(MIN_DISPLACEMENT + (maxValue - values[i]) * diffRange);
                }

                // The small chart and the big form's chart get the same array instances.
                UpdatePieChart(
                    pieChartControl,
                    textDataRichtTextBox,
                    chartType,
                    parameters,
                    values,
                    displacements, 
                    statistic.CategoryNames, tooltips);

                UpdatePieChart(
                    _chartsForm.pieChartControl,
                    _chartsForm.textDataRichtTextBox,
                    chartType,
                    parameters,
                    values,
                    displacements, 
                    statistic.CategoryNames, tooltips);
            }
            else
            {
                // Passing null values makes UpdatePieChart clear the chart and write "No data
                // found" under the title and parameters.
                UpdatePieChart(
                    pieChartControl,
                    textDataRichtTextBox,
                    chartType,
                    parameters,
                    null, null, null, null);

                UpdatePieChart(
                    _chartsForm.pieChartControl,
                    _chartsForm.textDataRichtTextBox,
                    chartType,
                    parameters,
                    null, null, null, null);
            }
        }

        /// <summary>
        /// Same steps as the TimeSpan overload, but uses the decimal values directly.
        /// </summary>
        private void UpdatePieCharts(
            ChartType chartType,
            Dictionary<string, string> parameters,
            StatisticInfo<decimal> statistic)
        {
            if (statistic.Data != null && statistic.Data.Length > 0)
            {
                decimal minValue = decimal.MaxValue;
                decimal maxValue = decimal.MinValue;

                decimal[] values = new decimal[statistic.Data.Length];
                string[] tooltips = new string[statistic.Data.Length];

                for (int i = 0; i < statistic.Data.Length; i++)
                {
                    // Negative amounts are clamped to zero in place in the caller's array, so no
                    // slice gets a negative size.
                    if (statistic.Data[i] < 0)
                        statistic.Data[i] = 0;

                    values[i] = statistic.Data[i];
                    // "N2" gives two decimals with group separators in the current culture.
                    tooltips[i] = string.Format("{0:N2}", statistic.Data[i]);

                    if (minValue > values[i])
                        minValue = values[i];

                    if (maxValue < values[i])
                        maxValue = values[i];
                }

                float[] displacements = new float[statistic.Data.Length];
                decimal diffRange = maxValue == minValue ? 1M : (MAX_DISPLACEMENT - MIN_DISPLACEMENT) / (maxValue - minValue);

                for (int i = 0; i < values.Length; i++)
                {
                    displacements[i] = (float)(MIN_DISPLACEMENT + (maxValue - values[i]) * diffRange);
                }

                UpdatePieChart(
                    pieChartControl,
                    textDataRichtTextBox,
                    chartType,
                    parameters,
                    values,
                    displacements, 
                    statistic.CategoryNames, tooltips);

                UpdatePieChart(
                    _chartsForm.pieChartControl,
                    _chartsForm.textDataRichtTextBox,
                    chartType,
                    parameters,
                    values,
                    displacements,
                    statistic.CategoryNames, tooltips);
            }
            else
            {
                UpdatePieChart(
                    pieChartControl,
                    textDataRichtTextBox,
                    chartType,
                    parameters,
                    null, null, null, null);

                UpdatePieChart(
                    _chartsForm.pieChartControl,
                    _chartsForm.textDataRichtTextBox,
                    chartType,
                    parameters,
                    null, null, null, null);
            }
        }

        /// <summary>
        /// Integer version of the same pie pipeline. Counts are widened to decimal for the chart
        /// and min/max.
        /// </summary>
        private void UpdatePieCharts(
            ChartType chartType,
            Dictionary<string, string> parameters,
            StatisticInfo<int> statistic)
        {
            if (statistic.Data != null && statistic.Data.Length > 0)
            {
                decimal minValue = decimal.MaxValue;
                decimal maxValue = decimal.MinValue;

                decimal[] values = new decimal[statistic.Data.Length];
                string[] tooltips = new string[statistic.Data.Length];

                for (int i = 0; i < statistic.Data.Length; i++)
                {
                    if (statistic.Data[i] < 0)
                        statistic.Data[i] = 0;

                    values[i] = statistic.Data[i];
                    // Plain integer text, with no separators.
                    tooltips[i] = string.Format("{0}", statistic.Data[i]);

                    if (minValue > values[i])
                        minValue = values[i];

                    if (maxValue < values[i])
                        maxValue = values[i];
                }

                float[] displacements = new float[statistic.Data.Length];
                decimal diffRange = maxValue == minValue ? 1M : (MAX_DISPLACEMENT - MIN_DISPLACEMENT) / (maxValue - minValue);

                for (int i = 0; i < values.Length; i++)
                {
                    displacements[i] = (float)(MIN_DISPLACEMENT + (maxValue - values[i]) * diffRange);
                }

                UpdatePieChart(
                    pieChartControl,
                    textDataRichtTextBox,
                    chartType,
                    parameters,
                    values,
                    displacements,
                    statistic.CategoryNames, tooltips);

                UpdatePieChart(
                    _chartsForm.pieChartControl,
                    _chartsForm.textDataRichtTextBox,
                    chartType,
                    parameters,
                    values,
                    displacements,
                    statistic.CategoryNames, tooltips);
            }
            else
            {
                UpdatePieChart(
                    pieChartControl,
                    textDataRichtTextBox,
                    chartType,
                    parameters,
                    null, null, null, null);

                UpdatePieChart(
                    _chartsForm.pieChartControl,
                    _chartsForm.textDataRichtTextBox,
                    chartType,
                    parameters,
                    null, null, null, null);
            }
        }

        /// <summary>
        /// Sets one pie chart's values, displacements, texts and tooltips, and writes a matching
        /// row per value into the given text box.
        /// </summary>
        private static void UpdatePieChart(
            PieChartControl pieChartControl,
            RichTextBox textDataRichtTextBox,
            ChartType chartType,
            Dictionary<string, string> parameters,
            decimal[] values,
            float[] displacements,
            string[] categoryNames,
            string[] tooltips)
        {
            StringBuilder rtf = BeginRtf(chartType, parameters);

            // The displacements, names and tooltips are only used when values is non-empty, so
            // they may be null in the empty case.
            if (values != null && values.Length > 0)
            {
                pieChartControl.Values = values;
                pieChartControl.SliceRelativeDisplacements = displacements;
                // The names may be null or shorter than values. The text rows below then fall back
                // to "Category" plus the index.
                pieChartControl.Texts = categoryNames;
                pieChartControl.ToolTips = tooltips;

                for (int i = 0; i < values.Length; i++)
                {
                    string title = string.Empty;

                    if (categoryNames != null && i < categoryNames.Length)
                        title += string.Format("{0}", categoryNames[i]);
                    else
                        title += string.Format("Category {0}", i);

                    string tooltip = string.Empty;

                    // If a tooltip is missing, the raw decimal value is printed instead.
                    if (tooltips != null && i < tooltips.Length)
                        tooltip += tooltips[i];
                    else
                        tooltip += values[i].ToString();

                    rtf.Append(
                        string.Format(
                            @"{0}: {{\tab {1}}} \line ",
                            EscapeForRTF(title), EscapeForRTF(tooltip)));
                }
            }
            else
            {
                // Only Values is cleared; the other arrays from an earlier call stay on the
                // control.
                pieChartControl.Values = null;

                rtf.Append(EscapeForRTF("No data found"));
            }

            // Replacing the RTF discards earlier results. The printing code pages through this
            // same text.
            textDataRichtTextBox.Rtf = FinishRtf(rtf);
        }

        /// <summary>
        /// Widens integer data to decimal and draws both column charts with "N0" formatting. Only
        /// the big chart's flag is true, which doubles the number of vertical axis steps.
        /// </summary>
        private void UpdateColumnCharts(
            BusinessObjects.MetaData.ChartType chartType, 
            Dictionary<string, string> parameters,
            StatisticInfo<int> statistic)
        {
            // Data must not be null here. An empty array reaches UpdateColumnChart, which hides
            // the chart and writes "No data found".
            decimal[] data = new decimal[statistic.Data.Length];

            for (int i = 0; i < data.Length; i++)
                data[i] = statistic.Data[i];

            UpdateColumnChart(
                columnChartControl,
                columnChartLegend,
                textDataRichtTextBox,
                chartType,
                parameters,
                data,
                statistic.CategoryNames,
                statistic.GroupsInfo, "N0", false);

            UpdateColumnChart(
                _chartsForm.columnChartControl,
                _chartsForm.columnChartLegend,
                _chartsForm.textDataRichtTextBox,
                chartType,
                parameters,
                data,
                statistic.CategoryNames,
                statistic.GroupsInfo, "N0", true);
        }

        /// <summary>
        /// Decimal version: the values are copied unchanged and formatted with two decimals.
        /// </summary>
        private void UpdateColumnCharts(
            BusinessObjects.MetaData.ChartType chartType, 
            Dictionary<string, string> parameters,
            StatisticInfo<decimal> statistic)
        {
            decimal[] data = new decimal[statistic.Data.Length];

            for (int i = 0; i < data.Length; i++)
                data[i] = statistic.Data[i];

            UpdateColumnChart(
                columnChartControl,
                columnChartLegend,
                textDataRichtTextBox,
                chartType,
                parameters,
                data,
                statistic.CategoryNames,
                statistic.GroupsInfo, "N2", false);

            UpdateColumnChart(
                _chartsForm.columnChartControl,
                _chartsForm.columnChartLegend,
                _chartsForm.textDataRichtTextBox,
                chartType,
                parameters,
                data,
                statistic.CategoryNames,
                statistic.GroupsInfo, "N2", true);
        }

        /// <summary>
        /// Turns each duration into a number whose last two digits are minutes, so the custom
        /// format @"0\:00" shows it as hours:minutes.
        /// </summary>
        private void UpdateColumnCharts(BusinessObjects.MetaData.ChartType chartType, Dictionary<string, string> parameters, StatisticInfo<TimeSpan> statistic)
        {
            decimal[] data = new decimal[statistic.Data.Length];

            for (int i = 0; i < data.Length; i++)
            {
                int totalMinutes = (int)statistic.Data[i].TotalMinutes;
                // For example, 125 minutes gives 2*100 + 5 = 205, which formats as "2:05". Seconds
                // are dropped by the int cast.
                data[i] = (decimal)((totalMinutes / 60) * 100 + totalMinutes % 60);
            }

            UpdateColumnChart(
                columnChartControl,
                columnChartLegend,
                textDataRichtTextBox,
                chartType,
                parameters,
                data,
                statistic.CategoryNames,
                statistic.GroupsInfo, @"0\:00", false);

            UpdateColumnChart(
                _chartsForm.columnChartControl,
                _chartsForm.columnChartLegend,
                _chartsForm.textDataRichtTextBox,
                chartType,
                parameters,
                data,
                statistic.CategoryNames,
                statistic.GroupsInfo, @"0\:00", true);
        }

        /// <summary>
        /// Rebuilds one column chart and its legend from flat data and writes a text section for
        /// each category.
        /// </summary>
        private static void UpdateColumnChart(
            Chart columnChartControl,
            ChartLegend columnChartLegend,
            RichTextBox textDataRichtTextBox,
            BusinessObjects.MetaData.ChartType chartType,
            Dictionary<string, string> parameters,
            decimal[] data,
            string[] categoryNames,
            GroupsInfo groupsInfo,
            string valuesFormat,
            bool isBigChart)
        {
            StringBuilder rtf = BeginRtf(chartType, parameters);

            if (data != null && data.Length > 0)
            {
                columnChartControl.ChartDescription.Columns.Clear();
                columnChartLegend.ChartLegendDescription.Items.Clear();

                // Without group info, each value is its own group of one column.
                columnChartControl.ChartDescription.ColumnsPerGroup = groupsInfo == null ? 1 : groupsInfo.CategoriesPerGroup;

                string lastCategoryTitle = null;

                for (int i = 0; i < data.Length; i++)
                {
                    // Negative values are drawn and listed as zero.
                    decimal value = Math.Max(0, data[i]);
                    ChartColumn column = columnChartControl.AddColumn(value);

                    // Without group info, this fixed placeholder is used as both the legend text
                    // and the row label.
                    string labelHeader = "{0}";

                    if (groupsInfo != null)
                        labelHeader = groupsInfo.GetCategoryName(i);

                    string title;

                    // Names are looked up by column index, not by group index. A missing name
                    // gives "Group" plus the index.
                    if (categoryNames != null && i < categoryNames.Length)
                        title = categoryNames[i];
                    else
                        title = string.Format("Group {0}", i);

                    // Titles only the middle column of each group. With 3 per group, (1.5 - 0.5) =
                    // 1, so index 1 in each group. With 4, 1.5 truncates to 1. With 1, every
                    // column is titled.
                    if (i % columnChartControl.ChartDescription.ColumnsPerGroup == 
                        (int)(((decimal)columnChartControl.ChartDescription.ColumnsPerGroup / 2) - 0.5M))
                        column.Title = title;

                    // Adjacent columns with the same title share one underlined heading in the
                    // text. A title that repeats later, after a different one, gets a new heading.
                    if (lastCategoryTitle != title)
                    {
                        rtf.Append(@" \line ");
                        rtf.Append(@" \ul ");
                        rtf.Append(EscapeForRTF(title));
                        rtf.Append(@" \ul0 ");
                        rtf.Append(@" \line ");
                        lastCategoryTitle = title;
                    }

                    // Only the first group's columns add legend items, so each category appears
                    // once. The colour index is capped at the last palette entry.
                    if (groupsInfo == null || i < groupsInfo.CategoriesPerGroup)
                        columnChartLegend.AddItem(columnChartControl.ChartDescription.ItemColors[
                            Math.Min(i, columnChartControl.ChartDescription.ItemColors.Length - 1)], labelHeader);

                    // Row labels are escaped. Values are not; they are numeric strings built from
                    // valuesFormat.
                    rtf.Append(
                        string.Format(
                            @"{0}: {{\tab {1}}} \line ",
                            EscapeForRTF(labelHeader), value.ToString(valuesFormat)));
                }

                columnChartControl.AdjustVerticalAxis();
                // The axis range is split into 4 steps on the big chart and 2 on the small one.
                // For example, a range from 0 to 800 gives a step of 200 or 400.
                columnChartControl.ChartDescription.VerticalAxisStep = (columnChartControl.ChartDescription.VerticalAxisMaxValue - columnChartControl.ChartDescription.VerticalAxisMinValue) / (isBigChart ? 4 : 2);
                columnChartControl.ChartDescription.ColumnTextFormat = valuesFormat;

                // The column chart is hidden by InitializeCharts and becomes visible only once
                // data has been drawn.
                columnChartControl.Visible = columnChartLegend.Visible = true;

                columnChartControl.Invalidate();
                columnChartLegend.Invalidate();
            }
            else
            {
                rtf.Append(EscapeForRTF("No data found"));
                // Both the chart and its legend are hidden when there is no data; only the text
                // explains why.
                columnChartControl.Visible = columnChartLegend.Visible = false;
            }

            textDataRichtTextBox.Rtf = FinishRtf(rtf);
        }

        /// <summary>
        /// Bounds for pie slice displacement. The largest slice sits at MIN and the smallest at
        /// MAX.
        /// </summary>
        private static readonly decimal MIN_DISPLACEMENT = 0.05M;
        private static readonly decimal MAX_DISPLACEMENT = 0.1M;

        /// <summary>
        /// Initializes the pie chart control and the columns chart control
        /// </summary>
        /// <param name="group"></param>
        /// <param name="pieChartControl"></param>
        /// <param name="columnChartControl"></param>
        /// <param name="columnChartLegend"></param>
        /// <param name="isBigColumnChart"></param>
        private static void InitializeCharts(
            ChartType.Groups group,
            PieChartControl pieChartControl, Chart columnChartControl, ChartLegend columnChartLegend,
            bool isBigColumnChart)
        {
            // Show the right charts
            switch (group)
            {
                // The legend is visible from the start, but the column chart stays hidden until
                // the first successful update shows it.
                case ChartType.Groups.VerticalColumn:
                {
                    columnChartControl.Visible = false;
                    columnChartLegend.Visible = true;
                    pieChartControl.Visible = false;
                    break;
                }

                // Pie group: only the pie control is visible, and it stays visible even when the
                // data is empty.
                case ChartType.Groups.Pie:
                {
                    columnChartControl.Visible = false;
                    columnChartLegend.Visible = false;
                    pieChartControl.Visible = true;
                    break;

                }

                // Reached only for groups other than column and pie. Prepare also throws for
                // these, before it gets here.
                default: throw new ApplicationException("Unsupported chart type group");
            }

            // Pie margins are the same for the small and big copies; only the column chart
            // settings depend on isBigColumnChart.
            pieChartControl.LeftMargin =
            pieChartControl.RightMargin = 10;

            pieChartControl.TopMargin =
            pieChartControl.BottomMargin = 5;

            pieChartControl.FitChart = true;
            pieChartControl.SliceRelativeHeight = 0.15F;
            pieChartControl.InitialAngle = 0F;
            pieChartControl.EdgeLineWidth = 1F;
            pieChartControl.ShadowStyle = ShadowStyle.UniformShadow;
            pieChartControl.EdgeColorType = EdgeColorType.FillColor;

            columnChartControl.ChartDescription.MainTitle = string.Empty;
            columnChartControl.ChartDescription.RenderingMode = ChartRenderingMode.SmartAntiAlias;
            columnChartControl.ChartDescription.DisplayHiddenSides = false;

            // The big chart gets larger bottom and left margins to make room for its larger fonts.
            columnChartControl.ChartDescription.BottomMargin = isBigColumnChart ? 125 : 75;
            columnChartControl.ChartDescription.LeftMargin = isBigColumnChart ? 60 : 45;
            columnChartControl.ChartDescription.RightMargin = 5;

            // The fonts are rebuilt with their current family but a size of 8 or 6 points. Column
            // values are also set to italic.
            columnChartControl.ChartDescription.ColumnFont = new Font(
                columnChartControl.ChartDescription.ColumnFont.FontFamily, isBigColumnChart ? 8 : 6, FontStyle.Italic);

            columnChartControl.ChartDescription.ColumnTitleFont = new Font(
                columnChartControl.ChartDescription.ColumnTitleFont.FontFamily, isBigColumnChart ? 8 : 6);
            columnChartControl.ChartDescription.LegendFont = new Font(
                columnChartControl.ChartDescription.LegendFont.FontFamily, isBigColumnChart ? 8 : 6);

            // A single gap value of 20 is applied between columns or groups.
            columnChartControl.ChartDescription.MarginsBetweenColumnsOrGroups = new int[] { 20 };

            columnChartLegend.ChartLegendDescription.MainTitle = string.Empty;
            columnChartLegend.ChartLegendDescription.ItemBottomMargin = 10;
            // Legend items use their existing family at 10 points. The main title is blanked,
            // replacing the designer's placeholder.
            columnChartLegend.ChartLegendDescription.ItemFont = new Font(
                columnChartLegend.ChartLegendDescription.ItemFont.FontFamily, 10);
        }

        #region Printing
        /// <summary>
        /// Handles the three task links. All three dialogs share printDocument, so page setup
        /// choices carry over to preview and print.
        /// </summary>
        private void OnTaskLinkPressed(object sender, TaskLinkEventArgs e)
        {
            switch (e.TaskNumber)
            {
                case 0:
                    pageSetupDialog.ShowDialog();
                    break;

                case 1:
                    // FindForm must return the hosting form here, or this line throws. The preview
                    // dialog is then opened maximized.
                    printPreviewDialog.Size = FindForm().Size;
                    printPreviewDialog.Location = FindForm().Location;
                    printPreviewDialog.WindowState = FormWindowState.Maximized;
                    printPreviewDialog.ShowDialog(this);
                    break;

                case 2:
                    // Prints only when the user confirms the print dialog.
                    if (printDialog.ShowDialog() == DialogResult.OK)
                        printDocument.Print();
                    break;

                // Any task number other than 0, 1 or 2 throws from inside the event handler.
                default: throw new ApplicationException("Unsupported task number");
            }
        }

        void OnBeginPrint(object sender, PrintEventArgs e)
        {
            // Reset at the start of each run, so every preview or print begins on page 0 with the
            // first character.
            _nextCharToPrint = 0;
            _currentPage = 0;
        }

        /// <summary>
        /// Lays out each page from top to bottom: title, rule, chart header, the chart on page 0,
        /// then the text, with a footer at the bottom. y is an offset from MarginBounds.Y.
        /// </summary>
        void OnPrintPage(object sender, PrintPageEventArgs e)
        {
            // Where are we on the page?
            int y = 0;
            // Also sets the footer height and the space kept free at the bottom for the footer.
            int titleHeight = 0;

            // Print the main title
            using (Font titleFont = new Font(textDataRichtTextBox.Font.FontFamily, 8))
            using (Pen blackPen = new Pen(Color.Black))
            {
                StringFormat titleFormat = new StringFormat();
                titleFormat.Alignment = StringAlignment.Far;
                titleFormat.LineAlignment = StringAlignment.Center;

                // The measured height is rounded to the nearest pixel.
                titleHeight = (int)(e.Graphics.MeasureString(FindForm().Text, titleFont).Height + 0.5);
                Rectangle titleRect = new Rectangle(e.MarginBounds.X, e.MarginBounds.Y + y, e.MarginBounds.Width, titleHeight);

                e.Graphics.DrawString(FindForm().Text, titleFont, Brushes.Black, titleRect, titleFormat);
                // A rule is drawn 1.5 title heights below the top margin, between the title and
                // the content.
                e.Graphics.DrawLine(blackPen, e.MarginBounds.Left, e.MarginBounds.Top + (int)(titleHeight * 1.5), e.MarginBounds.Right, e.MarginBounds.Top + (int)(titleHeight * 1.5));

                // Content starts two title heights down, just below the rule.
                y += 2 * titleHeight;

                if (_currentChartType != null)
                {
                    // Print the chart type
                    float chartTypeTitleHeight = 0F;

                    using (Font chartTypeTitleFont = new Font(textDataRichtTextBox.Font.FontFamily, 36, FontStyle.Underline))
                    {
                        StringFormat chartTypeTitleFormat = new StringFormat();
                        chartTypeTitleFormat.Alignment = StringAlignment.Center;
                        chartTypeTitleFormat.LineAlignment = StringAlignment.Center;

                        string chartTypeTitle = _currentChartType.ToString();
                        chartTypeTitleHeight = e.Graphics.MeasureString(chartTypeTitle, chartTypeTitleFont).Height;

                        // Measured with wrapping inside the margin width, so a long chart name
                        // that wraps makes the header taller.
                        int chartTypeHeaderHeight = (int)(e.Graphics.MeasureString(chartTypeTitle, chartTypeTitleFont, e.MarginBounds.Size, chartTypeTitleFormat).Height + 0.5);
                        Rectangle chartTypeHeaderRect = new Rectangle(e.MarginBounds.X, e.MarginBounds.Y + y, e.MarginBounds.Width, chartTypeHeaderHeight);

                        e.Graphics.DrawString(chartTypeTitle, chartTypeTitleFont, Brushes.Black, chartTypeHeaderRect, chartTypeTitleFormat);

                        // Leaves a gap of half a single-line title height after the header.
                        y += (int)(chartTypeHeaderHeight + 0.5 * chartTypeTitleHeight);
                    }

                    // Only the first page gets the chart image; later pages contain only the
                    // remaining text.
                    if (_currentPage == 0)
                    {
                        // Print the chart itself on the first page
                        Rectangle chartRect = new Rectangle(e.MarginBounds.X, e.MarginBounds.Y + y, e.MarginBounds.Width,
                            e.MarginBounds.Width * pieChartControl.Height / pieChartControl.Width);

                        // chartRect starts with the pie control's aspect ratio. For columns, the
                        // width is split between chart and legend in proportion to their widths.
                        // For example, 650 × 474/605 gives 509 for the columns, and the height
                        // becomes 509 × 243/474, or 260.
                        if (_currentChartType.Group == ChartType.Groups.VerticalColumn)
                        {
                            Rectangle chartColumnRect = chartRect;
                            chartColumnRect.Width = chartColumnRect.Width * columnChartControl.Width / (columnChartControl.Width + columnChartLegend.Width);
                            chartRect.Height = chartColumnRect.Height = chartColumnRect.Width * columnChartControl.Height / columnChartControl.Width;

                            Rectangle chartLegendRect = chartRect;
                            chartLegendRect.X += chartColumnRect.Width; chartLegendRect.Width -= chartColumnRect.Width;

                            columnChartControl.DoDraw(e.Graphics, chartColumnRect);
                            columnChartLegend.DoDraw(e.Graphics, chartLegendRect);
                        }
                        else if (_currentChartType.Group == ChartType.Groups.Pie)
                        {
                            // The pie is drawn at full margin width, with the pie control's aspect
                            // ratio.
                            pieChartControl.DoDraw(e.Graphics, chartRect);
                        }
                        else throw new ApplicationException("Unsupported group");

                        // The text starts below the chart, after another half-title-height gap.
                        y += chartRect.Height + (int)(0.5 * chartTypeTitleHeight);
                    }
                }

                // Print the footer
                StringFormat footerFormat = new StringFormat();
                footerFormat.Alignment = StringAlignment.Center;
                footerFormat.LineAlignment = StringAlignment.Center;

                // Print time uses the general short pattern "g" in the current culture.
                string printTime = DateTime.Now.ToString("g");
                string pageNumber = string.Format("Page {0}", _currentPage + 1);

                // The footer takes the last title height inside the bottom margin.
                Rectangle footerRect = new Rectangle(e.MarginBounds.X, e.MarginBounds.Y + e.MarginBounds.Height - titleHeight, e.MarginBounds.Width, titleHeight);

                e.Graphics.DrawString(printTime, titleFont, Brushes.Black, footerRect, footerFormat);
                // The same rectangle is used twice: the time is centred and the page number
                // right-aligned.
                footerFormat.Alignment = StringAlignment.Far;
                e.Graphics.DrawString(pageNumber, titleFont, Brushes.Black, footerRect, footerFormat);

                // A rule is drawn 1.5 title heights above the bottom margin, mirroring the top
                // rule.
                e.Graphics.DrawLine(blackPen, e.MarginBounds.Left, e.MarginBounds.Top + e.MarginBounds.Height - (int)(titleHeight * 1.5), e.MarginBounds.Right, e.MarginBounds.Top + e.MarginBounds.Height - (int)(titleHeight * 1.5));
            }

            // Print the rest of the text
            {
                // The text area runs from y down to two title heights above the bottom margin,
                // leaving room for the footer and its rule.
                Rectangle bounds = new Rectangle(e.MarginBounds.X, e.MarginBounds.Y + y, e.MarginBounds.Width, e.MarginBounds.Height - y - 2 * titleHeight);
                // These event args carry the reduced rectangle as their margin bounds, so
                // FormatRange renders the text only into that area.
                PrintPageEventArgs ep = new PrintPageEventArgs(e.Graphics, bounds, e.PageBounds, e.PageSettings);

                // The return value is stored as the offset where the next page resumes.
                _nextCharToPrint = textDataRichtTextBox.FormatRange(false, ep, _nextCharToPrint, textDataRichtTextBox.TextLength);

                // More pages are requested until the whole text has been rendered.
                if (_nextCharToPrint < textDataRichtTextBox.TextLength)
                    e.HasMorePages = true;
                else
                    e.HasMorePages = false;

                // Counted after the page has been laid out, so page 0 is the only page that draws
                // the chart.
                _currentPage++;
            }
        }

        void OnEndPrint(object sender, PrintEventArgs e)
        {
            // Called once after the last page of every print or preview run.
            textDataRichtTextBox.FormatRangeDone();
        }
        #endregion
    }
}
