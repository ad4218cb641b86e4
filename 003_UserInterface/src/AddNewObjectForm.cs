using System;
using System.Windows.Forms;
using BusinessObjects;
using CustomControls;

namespace UserInterface
{
    /// <summary>
    /// Receives the object that AddNewObjectForm has just created and saved.
    /// </summary>
    public delegate void ObjectCreatedCallback(BusinessObject newObject);

    /// <summary>
    /// Dialog creating one new object of a kind through an ObjectPanel in "new object" mode.
    /// </summary>
    public partial class AddNewObjectForm : AutoClosingForm
    {
        private ObjectType _objectType;
        private ObjectCreatedCallback _objectCreated;

        private AddNewObjectForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the dialog for a new object of the given type. Once the object is saved it is added
        /// to its type's cached list and handed to objectCreated; nothing is called on Cancel.
        /// </summary>
        /// <param name="state">Caller's data; the form does not use it.</param>
        public static void AddNewObject(ObjectType objectType, IWin32Window owner, ObjectCreatedCallback objectCreated, object state)
        {
            AddNewObjectForm form = new AddNewObjectForm();
            form._objectType = objectType;
            form._objectCreated = objectCreated;
            // Only the new object is shown, the stored ones are not loaded
            form.objectPanel.Prepare(objectType, false);
            form.objectPanel.PerformNew();
            form.ShowDialog(owner);
            form.Dispose();
        }

        /// <summary>
        /// When the database refused the object PerformSave is false, the row is still new and the
        /// dialog stays open.
        /// </summary>
        private void OnSaveButtonClick(object sender, EventArgs e)
        {
            if (!objectPanel.PerformSave() || objectPanel.NewCreatedObject.IsNewObject)
                return;

            BusinessObject newObject = objectPanel.NewCreatedObject;
            // The pickers and price lookups read these lists, so the new object must be in them
            switch (_objectType)
            {
                case ObjectType.Aircraft:
                    Aircraft.AircraftList.Add(newObject);
                    break;
                case ObjectType.Airport:
                    Airport.AirportsList.Add(newObject);
                    break;
                case ObjectType.AircraftPrice:
                    AircraftPrice.AircraftPricesList.Add(newObject);
                    break;
                case ObjectType.InstructionPrice:
                    InstructionPrice.InstructionPricesList.Add(newObject);
                    break;
                case ObjectType.LandingPrice:
                    LandingPrice.LandingPricesList.Add(newObject);
                    break;
            }
            if (_objectCreated != null)
                _objectCreated(newObject);
            DialogResult = DialogResult.OK;
        }

        private void OnCancelButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
