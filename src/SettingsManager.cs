using System;
using System.Collections;
using System.Windows.Forms;
using Microsoft.Win32;

namespace NortaZo
{
    public static class SettingsManager
    {
        /// <summary>
        /// Reads the per-user settings kept beside the dialog's: a missing key or value gives
        /// false, and a missing "ProcessActions" leaves the list as it was.
        /// </summary>
        public static void ReadSettings(out bool autoHide, out bool autoConnect, ArrayList processActions)
        {
            autoHide = false;
            autoConnect = false;
            using (RegistryKey Key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\VeldaNix\\" + Application.ProductName))
            {
                if (Key == null)
                    return;
                autoHide = "1".Equals(Key.GetValue("AutoHide"));
                autoConnect = "1".Equals(Key.GetValue("AutoConnect"));
                String[] actions = Key.GetValue("ProcessActions") as String[];
                if (actions != null)
                    processActions.AddRange(actions);
            }
        }
    }
}
