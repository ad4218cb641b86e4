// Stand-in for the outside "Basics" library, which is not among the program's parts and no registry
// serves: only the member the program uses.
namespace Basics
{
    /// <summary>
    /// An object that can be switched off without being deleted (disabled objects are left out of
    /// selection lists unless asked for).
    /// </summary>
    public interface IEnableable
    {
        bool Enabled { get; set; }
    }
}
