namespace UserInterface.ObjectPanels
{
    using System.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using UIComponents;
    using System.Collections.Generic;

    public class ObjectPanel : UserControl, IEditingControl, IPanel
    {
        private BusinessObjects.BusinessObject _attachmentsObject = null;
        private BusinessObjects.Attachment.Types? _attachmentsType = null;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectPanel));
            this.objectPanelGroup = new UIComponents.XPPanelGroup();
            this.examplePanel1 = new UIComponents.XPPanel(225);
            this.examplePanel2 = new UIComponents.XPPanel(225);
            this.objectTypeNameLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.objectPanelGroup)).BeginInit();
            this.objectPanelGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // objectPanelGroup
            // 
            this.objectPanelGroup.AutoScroll = true;
            this.objectPanelGroup.BackColor = System.Drawing.Color.Transparent;
            this.objectPanelGroup.Controls.Add(this.examplePanel1);
            this.objectPanelGroup.Controls.Add(this.examplePanel2);
            this.objectPanelGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectPanelGroup.Location = new System.Drawing.Point(0, 50);
            this.objectPanelGroup.Name = "objectPanelGroup";
            this.objectPanelGroup.PanelGradient = ((UIComponents.GradientColor)(resources.GetObject("objectPanelGroup.PanelGradient")));
            this.objectPanelGroup.PanelSpacing = 2;
            this.objectPanelGroup.Size = new System.Drawing.Size(545, 615);
            this.objectPanelGroup.TabIndex = 0;
            // 
            // examplePanel1
            // 
            this.examplePanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.examplePanel1.BackColor = System.Drawing.Color.Transparent;
            this.examplePanel1.Caption = "<Object 1 Name>";
            this.examplePanel1.CaptionCornerType = UIComponents.CornerType.Sharp;
            this.examplePanel1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.examplePanel1.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.examplePanel1.CaptionGradient.Start = System.Drawing.Color.White;
            this.examplePanel1.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.examplePanel1.CaptionUnderline = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.examplePanel1.CollapsedGlyphs.Highlight = 1;
            this.examplePanel1.CollapsedGlyphs.ImageSet = null;
            this.examplePanel1.CollapsedGlyphs.Normal = 0;
            this.examplePanel1.CollapsedGlyphs.Pressed = 1;
            this.examplePanel1.ExpandedGlyphs.Highlight = 3;
            this.examplePanel1.ExpandedGlyphs.ImageSet = null;
            this.examplePanel1.ExpandedGlyphs.Normal = 2;
            this.examplePanel1.ExpandedGlyphs.Pressed = 3;
            this.examplePanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.examplePanel1.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.examplePanel1.ImageItems.ImageSet = null;
            this.examplePanel1.Location = new System.Drawing.Point(8, 235);
            this.examplePanel1.Name = "examplePanel1";
            this.examplePanel1.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.examplePanel1.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.examplePanel1.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.examplePanel1.Size = new System.Drawing.Size(529, 225);
            this.examplePanel1.TabIndex = 7;
            this.examplePanel1.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.examplePanel1.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.examplePanel1.VertAlignment = System.Drawing.StringAlignment.Center;
            this.examplePanel1.XPPanelStyle = UIComponents.XPPanelStyle.Office2007;
            // 
            // examplePanel2
            // 
            this.examplePanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.examplePanel2.BackColor = System.Drawing.Color.Transparent;
            this.examplePanel2.Caption = "<Object 2 Name>";
            this.examplePanel2.CaptionCornerType = UIComponents.CornerType.Sharp;
            this.examplePanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.examplePanel2.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.examplePanel2.CaptionGradient.Start = System.Drawing.Color.White;
            this.examplePanel2.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.examplePanel2.CaptionUnderline = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.examplePanel2.CollapsedGlyphs.Highlight = 1;
            this.examplePanel2.CollapsedGlyphs.ImageSet = null;
            this.examplePanel2.CollapsedGlyphs.Normal = 0;
            this.examplePanel2.CollapsedGlyphs.Pressed = 1;
            this.examplePanel2.ExpandedGlyphs.Highlight = 3;
            this.examplePanel2.ExpandedGlyphs.ImageSet = null;
            this.examplePanel2.ExpandedGlyphs.Normal = 2;
            this.examplePanel2.ExpandedGlyphs.Pressed = 3;
            this.examplePanel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.examplePanel2.HorzAlignment = System.Drawing.StringAlignment.Near;
            this.examplePanel2.ImageItems.ImageSet = null;
            this.examplePanel2.Location = new System.Drawing.Point(8, 8);
            this.examplePanel2.Name = "examplePanel2";
            this.examplePanel2.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.examplePanel2.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.examplePanel2.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.examplePanel2.Size = new System.Drawing.Size(529, 225);
            this.examplePanel2.TabIndex = 6;
            this.examplePanel2.TextColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.examplePanel2.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.examplePanel2.VertAlignment = System.Drawing.StringAlignment.Center;
            this.examplePanel2.XPPanelStyle = UIComponents.XPPanelStyle.Office2007;
            // 
            // objectTypeNameLabel
            // 
            this.objectTypeNameLabel.BackColor = System.Drawing.Color.White;
            this.objectTypeNameLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.objectTypeNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.objectTypeNameLabel.Location = new System.Drawing.Point(0, 0);
            this.objectTypeNameLabel.Name = "objectTypeNameLabel";
            this.objectTypeNameLabel.Size = new System.Drawing.Size(545, 50);
            this.objectTypeNameLabel.TabIndex = 8;
            this.objectTypeNameLabel.Text = "<Object Type>";
            this.objectTypeNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ObjectPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.objectPanelGroup);
            this.Controls.Add(this.objectTypeNameLabel);
            this.Name = "ObjectPanel";
            this.Size = new System.Drawing.Size(545, 665);
            ((System.ComponentModel.ISupportInitialize)(this.objectPanelGroup)).EndInit();
            this.objectPanelGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private UIComponents.XPPanelGroup objectPanelGroup;
        private System.Windows.Forms.Label objectTypeNameLabel;
        private UIComponents.XPPanel examplePanel1;
        private UIComponents.XPPanel examplePanel2;

        private List<UIComponents.XPPanel> _objectPanels = new List<UIComponents.XPPanel>();

        public ObjectPanel()
        {
            InitializeComponent();
        }

        public BusinessObjects.BusinessObject NewCreatedObject { get; private set; }

        private UIComponents.XPPanel CopyExamplePanel(UserControl objDiv)
        {
            UIComponents.XPPanel panel = new UIComponents.XPPanel();
            panel.Anchor = examplePanel1.Anchor;
            panel.BackColor = examplePanel1.BackColor;
            panel.CaptionCornerType = examplePanel1.CaptionCornerType;
            panel.CaptionGradient = examplePanel1.CaptionGradient;
            panel.CaptionGradientMode = examplePanel1.CaptionGradientMode;
            panel.CaptionUnderline = examplePanel1.CaptionUnderline;
            panel.CollapsedGlyphs = examplePanel1.CollapsedGlyphs;
            panel.ExpandedGlyphs = examplePanel1.ExpandedGlyphs;
            panel.Font = examplePanel1.Font;
            panel.ForeColor = examplePanel1.ForeColor;
            panel.HorzAlignment = examplePanel1.HorzAlignment;
            panel.PanelGradient = examplePanel1.PanelGradient;
            panel.PanelGradientMode = examplePanel1.PanelGradientMode;
            panel.TextColors = examplePanel1.TextColors;
            panel.TextHighlightColors = examplePanel1.TextHighlightColors;
            panel.VertAlignment = examplePanel1.VertAlignment;
            panel.XPPanelStyle = examplePanel1.XPPanelStyle;

            examplePanel1.PanelState = XPPanelState.Minimized;
            panel.Size = new Size(examplePanel1.Size.Width, examplePanel1.Height + objDiv.Height);
            panel.PanelState = XPPanelState.Minimized;
            panel.TabIndex = _objectPanels.Count;
            panel.PanelStateChanging += new System.ComponentModel.CancelEventHandler(OnPanelStateChanging);
            panel.PanelStateChanged += new EventHandler(OnPanelStateChanged);
            objDiv.Location = new Point(0, examplePanel1.Height);
            objDiv.Width = panel.Width;
            objDiv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            panel.Controls.Add(objDiv);
            _objectPanels.Add(panel);
            return panel;
        }

        void OnPanelStateChanged(object sender, EventArgs e)
        {
            UIComponents.XPPanel panel = sender as UIComponents.XPPanel;
            if (panel != null && panel.PanelState == UIComponents.XPPanelState.Normal)
                this.objectPanelGroup.ScrollControlIntoView(panel);
        }

        private TasksPanel _tasksPanel = null;

        public void AssignTasksPanel(TasksPanel tasksPanel)
        {
            tasksPanel.TaskLinkPressed += new TaskLinkPressedHandler(OnTaskLinkPressed);
            _tasksPanel = tasksPanel;

            _tasksPanel.SetLabelsEnabled(true, true, true);
        }

        private Type _objType = null;
        private Type _objDivType = null;

        public UIComponents.XPPanel PerformNew()
        {
            UIComponents.XPPanel panel = CreateNewObjectPanel(null);
            panel.PanelState = XPPanelState.Normal;

            if (panel.Controls[0] is ObjectDiv)
            {
                ((ObjectDiv)panel.Controls[0]).Focus();
            }

            return panel;
        }

        public bool PerformSave()
        {
            if (ActivePanel != null && ActivePanel.Controls.Count > 0)
            {
                ObjectDiv div = ActivePanel.Controls[0] as ObjectDiv;
                return div.SaveObject();
            }
            MessageBox.Show(this.FindForm(), "Select an object by opening it before starting an operation", "No Object Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private void OnTaskLinkPressed(object sender, TaskLinkEventArgs e)
        {
            switch (e.TaskNumber)
            {
                case 0:
                    switch (e.Mode)
                    {
                        case ObjectDiv.Modes.View:
                            PerformNew();
                            break;
                        case ObjectDiv.Modes.Edit:
                            PerformSave();
                            break;
                        default:
                            throw new ApplicationException("Unsupported mode");
                    }
                    break;
                case 1:
                    if (ActivePanel != null && ActivePanel.Controls.Count > 0)
                    {
                        ObjectDiv div = ActivePanel.Controls[0] as ObjectDiv;
                        switch (e.Mode)
                        {
                            case ObjectDiv.Modes.View:
                                div.DeleteObject();
                                break;
                            case ObjectDiv.Modes.Edit:
                                div.RevertObject();
                                break;
                            default:
                                throw new ApplicationException("Unsupported mode");
                        }
                    }
                    else
                        MessageBox.Show(this.FindForm(), "Select an object by opening it before starting an operation", "No Object Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                default:
                    throw new ApplicationException("Unsupported mode");
            }
        }

        public void Prepare(params object[] p)
        {
            BusinessObjects.ObjectType objectType = (BusinessObjects.ObjectType)p[0];
            bool retrieveObjects = (p.Length > 1 && p[1] is bool) ? (bool)p[1] : true;
            string name = null;
            List<BusinessObjects.BusinessObject> objectsToPrepare = null;

            switch (objectType)
            {
                case BusinessObjects.ObjectType.AircraftType:
                    name = "Aircraft Types";
                    if (retrieveObjects)
                    {
                        objectsToPrepare = BusinessObjects.AircraftType.Enumerate();
                    }
                    _objType = typeof(BusinessObjects.AircraftType);
                    _objDivType = typeof(AircraftTypeDiv);
                    break;
                case BusinessObjects.ObjectType.Aircraft:
                    name = "Aircraft";
                    if (retrieveObjects)
                    {
                        objectsToPrepare = BusinessObjects.Aircraft.Enumerate();
                    }
                    _objType = typeof(BusinessObjects.Aircraft);
                    _objDivType = typeof(AircraftDiv);
                    break;
                case BusinessObjects.ObjectType.AircraftPrice:
                    name = "Aircraft Price";
                    if (retrieveObjects)
                    {
                        objectsToPrepare = BusinessObjects.AircraftPrice.Enumerate();
                    }
                    _objType = typeof(BusinessObjects.AircraftPrice);
                    _objDivType = typeof(AircraftPriceDiv);
                    break;
                case BusinessObjects.ObjectType.InstructionPrice:
                    name = "Instruction Price";
                    if (retrieveObjects)
                    {
                        objectsToPrepare = BusinessObjects.InstructionPrice.Enumerate();
                    }
                    _objType = typeof(BusinessObjects.InstructionPrice);
                    _objDivType = typeof(InstructionPriceDiv);
                    break;
                case BusinessObjects.ObjectType.LandingPrice:
                    name = "Aircraft Landing Price";
                    if (retrieveObjects)
                    {
                        objectsToPrepare = BusinessObjects.LandingPrice.Enumerate();
                    }
                    _objType = typeof(BusinessObjects.LandingPrice);
                    _objDivType = typeof(LandingPriceDiv);
                    break;
                case BusinessObjects.ObjectType.Airport:
                    name = "Airports";
                    if (retrieveObjects)
                    {
                        objectsToPrepare = BusinessObjects.Airport.Enumerate();
                    }
                    _objType = typeof(BusinessObjects.Airport);
                    _objDivType = typeof(AirportDiv);
                    break;
                case BusinessObjects.ObjectType.Logbook:
                    name = "Logbooks";
                    if (retrieveObjects)
                    {
                        objectsToPrepare = BusinessObjects.Logbook.Enumerate();
                    }
                    _objType = typeof(BusinessObjects.Logbook);
                    _objDivType = typeof(LogbookDiv);
                    break;
                case BusinessObjects.ObjectType.Attachment:
                    name = "Attachments";
                    if (!_attachmentsType.HasValue || _attachmentsObject == null)
                    {
                        throw new ApplicationException("No object and type provided for attachments");
                    }
                    if (retrieveObjects)
                    {
                        objectsToPrepare = BusinessObjects.Attachment.Enumerate(_attachmentsType.Value, _attachmentsObject);
                    }
                    _objType = typeof(BusinessObjects.Attachment);
                    _objDivType = typeof(AttachmentDiv);
                    break;
                default:
                    throw new ApplicationException("Unsupported object type");
            }
            this.objectTypeNameLabel.Text = name;
            this.objectPanelGroup.Controls.Clear();
            _objectPanels.Clear();
            if (objectsToPrepare != null)
                for (int i = 0; i < objectsToPrepare.Count; i++)
                {
                    CreateNewObjectPanel(objectsToPrepare[i]);
                }
        }

        public UIComponents.XPPanel CreateNewObjectPanel(BusinessObjects.BusinessObject obj)
        {
            bool editAfterConstruction = false;
            if (obj == null)
            {
                obj = _objType.GetConstructor(new Type[] { }).Invoke(null) as BusinessObjects.BusinessObject;
                if (_objType == typeof(BusinessObjects.Attachment))
                {
                    if (!_attachmentsType.HasValue || _attachmentsObject == null)
                    {
                        throw new ApplicationException("No object and type provided for attachments");
                    }
                    BusinessObjects.Attachment a = (BusinessObjects.Attachment)obj;
                    a.Type = _attachmentsType.Value;
                    a.SetObject(_attachmentsObject);
                }
                NewCreatedObject = obj;
                editAfterConstruction = true;
            }
            else
            {
                NewCreatedObject = null;
            }
            ObjectDiv objDiv = _objDivType.GetConstructor(new Type[] { }).Invoke(null) as ObjectDiv;
            objDiv.ObjectOperationCompleted += new UserInterface.EventHandlers.StateChangedEventHandler(OnObjectOperationCompleted);
            if (_tasksPanel != null)
            {
                objDiv.ModeChanged += new EventHandler(_tasksPanel.OnObjectDivModelChanged);
            }

            objDiv.Initialize(obj);

            if (editAfterConstruction)
            {
                objDiv.Mode = ObjectDiv.Modes.Edit;
                objDiv.OnValidate(this, new System.ComponentModel.CancelEventArgs());
            }
            XPPanel panel = CopyExamplePanel(objDiv);
            panel.Caption = obj.Name;
            AssignImage(panel);
            this.objectPanelGroup.Controls.Add(panel);
            return panel;
        }

        void OnObjectOperationCompleted(object sender, UserInterface.EventHandlers.StateChangedEventArgs e)
        {
            if (e.State == UserInterface.EventHandlers.StateChangedEventArgs.States.ObjectSaved && e.Success)
            {
                ActivePanel.Caption = ((ObjectDiv)sender).ObjectName;
                AssignImage(ActivePanel);
            }
            if (_statusLabel != null)
            {
                string message = e.Message;
                int idx = message.IndexOf('\n');
                if (idx > 0)
                    message = message.Substring(0, idx);
                _statusLabel.Text = message;
                if (!e.Success)
                    _statusLabel.ForeColor = ColorManager.ERROR_COLOR;
                else
                    _statusLabel.ForeColor = Color.Black;
            }
        }

        private static void AssignImage(XPPanel panel)
        {
            ObjectDiv div = panel.Controls[0] as ObjectDiv;
            if (panel.ImageItems.ImageSet == null)
                panel.ImageItems.ImageSet = new UIComponents.ImageSet();
            else
                panel.ImageItems.ImageSet.Images.Clear();

            Image img = (div == null) ? null : div.ObjectImage;
            if (img != null)
            {
                panel.ImageItems.ImageSet.Images.Add(img);
                panel.ImageItems.ImageSet.Size = img.Size;
            }
            panel.ImageItems.Normal = 0;
        }

        internal XPPanel ActivePanel
        {
            get
            {
                foreach (UIComponents.XPPanel p in _objectPanels)
                {
                    if (p.PanelState == XPPanelState.Normal)
                    {
                        return p;
                    }
                }
                return null;
            }
        }

        internal void RemoveActivePanel()
        {
            XPPanel panel = ActivePanel;
            if (panel != null)
            {
                panel.Parent.Controls.Remove(panel);
                _objectPanels.Remove(panel);
            }
        }

        private bool _currentlyPanelStateChanging = false;

        public void OnPanelStateChanging(object sender, CancelEventArgs e)
        {
            if (!_currentlyPanelStateChanging)
            {
                _currentlyPanelStateChanging = true;
                XPPanel panel = this.ActivePanel;
                if (panel != null)
                {
                    ObjectDiv od = panel.Controls[0] as ObjectDiv;
                    od.CheckForObjectSave(e);
                    if (!e.Cancel && panel != sender)
                    {
                        _lastActivePanel = panel;
                        _lastActivePanel.PanelStateChanged += new EventHandler(OnActivePanelStateChanged);
                        panel.TogglePanelState();
                        _panelToExtend = sender as UIComponents.XPPanel;

                        e.Cancel = true;
                    }
                }
                _currentlyPanelStateChanging = false;
            }
        }

        private UIComponents.XPPanel _panelToExtend = null;
        private UIComponents.XPPanel _lastActivePanel = null;

        private void OnActivePanelStateChanged(object sender, EventArgs e)
        {
            if (_lastActivePanel != null)
            {
                _lastActivePanel.PanelStateChanged -= new EventHandler(OnActivePanelStateChanged);
                _lastActivePanel = null;
            }
            if (_panelToExtend != null)
            {
                _panelToExtend.TogglePanelState();
                this.objectPanelGroup.VerticalScroll.Value = _panelToExtend.Top;

                _panelToExtend = null;
            }
        }

        private ToolStripStatusLabel _statusLabel = null;

        public void AssignStatusLabel(ToolStripStatusLabel statusLabel)
        {
            _statusLabel = statusLabel;
        }

        public void SetObjectAndTypeForAttachments(BusinessObjects.Attachment.Types type, BusinessObjects.BusinessObject obj)
        {
            _attachmentsType = type;
            _attachmentsObject = obj;
        }

        public bool CheckObjectCurrentlyEdited()
        {
            XPPanel panel = ActivePanel;
            if (panel != null)
            {
                System.ComponentModel.CancelEventArgs ce = new System.ComponentModel.CancelEventArgs();
                ObjectDiv od = panel.Controls[0] as ObjectDiv;
                od.CheckForObjectSave(ce);
                if (ce.Cancel)
                    return false;
            }
            return true;
        }
    }
}
