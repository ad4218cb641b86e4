// Stand-in for the outside "Nolme.WinForms" library (ChartColumn), which is not among the program's
// parts and no registry serves: written from the program's use of it.
namespace Nolme.WinForms
{
    /// <summary>
    /// One column of a Chart: its value and the title written under it (none if null).
    /// </summary>
    public class ChartColumn
    {
        public ChartColumn(decimal value)
        {
            Value = value;
        }

        public decimal Value { get; set; }

        public string Title { get; set; }
    }
}
