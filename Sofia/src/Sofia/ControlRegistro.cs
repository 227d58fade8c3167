/*
 * Stores and reads per-user string settings under the Sofia key of the current user's registry.
 * Reads fall back to a default, and failed writes are silently dropped, so registry exceptions
 * never reach callers.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Sofia
{
    public static class ControlRegistro
    {

        public static string LeerDirectorio(string BaseName, string Default)
        {
            try
            {
                RegistryKey appRegistrKey = Registry.CurrentUser;
                // Registry key names ignore case, so this is the key the writers create; if it is
                // absent, OpenSubKey returns null and the next line throws into the catch,
                // yielding Default.
                appRegistrKey = appRegistrKey.OpenSubKey("SoftWare\\Sofia", false);
                return appRegistrKey.GetValue(BaseName, Default).ToString();
            }
            catch (Exception)
            {
            }

            return Default;
        }

        public static string LeerDirectorio(string BaseName)
        {
            return LeerDirectorio(BaseName, Application.StartupPath);
        }

        public static void GrabarDirectorio(string BaseName, string Dir)
        {
            try
            {
                RegistryKey appRegistrKey = Registry.CurrentUser;
                appRegistrKey = appRegistrKey.OpenSubKey("Software", true);
                // CreateSubKey opens the key if it already exists, so repeated saves overwrite the
                // value instead of failing.
                appRegistrKey = appRegistrKey.CreateSubKey("Sofia");
                appRegistrKey.SetValue(BaseName, Dir);
            }
            catch (Exception)
            {
            }
        }


        internal static void MarcarLicenciaUsuada(string Licencia)
        {
            try
            {
                RegistryKey appRegistrKey = Registry.CurrentUser;
                appRegistrKey = appRegistrKey.OpenSubKey("Software", true);
                appRegistrKey = appRegistrKey.CreateSubKey("Sofia");
                appRegistrKey.SetValue("Licencia", EncodeTo64(Licencia));
            }
            catch { }
        }

        public static string EncodeTo64(string toEncode)
        {
            // ASCII turns each non-ASCII character into '?'; for example "ab" becomes bytes 0x61
            // 0x62 and then "YWI=".
            byte[] toEncodeAsBytes = System.Text.ASCIIEncoding.ASCII.GetBytes(toEncode);
            string returnValue = System.Convert.ToBase64String(toEncodeAsBytes);
            return returnValue;
        }

    }
}
