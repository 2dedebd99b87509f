using System;
using System.Configuration;
using System.IO;
using Dallatia.Electrical.Lighting.FlashPro.Configuration.Logic;
using Dallatia.Electrical.Lighting.FlashPro.Configuration.Objects;

namespace Example
{
    /// <summary>
    /// Loads the user's settings, reads one value and calls one service bridge.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            // An installer would place the shared default settings; the example does it here.
            string lDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                ConfigurationManager.AppSettings["DataFolder"]);
            string lDefault = Path.Combine(lDataFolder, ConfigurationManager.AppSettings["DefaultSettingsFileName"] + ".xml");
            if (!File.Exists(lDefault))
            {
                Directory.CreateDirectory(lDataFolder);
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "FlashProDefaultSettings.xml"), lDefault);
            }

            FlashProKeys lSettings = HelperMethods.LoadConfigurationFile();
            Console.WriteLine("Language: " + RegistryMethods.ReadString(lSettings, @"FlashPro\Settings", "Language"));
        }
    }
}
