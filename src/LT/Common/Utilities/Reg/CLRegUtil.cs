using System;
using System.Reflection;
using log4net;
using Microsoft.Win32;

namespace Dallatia.Electrical.LT.Common.Utilities.Reg
{
    /// <summary>
    /// THIS CLASS IS USED TO RETRIVE THE REGISTRY STRING VALUES FROM RESPECTIVE CONFIGURATION FILES
    /// </summary>
    public static class CLRegUtil
    {
        // LOGGER OBJECT
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// ENUM TO INFORM THE REGISTRY LEVEL
        /// </summary>
        public enum RegLevel {ClassesRoot, CurrentConfig, CurrentUser, LocalMachine, Users};

        /// <summary>
        /// THIS FUNCTION WILL RETURN THE REGISTRY STRING VALUE FOR THE GIVEN LOCAL MACHINE, PATH AND NAME
        /// </summary>
        /// <param name="aRegLevel">TYPE OF REGISTRY LEVEL</param>
        /// <param name="aPath">REGISTRY KEY PATH THAT NEED TO BE RETRIVED</param>
        /// <param name="aName">SUB REGISTRY KEY PATH THAT NEED TO BE RETRIVED</param>
        /// <returns>REGISTRY KEY VALUE</returns>
        public static string GetRegistryValue(RegLevel aRegLevel, string aPath, string aName)
        {
            try
            {
                if (log.IsInfoEnabled)
                    log.Info("Method Start");

                RegistryKey tRegistryKey;
                switch (aRegLevel)
                {
                    case RegLevel.ClassesRoot:
                        tRegistryKey = Registry.ClassesRoot.OpenSubKey(aPath);
                        break;
                    case RegLevel.CurrentConfig:
                        tRegistryKey = Registry.CurrentConfig.OpenSubKey(aPath);
                        break;
                    case RegLevel.CurrentUser:
                        tRegistryKey = Registry.CurrentUser.OpenSubKey(aPath);
                        break;
                    case RegLevel.LocalMachine:
                        tRegistryKey = Registry.LocalMachine.OpenSubKey(aPath);
                        break;
                    case RegLevel.Users:
                        tRegistryKey = Registry.Users.OpenSubKey(aPath);
                        break;
                    // Reached only for numbers outside the enum; they are treated like a missing
                    // key.
                    default:
                        tRegistryKey = null;
                        break;
                }
                string tRegistryKeyValue;
                if (tRegistryKey != null)
                {
                    // A key without the named value gives null, because GetValue returns null and
                    // the cast passes it through. A value stored as a non-string type makes the
                    // cast throw.
                    using (tRegistryKey)
                    {
                        tRegistryKeyValue = (string)tRegistryKey.GetValue(aName);
                    }
                }
                else
                {
                    // A missing key gives an empty string, unlike a missing value, which gives
                    // null.
                    tRegistryKeyValue = "";
                }
                return (tRegistryKeyValue);
            }
            catch (Exception tException)
            {
                log.Error(tException);
                throw;
            }
            finally
            {
                // Runs on both the normal and the failing path, so every Start entry in the log
                // has an End entry.
                if (log.IsInfoEnabled)
                    log.Info("Method End");
            }
        }


        /// <summary>
        /// THIS FUNCTION WILL RETURN THE REGISTRY STRING VALUE FOR THE GIVEN LOCAL MACHINE, PATH AND NAME
        /// </summary>
        /// <param name="aRegLevel">TYPE OF REGISTRY LEVEL</param>
        /// <param name="aPath">REGISTRY KEY PATH THAT NEED TO BE RETRIVED</param>
        /// <param name="aName">SUB REGISTRY KEY PATH THAT NEED TO BE RETRIVED</param>
        /// <param name="aDefaultValue">REGISTRY KEY DEFAULT VALUE THAT NEED TO BE RETRIVED</param>
        /// <returns>REGISTRY KEY VALUE</returns>
        public static string GetRegistryValue(RegLevel aRegLevel, string aPath, string aName, string  aDefaultValue)
        {
            try
            {
                if (log.IsInfoEnabled)
                    log.Info("Method Start");

                RegistryKey tRegistryKey;
                switch (aRegLevel)
                {
                    case RegLevel.ClassesRoot:
                        tRegistryKey = Registry.ClassesRoot.OpenSubKey(aPath);
                        break;
                    case RegLevel.CurrentConfig:
                        tRegistryKey = Registry.CurrentConfig.OpenSubKey(aPath);
                        break;
                    case RegLevel.CurrentUser:
                        tRegistryKey = Registry.CurrentUser.OpenSubKey(aPath);
                        break;
                    case RegLevel.LocalMachine:
                        tRegistryKey = Registry.LocalMachine.OpenSubKey(aPath);
                        break;
                    case RegLevel.Users:
                        tRegistryKey = Registry.Users.OpenSubKey(aPath);
                        break;
                    default:
                        tRegistryKey = null;
                        break;
                }
                string tRegistryKeyValue;
                if (tRegistryKey != null)
                {
                    // aDefaultValue is returned when the value does not exist, and below when the
                    // key does not.
                    using (tRegistryKey)
                    {
                        tRegistryKeyValue = (string)tRegistryKey.GetValue(aName,aDefaultValue);
                    }
                }
                else
                {
                    tRegistryKeyValue = aDefaultValue;
                }
                return (tRegistryKeyValue);
            }
            catch (Exception tException)
            {
                log.Error(tException);
                throw;
            }
            finally
            {
                if (log.IsInfoEnabled)
                    log.Info("Method End");
            }
        }

        /// <summary>
        /// THIS FUNCTION WILL SET THE REGISTRY STRING VALUE FOR THE GIVEN LEVEL, PATH AND NAME
        /// </summary>
        /// <param name="aRegLevel">TYPE OF REGISTRY LEVEL</param>
        /// <param name="aPath">REGISTRY KEY PATH</param>
        /// <param name="aName">NAME OF THE VALUE THAT NEED TO BE SET</param>
        /// <param name="aValue">STRING VALUE THAT NEED TO BE SET</param>
        public static void SetRegistryStringValue(RegLevel aRegLevel, string aPath, string aName, string aValue)
        {
            try
            {
                if (log.IsInfoEnabled)
                    log.Info("Method Start");

                RegistryKey tRegistryKey;
                // Keys are opened writable, and opening throws when the process lacks write rights
                // on the key.
                switch (aRegLevel)
                {
                    case RegLevel.ClassesRoot:
                        tRegistryKey = Registry.ClassesRoot.OpenSubKey(aPath, true);
                        break;
                    case RegLevel.CurrentConfig:
                        tRegistryKey = Registry.CurrentConfig.OpenSubKey(aPath, true);
                        break;
                    case RegLevel.CurrentUser:
                        tRegistryKey = Registry.CurrentUser.OpenSubKey(aPath, true);
                        break;
                    case RegLevel.LocalMachine:
                        tRegistryKey = Registry.LocalMachine.OpenSubKey(aPath, true);
                        break;
                    case RegLevel.Users:
                        tRegistryKey = Registry.Users.OpenSubKey(aPath, true);
                        break;
                    default:
                        tRegistryKey = null;
                        break;
                }
                // The key must already exist, as it is not created here. A missing key or unknown
                // level leaves tRegistryKey null, so this call fails and the exception is logged
                // and rethrown. A null aValue also throws.
                using (tRegistryKey)
                {
                    tRegistryKey.SetValue(aName, aValue);
                }
            }
            catch (Exception tException)
            {
                log.Error(tException);
                throw;
            }
            finally
            {
                if (log.IsInfoEnabled)
                    log.Info("Method End");
            }
        }
    }
}
