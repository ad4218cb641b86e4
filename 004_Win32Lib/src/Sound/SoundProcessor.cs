/*
 * Wraps kernel32 Beep and winmm PlaySound; PlayFile passes a file name as a null-terminated ASCII
 * byte buffer, and StopPlay halts playback.
 */
namespace Win32Lib.Sound
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    public class SoundProcessor
    {
		[DllImport("kernel32.dll")]
		public static extern bool Beep(int freq, int duration);

        [DllImport("WinMM.dll")]
		public static extern bool PlaySound(byte[] wfname, IntPtr hMod, int fuSound);

        [DllImport("winmm.dll", SetLastError = true)]
        public static extern bool PlaySound(string pszSound, IntPtr hMod, SoundFlags sf);

        // Ascci encoding desction taked from here: http://support.microsoft.com/kb/321341
        public static void PlayFile(string wfname, SoundFlags flags)
        {
            byte[] bytes = new byte[256];
            // The appended "\0" terminates the string for native code; characters outside ASCII
            // become '?'.
            bytes = Encoding.ASCII.GetBytes(wfname + "\0");
            PlaySound(bytes, IntPtr.Zero, (int)flags);
        }

        public static void StopPlay()
        {
            // A null sound name tells PlaySound to stop the waveform sound currently playing.
            PlaySound(null, IntPtr.Zero, (int)SoundFlags.SND_PURGE);
        }
    }
}
