namespace Win32Lib
{
    using System;

    /// <summary>
    /// Flags combine with bitwise OR; some pairs are rejected, as the member notes say.
    /// </summary>
    [Flags]
    /// <summary>
    /// The BrowseInfoFlag enum specified the supported dialog box flags used by SHBrowseForFolder
    /// </summary>
    public enum BrowseInfoFlag
    {
        /// <summary>
        /// Only returns file system directories. 
        /// If the user selects folders that are not part of the file system, 
        /// the OK button is grayed.
        /// </summary>
        BIF_RETURNONLYFSDIRS    = 0x00000001,
 
        /// <summary>
        /// Does not include network folders below the domain level in the tree view control.
        /// </summary>
        BIF_DONTGOBELOWDOMAIN   = 0x00000002,
 
        /// <summary>
        /// Includes a status area in the dialog box. 
        /// The callback function can set the status text by sending 
        /// messages to the dialog box. This flag is not supported when
        /// BIF_NEWDIALOGSTYLE is specified.
        /// </summary>
        BIF_STATUSTEXT          = 0x00000004,
 
        /// <summary>
        /// Only returns file system ancestors. If the user selects 
        /// anything other than a file system ancestor, the OK button is grayed.
        /// </summary>
        BIF_RETURNFSANCESTORS   = 0x00000008,
 
        /// <summary>
        /// Shows an edit box in the dialog box.
        /// </summary>
        BIF_EDITBOX             = 0x00000010,
 
        /// <summary>
        /// If the user types an invalid name into the edit box, the browse 
        /// dialog box will call the application's BrowseCallbackProc 
        /// with the BFFM_VALIDATEFAILED message. This flag is ignored 
        /// if BIF_EDITBOX is not specified.
        /// </summary>
        BIF_VALIDATE            = 0x00000020,
 
        /// <summary>
        /// Use the new user interface. Setting this flag provides a user 
        /// interface similar to that used by the Windows Explorer Find 
        /// Folder feature. This flag cannot be combined with the 
        /// BIF_STATUSTEXT flag.
        /// </summary>
        BIF_NEWDIALOGSTYLE      = 0x00000040,

        /// <summary>
        /// A combination rather than a single bit, so testing for it needs both bits set.
        /// </summary>
        BIF_USENEWUI             = BIF_NEWDIALOGSTYLE | BIF_EDITBOX,
 
        /// <summary>
        /// The browse dialog box can display URLs. 
        /// The BFFM_SETSTATUSTEXT message works provided the shell namespace 
        /// control supports it. The applications's OLE drag and drop callback 
        /// should be ready to accept text strings in addition to item ID lists
        /// as drag and drop data. This flag is ignored if BIF_USENEWUI is not specified.
        /// </summary>
        BIF_BROWSEINCLUDEURLS   = 0x00000080,
 
        /// <summary>
        /// Adds a usage hint to the dialog box in place of the edit box.
        /// </summary>
        BIF_UAHINT              = 0x00000100,
 
        /// <summary>
        /// Does not include the New Folder button in the browse dialog box.
        /// </summary>
        BIF_NONEWFOLDERBUTTON   = 0x00000200,
 
        /// <summary>
        /// When the selected item is a shortcut, returns the shortcut itself rather than its target.
        /// </summary>
        BIF_NOTRANSLATETARGETS  = 0x00000400,
 
        /// <summary>
        /// Only returns computers. If the user selects anything other than a computer, the OK button is grayed.
        /// </summary>
        BIF_BROWSEFORCOMPUTER   = 0x00001000,
 
        /// <summary>
        /// Only allows the user to choose from listed printers.
        /// </summary>
        BIF_BROWSEFORPRINTER    = 0x00002000,
 
        /// <summary>
        /// Displays files as well as folders
        /// </summary>
        BIF_BROWSEINCLUDEFILES  = 0x00004000,
 
        /// <summary>
        /// The browse dialog box can display shareable resources on remote systems.
        /// </summary>
        BIF_SHAREABLE           = 0x00008000
    }
}
