namespace UserInterface
{
    /// <summary>
    /// A control in the centre of the main form that may hold unsaved edits.
    /// </summary>
    public interface IEditingControl
    {
        /// <summary>
        /// Asks the user to save or discard unsaved edits. Returns false when the control must
        /// not be left.
        /// </summary>
        bool CheckObjectCurrentlyEdited();
    }
}
