namespace Win32Lib
{
    /// <summary>
    /// The EditControlMsg enum  is used to specify which edit control message to pass to
    /// the Win32.SendMessage[W|A] method.
    /// </summary>
    public enum EditControlMsg
    {
        /// <summary>
        /// Gets the starting and ending character positions of the current selection in
        /// an edit control.
        /// </summary>
        EM_GETSEL               = 0x00B0,

        /// <summary>
        /// Selects a range of characters in an edit control.
        /// </summary>
        EM_SETSEL               = 0x00B1,
        
        /// <summary>
        /// Gets the formatting rectangle of a multiline edit control. 
        /// </summary>
        EM_GETRECT              = 0x00B2,

        /// <summary>
        /// Sets the formatting rectangle of a multiline edit control. 
        /// </summary>
        EM_SETRECT              = 0x00B3,
        
        /// <summary>
        /// Sets the formatting rectangle of a multiline edit control 
        /// without redrawing the control.
        /// </summary>
        EM_SETRECTNP            = 0x00B4,

        /// <summary>
        /// Scrolls the text vertically in a multiline edit control.
        /// </summary>
        EM_SCROLL               = 0x00B5,

        /// <summary>
        /// Scrolls the text in a multiline edit control.
        /// </summary>
        EM_LINESCROLL           = 0x00B6,
        
        /// <summary>
        /// Causes the edit control to scroll the caret into view.
        /// </summary>
        EM_SCROLLCARET          = 0x00B7,

        /// <summary>
        /// Gets the modification status of an edit control's content. 
        /// The modification status is set to TRUE if the content of the 
        /// control has been modified.
        /// </summary>
        EM_GETMODIFY            = 0x00B8,

        /// <summary>
        /// Sets or clears the modification flag for an edit control. 
        /// The modification flag indicates whether the content 
        /// of the edit control has been modified.
        /// </summary>
        EM_SETMODIFY            = 0x00B9,

        /// <summary>
        /// Gets the number of lines in a multiline edit control.
        /// </summary>
        EM_GETLINECOUNT         = 0x00BA,

        /// <summary>
        /// Gets the character index of the first character of a specified line in a
        /// multiline edit control.
        /// </summary>
        EM_LINEINDEX            = 0x00BB,

        /// <summary>
        /// Sets the handle of the memory that will be used by a multiline edit control.
        /// </summary>
        EM_SETHANDLE            = 0x00BC,

        /// <summary>
        /// Gets the handle of the memory being used by a multiline edit control.
        /// </summary>
        EM_GETHANDLE            = 0x00BD,

        /// <summary>
        /// Gets the current thumb position of the scroll box (thumb) in the vertical scroll bar of a multiline edit control.
        /// </summary>
        EM_GETTHUMB             = 0x00BE,

        /// <summary>
        /// Gets the length, in characters, of a line in a multiline edit control.
        /// </summary>
        EM_LINELENGTH           = 0x00C1,

        /// <summary>
        /// Replaces the current selection in an edit control with the specified text.
        /// </summary>
        EM_REPLACESEL           = 0x00C2,

        /// <summary>
        /// Retrieves a line of text from an edit control.
        /// </summary>
        EM_GETLINE              = 0x00C4,

        /// <summary>
        /// Sets a limit on the amount of text the user can enter into an edit control.
        /// </summary>
        EM_LIMITTEXT            = 0x00C5,

        /// <summary>
        /// Determines whether an edit control has an action to undo.
        /// </summary>
        EM_CANUNDO              = 0x00C6,

        /// <summary>
        /// Undoes the last edit control operation in an edit control.
        /// </summary>
        EM_UNDO                 = 0x00C7,

        /// <summary>
        /// Sets whether a multiline edit control includes soft line-break characters.
        /// </summary>
        EM_FMTLINES             = 0x00C8,

        /// <summary>
        /// Retrieves the line number of the line that contains the specified character index
        /// in a multiline edit control.
        /// </summary>
        EM_LINEFROMCHAR         = 0x00C9,

        /// <summary>
        /// Sets the tab stops in a multiline edit control.
        /// </summary>
        EM_SETTABSTOPS          = 0x00CB,

        /// <summary>
        /// Sets or removes the password character for an edit control.
        /// </summary>
        EM_SETPASSWORDCHAR      = 0x00CC,

        /// <summary>
        /// Resets the undo flag of an edit control. The undo flag is set whenever 
        /// an operation within the edit control can be undone. 
        /// </summary>
        EM_EMPTYUNDOBUFFER      = 0x00CD,

        /// <summary>
        /// Gets the zero-based index of the uppermost visible line in a multiline edit control.
        /// </summary>
        EM_GETFIRSTVISIBLELINE  = 0x00CE,

        /// <summary>
        /// Sets or removes the read-only style (ES_READONLY) in an edit control. 
        /// Applications can send this message directly or use the Edit_SetReadOnly macro.
        /// </summary>
        EM_SETREADONLY          = 0x00CF,

        /// <summary>
        /// Replaces the current word-break function of an edit control with an application-defined word-break function.
        /// </summary>
        EM_SETWORDBREAKPROC     = 0x00D0,

        /// <summary>
        /// Gets the address of the current word-break function for an edit control.
        /// </summary>
        EM_GETWORDBREAKPROC     = 0x00D1,

        /// <summary>
        /// Retrieves the password character for an edit control.
        /// </summary>
        EM_GETPASSWORDCHAR      = 0x00D2,

        /// <summary>
        /// Sets the left and right margins for an edit control.
        /// </summary>
        EM_SETMARGINS           = 0x00D3,

        /// <summary>
        /// Gets the left and right margins for an edit control.
        /// </summary>
        EM_GETMARGINS           = 0x00D4,

        /// <summary>
        /// Sets the text limit of an edit control.
        /// </summary>
        EM_SETLIMITTEXT         = EM_LIMITTEXT,

        /// <summary>
        /// Gets the number of characters that an edit control can hold.
        /// </summary>
        EM_GETLIMITTEXT         = 0x00D5,

        /// <summary>
        /// Retrieves the client coordinates of the specified character in a multiline edit control.
        /// </summary>
        EM_POSFROMCHAR          = 0x00D6,

        /// <summary>
        /// Retrieves information about the character that is nearest a specified point in a multiline edit control.
        /// </summary>
        EM_CHARFROMPOS          = 0x00D7,

        /// <summary>
        /// Sets the IME open status or conversion status of an edit control. 
        /// This message enables the user to get the edit control into an editing mode.
        /// </summary>
        EM_SETIMESTATUS         = 0x00D8,

        /// <summary>
        /// Retrieves the IME open status or conversion status of an edit control.
        /// </summary>
        EM_GETIMESTATUS         = 0x00D9
    }
}
