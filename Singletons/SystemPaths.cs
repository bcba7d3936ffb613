/*
 * Builds application folder and file paths from the executable's location, the common and per-user
 * application data folders and an environment variable, appending text looked up through
 * LabelResourceStore.dim. Also declares Win32 registry entry points, two predefined root-key
 * handles and an access-rights flag set.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Singletons
{
    public static class SystemPaths
    {
        [DllImport("Advapi32.dll", EntryPoint = "RegOpenKeyEx")]
        private static extern uint RegOpenKeyEx(UIntPtr hKey, string subKey, uint options, int samDesired, out int resultKey);

        [DllImport("Advapi32.dll", EntryPoint = "RegCloseKey")]
        private static extern uint RegCloseKey(int hKey);

        [DllImport("advapi32.dll", EntryPoint = "RegQueryValueEx")]
        public static extern int RegQueryValueEx(int hKey, string valueName, int reserved, ref uint type, StringBuilder data, ref uint dataSize);

        /// <summary>
        /// Win32 predefined handles: 0x80000002 is HKEY_LOCAL_MACHINE and 0x80000001 is
        /// HKEY_CURRENT_USER. They are public static and not readonly, so any code can reassign
        /// them.
        /// </summary>
        public static UIntPtr RootKeyHandle = new UIntPtr(0x80000002u);
        public static UIntPtr AltRootKeyHandle = new UIntPtr(0x80000001u);

        public static string GetBaseDirectory()
        {
            return Path.GetDirectoryName(Application.ExecutablePath);
        }

        public static string GetSharedDataPath()
        {
            // Joined with + rather than Path.Combine, so no separator is inserted; any separator
            // must come from the looked-up text.
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LabelResourceStore.dim(67871);
        }

        public static string GetTempFolderPath()
        {
            // If the environment variable is not set, GetEnvironmentVariable returns null and the
            // result is only the suffix text.
            return Environment.GetEnvironmentVariable(LabelResourceStore.dim(67917)) + LabelResourceStore.dim(67908);
        }

        public static string GetUserDataPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + LabelResourceStore.dim(67871);
        }

        public static string GetUserDataFilePath()
        {
            // Unlike GetSharedDataFilePath, this uses Path.Combine, which adds a separator between
            // the folder and the file name.
            return Path.Combine(GetUserDataPath(), LabelResourceStore.dim(67926));
        }

        public static string GetSharedDataFilePath()
        {
            return GetSharedDataPath() + LabelResourceStore.dim(67971);
        }

        public enum RegistryAccess
        {
            QueryValue = 1,
            SetValue = 2,
            CreateSubKey = 4,
            EnumerateSubKeys = 8,
            Notify = 16,
            CreateLink = 32,
            Wow64Key32 = 512,
            Wow64Key64 = 256,
            Wow64Mask = 768,
            /// <summary>
            /// Flags combine: 131097 = 131072 + QueryValue 1 + EnumerateSubKeys 8 + Notify 16, and
            /// Write = 131072 + 2 + 4. ReadDefault has the same value as Read.
            /// </summary>
            Read = 131097,
            Write = 131078,
            ReadDefault = 131097,
            /// <summary>
            /// 983103 = 983040 + 63, where 63 is the sum of the six rights flags above.
            /// </summary>
            AllAccess = 983103
        }
    }
}
