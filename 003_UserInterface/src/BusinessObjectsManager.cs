using System.Collections.Generic;
using System.Windows.Forms;

using BusinessObjects;
using CustomControls;

namespace UserInterface
{
    /// <summary>
    /// Keeps the aircraft, airport and price selections of the add-flight wizard consistent: fills
    /// the aircraft price list and the aircraft data from the chosen aircraft, passes aircraft and
    /// arrival airport on to the landing prices, and creates missing objects from the "new" buttons.
    /// </summary>
    class BusinessObjectsManager
    {
        // The owner of the dialogs opened for new objects
        Form _owner;

        // The selections
        CustomComboBox _aircraftComboBox;
        CustomComboBox _departureAirportComboBox;
        CustomComboBox _arrivalAirportComboBox;
        CustomComboBox _aircraftPriceComboBox;
        CustomComboBox _instructionPriceComboBox;

        // The buttons creating new objects
        VistaButton _newAircraftButton;
        VistaButton _newDepartureAirportButton;
        VistaButton _newArrivalAirportButton;
        VistaButton _newAircraftPriceButton;
        VistaButton _newInstructionPriceButton;

        // The data shown for the chosen aircraft
        TextBox _aircraftTypeTextBox;
        RadioButton _singleEngineRadioButton;
        RadioButton _multiEngineRadioButton;
        RadioButton _singlePilotRadioButton;
        RadioButton _multiPilotRadioButton;

        LandingPricesManager _landingPricesManager;

        /// <summary>
        /// The constructor.
        /// </summary>
        public BusinessObjectsManager(
            Form owner,
            CustomComboBox aircraftComboBox,
            CustomComboBox departureAirportComboBox,
            CustomComboBox arrivalAirportComboBox,
            CustomComboBox aircraftPriceComboBox,
            CustomComboBox instructionPriceComboBox,
            VistaButton newAircraftButton,
            VistaButton newDepartureAirportButton,
            VistaButton newArrivalAirportButton,
            VistaButton newAircraftPriceButton,
            VistaButton newInstructionPriceButton,
            TextBox aircraftTypeTextBox,
            RadioButton singleEngineRadioButton,
            RadioButton multiEngineRadioButton,
            RadioButton singlePilotRadioButton,
            RadioButton multiPilotRadioButton,
            LandingPricesManager landingPricesManager)
        {
            // Save the data
            this._owner = owner;
            this._aircraftComboBox = aircraftComboBox;
            this._departureAirportComboBox = departureAirportComboBox;
            this._arrivalAirportComboBox = arrivalAirportComboBox;
            this._aircraftPriceComboBox = aircraftPriceComboBox;
            this._instructionPriceComboBox = instructionPriceComboBox;
            this._newAircraftButton = newAircraftButton;
            this._newDepartureAirportButton = newDepartureAirportButton;
            this._newArrivalAirportButton = newArrivalAirportButton;
            this._newAircraftPriceButton = newAircraftPriceButton;
            this._newInstructionPriceButton = newInstructionPriceButton;
            this._aircraftTypeTextBox = aircraftTypeTextBox;
            this._singleEngineRadioButton = singleEngineRadioButton;
            this._multiEngineRadioButton = multiEngineRadioButton;
            this._singlePilotRadioButton = singlePilotRadioButton;
            this._multiPilotRadioButton = multiPilotRadioButton;
            this._landingPricesManager = landingPricesManager;
        }

        /// <summary>
        /// Called when the aircraft or the arrival airport changes: the aircraft prices of the
        /// chosen aircraft are offered (the chosen price is kept if it is still among them), its
        /// type and engine/pilot category are shown, and the landing prices are refreshed.
        /// </summary>
        public void OnAirportAircraftDataChanged(object sender)
        {
            Aircraft aircraft = this._aircraftComboBox.SelectedItem as Aircraft;
            Airport arrivalAirport = this._arrivalAirportComboBox.SelectedItem as Airport;

            // Aircraft prices
            object aircraftPrice = this._aircraftPriceComboBox.SelectedItem;
            FillAircraftPriceList(aircraft);
            this._aircraftPriceComboBox.SelectElementInDataSource(aircraftPrice as AircraftPrice);

            // Aircraft data
            AircraftType aircraftType = (aircraft != null) ? aircraft.AircraftType : null;
            if (aircraftType != null)
            {
                this._aircraftTypeTextBox.Text = aircraftType.Name;
                this._singleEngineRadioButton.Checked = !aircraftType.MultiEngine;
                this._multiEngineRadioButton.Checked = aircraftType.MultiEngine;
                this._singlePilotRadioButton.Checked = !aircraftType.MultiPilot;
                this._multiPilotRadioButton.Checked = aircraftType.MultiPilot;
            }
            else
            {
                this._aircraftTypeTextBox.Text = string.Empty;
                this._singleEngineRadioButton.Checked = this._multiEngineRadioButton.Checked = false;
                this._singlePilotRadioButton.Checked = this._multiPilotRadioButton.Checked = false;
            }

            // Landing prices
            this._landingPricesManager.RefreshLandingPricesList(aircraft, arrivalAirport);
        }

        /// <summary>
        /// Offers the aircraft prices of the given aircraft; none without an aircraft.
        /// </summary>
        private void FillAircraftPriceList(Aircraft aircraft)
        {
            if (aircraft != null)
            {
                this._aircraftPriceComboBox.SetDataList(AircraftPrice.GetAircraftPriceList(aircraft));
            }
            else
            {
                this._aircraftPriceComboBox.SetDataList(new List<AircraftPrice>());
            }
        }

        /// <summary>
        /// Called when one of the "new" buttons is pressed: the object of that kind is created in
        /// its own dialog, which adds it to its type's list once saved; the combo box of the button
        /// is then filled again from that list and the new object is selected.
        /// </summary>
        public void OnNewObjectButtonClicked(object sender)
        {
            if (sender == this._newAircraftButton)
            {
                AddNewObjectForm.AddNewObject(ObjectType.Aircraft, this._owner, delegate(BusinessObject newObject)
                {
                    this._aircraftComboBox.SetDataList(Aircraft.AircraftList);
                    this._aircraftComboBox.SelectElementInDataSource(newObject);
                }, null);
            }
            else if ((sender == this._newDepartureAirportButton) || (sender == this._newArrivalAirportButton))
            {
                CustomComboBox comboBox = (sender == this._newDepartureAirportButton) ? this._departureAirportComboBox : this._arrivalAirportComboBox;
                CustomComboBox otherComboBox = (sender == this._newDepartureAirportButton) ? this._arrivalAirportComboBox : this._departureAirportComboBox;
                AddNewObjectForm.AddNewObject(ObjectType.Airport, this._owner, delegate(BusinessObject newObject)
                {
                    // Both combo boxes show the airports; the other one keeps its selection.
                    object otherAirport = otherComboBox.SelectedItem;
                    otherComboBox.SetDataList(Airport.AirportsList);
                    otherComboBox.SelectElementInDataSource(otherAirport as Airport);
                    comboBox.SetDataList(Airport.AirportsList);
                    comboBox.SelectElementInDataSource(newObject);
                }, null);
            }
            else if (sender == this._newAircraftPriceButton)
            {
                AddNewObjectForm.AddNewObject(ObjectType.AircraftPrice, this._owner, delegate(BusinessObject newObject)
                {
                    FillAircraftPriceList(this._aircraftComboBox.SelectedItem as Aircraft);
                    this._aircraftPriceComboBox.SelectElementInDataSource(newObject);
                }, null);
            }
            else if (sender == this._newInstructionPriceButton)
            {
                AddNewObjectForm.AddNewObject(ObjectType.InstructionPrice, this._owner, delegate(BusinessObject newObject)
                {
                    this._instructionPriceComboBox.SetDataList(InstructionPrice.InstructionPricesList);
                    this._instructionPriceComboBox.SelectElementInDataSource(newObject);
                }, null);
            }
        }
    }
}
