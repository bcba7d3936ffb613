/*
 * Provides one shared instance, Global, with helpers for a per-user local folder, localized texts
 * and message boxes. Text lookups never return null: a missing name and a missing resource set
 * both give an empty string.
 */
using System;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace TelvoRix_lib
{
    /// <summary>
    /// The program's shared module: local folder, resource texts and message boxes.
    /// </summary>
    public class GlobalModule
    {
        public static readonly GlobalModule Global = new GlobalModule();

        public string PrimacySettings = "";

        /// <summary>
        /// The per-user local folder, created when missing, ending in a separator.
        /// </summary>
        public string GetDordeVexLocalDir()
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DordeVex");
            // CreateDirectory does nothing when the folder already exists, so repeated calls
            // succeed and the returned path exists when it is handed back.
            Directory.CreateDirectory(dir);
            return dir + Path.DirectorySeparatorChar;
        }

        public string GetResourceText(string name)
        {
            try
            {
                return DordeVex.Language.ResourceManager.GetString(name) ?? "";
            }
            catch (MissingManifestResourceException)
            {
                return "";
            }
        }

        public DialogResult TelvoRixMessageBox(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public DialogResult TelvoRixMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
