   /*
    * Reads the application settings from the first row of the settings table when constructed. A
    * load failure is swallowed and an empty table yields no row, and in both cases the property
    * below falls back to false.
    */
   using DBConnectLayer;
   using DBConnectLayer.SettingsDataSetTableAdapters;

namespace BusinessObjects
{
   public class Settings
   {
      #region Private Data Members

         private SettingsDataSet.SettingsRow _row;

      #endregion Private Data Members

      #region Construction

         public Settings()
         {
            try
            {
               SettingsTableAdapter adapter = new SettingsTableAdapter();

               SettingsDataSet.SettingsDataTable table = adapter.GetData();

               if (table.Count > 0)
               {
                  _row = table[0];
               }
            }
            catch
            {
            }
         }

      #endregion Construction

      #region Public Properties

         public bool CalculationsBasedOnBlockTime
         {
            get
            {
               // False whenever no settings row was loaded.
               return _row != null && _row.CalculationsBasedOnBlockTime;
            }
         }

      #endregion Public Properties
   }
   
}
