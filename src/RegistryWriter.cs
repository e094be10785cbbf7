/*
 * Adds a per-user shell verb for every file type that starts this executable with the clicked
 * file's quoted path.
 */
using System.Windows.Forms;
using Microsoft.Win32;

namespace SQLiteGUI
{
    class RegistryWriter
    {
        public static void WritePath()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Classes\*\shell\Open with " + Application.ProductName + @"\command"))
                key.SetValue("", "\"" + Application.ExecutablePath + "\" \"%1\"");
        }
    }
}
