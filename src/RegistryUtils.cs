/*
 * Reads, writes and deletes string values in three registry places: the fixed SOFTWARE and
 * SOFTWARE2 subkeys, and a caller-named pkg subkey under SOFTWARE1. Every method calls setHKLM
 * first and then uses isHKLM to choose LocalMachine or CurrentUser, so that flag must be set
 * before a call for the change to take effect. Readers turn failures into an empty string or null,
 * writers swallow every exception, and deleters let exceptions reach the caller.
 */
using System;
using System.Linq;
using Microsoft.Win32;


namespace EZDoubleClickFilter
{
    class RegistryUtils
    {
        /// <summary>
        /// Chooses the hive for every call, LocalMachine when true and CurrentUser when false; as a
        /// static bool it starts false.
        /// </summary>
        public static bool isHKLM;

        public static void setHKLM()
        {
        }

        /**
           * Function to read the value from registry key passed as parameter.
           * returns empty string when error occurs while reading the key.
           * @param - value name whose value is to be read.
           * */
        public static string ReadRegKey(string value)
        {
            setHKLM();
            RegistryKey baseRegistryKey;
            if (isHKLM)
                baseRegistryKey = Microsoft.Win32.Registry.LocalMachine;
            else
                baseRegistryKey = Microsoft.Win32.Registry.CurrentUser;

            string value1;

            try
            {
                // OpenSubKey opens read-only and returns null for a missing subkey, so the next
                // line throws NullReferenceException, which the catch turns into an empty string.
                using (RegistryKey rk = baseRegistryKey.OpenSubKey(Constants.REGISTRY_KEYS.SOFTWARE))
                // A value stored as a non-string type, such as a DWORD, fails this cast and also
                // yields an empty string.
                value1 = (String)rk.GetValue(value);

            }
            catch (Exception e)
            {
                return "";

            }
            // GetValue returns null for an absent name, so a missing value and an empty one both
            // come back as an empty string.
            if (value1 == null)
            {
                return "";
            }
            return value1;

        }


        /**
           * Function to read the value from registry key passed as parameter.
           * returns empty string when error occurs while reading the key.
           * @param - value name whose value is to be read.
           * */
        public static string ReadRegKeyR(string value)
        {
            setHKLM();
            RegistryKey baseRegistryKey;
            if (isHKLM)
                baseRegistryKey = Microsoft.Win32.Registry.LocalMachine;
            else
                baseRegistryKey = Microsoft.Win32.Registry.CurrentUser;

            string value1;

            try
            {
                // SOFTWARE2 is its own key under Software, not a child of SOFTWARE1, and it is the
                // key WriteRegKeyR writes to.
                using (RegistryKey rk = baseRegistryKey.OpenSubKey(Constants.REGISTRY_KEYS.SOFTWARE2))
                value1 = (String)rk.GetValue(value);

            }
            catch (Exception e)
            {
                return "";

            }
            if (value1 == null)
            {
                return "";
            }
            return value1;

        }

        /**
           * Function to read the value from registry key passed as parameter.
           * returns null when error occurs while reading the key.
           * @param - value name whose value is to be read.
           * */
        public static string ReadRegKy(string pkg, string value)
        {
            setHKLM();
            RegistryKey baseRegistryKey;
            if (isHKLM)
                baseRegistryKey = Microsoft.Win32.Registry.LocalMachine;
            else
                baseRegistryKey = Microsoft.Win32.Registry.CurrentUser;

            string value1;

            try
            {
                // pkg is appended directly, so pkg "EZFilter" gives exactly the SOFTWARE path, and
                // ReadRegKy("EZFilter", v) matches ReadRegKey(v) except where ReadRegKey would
                // return an empty string.
                using (RegistryKey rk = baseRegistryKey.OpenSubKey(Constants.REGISTRY_KEYS.SOFTWARE1 + pkg))
                value1 = (String)rk.GetValue(value);

            }
            catch (Exception e)
            {
                return null;

            }

            // There is no null check here, so an absent value returns null, just as a failure
            // does.
            return value1;

        }

        /**
           * Function to write the value in registry key passed as parameter.
           * 
           * @param - value name whose value is to be written.
           * */
        public static void WriteRegKey(string key, string Value)
        {

            setHKLM();
            RegistryKey baseRegistryKey;
            if (isHKLM)
                baseRegistryKey = Microsoft.Win32.Registry.LocalMachine;
            else
                baseRegistryKey = Microsoft.Win32.Registry.CurrentUser;

            try
            {
                // CreateSubKey opens the subkey writable and first creates it and any missing
                // parents, so the first write also creates the key.
                using (RegistryKey rk = baseRegistryKey.CreateSubKey(Constants.REGISTRY_KEYS.SOFTWARE))
                // Passing a string stores a REG_SZ value and replaces any earlier value with that
                // name; a failure is caught and dropped, so the caller cannot tell whether the
                // write happened.
                rk.SetValue(key, Value);

            }
            catch (Exception e) { }


        }

        /**
           * Function to write the value in registry key passed as parameter.
           * 
           * @param - value name whose value is to be written.
           * */
        public static void WriteRegKeyR(string key, string Value)
        {

            setHKLM();
            RegistryKey baseRegistryKey;
            if (isHKLM)
                baseRegistryKey = Microsoft.Win32.Registry.LocalMachine;
            else
                baseRegistryKey = Microsoft.Win32.Registry.CurrentUser;

            try
            {
                using (RegistryKey rk = baseRegistryKey.CreateSubKey(Constants.REGISTRY_KEYS.SOFTWARE2))
                rk.SetValue(key, Value);

            }
            catch (Exception e) { }


        }

        /**
           * Function to write the value in registry key passed as parameter.
           * 
           * @param - value name whose value is to be written.
           * */
        public static void WriteRegKy(string pkg, string key, string Value)
        {

            setHKLM();
            RegistryKey baseRegistryKey;
            if (isHKLM)
                baseRegistryKey = Microsoft.Win32.Registry.LocalMachine;
            else
                baseRegistryKey = Microsoft.Win32.Registry.CurrentUser;

            try
            {
                // With an empty pkg the path is SOFTWARE1 itself, so the value is written directly
                // into that key.
                using (RegistryKey rk = baseRegistryKey.CreateSubKey(Constants.REGISTRY_KEYS.SOFTWARE1 + pkg))
                rk.SetValue(key, Value);

            }
            catch (Exception e) { }


        }


        /**
           * Function to delete the key passed as parameter.
           * 
           * @param - value key which is to be deleted.
           * */
        public static void DeleteRegKey(string Value)
        {
            setHKLM();
            RegistryKey baseRegistryKey;
            if (isHKLM)
                baseRegistryKey = Microsoft.Win32.Registry.LocalMachine;
            else
                baseRegistryKey = Microsoft.Win32.Registry.CurrentUser;

            // CreateSubKey creates a missing subkey empty before the delete, and nothing in this
            // method is caught.
            using (RegistryKey rk = baseRegistryKey.CreateSubKey(Constants.REGISTRY_KEYS.SOFTWARE))
            // DeleteValue throws ArgumentException when the name does not exist, so deleting the
            // same value twice throws on the second call.
            rk.DeleteValue(Value);


        }

        /**
           * Function to delete the key passed as parameter.
           * 
           * @param - value key which is to be deleted.
           * */
        public static void DeleteRegKy(string pkg, string Value)
        {
            setHKLM();
            RegistryKey baseRegistryKey;
            if (isHKLM)
                baseRegistryKey = Microsoft.Win32.Registry.LocalMachine;
            else
                baseRegistryKey = Microsoft.Win32.Registry.CurrentUser;

            // pkg is appended to SOFTWARE1 here too, and a throw from this line or from
            // DeleteValue reaches the caller.
            using (RegistryKey rk = baseRegistryKey.CreateSubKey(Constants.REGISTRY_KEYS.SOFTWARE1 + pkg))
            rk.DeleteValue(Value);


        }


    }
}
