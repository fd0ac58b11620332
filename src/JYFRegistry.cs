using System;
using Microsoft.Win32;

namespace belnodex
{
    /// <summary>
    /// The program's settings, kept under the current user's registry key.
    /// </summary>
    public static class JYFRegistry
    {
        const string sKeyName = "Software\\belnodex";
        const string sMainTextFileName = "MainTextFileName";
        const string sTrainDay = "TrainDay";

        public static void WriteRegistryForMainTextFileName(string aFileName)
        {
            WriteValue(sMainTextFileName, aFileName);
        }

        /// <summary>
        /// The text chosen for the reading exercises, or an empty string when none is stored.
        /// </summary>
        public static string ReadRegistryForMainTextFileName()
        {
            return ReadValue(sMainTextFileName, "").ToString();
        }

        public static void WriteRegistryForTrainDay(int aDay)
        {
            WriteValue(sTrainDay, aDay);
        }

        /// <summary>
        /// The day of the plan to train next, 1 when none is stored.
        /// </summary>
        public static int ReadRegistryForTrainDay()
        {
            return Convert.ToInt32(ReadValue(sTrainDay, 1));
        }

        static void WriteValue(string aName, object aValue)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(sKeyName))
            {
                key.SetValue(aName, aValue);
            }
        }

        static object ReadValue(string aName, object aDefault)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(sKeyName))
            {
                return (key == null) ? aDefault : key.GetValue(aName, aDefault);
            }
        }
    }
}
