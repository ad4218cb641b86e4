/*
 * Wraps one row of the instruction prices table as a business object, either taken from a loaded
 * table or created fresh with a new ID. Enumerate reads every row through the table adapter and
 * wraps each one. InitializeInstructionPricesList stores that result in a static cache, which
 * InstructionPricesList hands out. Each property reads or writes the underlying row directly, so
 * edits stay in the row until the base class persists it through ObjectRow and ObjectAdapter.
 */
using System;
using System.Collections.Generic;

using DBConnectLayer;
using PriceDataSetTableAdapters = DBConnectLayer.PriceDataSetTableAdapters;

namespace BusinessObjects
{
    public class InstructionPrice : BusinessObject
    {
        /// <summary>
        /// Static cache shared by all callers. It stays null until InitializeInstructionPricesList
        /// runs.
        /// </summary>
        private static List<BusinessObject> s_instructionPrices;
        private PriceDataSet.InstructionPricesRow _row;

        public static List<BusinessObject> InstructionPricesList
        {
            get
            {
                // Before initialization each call returns a new empty list, so items added to it
                // are not kept anywhere.
                if (s_instructionPrices != null)
                    return s_instructionPrices;
                else
                    return new List<BusinessObject>();
            }
        }

        public static List<BusinessObject> InitializeInstructionPricesList()
        {           
            s_instructionPrices = InstructionPrice.Enumerate();
            return s_instructionPrices;
        }

        //Constructors
        public InstructionPrice()
            : this(null)
        {
        }
        
        public InstructionPrice(PriceDataSet.InstructionPricesRow row)
        {
            // Rows from the database must carry a name and a price above zero. A row priced at 0
            // or less throws.
            if (row != null)
            {

                if (String.IsNullOrEmpty(row.PriceName))
                    throw new ArgumentNullException("row.PriceName");

                if (row.PricePerMinute <= 0)
                    throw new ArgumentOutOfRangeException("row.PricePerMinute");

                _row = row;
            }
            else
            {
                // A new row gets its own table and is added to it, so it is attached with RowState
                // Added. Its empty name and zero price would fail the checks above until PriceName
                // and PricePerMinute are set.
                PriceDataSet.InstructionPricesDataTable instructionPricesTable = new DBConnectLayer.PriceDataSet.InstructionPricesDataTable();

                _row = instructionPricesTable.NewInstructionPricesRow();
                _row.InstructionPriceID = Guid.NewGuid();
                _row.PriceName = String.Empty;
                _row.PricePerMinute = 0;

                instructionPricesTable.AddInstructionPricesRow(_row);
            }
        }

        //Properties
        public override string Name
        {
            get
            {
                // The hourly figure is 60 times the per-minute price, so 1.50/min is shown as
                // 90.00/hour. An empty name is shown as NOT_AVAILABLE_TEXT.
                return String.Format("{0}, {1:N2}/min ({2:N2}/hour)", (String.IsNullOrEmpty(_row.PriceName) ? NOT_AVAILABLE_TEXT : this.PriceName), this.PricePerMinute, 60 * this.PricePerMinute);
            }
        }

        public override bool Enabled
        {
            get { return _row.Enabled; }
            set { _row.Enabled = value; }
        }

        protected internal override System.Data.DataRow ObjectRow
        {
            get { return _row; }
        }

        public override Guid ObjectID
        {
            get { return _row.InstructionPriceID; }
        }

        protected override System.Data.SqlClient.SqlDataAdapter ObjectAdapter
        {
            get { return (new PriceDataSetTableAdapters.InstructionPricesTableAdapter()).InternalAdapter; }
        }

        public string PriceName
        {
            get { return _row.PriceName; }
            set { _row.PriceName = value; }
        }
        
        public decimal PricePerMinute
        {
            get { return _row.PricePerMinute; }

            set { _row.PricePerMinute = value; }
        }

        //Static Methods
        public static List<BusinessObject> Enumerate()
        {
            // Every enumeration also reloads the aircraft cache.
            Aircraft.InitializeAircraftList();
            
            List<BusinessObject> instructionPrices = new List<BusinessObject>();

            PriceDataSetTableAdapters.InstructionPricesTableAdapter ta = new PriceDataSetTableAdapters.InstructionPricesTableAdapter();
            PriceDataSet.InstructionPricesDataTable table = ta.GetData();

            foreach (PriceDataSet.InstructionPricesRow row in table)
                instructionPrices.Add(new InstructionPrice(row));

            return instructionPrices;
        }
        
        public override bool CanObjectBeDeleted
        {
            get
            {
                PriceDataSetTableAdapters.InstructionPricesTableAdapter ta = new PriceDataSetTableAdapters.InstructionPricesTableAdapter();
                return ta.CanBeDeleted(_row);
            }
        }
    }
}
