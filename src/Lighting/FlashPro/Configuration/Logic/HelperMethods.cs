/*
 * Loads the per-user settings document, seeds it when absent, applies pending changes and writes
 * it back. LoadConfigurationFile reads AppDataPath and FlashProSettingsFileName from the
 * application settings and builds the folder tree under the user's local application data with
 * Housekeeping. If no user file exists, it copies the shared defaults there through
 * InitializeConfigurationFile. It then deserializes the user file into FlashProKeys, records
 * install and data paths through RegistryMethods.WriteValue, and hands the object to
 * CheckForUpdates, which applies lines from a shared update text file and saves.
 * SaveConfigurationFile rebuilds the user file path from the same settings, so reading and writing
 * agree on one location.
 */
using System;
using System.IO;
using System.Configuration;
using log4net;

using Dallatia.Electrical.Lighting.FlashPro.Configuration.Objects;

namespace Dallatia.Electrical.Lighting.FlashPro.Configuration.Logic
{
    public static class HelperMethods
    {
        #region Member Variables
        // Initialize Instance of the logger object
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Either character ends a field in a settings update line, and both may be mixed within
        /// one line; see CheckForUpdates.
        /// </summary>
        private static char[] _Delimeter = new char[] { ';', '|' };
        #endregion Member Variables

        public static FlashProKeys LoadConfigurationFile()
        {
            try
            {
                log.Debug("Method Start");

                // Both settings must be present and non-empty before any path is built; a missing
                // value is logged and thrown here, then logged again by the outer catch before it
                // is rethrown.
                if (string.IsNullOrEmpty(ConfigurationManager.AppSettings["AppDataPath"]))
                {
                    log.Error(string.Format("App.Config AppSettings value {0} does not exist", "AppDataPath"));
                    throw new Exception(string.Format("App.Config AppSettings value {0} does not exist", "AppDataPath"));
                }

                if (string.IsNullOrEmpty(ConfigurationManager.AppSettings["FlashProSettingsFileName"]))
                {
                    log.Error(string.Format("App.Config AppSettings value {0} does not exist", "FlashProSettingsFileName"));
                    throw new Exception(string.Format("App.Config AppSettings value {0} does not exist", "FlashProSettingsFileName"));
                }

                FlashProKeys configFile;

                // The user folder is the local application data folder joined to AppDataPath by a
                // backslash, e.g. AppDataPath 'FP' gives '<LocalApplicationData>\FP' and the file
                // '<LocalApplicationData>\FP\<FlashProSettingsFileName>.xml';
                // SaveConfigurationFile must build the identical string.
                string appDataPath = ConfigurationManager.AppSettings["AppDataPath"];
                // Initialize Directory Path
                string userApplicationData = string.Format(@"{0}\{1}", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), appDataPath);
                string configurationFilePath = String.Format(@"{0}\{1}.xml", userApplicationData, ConfigurationManager.AppSettings["FlashProSettingsFileName"]);

                // Housekeeping runs first so the folder exists before InitializeConfigurationFile
                // saves into it; its errors are only logged, so a failure there surfaces later as
                // a read or write error.
                Housekeeping(userApplicationData);

                if (!File.Exists(configurationFilePath))
                {
                    // Seeding happens only when the user file is missing; an existing user file is
                    // never replaced by the defaults.
                    InitializeConfigurationFile(userApplicationData);
                }

                using (StreamReader sr = new StreamReader(configurationFilePath))
                {
                    string xmlString = sr.ReadToEnd();
                    // The whole XML text is logged at Info level before it is deserialized, so the
                    // exact file content can be checked in the log.
                    log.Info(xmlString);
                    configFile = CLXMLUtil<FlashProKeys>.DeserializeObject(xmlString);
                }


                //Update Registry Paths
                string applicationPath = string.Format(@"{0}\{1}", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86),  appDataPath);
                string commonApplicationData = string.Format(@"{0}\{1}", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), appDataPath);

                // Each call passes key path, name, value, description, access, type, length and
                // force in the same order as UpdateEntry and the fields of an update line; the
                // values are recomputed on every load from the current special folders.
                RegistryMethods.WriteValue(configFile, @"Cooper Lighting\FLASHpro", "ApplicationPath", applicationPath, "ApplicationPath", "Full", "String", "250", "True");
                RegistryMethods.WriteValue(configFile, @"Cooper Lighting\FLASHpro", "CommonApplicationData", commonApplicationData, "CommonApplicationData", "Full", "String", "250", "True");
                RegistryMethods.WriteValue(configFile, @"Cooper Lighting\FLASHpro", "UserApplicationData", userApplicationData, "UserApplicationData", "Full", "String", "250", "True");

                // The type-ahead value ends in a backslash and points at lib\data\catnums, one of
                // the folders Housekeeping creates.
                RegistryMethods.WriteValue(configFile, @"Cooper Lighting\FLASHpro\AppData\Servers\FLASH", "TypeAheadDir", userApplicationData + @"\lib\data\catnums\",
                    "TypeAheadDir", "Full", "String", "250", "True");
                RegistryMethods.WriteValue(configFile, @"Cooper Lighting\FLASHpro\AppData\TypeAhead", "updateEXE", userApplicationData + @"\lib\TypeAheadUpdater.exe",
                    "updateEXE", "Full", "String", "250" , "True");
                RegistryMethods.WriteValue(configFile, @"Cooper Lighting\FLASHpro\AppData", "maintEXE", applicationPath + @"\FlashProMaint.exe",
                    "maintEXE", "Full", "String", "250", "True");

                // Updates are applied after the path entries; CheckForUpdates catches and logs its
                // own errors, so the loaded object is still returned when updating fails.
                CheckForUpdates(configFile);

                return configFile;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }


        /// <summary>
        /// Reads
        /// '&lt;CommonApplicationData&gt;\&lt;DataFolder&gt;\&lt;SettingsUpdateFileName&gt;.txt'
        /// line by line, applies each valid line to the collection, then saves it; without an
        /// update file nothing is changed or saved. The file is left in place, so its lines are
        /// applied again on every call.
        /// </summary>
        public static void CheckForUpdates(FlashProKeys aKeyCollection)
        {
            log.Debug("Method Start");
            try
            {

                try
                {
                    string dataFolderPath = string.Format(@"{0}\{1}", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ConfigurationManager.AppSettings["DataFolder"]);
                    string settingsUpdatePath = string.Format(@"{0}\{1}.txt", dataFolderPath, ConfigurationManager.AppSettings["SettingsUpdateFileName"]);

                    if (File.Exists(settingsUpdatePath))
                    {

                        using (StreamReader sr = new StreamReader(settingsUpdatePath))
                        {
                            while (!sr.EndOfStream)
                            {
                                string entry = sr.ReadLine();
                                string[] entryArray = entry.Split(_Delimeter);
                                // A line needs at least eight fields, e.g.
                                // 'Key\Sub;Name;Value;Desc|Full;String;250;True' splits into eight
                                // and is applied; fields past the eighth are ignored, and an empty
                                // line splits into one field and is only logged as a warning.
                                if (entryArray.Length > 7)
                                {
                                    UpdateEntry(aKeyCollection, entryArray[0], entryArray[1], entryArray[2], entryArray[3],
                                         entryArray[4], entryArray[5], entryArray[6], entryArray[7]);
                                }
                                else
                                {
                                    log.Warn("Invalid Update Record - " + entry);
                                }
                            }
                        }
                        // The save happens whenever the update file exists, even if every line was
                        // rejected; a save failure is caught and logged below like any other error
                        // here.
                        SaveConfigurationFile(aKeyCollection);
                    }


                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }
            finally
            {
                log.Debug("Method End");
            }
        }


        /// <summary>
        /// Copies
        /// '&lt;CommonApplicationData&gt;\&lt;DataFolder&gt;\&lt;DefaultSettingsFileName&gt;.xml'
        /// into the user settings file by deserializing it and saving it through
        /// SaveConfigurationFile, so the user copy is written in the serializer's output form. A
        /// missing setting or default file is logged and rethrown, which aborts
        /// LoadConfigurationFile.
        /// </summary>
        private static void InitializeConfigurationFile(string aLocalApplicationData)
        {

            try
            {
                log.Debug("Method Start");

                if (string.IsNullOrEmpty(ConfigurationManager.AppSettings["DefaultSettingsFileName"]))
                {
                    log.Error(string.Format("App.Config AppSettings value {0} does not exist", "DefaultSettingsFileName"));
                    throw new Exception(string.Format("App.Config AppSettings value {0} does not exist", "DefaultSettingsFileName"));
                }

                string dataFolderPath = string.Format(@"{0}\{1}", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ConfigurationManager.AppSettings["DataFolder"]);
                string configurationFilePath = string.Format(@"{0}\{1}.xml", dataFolderPath, ConfigurationManager.AppSettings["DefaultSettingsFileName"]);


                if (!File.Exists(configurationFilePath))
                {
                    throw new FileNotFoundException(string.Format("Configuration file {0} not found", configurationFilePath));
                }
                else
                {
                    FlashProKeys configFile = new FlashProKeys();

                    using (FileStream stream = new FileStream(configurationFilePath, FileMode.Open, FileAccess.Read))
                    {
                        using (StreamReader sr = new StreamReader(stream))
                        {

                            configFile = CLXMLUtil<FlashProKeys>.DeserializeObject(sr.ReadToEnd());
                        }
                    }

                    SaveConfigurationFile(configFile);

                }

            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }

        }

        /// <summary>
        /// Creates the user folder and the fixed subfolders beneath it, each parent before its
        /// children, and leaves existing folders as they are; the first failure stops the remaining
        /// steps but is only logged, not thrown.
        /// </summary>
        private static void Housekeeping(string aLocalApplicationData)
        {
            log.Debug("Method Start");
            try
            {
                if (!Directory.Exists(aLocalApplicationData)) Directory.CreateDirectory(aLocalApplicationData);

                string tempPath = aLocalApplicationData + @"\Report Templates";

                if (!Directory.Exists(tempPath)) Directory.CreateDirectory(tempPath);

                tempPath = aLocalApplicationData + @"\lib";
                if (!Directory.Exists(tempPath)) Directory.CreateDirectory(tempPath);

                tempPath = aLocalApplicationData + @"\lib\images";
                if (!Directory.Exists(tempPath)) Directory.CreateDirectory(tempPath);

                tempPath = aLocalApplicationData + @"\lib\log";
                if (!Directory.Exists(tempPath)) Directory.CreateDirectory(tempPath);

                tempPath = aLocalApplicationData + @"\lib\tmp";
                if (!Directory.Exists(tempPath)) Directory.CreateDirectory(tempPath);

                tempPath = aLocalApplicationData + @"\lib\data";
                if (!Directory.Exists(tempPath)) Directory.CreateDirectory(tempPath);

                tempPath = aLocalApplicationData + @"\lib\data\status";
                if (!Directory.Exists(tempPath)) Directory.CreateDirectory(tempPath);

                tempPath = aLocalApplicationData + @"\lib\data\status\LineItems";
                if (!Directory.Exists(tempPath)) Directory.CreateDirectory(tempPath);

                tempPath = aLocalApplicationData + @"\lib\data\status\pqo";
                if (!Directory.Exists(tempPath)) Directory.CreateDirectory(tempPath);

                tempPath = aLocalApplicationData + @"\lib\data\catnums";
                if (!Directory.Exists(tempPath)) Directory.CreateDirectory(tempPath);

            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            finally
            {
                log.Debug("Method End");
            }
        }

        /// <summary>
        /// Migrate files from CommonApplicationData folder
        /// </summary>
        /// <param name="programdata">string programdata folder</param>
        /// <param name="userlocaldata">string localapplicationdata folder</param>
        public static void MigrateFiles(string programdata, string userlocaldata)
        {
            log.Debug("Method Start");
            try
            {
                // Only copy files that are new

                // Copy images
                string source = programdata + @"\lib\images";
                string dest = userlocaldata + @"\lib\images";
                // Both folders must already exist, since this method creates neither; only
                // top-level files are copied because Directory.GetFiles is not recursive here.
                if (Directory.Exists(source) && Directory.Exists(dest))
                {
                    string[] fileList = Directory.GetFiles(source);
                    foreach (string file in fileList)
                    {
                        string target = Path.Combine(dest, Path.GetFileName(file));
                        // An existing target is never overwritten, so files the user already has
                        // keep their contents.
                        if (!File.Exists(target))
                        {
                            File.Copy(file, target);
                        }
                    }
                }
                // Copy xml files
                source = programdata + @"\lib";
                dest = userlocaldata + @"\lib";
                if (Directory.Exists(source) && Directory.Exists(dest))
                {
                    string[] fileList = Directory.GetFiles(source);
                    foreach (string file in fileList)
                    {
                        // The suffix test is case-sensitive, so 'a.xml' is copied but 'A.XML' is
                        // not.
                        if (file.EndsWith(".xml"))
                        {
                            string target = Path.Combine(dest, Path.GetFileName(file));
                            if (!File.Exists(target))
                            {
                                File.Copy(file, target);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The first failing copy ends the whole migration; the error goes to the console
                // and the log, and the caller is not told.
                Console.WriteLine(ex.Message);
                log.Error(ex);
            }
            finally
            {
                log.Debug("Method End");
            }
        }

        /// <summary>
        /// Forwards one update to RegistryMethods.WriteValue and swallows any exception, so one
        /// failing line in CheckForUpdates does not stop the lines after it; aForce defaults to
        /// "True".
        /// </summary>
        public static void UpdateEntry(FlashProKeys aKeyCollection, string aPath, string aName, string aValue, string aDescription, string aAccess, 
            string aType, string aLength, string aForce = "True")
        {
            log.Debug("Method Start");
            try
            {
                RegistryMethods.WriteValue(aKeyCollection, aPath, aName, aValue, aDescription, aAccess, aType, aLength, aForce);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                log.Error(ex);
            }
            finally
            {
                log.Debug("Method End");
            }
        }

        /// <summary>
        /// Serializes the collection and overwrites the user settings file at the path
        /// LoadConfigurationFile uses, rebuilt here from the same settings; the folder must already
        /// exist. It returns true on success and otherwise logs and rethrows, so callers never
        /// receive false.
        /// </summary>
        public static bool SaveConfigurationFile(FlashProKeys aConfigFile)
        {
            try
            {
                log.Debug("Method Start");
                string appDataPath = ConfigurationManager.AppSettings["AppDataPath"];
                string userApplicationData = string.Format(@"{0}\{1}", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), appDataPath);
                string configurationFilePath = String.Format(@"{0}\{1}.xml", userApplicationData, ConfigurationManager.AppSettings["FlashProSettingsFileName"]);
                string xmlString = CLXMLUtil<FlashProKeys>.SerializeObject(aConfigFile);
                
                log.Info(xmlString);
                // A StreamWriter opened on a path replaces any existing file, so the previous
                // settings are discarded entirely.
                using (StreamWriter sw = new StreamWriter(configurationFilePath))
                {
                    sw.Write(xmlString);
                    sw.Flush();
                }

                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }
    }
}
