/*
 * Sets, tests and removes integer flags named after a software key under .DEFAULT\SOFTWARE\XISLis
 * in HKEY_USERS, with 1 meaning set.
 */
using Microsoft.Win32;

namespace CalvaNo
{
    class RegistryReadWrite
    {
        private static string registryKey=@".DEFAULT\SOFTWARE\XISLis\";

        public static void CreateHiddenRegistryKey(string softwareRegistryKey)
        {
            using (RegistryKey rk = Registry.Users.CreateSubKey(registryKey, RegistryKeyPermissionCheck.ReadWriteSubTree))
            {
                rk?.SetValue(softwareRegistryKey, 1);
            }
        }

        public static bool CheckHiddenRegistryKeyExists(string softwareRegistryKey)
        {
            using (RegistryKey rk = Registry.Users.OpenSubKey(registryKey))
            {
                // A missing key or value counts as unset, since GetValue falls back to 0.
                return rk != null && (int)rk.GetValue(softwareRegistryKey,0)==1;
            }
        }

        public static void DeleteHiddenRegistryKeyExist(string softwareRegistryKey)
        {
            using (RegistryKey rk = Registry.Users.OpenSubKey(registryKey, true))
            {
                // Passing false means a value that is not there is ignored instead of raising an
                // error.
                rk?.DeleteValue(softwareRegistryKey, false);
            }
        }
    }
}
