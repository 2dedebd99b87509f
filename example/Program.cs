using System;
using System.Configuration;
using System.IO;
using Dallatia.Electrical.Lighting.FlashPro.Configuration.Logic;
using Dallatia.Electrical.Lighting.FlashPro.Configuration.Objects;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Common;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Bridges;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Objects;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Common;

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

            // The bridge settings in App.config point at the stand-in back end.
            CLCustomerResponse lResponse = new CLCustomerBridge(new CLUser() { Name = "example" }).SearchByName("test customer");
            foreach (CLCustomer lCustomer in lResponse.Customers)
            {
                Console.WriteLine("Customer: {0} {1}", lCustomer.AccountNumber, lCustomer.Name);
            }
        }
    }
}
