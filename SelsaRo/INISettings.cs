using System.Collections.Generic;

namespace SelsaRo
{
    /// <summary>
    /// Keeps two settings in an in-memory list addressed by key name. InitializeConfiguration must
    /// run before GetConfiguration or EditConfiguration, because both index the list directly.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
    sealed class INISettings
    {
        // Speicherbereich für alle Werte in "Hauptspeicher" initialisieren
        private static List<string> Settings = new List<string>();
        // Server-URL                = Index 0
        // Speichergerät, Seriennr.  = Index 1

        // Standardwerte setzen
        public static void InitializeConfiguration()
        {
            // Order matters: the first value added becomes ServerURL and the second becomes SRN.
            // Calling this again appends extra entries but leaves indexes 0 and 1 unchanged.
            Settings.Add("https://buses.example/client/client/");
            Settings.Add("0");
        }

        public static string GetConfiguration(string Key, string DefaultValue = "")
        {
            // Any key other than ServerURL or SRN returns DefaultValue.
            string returnValue = DefaultValue;
            if (Key == "ServerURL")
            {
                returnValue = Settings[0];
            }
            else if (Key == "SRN")
            {
                returnValue = Settings[1];
            }

            return returnValue;
        }

        /// <summary>
        /// Unknown keys are ignored, and the method returns true in every case.
        /// </summary>
        public static bool EditConfiguration(string Key, string Value)
        {
            if (Key == "ServerURL")
            {
                Settings[0] = Value;
            }
            else if (Key == "SRN")
            {
                Settings[1] = Value;
            }

            return true;
        }
    }
}
