using System;
using System.ComponentModel;
using System.Diagnostics;

namespace BookshelfApplication.Component
{
    /// <summary>
    /// Hands a web or mailto link to the desktop's handler. Mono on Linux cannot shell-execute a
    /// link, so there it goes to xdg-open.
    /// </summary>
    internal class UrlLauncher
    {
        public static void Open(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Win32Exception) when (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start(new ProcessStartInfo("xdg-open", "'" + url.Replace("'", "'\\''") + "'") { UseShellExecute = false });
            }
        }
    }
}
