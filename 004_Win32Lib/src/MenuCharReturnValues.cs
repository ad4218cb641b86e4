/*
 * Four sequential codes, 0 to 3, used singly rather than as flags.
 */
namespace Win32Lib
{
    public enum MenuCharReturnValues
    {        
        MNC_IGNORE  = 0,
        MNC_CLOSE   = 1,
        MNC_EXECUTE = 2,
        MNC_SELECT  = 3
    }
}
