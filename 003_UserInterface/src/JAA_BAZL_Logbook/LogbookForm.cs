/*
 * Shows a logbook one page at a time: a header, eight flight rows and a footer sit in a scrolling
 * panel, with a page selector below them. Initialize loads the pages, gives the settings to the
 * rows and shows the last page. ChangePage and OnValueChanged convert between zero-based page
 * indices and printed page numbers using the logbook type's start number and step, and
 * _changingPage stops them from calling each other in a loop. Each row's drop-down button opens
 * one shared context menu, whose Tag holds the row it was opened for. Move and swap take two
 * steps: the menu records the first flight and the chosen item, the other rows become selectable,
 * and OnFlightSelected runs the operation, reloads the page and resets the rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using CustomControls;
using DBConnectLayer;
using Win32Lib;

namespace UserInterface.JAA_BAZL_Logbook
{
    //--------------------------------------------------//

    public class LogbookForm : AutoClosingForm
    {
        //- Designer fields ---------------

        private IContainer components;
        private LogbookDataSet logbookDataSet;
        private Label label1;
        private NumericUpDown pageNumericUpDown;
        private Label totalPagesLabel;
        private Panel panel1;
        private PageFooterControl pageFooterControl;
        private PageHeaderControl pageHeaderControl;
        private FlightEntryControl flight6Control;
        private FlightEntryControl flight5Control;
        private FlightEntryControl flight4Control;
        private FlightEntryControl flight3Control;
        private FlightEntryControl flight2Control;
        private FlightEntryControl flight1Control;
        private FlightEntryControl flight0Control;
        private VistaButton menu0Button;
        private VistaButton menu6Button;
        private VistaButton menu5Button;
        private VistaButton menu4Button;
        private VistaButton menu3Button;
        private VistaButton menu2Button;
        private VistaButton menu1Button;
        private ContextMenuStrip flightEntryContextMenu;
        private ToolStripMenuItem remarkOnlyItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem fastTimeEntryItem;
        private ToolStripMenuItem additionalDataItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem moveBeforeItem;
        private ToolStripMenuItem swapItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem clearItem;
        private ToolStripStatusLabel statusLabel;
        private StatusStrip statusStrip;
        private ToolStripMenuItem moveAfterItem;
        private FlightEntryControl flight7Control;
        private VistaButton menu7Button;
        private ToolStripMenuItem attachmentsItem;
        private VistaButton saveButton;
        private VistaButton pageAttachmentsButton;
        private VistaButton addFlightButton;

        //- Fields ------------------------

        private Logbook _logbook;
        /// <summary>
        /// Keeps the designer's "of {0} - {1} (step {2})" pattern, because after the first
        /// string.Format the label text no longer has placeholders to fill.
        /// </summary>
        private string _totalPagesLabelInitialText;
        /// <summary>
        /// Keeps the designer's "Logbook: {0}" title pattern for the same reason, so that calling
        /// Initialize again still formats correctly.
        /// </summary>
        private string _initialText;
        /// <summary>
        /// Created in Initialize and handed to every flight row before any page is shown.
        /// </summary>
        private Settings _settings;
        /// <summary>
        /// Set only through CurrentPage, whose setter also refreshes the rows, header and footer.
        /// </summary>
        private LogbookPage _currentPage;
        /// <summary>
        /// Re-entrancy guard: ChangePage sets pageNumericUpDown.Value, which raises ValueChanged
        /// and so calls OnValueChanged; while this is true, that call does nothing.
        /// </summary>
        private bool _changingPage;
        /// <summary>
        /// While this is non-null the form is in second-selection mode; OnFlightSelected sets it
        /// back to null once the move or swap has been handled.
        /// </summary>
        private Flight _firstSelectedFlight;
        /// <summary>
        /// Records which of swapItem, moveBeforeItem or moveAfterItem started the selection;
        /// OnFlightSelected compares it by reference.
        /// </summary>
        private ToolStripMenuItem _selectedMenuItem;
        /// <summary>
        /// Rows in page order, so entry i shows the page's Flights[i].
        /// </summary>
        private List<FlightEntryControl> _flightControls = new List<FlightEntryControl>();

        //- Designer code -----------------

        protected override void Dispose(bool disposing)
        {
            // components is the container the context menu was created with, so disposing it also
            // releases that menu.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All eight rows share the same three handlers, and all eight menu buttons share
        /// OnMenuButtonClick, so the handlers tell rows apart by sender. Rows start 39 pixels
        /// apart, beginning at 80 inside the panel. The menu buttons sit on the form rather than in
        /// the panel, at the same 39-pixel spacing: the panel's top at 12, plus row 0's top at 80,
        /// plus 10 gives button 0's top at 102. Equal minimum and maximum heights keep the form 592
        /// pixels high. The page selector's designer range is replaced in Initialize.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.logbookDataSet = new LogbookDataSet();
            this.label1 = new Label();
            this.pageNumericUpDown = new NumericUpDown();
            this.totalPagesLabel = new Label();
            this.panel1 = new Panel();
            this.flight7Control = new FlightEntryControl();
            this.flight6Control = new FlightEntryControl();
            this.flight5Control = new FlightEntryControl();
            this.flight4Control = new FlightEntryControl();
            this.flight3Control = new FlightEntryControl();
            this.flight2Control = new FlightEntryControl();
            this.flight1Control = new FlightEntryControl();
            this.flight0Control = new FlightEntryControl();
            this.pageFooterControl = new PageFooterControl();
            this.pageHeaderControl = new PageHeaderControl();
            this.menu6Button = new VistaButton();
            this.menu5Button = new VistaButton();
            this.menu4Button = new VistaButton();
            this.menu3Button = new VistaButton();
            this.menu2Button = new VistaButton();
            this.menu1Button = new VistaButton();
            this.menu0Button = new VistaButton();
            this.flightEntryContextMenu = new ContextMenuStrip(this.components);
            this.additionalDataItem = new ToolStripMenuItem();
            this.fastTimeEntryItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.remarkOnlyItem = new ToolStripMenuItem();
            this.attachmentsItem = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.moveBeforeItem = new ToolStripMenuItem();
            this.moveAfterItem = new ToolStripMenuItem();
            this.swapItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.clearItem = new ToolStripMenuItem();
            this.statusLabel = new ToolStripStatusLabel();
            this.statusStrip = new StatusStrip();
            this.menu7Button = new VistaButton();
            this.saveButton = new VistaButton();
            this.pageAttachmentsButton = new VistaButton();
            this.addFlightButton = new VistaButton();
            ((ISupportInitialize)(this.logbookDataSet)).BeginInit();
            ((ISupportInitialize)(this.pageNumericUpDown)).BeginInit();
            this.panel1.SuspendLayout();
            this.flightEntryContextMenu.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // logbookDataSet
            // 
            this.logbookDataSet.DataSetName = "LogbookDataSet";
            this.logbookDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(404, 517);
            this.label1.Name = "label1";
            this.label1.Size = new Size(32, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Page";
            // 
            // pageNumericUpDown
            // 
            this.pageNumericUpDown.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pageNumericUpDown.Location = new Point(442, 515);
            this.pageNumericUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.pageNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.pageNumericUpDown.Name = "pageNumericUpDown";
            this.pageNumericUpDown.Size = new Size(40, 20);
            this.pageNumericUpDown.TabIndex = 1;
            this.pageNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.pageNumericUpDown.ValueChanged += new EventHandler(this.OnValueChanged);
            // 
            // totalPagesLabel
            // 
            this.totalPagesLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.totalPagesLabel.AutoSize = true;
            this.totalPagesLabel.Location = new Point(488, 517);
            this.totalPagesLabel.Name = "totalPagesLabel";
            this.totalPagesLabel.Size = new Size(102, 13);
            this.totalPagesLabel.TabIndex = 4;
            this.totalPagesLabel.Text = "of {0} - {1} (step {2})";
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.flight7Control);
            this.panel1.Controls.Add(this.flight6Control);
            this.panel1.Controls.Add(this.flight5Control);
            this.panel1.Controls.Add(this.flight4Control);
            this.panel1.Controls.Add(this.flight3Control);
            this.panel1.Controls.Add(this.flight2Control);
            this.panel1.Controls.Add(this.flight1Control);
            this.panel1.Controls.Add(this.flight0Control);
            this.panel1.Controls.Add(this.pageFooterControl);
            this.panel1.Controls.Add(this.pageHeaderControl);
            this.panel1.Location = new Point(27, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(953, 493);
            this.panel1.TabIndex = 0;
            // 
            // flight7Control
            // 
            this.flight7Control.BackColor = Color.White;
            this.flight7Control.Flight = null;
            this.flight7Control.Location = new Point(0, 353);
            this.flight7Control.Name = "flight7Control";
            this.flight7Control.Size = new Size(1498, 41);
            this.flight7Control.TabIndex = 9;
            this.flight7Control.FlightValueChanged += new EventHandler(this.OnFlightValueChanged);
            this.flight7Control.FlightSelected += new EventHandler(this.OnFlightSelected);
            this.flight7Control.FlightTimeDoubleClicked += new EventHandler(this.OnFastEntryItemClick);
            // 
            // flight6Control
            // 
            this.flight6Control.BackColor = Color.White;
            this.flight6Control.Flight = null;
            this.flight6Control.Location = new Point(0, 314);
            this.flight6Control.Name = "flight6Control";
            this.flight6Control.Size = new Size(1498, 41);
            this.flight6Control.TabIndex = 6;
            this.flight6Control.FlightValueChanged += new EventHandler(this.OnFlightValueChanged);
            this.flight6Control.FlightSelected += new EventHandler(this.OnFlightSelected);
            this.flight6Control.FlightTimeDoubleClicked += new EventHandler(this.OnFastEntryItemClick);
            // 
            // flight5Control
            // 
            this.flight5Control.BackColor = Color.White;
            this.flight5Control.Flight = null;
            this.flight5Control.Location = new Point(0, 275);
            this.flight5Control.Name = "flight5Control";
            this.flight5Control.Size = new Size(1498, 41);
            this.flight5Control.TabIndex = 5;
            this.flight5Control.FlightValueChanged += new EventHandler(this.OnFlightValueChanged);
            this.flight5Control.FlightSelected += new EventHandler(this.OnFlightSelected);
            this.flight5Control.FlightTimeDoubleClicked += new EventHandler(this.OnFastEntryItemClick);
            // 
            // flight4Control
            // 
            this.flight4Control.BackColor = Color.White;
            this.flight4Control.Flight = null;
            this.flight4Control.Location = new Point(0, 236);
            this.flight4Control.Name = "flight4Control";
            this.flight4Control.Size = new Size(1498, 41);
            this.flight4Control.TabIndex = 4;
            this.flight4Control.FlightValueChanged += new EventHandler(this.OnFlightValueChanged);
            this.flight4Control.FlightSelected += new EventHandler(this.OnFlightSelected);
            this.flight4Control.FlightTimeDoubleClicked += new EventHandler(this.OnFastEntryItemClick);
            // 
            // flight3Control
            // 
            this.flight3Control.BackColor = Color.White;
            this.flight3Control.Flight = null;
            this.flight3Control.Location = new Point(0, 197);
            this.flight3Control.Name = "flight3Control";
            this.flight3Control.Size = new Size(1498, 41);
            this.flight3Control.TabIndex = 3;
            this.flight3Control.FlightValueChanged += new EventHandler(this.OnFlightValueChanged);
            this.flight3Control.FlightSelected += new EventHandler(this.OnFlightSelected);
            this.flight3Control.FlightTimeDoubleClicked += new EventHandler(this.OnFastEntryItemClick);
            // 
            // flight2Control
            // 
            this.flight2Control.BackColor = Color.White;
            this.flight2Control.Flight = null;
            this.flight2Control.Location = new Point(0, 158);
            this.flight2Control.Name = "flight2Control";
            this.flight2Control.Size = new Size(1498, 41);
            this.flight2Control.TabIndex = 2;
            this.flight2Control.FlightValueChanged += new EventHandler(this.OnFlightValueChanged);
            this.flight2Control.FlightSelected += new EventHandler(this.OnFlightSelected);
            this.flight2Control.FlightTimeDoubleClicked += new EventHandler(this.OnFastEntryItemClick);
            // 
            // flight1Control
            // 
            this.flight1Control.BackColor = Color.White;
            this.flight1Control.Flight = null;
            this.flight1Control.Location = new Point(0, 119);
            this.flight1Control.Name = "flight1Control";
            this.flight1Control.Size = new Size(1498, 41);
            this.flight1Control.TabIndex = 1;
            this.flight1Control.FlightValueChanged += new EventHandler(this.OnFlightValueChanged);
            this.flight1Control.FlightSelected += new EventHandler(this.OnFlightSelected);
            this.flight1Control.FlightTimeDoubleClicked += new EventHandler(this.OnFastEntryItemClick);
            // 
            // flight0Control
            // 
            this.flight0Control.BackColor = Color.White;
            this.flight0Control.Flight = null;
            this.flight0Control.Location = new Point(0, 80);
            this.flight0Control.Name = "flight0Control";
            this.flight0Control.Size = new Size(1498, 41);
            this.flight0Control.TabIndex = 0;
            this.flight0Control.FlightValueChanged += new EventHandler(this.OnFlightValueChanged);
            this.flight0Control.FlightSelected += new EventHandler(this.OnFlightSelected);
            this.flight0Control.FlightTimeDoubleClicked += new EventHandler(this.OnFastEntryItemClick);
            // 
            // pageFooterControl
            // 
            this.pageFooterControl.Location = new Point(0, 393);
            this.pageFooterControl.Name = "pageFooterControl";
            this.pageFooterControl.Page = null;
            this.pageFooterControl.Size = new Size(1498, 81);
            this.pageFooterControl.TabIndex = 8;
            // 
            // pageHeaderControl
            // 
            this.pageHeaderControl.Location = new Point(0, 0);
            this.pageHeaderControl.Name = "pageHeaderControl";
            this.pageHeaderControl.Page = null;
            this.pageHeaderControl.Size = new Size(1498, 81);
            this.pageHeaderControl.TabIndex = 7;
            // 
            // menu6Button
            // 
            this.menu6Button.AutoSize = true;
            this.menu6Button.BackColor = Color.Transparent;
            this.menu6Button.BackImage = global::UserInterface.Properties.Resources.DropDown;
            this.menu6Button.BaseColor = Color.Transparent;
            this.menu6Button.ButtonColor = Color.FromArgb(141, 189, 255);
            this.menu6Button.ButtonText = null;
            this.menu6Button.CornerRadius = 0;
            this.menu6Button.GlowColor = Color.FromArgb(84, 156, 255);
            this.menu6Button.Location = new Point(5, 336);
            this.menu6Button.Name = "menu6Button";
            this.menu6Button.Size = new Size(17, 21);
            this.menu6Button.TabIndex = 34;
            this.menu6Button.Click += new EventHandler(this.OnMenuButtonClick);
            // 
            // menu5Button
            // 
            this.menu5Button.AutoSize = true;
            this.menu5Button.BackColor = Color.Transparent;
            this.menu5Button.BackImage = global::UserInterface.Properties.Resources.DropDown;
            this.menu5Button.BaseColor = Color.Transparent;
            this.menu5Button.ButtonColor = Color.FromArgb(141, 189, 255);
            this.menu5Button.ButtonText = null;
            this.menu5Button.CornerRadius = 0;
            this.menu5Button.GlowColor = Color.FromArgb(84, 156, 255);
            this.menu5Button.Location = new Point(5, 297);
            this.menu5Button.Name = "menu5Button";
            this.menu5Button.Size = new Size(17, 21);
            this.menu5Button.TabIndex = 33;
            this.menu5Button.Click += new EventHandler(this.OnMenuButtonClick);
            // 
            // menu4Button
            // 
            this.menu4Button.AutoSize = true;
            this.menu4Button.BackColor = Color.Transparent;
            this.menu4Button.BackImage = global::UserInterface.Properties.Resources.DropDown;
            this.menu4Button.BaseColor = Color.Transparent;
            this.menu4Button.ButtonColor = Color.FromArgb(141, 189, 255);
            this.menu4Button.ButtonText = null;
            this.menu4Button.CornerRadius = 0;
            this.menu4Button.GlowColor = Color.FromArgb(84, 156, 255);
            this.menu4Button.Location = new Point(5, 258);
            this.menu4Button.Name = "menu4Button";
            this.menu4Button.Size = new Size(17, 21);
            this.menu4Button.TabIndex = 32;
            this.menu4Button.Click += new EventHandler(this.OnMenuButtonClick);
            // 
            // menu3Button
            // 
            this.menu3Button.AutoSize = true;
            this.menu3Button.BackColor = Color.Transparent;
            this.menu3Button.BackImage = global::UserInterface.Properties.Resources.DropDown;
            this.menu3Button.BaseColor = Color.Transparent;
            this.menu3Button.ButtonColor = Color.FromArgb(141, 189, 255);
            this.menu3Button.ButtonText = null;
            this.menu3Button.CornerRadius = 0;
            this.menu3Button.GlowColor = Color.FromArgb(84, 156, 255);
            this.menu3Button.Location = new Point(5, 219);
            this.menu3Button.Name = "menu3Button";
            this.menu3Button.Size = new Size(17, 21);
            this.menu3Button.TabIndex = 31;
            this.menu3Button.Click += new EventHandler(this.OnMenuButtonClick);
            // 
            // menu2Button
            // 
            this.menu2Button.AutoSize = true;
            this.menu2Button.BackColor = Color.Transparent;
            this.menu2Button.BackImage = global::UserInterface.Properties.Resources.DropDown;
            this.menu2Button.BaseColor = Color.Transparent;
            this.menu2Button.ButtonColor = Color.FromArgb(141, 189, 255);
            this.menu2Button.ButtonText = null;
            this.menu2Button.CornerRadius = 0;
            this.menu2Button.GlowColor = Color.FromArgb(84, 156, 255);
            this.menu2Button.Location = new Point(5, 180);
            this.menu2Button.Name = "menu2Button";
            this.menu2Button.Size = new Size(17, 21);
            this.menu2Button.TabIndex = 30;
            this.menu2Button.Click += new EventHandler(this.OnMenuButtonClick);
            // 
            // menu1Button
            // 
            this.menu1Button.AutoSize = true;
            this.menu1Button.BackColor = Color.Transparent;
            this.menu1Button.BackImage = global::UserInterface.Properties.Resources.DropDown;
            this.menu1Button.BaseColor = Color.Transparent;
            this.menu1Button.ButtonColor = Color.FromArgb(141, 189, 255);
            this.menu1Button.ButtonText = null;
            this.menu1Button.CornerRadius = 0;
            this.menu1Button.GlowColor = Color.FromArgb(84, 156, 255);
            this.menu1Button.Location = new Point(5, 141);
            this.menu1Button.Name = "menu1Button";
            this.menu1Button.Size = new Size(17, 21);
            this.menu1Button.TabIndex = 29;
            this.menu1Button.Click += new EventHandler(this.OnMenuButtonClick);
            // 
            // menu0Button
            // 
            this.menu0Button.AutoSize = true;
            this.menu0Button.BackColor = Color.Transparent;
            this.menu0Button.BackImage = global::UserInterface.Properties.Resources.DropDown;
            this.menu0Button.BaseColor = Color.Transparent;
            this.menu0Button.ButtonColor = Color.FromArgb(141, 189, 255);
            this.menu0Button.ButtonText = null;
            this.menu0Button.CornerRadius = 0;
            this.menu0Button.GlowColor = Color.FromArgb(84, 156, 255);
            this.menu0Button.Location = new Point(5, 102);
            this.menu0Button.Name = "menu0Button";
            this.menu0Button.Size = new Size(17, 21);
            this.menu0Button.TabIndex = 28;
            this.menu0Button.Click += new EventHandler(this.OnMenuButtonClick);
            // 
            // flightEntryContextMenu
            // 
            this.flightEntryContextMenu.BackColor = Color.White;
            this.flightEntryContextMenu.Items.AddRange(new ToolStripItem[] {
                this.additionalDataItem,
                this.fastTimeEntryItem,
                this.toolStripSeparator1,
                this.remarkOnlyItem,
                this.attachmentsItem,
                this.toolStripMenuItem2,
                this.moveBeforeItem,
                this.moveAfterItem,
                this.swapItem,
                this.toolStripMenuItem1,
                this.clearItem});
            this.flightEntryContextMenu.Name = "contextMenuStrip1";
            this.flightEntryContextMenu.Size = new Size(171, 198);
            this.flightEntryContextMenu.Closed += new ToolStripDropDownClosedEventHandler(this.OnFlightEntryContextMenuClosed);
            this.flightEntryContextMenu.Opening += new CancelEventHandler(this.OnFlightEntryContextMenuOpening);
            // 
            // additionalDataItem
            // 
            this.additionalDataItem.Name = "additionalDataItem";
            this.additionalDataItem.Size = new Size(170, 22);
            this.additionalDataItem.Text = "Additional data...";
            this.additionalDataItem.Click += new EventHandler(this.OnAdditionalDataItemClick);
            // 
            // fastTimeEntryItem
            // 
            this.fastTimeEntryItem.Name = "fastTimeEntryItem";
            this.fastTimeEntryItem.Size = new Size(170, 22);
            this.fastTimeEntryItem.Text = "Fast time entry...";
            this.fastTimeEntryItem.Click += new EventHandler(this.OnFastEntryItemClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.BackColor = Color.White;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(167, 6);
            // 
            // remarkOnlyItem
            // 
            this.remarkOnlyItem.BackColor = Color.White;
            this.remarkOnlyItem.Name = "remarkOnlyItem";
            this.remarkOnlyItem.Size = new Size(170, 22);
            this.remarkOnlyItem.Text = "Remark only";
            this.remarkOnlyItem.Click += new EventHandler(this.OnRemarkOnlyItemClick);
            // 
            // attachmentsItem
            // 
            this.attachmentsItem.Name = "attachmentsItem";
            this.attachmentsItem.Size = new Size(170, 22);
            this.attachmentsItem.Text = "Attachments...";
            this.attachmentsItem.Click += new EventHandler(this.OnFlightAttachmentsItemClick);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.BackColor = Color.White;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(167, 6);
            // 
            // moveBeforeItem
            // 
            this.moveBeforeItem.BackColor = Color.White;
            this.moveBeforeItem.Name = "moveBeforeItem";
            this.moveBeforeItem.Size = new Size(170, 22);
            this.moveBeforeItem.Text = "Move before";
            this.moveBeforeItem.Click += new EventHandler(this.OnMoveBeforeItemClick);
            // 
            // moveAfterItem
            // 
            this.moveAfterItem.BackColor = Color.White;
            this.moveAfterItem.Name = "moveAfterItem";
            this.moveAfterItem.Size = new Size(170, 22);
            this.moveAfterItem.Text = "Move after";
            this.moveAfterItem.Click += new EventHandler(this.OnMoveAfterItemClick);
            // 
            // swapItem
            // 
            this.swapItem.BackColor = Color.White;
            this.swapItem.Name = "swapItem";
            this.swapItem.Size = new Size(170, 22);
            this.swapItem.Text = "Swap";
            this.swapItem.Click += new EventHandler(this.OnSwapItemClick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.BackColor = Color.White;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(167, 6);
            // 
            // clearItem
            // 
            this.clearItem.BackColor = Color.White;
            this.clearItem.Name = "clearItem";
            this.clearItem.Size = new Size(170, 22);
            this.clearItem.Text = "Clear";
            this.clearItem.Click += new EventHandler(this.OnClearItemClick);
            // 
            // statusLabel
            // 
            this.statusLabel.Margin = new Padding(27, 3, 0, 2);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new Size(0, 17);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = Color.FromArgb(226, 238, 255);
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
                this.statusLabel});
            this.statusStrip.Location = new Point(0, 544);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(992, 22);
            this.statusStrip.TabIndex = 7;
            this.statusStrip.Text = "statusStrip";
            // 
            // menu7Button
            // 
            this.menu7Button.AutoSize = true;
            this.menu7Button.BackColor = Color.Transparent;
            this.menu7Button.BackImage = global::UserInterface.Properties.Resources.DropDown;
            this.menu7Button.BaseColor = Color.Transparent;
            this.menu7Button.ButtonColor = Color.FromArgb(141, 189, 255);
            this.menu7Button.ButtonText = null;
            this.menu7Button.CornerRadius = 0;
            this.menu7Button.GlowColor = Color.FromArgb(84, 156, 255);
            this.menu7Button.Location = new Point(5, 375);
            this.menu7Button.Name = "menu7Button";
            this.menu7Button.Size = new Size(17, 21);
            this.menu7Button.TabIndex = 35;
            this.menu7Button.Click += new EventHandler(this.OnMenuButtonClick);
            // 
            // saveButton
            // 
            this.saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.saveButton.BackColor = Color.FromArgb(216, 228, 248);
            this.saveButton.BaseColor = Color.FromArgb(122, 150, 223);
            this.saveButton.ButtonColor = Color.FromArgb(157, 185, 235);
            this.saveButton.ButtonText = "Close";
            this.saveButton.CornerRadius = 2;
            this.saveButton.ForeColor = Color.FromArgb(0, 0, 0);
            this.saveButton.Location = new Point(905, 511);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new Size(75, 28);
            this.saveButton.TabIndex = 36;
            this.saveButton.Click += new EventHandler(this.OnCloseButtonClick);
            // 
            // pageAttachmentsButton
            // 
            this.pageAttachmentsButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.pageAttachmentsButton.BackColor = Color.FromArgb(216, 228, 248);
            this.pageAttachmentsButton.BaseColor = Color.FromArgb(122, 150, 223);
            this.pageAttachmentsButton.ButtonColor = Color.FromArgb(157, 185, 235);
            this.pageAttachmentsButton.ButtonText = "Page attachments...";
            this.pageAttachmentsButton.CornerRadius = 2;
            this.pageAttachmentsButton.ForeColor = Color.FromArgb(0, 0, 0);
            this.pageAttachmentsButton.Location = new Point(779, 511);
            this.pageAttachmentsButton.Name = "pageAttachmentsButton";
            this.pageAttachmentsButton.Size = new Size(120, 29);
            this.pageAttachmentsButton.TabIndex = 37;
            this.pageAttachmentsButton.Click += new EventHandler(this.OnPageAttachmentsButtonClick);
            // 
            // addFlightButton
            // 
            this.addFlightButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.addFlightButton.BackColor = Color.FromArgb(216, 228, 248);
            this.addFlightButton.BaseColor = Color.FromArgb(122, 150, 223);
            this.addFlightButton.ButtonColor = Color.FromArgb(157, 185, 235);
            this.addFlightButton.ButtonText = "Add flight...";
            this.addFlightButton.CornerRadius = 2;
            this.addFlightButton.ForeColor = Color.FromArgb(0, 0, 0);
            this.addFlightButton.Location = new Point(653, 512);
            this.addFlightButton.Name = "addFlightButton";
            this.addFlightButton.Size = new Size(120, 29);
            this.addFlightButton.TabIndex = 38;
            this.addFlightButton.Click += new EventHandler(this.OnAddFlightButtonClick);
            // 
            // LogbookForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(226, 238, 255);
            this.ClientSize = new Size(992, 566);
            this.Controls.Add(this.addFlightButton);
            this.Controls.Add(this.pageAttachmentsButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.menu7Button);
            this.Controls.Add(this.menu0Button);
            this.Controls.Add(this.menu1Button);
            this.Controls.Add(this.menu2Button);
            this.Controls.Add(this.menu3Button);
            this.Controls.Add(this.menu4Button);
            this.Controls.Add(this.menu5Button);
            this.Controls.Add(this.menu6Button);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pageNumericUpDown);
            this.Controls.Add(this.totalPagesLabel);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.MaximumSize = new Size(2500, 592);
            this.MinimumSize = new Size(400, 592);
            this.Name = "LogbookForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Logbook: {0}";
            this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
            ((ISupportInitialize)(this.logbookDataSet)).EndInit();
            ((ISupportInitialize)(this.pageNumericUpDown)).EndInit();
            this.panel1.ResumeLayout(false);
            this.flightEntryContextMenu.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //- Constructors ------------------

        public LogbookForm()
        {
            // Ensure all object types are initialized
            BusinessObject.InitializeAllObjectTypes();

            // Must run before the next two lines, which read the label and title text set by the
            // designer.
            InitializeComponent();

            _totalPagesLabelInitialText = totalPagesLabel.Text;
            _initialText = Text;

            // Only allow digits to be typed
            Win32.AddWindowStyle(pageNumericUpDown , Win32.EditStyles.ES_NUMBER);

            // Keep flight controls sequence as same as on the page
            _flightControls.Add(flight0Control);
            _flightControls.Add(flight1Control);
            _flightControls.Add(flight2Control);
            _flightControls.Add(flight3Control);
            _flightControls.Add(flight4Control);
            _flightControls.Add(flight5Control);
            _flightControls.Add(flight6Control);
            _flightControls.Add(flight7Control);
            
            // Make the form as wide as the screen, but not narrower than the minimum
            Width = Math.Max(MinimumSize.Width, SystemInformation.PrimaryMonitorSize.Width);
        }

        //- Methods -----------------------

        public void Initialize(Logbook logbook)
        {
            // Initialize can be called more than once; unhooking the previous logbook stops its
            // status events from still reaching this form.
            if (_logbook != null)
            {
                _logbook.StatusChanged -= OnLogbookStatusChanged;
            }
            _logbook = logbook;
            _logbook.StatusChanged += OnLogbookStatusChanged;

            // Update form text
            Text = string.Format(_initialText, logbook.Name);

            // If loading fails, the error is shown in a message box and setup continues with
            // whatever pages the logbook already holds.
            try
            {
                _settings = new Settings();
                _logbook.LoadPagesFromDB();
            }
            catch (Exception e)
            {
                MessageBox.Show(this, "Error loading data: " + e.Message, "Error", MessageBoxButtons.OK,MessageBoxIcon.Error);                
            }

            // Must be done before trying to set current page to a page
            // so page header and footer gets settings info
            foreach (FlightEntryControl flightControl in _flightControls)
            {
                flightControl.AssignSettings(_settings);
            }

            // Will look different according to logbook type
            pageNumericUpDown.Minimum = _logbook.LogbookType.StartPageNumber;
            // With the increment equal to the step, each arrow click moves one page: with start 1
            // and step 2, the numbers go 1, 3, 5.
            pageNumericUpDown.Increment = _logbook.LogbookType.PageNumberStep;
            
            // Must come after the minimum is set, because it sets the maximum and the label from
            // the same logbook type.
            SetMaxPageNumber();

            // Show the last page
            ChangePage(_logbook.Pages.Count - 1);
        }

        /// <summary>
        /// Passes logbook status messages to the status bar; OnFlightSelected unhooks this handler
        /// while it reloads a page.
        /// </summary>
        void OnLogbookStatusChanged(object sender, StatusChangedEventArgs e)
        {
            ShowStatus(e.Status, e.IsError);
        }

        //--- Properties -------------------

        public LogbookPage CurrentPage
        {
            get { return _currentPage; }
            set
            {
                _currentPage = value;
                // Any assignment, including the same page again, redraws the rows, header and
                // footer.
                UpdatePageInfo();
            }        
        }

        //--- Private methods --------------

        void UpdatePageInfo()
        {
            if (_currentPage != null)
            {
                // Only min(rows, flights) rows receive a flight; a page with ten flights shows its
                // first eight.
                for (int i = 0; i < Math.Min(_flightControls.Count, _currentPage.Flights.Count); i++)
                {
                    _flightControls[i].Flight = _currentPage.Flights[i];
                }
                
                pageHeaderControl.Page = _currentPage;
                pageFooterControl.Page = _currentPage;
            }
            else
            {
                // With no page, the header, the footer and every row are cleared.
                ClearData();
            }
        }

        internal void ClearData()
        {
            pageHeaderControl.ClearData();
            pageFooterControl.ClearData();

            foreach (FlightEntryControl flightControl in _flightControls)
            {
                flightControl.ClearData();
            }
        }

        /// <summary>
        /// Example with start 1, step 1 and 5 pages: the label reads "of 1 - 5 (step 1)" and the
        /// maximum becomes 1 + 5 × 1 = 6, one step past the last loaded page. With step 2 and 3
        /// pages, the label's upper number is 3 × 2 + 1 − 1 = 6 and the maximum is 7.
        /// </summary>
        void SetMaxPageNumber()
        {
            totalPagesLabel.Text = string.Format(_totalPagesLabelInitialText, 
                _logbook.LogbookType.StartPageNumber,                     
                _logbook.Pages.Count * _logbook.LogbookType.PageNumberStep + _logbook.LogbookType.StartPageNumber - 1,
                _logbook.LogbookType.PageNumberStep);
            
            // This upper limit lets the selector go one step beyond the last loaded page.
            pageNumericUpDown.Maximum = _logbook.LogbookType.StartPageNumber + _logbook.Pages.Count * _logbook.LogbookType.PageNumberStep;
        }

        /// <summary>
        /// Does nothing if a page change is already under way, so the ValueChanged raised below
        /// cannot start a second change.
        /// </summary>
        void ChangePage(int newPageIndex)
        {
            if (!_changingPage)
            {
                _changingPage = true;
                
                // From here on the index is read back from the logbook rather than taken from
                // newPageIndex.
                _logbook.CurrentPageIndex = newPageIndex;
                
                // Update the maximum when the page at the current maximum is reached
                if (_logbook.CurrentPageIndex == (pageNumericUpDown.Maximum - _logbook.LogbookType.StartPageNumber) / _logbook.LogbookType.PageNumberStep)
                {
                    // Example with start 1, step 1 and a maximum of 6: (6 − 1) / 1 = 5, so
                    // reaching index 5 recomputes the maximum and the label from the current page
                    // count.
                    SetMaxPageNumber();
                }

                // Goes through the property setter, which fills the rows, header and footer from
                // the new page.
                CurrentPage = _logbook.CurrentPage;

                // Converts the index to a printed number: index 2 with start 1 and step 2 gives 2
                // × 2 + 1 = 5. NumericUpDown throws if the value is outside Minimum to Maximum,
                // and the range set above makes room for it. The ValueChanged this raises is
                // ignored because _changingPage is still true.
                pageNumericUpDown.Value = _logbook.CurrentPageIndex * _logbook.LogbookType.PageNumberStep + _logbook.LogbookType.StartPageNumber;

                // Applies the selection mode to the new page's rows, so a move or swap started on
                // one page can pick its target on another.
                SetFlightEntryControlsInNeededMode();

                _changingPage = false;
            }
        }

        void OnValueChanged(object sender, EventArgs e)
        {
            if (!_changingPage)
            {
                // Converts a number back to an index using integer division: 5 with start 1 and
                // step 2 gives (5 − 1) / 2 = 2. A typed 6 gives 5 / 2 = 2 as well, so values
                // between steps round down.
                ChangePage(((int)pageNumericUpDown.Value - _logbook.LogbookType.StartPageNumber) / _logbook.LogbookType.PageNumberStep);
            }
        }

        /// <summary>
        /// Runs whichever way the form is closed; the current page is saved before empty pages are
        /// removed.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Will be called whether user presses escape or 
            // just closes form using X button
            _logbook.SaveCurrentPage();
            _logbook.RemoveEmptyPages();
        }

        void OnCloseButtonClick(object sender, EventArgs e)
        {
            // Saving happens in OnFormClosing, which Close raises.
            Close();
        }

        //--- Status

        void ShowStatus(string status, bool isError)
        {
            // A null status empties the label; the colour still follows isError.
            statusLabel.Text = status;
            if (isError)
            {
                statusLabel.ForeColor = ColorManager.ERROR_COLOR;
            }
            else
            {
                statusLabel.ForeColor = Color.Black;
            }
        }

        void ClearStatus()
        {
            ShowStatus(null, false);
        }
        
        //--- Flight entry menu ------
        FlightEntryControl GetFlightEntryControlFromMenuButton(VistaButton menuButton)
        {
            // Returns null for any sender that is not one of the eight menu buttons.
            if (menuButton == menu0Button) return flight0Control;
            if (menuButton == menu1Button) return flight1Control;
            if (menuButton == menu2Button) return flight2Control;
            if (menuButton == menu3Button) return flight3Control;            
            if (menuButton == menu4Button) return flight4Control;
            if (menuButton == menu5Button) return flight5Control;
            if (menuButton == menu6Button) return flight6Control;
            if (menuButton == menu7Button) return flight7Control;

            return null;
        }

        void OnMenuButtonClick(object sender, EventArgs e)
        {
            VistaButton menuButton = sender as VistaButton;
            
            FlightEntryControl flightEntryControl = GetFlightEntryControlFromMenuButton(menuButton);

            // Every menu item handler finds its row through this Tag.
            flightEntryContextMenu.Tag = flightEntryControl;
            remarkOnlyItem.Checked = flightEntryControl.Flight.IsRemarkOnly;

            // Additional data and fast time entry are turned off for remark-only flights.
            additionalDataItem.Enabled = fastTimeEntryItem.Enabled = !flightEntryControl.Flight.IsRemarkOnly;

            // Opening the menu raises Opening, which may still cancel it.
            flightEntryContextMenu.Show(menuButton, 0, menuButton.Size.Height);
        }
        
        void OnFlightEntryContextMenuOpening(object sender, CancelEventArgs e)
        {
            // While a move or swap is waiting for its target flight, the menu is not shown, so a
            // second action cannot start.
            if (SecondFlightSelectionMode)
            {
                e.Cancel = true;
                return;
            }

            FlightEntryControl flightEntryControl = flightEntryContextMenu.Tag as FlightEntryControl;

            if (flightEntryControl != null)
            {
                // Marks the row as the one the open menu belongs to; Closed puts it back to
                // Normal.
                flightEntryControl.Mode = FlightEntryControl.Modes.MenuOpen;
            }

            ShowStatus("Select an action from the menu", false);            
        }

        void OnFlightEntryContextMenuClosed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            FlightEntryControl flightEntryControl = flightEntryContextMenu.Tag as FlightEntryControl;

            if (flightEntryControl != null)
            {
                flightEntryControl.Mode = FlightEntryControl.Modes.Normal;
            }
        }

        void OnRemarkOnlyItemClick(object sender, EventArgs e)
        {
            FlightEntryControl flightEntryControl = flightEntryContextMenu.Tag as FlightEntryControl;

            if (flightEntryControl != null)
            {
                // The handler toggles the check mark itself, starting from the value
                // OnMenuButtonClick set from the flight.
                remarkOnlyItem.Checked = !remarkOnlyItem.Checked;
                flightEntryControl.SetFlightIsRemarkOnly(remarkOnlyItem.Checked);
                // Refreshes the footer, because the row's content has changed.
                OnFlightValueChanged(sender, e);

                // IndexOnPage starts at 0, so +1 gives the row number the user sees.
                ShowStatus(string.Format("Flight {0} on page {1} converted to {2} mode", 
                                       flightEntryControl.Flight.IndexOnPage + 1,
                                       _currentPage.PageNumberForUI,
                                       remarkOnlyItem.Checked ? "remark only" : "normal"), false);
            }
        }
        
        private void OnClearItemClick(object sender, EventArgs e)
        {
            FlightEntryControl flightEntryControl = flightEntryContextMenu.Tag as FlightEntryControl;

            if (flightEntryControl != null)
            {
                // The footer is then recomputed for the cleared flight.
                flightEntryControl.ClearFlight(); 
                OnFlightValueChanged(sender, e);
                ShowStatus(string.Format("Flight {0} on page {1} cleared", 
                    flightEntryControl.Flight.IndexOnPage + 1,
                    _currentPage.PageNumberForUI), false);
            }
        }

        void OnFastEntryItemClick(object sender, EventArgs e)
        {
            // Reached two ways: from a row's FlightTimeDoubleClicked, where sender is the row, or
            // from the menu item, where the cast fails and the row comes from the menu's Tag.
            FlightEntryControl flightEntryControl = sender as FlightEntryControl;

            if (flightEntryControl == null)
            {
                flightEntryControl = flightEntryContextMenu.Tag as FlightEntryControl;
            }

            if (flightEntryControl != null)
            {
                ShowStatus(string.Format("Opening fast entry form for flight {0} on page {1}", 
                    flightEntryControl.Flight.IndexOnPage + 1,
                    _currentPage.PageNumberForUI), false);

                // The row stays in Processing while the dialog is open and goes back to Normal
                // whether the dialog is accepted or cancelled.
                flightEntryControl.Mode = FlightEntryControl.Modes.Processing;
                FastTimeEntryForm f = new FastTimeEntryForm();
                f.SetFlight(flightEntryControl.Flight);
                // Only an OK result refreshes the row and the footer from the edited flight.
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    flightEntryControl.UpdateFlightInfo();
                    OnFlightValueChanged(sender, e);
                }
                // Forms shown with ShowDialog are not disposed when they close, so it is done
                // here.
                f.Dispose();
                flightEntryControl.Mode = FlightEntryControl.Modes.Normal;
            }
        }

        void OnAdditionalDataItemClick(object sender, EventArgs e)
        {
            FlightEntryControl flightEntryControl = flightEntryContextMenu.Tag as FlightEntryControl;

            if (flightEntryControl != null)
            {
                ShowStatus(string.Format("Opening additional data form for flight {0} on page {1}", 
                    flightEntryControl.Flight.IndexOnPage + 1,  
                    _currentPage.PageNumberForUI), false);

                // Same pattern as fast entry: Processing while the dialog is open, with a refresh
                // only on OK.
                flightEntryControl.Mode = FlightEntryControl.Modes.Processing;
                AdditionalDataForm f = new AdditionalDataForm();
                f.SetFlight(flightEntryControl.Flight);
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    flightEntryControl.UpdateFlightInfo();
                    OnFlightValueChanged(sender, e);
                }
                f.Dispose();
                flightEntryControl.Mode = FlightEntryControl.Modes.Normal;
            }
        }

        void OnMoveBeforeItemClick(object sender, EventArgs e)
        {
            FlightEntryControl flightEntryControl = flightEntryContextMenu.Tag as FlightEntryControl;

            if (flightEntryControl != null)
            {
                ShowStatus(string.Format(
                    "Select the flight before which flight {0} on page {1} is to be moved", 
                    flightEntryControl.Flight.IndexOnPage + 1,  
                    _currentPage.PageNumberForUI) ,
                    false);

                // Enters second-selection mode; the next row the user picks is handled by
                // OnFlightSelected.
                SetSecondFlightSelectionMode(flightEntryControl, moveBeforeItem);
            }
        }

        void OnMoveAfterItemClick(object sender, EventArgs e)
        {
            FlightEntryControl flightEntryControl = flightEntryContextMenu.Tag as FlightEntryControl;

            if (flightEntryControl != null)
            {
                ShowStatus(string.Format(
                    "Select the flight after which flight {0} on page {1} is to be moved", 
                    flightEntryControl.Flight.IndexOnPage + 1, 
                    _currentPage.PageNumberForUI),
                    false);

                SetSecondFlightSelectionMode(flightEntryControl, moveAfterItem);
            }
        }
        
        void OnSwapItemClick(object sender, EventArgs e)
        {
            FlightEntryControl flightEntryControl = flightEntryContextMenu.Tag as FlightEntryControl;

            if (flightEntryControl != null)
            {
                ShowStatus(string.Format(
                    "Select the flight to swap with flight {0} on page {1}", 
                    flightEntryControl.Flight.IndexOnPage + 1, 
                    _currentPage.PageNumberForUI),
                    false);
                
                SetSecondFlightSelectionMode(flightEntryControl, swapItem);
            }
        }

        void OnFlightValueChanged(object sender, EventArgs e)
        {
            // The footer recomputes from the whole current page, so any row change comes through
            // here.
            pageFooterControl.UpdatePageInfo();
        }

        //--- Flight control modes -----------

        bool SecondFlightSelectionMode
        {
            // The mode is derived from this field alone and has no separate flag.
            get { return _firstSelectedFlight != null; }
        }

        /// <summary>
        /// Records the first flight, not the row, so the selection still holds after a page change
        /// puts different flights in the rows.
        /// </summary>
        void SetSecondFlightSelectionMode(FlightEntryControl firstFlightEntryControl, ToolStripMenuItem selectedMenuItem)
        {
            _firstSelectedFlight = firstFlightEntryControl.Flight;
            _selectedMenuItem = selectedMenuItem;
            SetFlightEntryControlsInNeededMode();
        }

        /// <summary>
        /// In selection mode, the row showing the first flight is set to Processing and all other
        /// rows to AvailableForSelection; outside that mode, every row is set to Normal.
        /// </summary>
        void SetFlightEntryControlsInNeededMode()
        {
            foreach (FlightEntryControl flightEntryControl in _flightControls)
            {
                if (SecondFlightSelectionMode)
                {
                    if (flightEntryControl.Flight == _firstSelectedFlight)
                    {
                        flightEntryControl.Mode = FlightEntryControl.Modes.Processing;
                    }
                    else
                    {
                        flightEntryControl.Mode = FlightEntryControl.Modes.AvailableForSelection;
                    }
                }
                else
                {
                    flightEntryControl.Mode = FlightEntryControl.Modes.Normal;
                }
            }
        }

        void OnFlightSelected(object sender, EventArgs e)
        {
            // A row that raises FlightSelected outside selection mode is treated as an error.
            if (_firstSelectedFlight == null) throw new ApplicationException("No first flight selected");

            FlightEntryControl flightEntryControl = (FlightEntryControl)sender;

            Flight secondFlight = flightEntryControl.Flight;

            if (secondFlight == null) throw new ApplicationException("No second flight selected");

            // Saves the shown page first, so the operation below works from the stored state of
            // the page.
            _logbook.SaveCurrentPage();

            Exception exception = null;
            
            // Which operation runs depends on which menu item reference started the selection.
            if (_selectedMenuItem == swapItem) 
            {
                if (_firstSelectedFlight.Swap(secondFlight, out exception))
                {
                    ShowStatus(string.Format(
                        "Flight {0} on page {1} swapped with flight {2} on page {3}", 
                        _firstSelectedFlight.IndexOnPage + 1, 
                        _firstSelectedFlight.Page.PageNumberForUI,
                        secondFlight.IndexOnPage + 1, 
                        secondFlight.Page.PageNumberForUI),
                        false
                    );
                }
                else
                {
                    // Formatting the exception object puts its whole ToString text, not just the
                    // message, into the status bar.
                    ShowStatus(string.Format("Could not swap files: {0}", exception), true);
                }
            }
            else if (_selectedMenuItem == moveBeforeItem)
            {
                if (_firstSelectedFlight.MoveBefore(secondFlight, out exception))
                {
                    ShowStatus(string.Format(
                        "Flight {0} on page {1} moved before flight {2} on page {3}",
                        _firstSelectedFlight.IndexOnPage + 1, 
                        _firstSelectedFlight.Page.PageNumberForUI,
                        secondFlight.IndexOnPage + 1, 
                        secondFlight.Page.PageNumberForUI),
                        false
                        );
                }
                else
                {
                    ShowStatus(string.Format("Could not move files: {0}", exception), true);
                }
            }
            else if (_selectedMenuItem == moveAfterItem)
            {
                if (_firstSelectedFlight.MoveAfter(secondFlight, out exception))
                {
                    ShowStatus(string.Format(
                        "Flight {0} on page {1} moved after flight {2} on page {3}", 
                       _firstSelectedFlight.IndexOnPage + 1, 
                        _firstSelectedFlight.Page.PageNumberForUI,
                        secondFlight.IndexOnPage + 1, 
                        secondFlight.Page.PageNumberForUI),
                        false
                        );
                }
                else
                {
                    ShowStatus(string.Format("Could not move files: {0}",  exception), true);
                }
            }
            else
            {
                // Reached only if _selectedMenuItem is none of the three items that call
                // SetSecondFlightSelectionMode.
                throw new ApplicationException("Flight selected but selected menu item unknown");
            }

            // Swap and move change stored data, possibly on another page, so the current page is
            // reloaded from the database before it is redisplayed. Its "Page n loaded" would hide
            // the outcome shown above, so the status is not updated for it.
            _logbook.StatusChanged -= OnLogbookStatusChanged;
            // Reloads the page by the shown page's index while the status handler is unhooked.
            _logbook.LoadPageFromDB(CurrentPage.PageIndex);
            _logbook.StatusChanged += OnLogbookStatusChanged;

            // Redraws the rows, header and footer from the current page.
            UpdatePageInfo();

            // Clearing the first flight ends selection mode; the next line puts every row back to
            // Normal.
            _firstSelectedFlight = null;
            SetFlightEntryControlsInNeededMode();
        }

        #region Attachments menu etc.

        void OnFlightAttachmentsItemClick(object sender, EventArgs e)
        {
            FlightEntryControl flightEntryControl = flightEntryContextMenu.Tag as FlightEntryControl;

            if (flightEntryControl != null)
            {
                AttachmentsForm attachmentsForm = new AttachmentsForm();
                // The row's flight is what gets attachments here; the page button below passes the
                // current page instead.
                attachmentsForm.SetObjectAndType(Attachment.Types.Flight, flightEntryControl.Flight);
                attachmentsForm.ShowDialog(this);
                attachmentsForm.Dispose();
            }
        }

        void OnPageAttachmentsButtonClick(object sender, EventArgs e)
        {
            AttachmentsForm attachmentsForm = new AttachmentsForm();
            // Uses whatever page is currently shown.
            attachmentsForm.SetObjectAndType(Attachment.Types.LogbookPage, CurrentPage);
            attachmentsForm.ShowDialog(this);
            attachmentsForm.Dispose();
        }

        #endregion

        void OnAddFlightButtonClick(object sender, EventArgs e)
        {
            // The shown page is saved first, as the wizard looks for a free slot in the stored
            // pages; a new logbook's first page is not stored until then.
            _logbook.SaveCurrentPage();

            AddFlightForm addFlightForm = new AddFlightForm();
            // Passes null as the first argument and gives the wizard the whole logbook.
            addFlightForm.Prepare(null, _logbook);

            if (addFlightForm.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // Reloads every page so that whatever the wizard stored is shown; a failure is
                    // reported and the steps below still run.
                    _logbook.LoadPagesFromDB();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(this, "Error reloading data: " + exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Recomputes the selector range and label for the reloaded page count before
                // jumping to the last page.
                SetMaxPageNumber();

                // Show the last page
                ChangePage(_logbook.Pages.Count - 1);
            }
            // Runs whether or not the wizard was accepted.
            addFlightForm.Dispose();
        }
    }
}
