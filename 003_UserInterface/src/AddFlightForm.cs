/*
 * Declares a partial wizard form, derived from CustomControls.WizardForm, as fields for its tab
 * pages, panels, group boxes, time and number controls, combo boxes, radio buttons and buttons,
 * together with business-object references and two boolean flags kept as form state. Its Dispose
 * override releases the form's component container before handing off to the base class.
 */
using System.Windows.Forms;
using UserInterface.Properties;
using BusinessObjects;

namespace UserInterface
{
    public partial class AddFlightForm : CustomControls.WizardForm
    {
        /// <summary>
        /// Component container released by Dispose; it can still be null at disposal, so Dispose
        /// checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UIComponents.ImageSet minimizeMaximizeImageSet;
        private TabPage generalDataTabPage;
        private TabPage timesTabPage;
        /// <summary>
        /// Four VistaButton fields named only by number, with no tab or panel tying them to a page.
        /// </summary>
        private CustomControls.VistaButton vistaButton1;
        private CustomControls.VistaButton vistaButton2;
        private CustomControls.VistaButton vistaButton3;
        private CustomControls.VistaButton vistaButton4;
        private TabPage logbookTabPage;
        private UIComponents.XPPanelGroup xpPanelGroup2;
        private UIComponents.XPPanel xpPanel1;
        private TabPage routeTabPage;
        private TabPage operationConditionsTabPage;
        private TabPage pilotFunctionTabPage;
        private TabPage landingsTabPage;
        private FlowLayoutPanel logbooksPanel;
        private CustomControls.OutlookGroupBox outlookGroupBox6;
        private CustomControls.CustomDateTimePicker datePicker;
        private Label label15;
        private CustomControls.OutlookGroupBox outlookGroupBox2;
        private TextBox aircraftTypeTextBox;
        private CustomControls.CustomComboBox aircraftComboBox;
        private Label label6;
        private Label label8;
        private UIComponents.XPPanel xpPanel2;
        private CustomControls.OutlookGroupBox outlookGroupBox7;
        private RadioButton multiPilotRadioButton;
        private RadioButton singlePilotRadioButton;
        private CustomControls.OutlookGroupBox outlookGroupBox8;
        private RadioButton multiEngineRadioButton;
        private RadioButton singleEngineRadioButton;
        private UIComponents.XPPanel xpPanel3;
        private CustomControls.OutlookGroupBox outlookGroupBox9;
        private Label label17;
        private TextBox picTextBox;
        private UIComponents.XPPanelGroup xpPanelGroup3;
        private UIComponents.XPPanel xpPanel4;
        private CustomControls.OutlookGroupBox outlookGroupBox10;
        private Label label16;
        private CustomControls.CustomComboBox departureAirportComboBox;
        private Label label14;
        private CustomControls.CustomComboBox arrivalAirportComboBox;
        private UIComponents.XPPanelGroup xpPanelGroup1;
        private UIComponents.XPPanel examplePanel2;
        private CustomControls.OutlookGroupBox outlookGroupBox1;
        private TabPage remarkTabPage;
        private TabPage instructionTabPage;
        private TabPage pricesTabPage;
        private UIComponents.XPPanelGroup xpPanelGroup4;
        private UIComponents.XPPanel xpPanel5;
        private CustomControls.OutlookGroupBox outlookGroupBox11;
        private UIComponents.XPPanelGroup xpPanelGroup5;
        private UIComponents.XPPanel xpPanel6;
        private CustomControls.OutlookGroupBox outlookGroupBox12;
        private UIComponents.XPPanelGroup xpPanelGroup6;
        private UIComponents.XPPanel xpPanel7;
        private CustomControls.OutlookGroupBox outlookGroupBox13;
        private UIComponents.XPPanelGroup xpPanelGroup7;
        private UIComponents.XPPanel remarkPanel;
        private CustomControls.OutlookGroupBox outlookGroupBox14;
        private UIComponents.XPPanelGroup xpPanelGroup8;
        private UIComponents.XPPanel xpPanel9;
        private CustomControls.OutlookGroupBox outlookGroupBox15;
        private UIComponents.XPPanelGroup xpPanelGroup9;
        private UIComponents.XPPanel pricesPanel;
        private CustomControls.OutlookGroupBox outlookGroupBox16;
        private UIComponents.XPPanel xpPanel11;
        private CustomControls.OutlookGroupBox outlookGroupBox17;
        /// <summary>
        /// Airborne and block time each pair one FlightTimeControl duration field with a start and
        /// an end TimeControl; the same three-field layout recurs for night, IFR and instruction
        /// time.
        /// </summary>
        private JAA_BAZL_Logbook.FlightTimeControl airborneTimeControl;
        private Label label3;
        private Label label1;
        private JAA_BAZL_Logbook.TimeControl flightTimeStartControl;
        private JAA_BAZL_Logbook.TimeControl flightTimeEndControl;
        private Label label2;
        private JAA_BAZL_Logbook.FlightTimeControl blockTimeControl;
        private JAA_BAZL_Logbook.TimeControl blockTimeEndControl;
        private Label label4;
        private Label label42;
        private JAA_BAZL_Logbook.TimeControl blockTimeStartControl;
        private Label label43;
        private UIComponents.XPPanel xpPanel12;
        private CustomControls.OutlookGroupBox outlookGroupBox18;
        /// <summary>
        /// Multi-pilot, multi-engine and single-engine time are declared as plain FlightTimeControl
        /// fields, with no start or end controls beside them.
        /// </summary>
        private JAA_BAZL_Logbook.FlightTimeControl multiPilotTimeControl;
        private Label label44;
        private CustomControls.OutlookGroupBox outlookGroupBox19;
        private JAA_BAZL_Logbook.FlightTimeControl multiEngineTimeControl;
        private Label label45;
        private JAA_BAZL_Logbook.FlightTimeControl singleEngineTimeControl;
        private Label label46;
        private Label label19;
        private JAA_BAZL_Logbook.TimeControl nightTimeStartControl;
        private JAA_BAZL_Logbook.TimeControl nightTimeEndControl;
        private Label label20;
        /// <summary>
        /// Night time has three radio buttons (entry, whole flight, none) next to its start, end
        /// and FlightTimeControl fields; the IFR fields further down repeat this grouping.
        /// </summary>
        private RadioButton nightTimeEntryRadioButton;
        private RadioButton nightWholeFlightRadioButton;
        private RadioButton nightNoneRadioButton;
        private JAA_BAZL_Logbook.FlightTimeControl nightTimeControl;
        private Label label18;
        private UIComponents.XPPanel xpPanel13;
        private CustomControls.OutlookGroupBox outlookGroupBox20;
        private Label label21;
        private JAA_BAZL_Logbook.TimeControl ifrTimeStartControl;
        private JAA_BAZL_Logbook.TimeControl ifrTimeEndControl;
        private Label label47;
        private RadioButton ifrTimeEntryRadioButton;
        private RadioButton ifrWholeFlightRadioButton;
        private RadioButton ifrNoneRadioButton;
        private JAA_BAZL_Logbook.FlightTimeControl ifrTimeControl;
        private Label label48;
        /// <summary>
        /// The instructor check box and the pilot-function radio buttons (PIC, co-pilot, dual) each
        /// sit beside a FlightTimeControl with a matching name prefix.
        /// </summary>
        private CheckBox instructorCheckBox;
        private JAA_BAZL_Logbook.FlightTimeControl instructorTimeControl;
        private JAA_BAZL_Logbook.FlightTimeControl dualTimeControl;
        private JAA_BAZL_Logbook.FlightTimeControl copiTimeControl;
        private JAA_BAZL_Logbook.FlightTimeControl picTimeControl;
        private RadioButton dualRadioButton;
        private RadioButton copiRadioButton;
        private RadioButton picRadioButton;
        private UIComponents.XPPanel xpPanel14;
        private CustomControls.OutlookGroupBox outlookGroupBox21;
        private Label label11;
        /// <summary>
        /// Day and night landing counts use NumberControl rather than a time control.
        /// </summary>
        private JAA_BAZL_Logbook.NumberControl landingsNightControl;
        private Label label12;
        private JAA_BAZL_Logbook.NumberControl landingsDayControl;
        private TextBox remarkTextBox;
        private JAA_BAZL_Logbook.FlightTimeControl instructionTimeControl;
        private Label label22;
        private JAA_BAZL_Logbook.TimeControl instructionTimeEndControl;
        private Label label5;
        private JAA_BAZL_Logbook.TimeControl instructionTimeStartControl;
        private Label label13;
        private CustomControls.CustomComboBox aircraftPriceComboBox;
        private Label label9;
        private CustomControls.OutlookGroupBox outlookGroupBox3;
        private CustomControls.OutlookGroupBox outlookGroupBox4;
        private Label label7;
        private CustomControls.CustomComboBox instructionPriceComboBox;
        /// <summary>
        /// The price-related fields are two price combo boxes, a paid check box, a plain Panel for
        /// landing prices and a total-time FlightTimeControl.
        /// </summary>
        private CheckBox flightPaidCheckBox;
        private Label label10;
        private Panel landingPricesPanel;
        private Label label23;
        private CustomControls.OutlookGroupBox outlookGroupBox5;
        private JAA_BAZL_Logbook.FlightTimeControl totalTimeOfFlightControl;
        private Label label24;
        private LogbookButtonsManager logbookButtonsManager;
        /// <summary>
        /// Creation buttons declared for aircraft, departure and arrival airports, instruction
        /// price and aircraft price, matching the combo boxes of those names.
        /// </summary>
        private CustomControls.VistaButton newAircraftButton;
        private CustomControls.VistaButton newDepartureAirportButton;
        private CustomControls.VistaButton newArrivalAirportButton;
        private CustomControls.VistaButton newInstructionPriceButton;
        private CustomControls.VistaButton newAircraftPriceButton;
        /// <summary>
        /// Fields from here on hold business objects and flags as form state rather than controls;
        /// reference fields start as null and flags start as false until assigned.
        /// </summary>
        private BusinessObjects.Settings _settings;
        /// <summary>
        /// Boolean flag about where the logbook comes from; false until set.
        /// </summary>
        private bool _logbookProvidedExternally;
        private Logbook _logbook;
        private Flight _flight;
        private LandingPricesManager _landingPricesManager;
        private BusinessObjectsManager _businessObjectManager;
        /// <summary>
        /// Boolean flag, false until set, named for page validation being under way.
        /// </summary>
        private bool _pageValidationInProgress;

        /// <summary>
        /// Boolean flag, false until set, named for time values being written into the controls.
        /// </summary>
        private bool _currentlySettingTimeInControls;

        /// <summary>
        /// Standard Windows Forms dispose pattern: disposing is true for an explicit Dispose call
        /// and false on the finalizer path, where managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on the explicit path and only when it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called on both paths so the base form can release its own resources, such as its
            // window handle.
            base.Dispose(disposing);
        }
    }
}
