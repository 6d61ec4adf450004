using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace DSAIntegration.Controllers
{
    internal class RegistryController
    {
        /// <summary>
        /// Returns true as soon as any subkey holds expectedValue in the childKey multi-string. A
        /// null expectedValue never matches.
        /// </summary>
        public static bool FindSubKeyMultiStringValue(RegistryHive hive, string parentKey, string childKey, string expectedValue, bool force32Bit = false)
        {
            using RegistryKey device = RegistryController.GetRegistryKey(hive, parentKey, force32Bit);
            if (device != null)
            {
                foreach (string subKeyName in device.GetSubKeyNames())
                {
                    using RegistryKey subkey = RegistryController.GetRegistryKey(hive, parentKey + "\\" + subKeyName, force32Bit);
                    // A childKey value of another kind throws InvalidCastException out of this
                    // method instead of skipping the subkey.
                    if (subkey != null && RegistryController.GetMultiStringValue(subkey, childKey) is string[] temp && expectedValue != null && temp.Contains(expectedValue))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Opens an existing registry key for reading.
        /// </summary>
        /// <param name="hive">Catagory of data such as HKEY_CURRENT_USER or HKEY_LOCAL_MACHINE</param>
        /// <param name="key">The full path and name of the key. Example: "SOFTWARE\Microsoft\"</param>
        /// <param name="force32Bit">When true, only the 32-bit registry view is searched</param>
        /// <param name="writeAccess">If next provider of this data will be required to write into existing data. Must have write access to returend registry key to make changes. Default to false</param>
        /// <exception cref="System.Security.SecurityException">The user does not have the permissions required to read the key.</exception>
        public static RegistryKey GetRegistryKey(RegistryHive hive, string key, bool force32Bit = false, bool writeAccess = false)
        {
            // The 64-bit view comes first, so if a key exists in both views the 64-bit one wins.
            List<RegistryKey> openKeyData = OpenBaseKeyList(hive, force32Bit);
            foreach (RegistryKey baseKey in openKeyData)
            {
                // OpenSubKey returns null when the key is missing, so the next view is tried.
                RegistryKey regKey = baseKey.OpenSubKey(key, writeAccess);
                if (regKey != null)
                {
                    return regKey;
                }
            }

            // Callers must handle null when neither view has the key.
            return null;
        }

        public static string GetStringValue(RegistryKey key, string valueName)
        {
            object rawValue = key.GetValue(valueName);

            // A missing value gives null, but a value of the wrong kind throws.
            if (rawValue == null)
            {
                return null; // string value doesn't exist in this subkey
            }

            RegistryValueKind valueKind = key.GetValueKind(valueName);
            if (valueKind != RegistryValueKind.String)
            {
                throw new InvalidCastException($"{key}\\{valueName} is {valueKind} not REG_SZ");
            }

            return rawValue as string;
        }

        public static string[] GetMultiStringValue(RegistryKey key, string valueName)
        {
            object rawValue = key.GetValue(valueName);

            if (rawValue == null)
            {
                return null; // string value doesn't exist in this subkey
            }

            RegistryValueKind valueKind = key.GetValueKind(valueName);
            if (valueKind != RegistryValueKind.MultiString)
            {
                throw new InvalidCastException($"ValueKind is {valueKind} not REG_MULTI_SZ for: {key}\\{valueName}");
            }

            return rawValue as string[];
        }

        private static List<RegistryKey> OpenBaseKeyList(RegistryHive hive, bool force32Bit = false)
        {
            List<RegistryKey> baseKeys = new();
            // On a 32-bit OS, or when force32Bit is set, only the 32-bit view is opened.
            if (Environment.Is64BitOperatingSystem && !force32Bit)
            {
                RegistryKey key64 = RegistryKey.OpenBaseKey(hive, RegistryView.Registry64);
                baseKeys.Add(key64);
            }

            // The 32-bit view is always added last, as the fallback.
            RegistryKey key32 = RegistryKey.OpenBaseKey(hive, RegistryView.Registry32);
            baseKeys.Add(key32);
            return baseKeys;
        }
    }
}
