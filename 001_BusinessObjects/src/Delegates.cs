/*
 * Declares the handler signature for events carrying StatusChangedEventArgs.
 */
namespace BusinessObjects
{
   public delegate void StatusChangedEventHandler(
      object sender, StatusChangedEventArgs e);
}
