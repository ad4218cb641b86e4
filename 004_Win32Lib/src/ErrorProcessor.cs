/*
 * Turns a Windows error code into the system's message text by calling FormatMessage with flags
 * that take the text from the system message table and leave insert sequences unexpanded; a zero
 * result raises an exception instead of returning text.
 */
namespace Win32Lib
{
    using System;
    using System.Management;
    using System.Runtime.InteropServices;
    
	public class ErrorProcessor
	{
		[DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private static extern unsafe int FormatMessage(
			int dwFlags, ref IntPtr lpSource,
			int dwMessageId, int dwLanguageId, ref String lpBuffer,
			int nSize, IntPtr * Arguments);

        public static unsafe String GetErrorMessage(int errorCode)
        {
			int FORMAT_MESSAGE_ALLOCATE_BUFFER = 0x00000100,
				FORMAT_MESSAGE_IGNORE_INSERTS  = 0x00000200,
				FORMAT_MESSAGE_FROM_SYSTEM	  = 0x00001000;
			int messageSize = 255;
 
			String lpMsgBuf = "";
			int dwFlags = FORMAT_MESSAGE_ALLOCATE_BUFFER | 
				FORMAT_MESSAGE_FROM_SYSTEM | 
				FORMAT_MESSAGE_IGNORE_INSERTS;
 
			IntPtr ptrlpSource = new IntPtr();
			IntPtr prtArguments = new IntPtr();
 
			// Language id 0 leaves the choice of message language to the system.
			int retVal = FormatMessage(dwFlags, ref ptrlpSource, errorCode, 0, 
				ref lpMsgBuf, messageSize, &prtArguments);

			// FormatMessage returns the number of characters it produced, so zero means no message
			// text was obtained.
			if (0 == retVal) {
				throw new Exception("Failed to format message for error code " + errorCode + ". ");
			}

			return lpMsgBuf;
        }
	}
}
