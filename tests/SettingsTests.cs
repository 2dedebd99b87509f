/*
 * Tests the settings loader in HelperMethods and the key-tree API in RegistryMethods, which keeps
 * registry-style keys and values in memory and in XML files. SettingsFolders is the class fixture
 * holding the user and common folders named by App.config. Each test's constructor calls Reset, so
 * every test starts from a first run with only the shipped default in the common folder, and the
 * fixture deletes both folders after the class. Tests that work outside those folders use a temp
 * folder made per instance and deleted in Dispose.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Dallatia.Electrical.Lighting.FlashPro.Configuration.Logic;
using Dallatia.Electrical.Lighting.FlashPro.Configuration.Objects;
using Xunit;

namespace Dallatia.Electrical.Tests
{
    /// <summary>
    /// The user and common folders named by App.config, built as HelperMethods builds them.
    /// Deleted when the settings tests are done.
    /// </summary>
    public class SettingsFolders : IDisposable
    {
        /// <summary>
        /// Built with a literal backslash, in the same form the loader stores, since the first-run
        /// test compares this string with the UserApplicationData value.
        /// </summary>
        public readonly string User = string.Format(@"{0}\{1}", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ConfigurationManager.AppSettings["AppDataPath"]);
        public readonly string Common = string.Format(@"{0}\{1}", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ConfigurationManager.AppSettings["DataFolder"]);
        /// <summary>
        /// Read directly by Default and copied into Common by Reset.
        /// </summary>
        public static readonly string DefaultFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "FlashProDefaultSettings.xml");

        /// <summary>
        /// A first run: no user folder, and the shipped default in the common data folder.
        /// </summary>
        public void Reset()
        {
            // Clears whatever a previous test left, including a user folder, so the loader sees a
            // first run.
            Dispose();
            Directory.CreateDirectory(Common);
            // This File.Copy overload does not overwrite, so it relies on the delete above having
            // removed Common.
            File.Copy(DefaultFile, Common + @"\FlashProDefaultSettings.xml");
        }

        public void Dispose()
        {
            // The existence checks let Reset call this when the folders do not exist yet.
            if (Directory.Exists(User)) Directory.Delete(User, true);
            if (Directory.Exists(Common)) Directory.Delete(Common, true);
        }
    }

    [Collection("Settings")]
    public class SettingsTests : IClassFixture<SettingsFolders>, IDisposable
    {
        private readonly SettingsFolders _Folders;
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own temp folder.
        /// </summary>
        private readonly string _Temp = Path.Combine(Path.GetTempPath(), "SettingsTests-" + Guid.NewGuid().ToString("N"));

        public SettingsTests(SettingsFolders aFolders)
        {
            _Folders = aFolders;
            // The fixture is shared by the whole class, so the reset is repeated here for each
            // test.
            _Folders.Reset();
            Directory.CreateDirectory(_Temp);
        }

        public void Dispose()
        {
            Directory.Delete(_Temp, true);
        }

        private static FlashProKeys Default()
        {
            return CLXMLUtil<FlashProKeys>.DeserializeObject(SettingsFolders.DefaultFile, Encoding.UTF8);
        }

        /// <summary>
        /// The file the loader creates on a first run and SaveConfigurationFile writes.
        /// </summary>
        private string UserFile { get { return _Folders.User + @"\FlashProSettings.xml"; } }

        private static void Touch(string aPath, string aText)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(aPath));
            File.WriteAllText(aPath, aText);
        }

        [Fact]
        public void LoadConfigurationFile_FirstRun_CopiesDefaultAndWritesPaths()
        {
            FlashProKeys lKeys;
            // The shared default is only read, so a reader holding it open (or a user it is
            // read-only to) does not stop the first run.
            using (new FileStream(_Folders.Common + @"\FlashProDefaultSettings.xml", FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // With no user file, the loader builds the user file from the default and creates
                // the catnums folder checked below.
                lKeys = HelperMethods.LoadConfigurationFile();
            }

            Assert.True(File.Exists(UserFile));
            Assert.True(Directory.Exists(_Folders.User + @"\lib\data\catnums"));
            Assert.Equal("Imperial", RegistryMethods.ReadString(lKeys, @"FlashPro\Settings", "Units"));
            // The path values go under the root key the loader adds after the default's keys.
            string lRoot = lKeys[lKeys.Count - 1].Name + @"\FLASHpro";
            Assert.Equal(_Folders.User, RegistryMethods.ReadString(lKeys, lRoot, "UserApplicationData"));
            // This directory value ends in a backslash, unlike UserApplicationData.
            Assert.Equal(_Folders.User + @"\lib\data\catnums\", RegistryMethods.ReadString(lKeys, lRoot + @"\AppData\Servers\FLASH", "TypeAheadDir"));
        }

        [Fact]
        public void CheckForUpdates_AppliesUpdateFileAndSaves()
        {
            // The update is saved to the user file, which is read back below, so the folder is
            // made first.
            Directory.CreateDirectory(_Folders.User);
            // One update line of eight semicolon-separated fields: key path first, value name
            // second, then the data and the remaining value fields.
            File.WriteAllText(_Folders.Common + @"\FlashProSettingsUpdate.txt", @"FlashPro\Settings;Language;fr-CA;Display language;Full;String;10;True" + "\n");
            FlashProKeys lKeys = Default();

            HelperMethods.CheckForUpdates(lKeys);

            Assert.Equal("fr-CA", RegistryMethods.ReadString(lKeys, @"FlashPro\Settings", "Language"));
            FlashProKeys lSaved = CLXMLUtil<FlashProKeys>.DeserializeObject(UserFile, Encoding.UTF8);
            Assert.Equal("fr-CA", RegistryMethods.ReadString(lSaved, @"FlashPro\Settings", "Language"));
        }

        [Fact]
        public void SaveConfigurationFile_WritesTreeToUserFile()
        {
            Directory.CreateDirectory(_Folders.User);
            FlashProKeys lKeys = new FlashProKeys();
            // WriteString takes the value name as the last segment of the path, so this sets Name
            // under key Saved.
            RegistryMethods.WriteString(lKeys, @"Saved\Name", "kept");

            // Returns true once the tree is written to the user file.
            Assert.True(HelperMethods.SaveConfigurationFile(lKeys));

            FlashProKeys lSaved = CLXMLUtil<FlashProKeys>.DeserializeObject(UserFile, Encoding.UTF8);
            Assert.Equal("kept", RegistryMethods.ReadString(lSaved, "Saved", "Name"));
        }

        [Fact]
        public void MigrateFiles_CopiesImagesAndTopLevelXml()
        {
            string lFrom = _Temp + @"\common", lTo = _Temp + @"\user";
            Touch(lFrom + @"\lib\images\logo.png", "png");
            Touch(lFrom + @"\lib\catalog.xml", "xml");
            Touch(lFrom + @"\lib\readme.txt", "txt");
            // The destination images folder is made up front, so only which files get copied is
            // tested.
            Directory.CreateDirectory(lTo + @"\lib\images");

            HelperMethods.MigrateFiles(lFrom, lTo);

            Assert.Equal("png", File.ReadAllText(lTo + @"\lib\images\logo.png"));
            Assert.Equal("xml", File.ReadAllText(lTo + @"\lib\catalog.xml"));
            // Files in the images folder and .xml files directly under lib are copied; the .txt
            // file is not.
            Assert.False(File.Exists(lTo + @"\lib\readme.txt"));
        }

        [Fact]
        public void ReadSettings_FromDefaultFile()
        {
            FlashProKeys lKeys = Default();
            short lType = -1;
            int lNumber = 0;

            Assert.Equal("Imperial", RegistryMethods.ReadString(lKeys, @"FlashPro\Settings", "Units"));
            // ReadValue returns the data and reports the field type through the ref argument, here
            // SingleLine.
            Assert.Equal("en-US", RegistryMethods.ReadValue(lKeys, @"FlashPro\Settings", "Language", ref lType));
            Assert.Equal((short)FieldType.SingleLine, lType);
            // ReadEnum lists the names of the subkeys under the key, here only Layout.
            Assert.Equal(new[] { "Layout" }, RegistryMethods.ReadEnum(lKeys, @"FlashPro\Settings"));
            // ReadLong reports success as its result and the number through the ref argument.
            Assert.True(RegistryMethods.ReadLong(lKeys, @"FlashPro\Settings", "RecentFiles", ref lNumber));
            Assert.Equal(5, lNumber);
            Assert.True(RegistryMethods.ReadBool(lKeys, @"FlashPro\Settings", "ShowTips"));
            Assert.True(RegistryMethods.KeyExists(lKeys, @"FlashPro\Settings\Layout"));
            // KeyExists and ValueExists take a single path whose last segment is the value name.
            Assert.True(RegistryMethods.ValueExists(lKeys, @"FlashPro\Settings\Layout\Columns"));
            Assert.False(RegistryMethods.ValueExists(lKeys, @"FlashPro\Settings\Layout\Rows"));
        }

        // The first write to a new key must create the key path, not path plus value name.
        [Fact]
        public void WriteSettings_ToNewKeys_ReadBack()
        {
            FlashProKeys lKeys = new FlashProKeys();
            short lType = (short)FieldType.MultiLine;
            int lNumber = 0;

            // These writes take the value name as the last path segment, while the overloads on
            // the next two lines take the key and the name separately.
            Assert.True(RegistryMethods.WriteValue(lKeys, @"W\Value\Note", "a", ref lType));
            Assert.True(RegistryMethods.WriteValue(lKeys, @"W\Text", "Name", "b", "desc", "Full", "String", "10"));
            Assert.True(RegistryMethods.WriteValue(lKeys, @"W\Typed", "On", "1", "desc", 1, FieldType.Boolean, 5));
            Assert.True(RegistryMethods.WriteString(lKeys, @"W\String\Name", "c"));
            Assert.True(RegistryMethods.WriteBool(lKeys, @"W\Bool\On", true));
            Assert.True(RegistryMethods.WriteLong(lKeys, @"W\Long\Count", 7));
            // CreateKey returns the key named by the path's last segment.
            Assert.Equal("Child", RegistryMethods.CreateKey(lKeys, @"W\Made\Child").Name);

            Assert.Equal("a", RegistryMethods.ReadString(lKeys, @"W\Value", "Note"));
            Assert.Equal("b", RegistryMethods.ReadString(lKeys, @"W\Text", "Name"));
            // "1" written as a Boolean field reads back as "True".
            Assert.Equal("True", RegistryMethods.ReadString(lKeys, @"W\Typed", "On"));
            Assert.Equal("c", RegistryMethods.ReadString(lKeys, @"W\String", "Name"));
            Assert.True(RegistryMethods.ReadBool(lKeys, @"W\Bool", "On"));
            Assert.True(RegistryMethods.ReadLong(lKeys, @"W\Long", "Count", ref lNumber));
            Assert.Equal(7, lNumber);
            Assert.True(RegistryMethods.KeyExists(lKeys, @"W\Made\Child"));
        }

        [Fact]
        public void XmlUtil_SerializesAndReadsBack()
        {
            FlashProKeys lKeys = Default();

            string lPlain = CLXMLUtil<FlashProKeys>.SerializeObject(lKeys);
            // The plain form writes empty elements as self-closing tags; the custom form writes an
            // open and a close tag, as the asserts below check.
            string lCustom = CLXMLUtil<FlashProKeys>.CustomSerializeObject(lKeys);

            Assert.StartsWith("<?xml", lPlain);
            Assert.Contains("<Data />", lPlain);
            Assert.Contains("<Data></Data>", lCustom);
            // Reading the custom form and writing it plainly gives the same text, so both forms
            // carry the same tree.
            Assert.Equal(lPlain, CLXMLUtil<FlashProKeys>.SerializeObject(CLXMLUtil<FlashProKeys>.DeserializeObject(lCustom)));
            // A document with a DOCTYPE is refused with an InvalidOperationException or a type
            // derived from it.
            Assert.ThrowsAny<InvalidOperationException>(() => CLXMLUtil<FlashProKeys>.DeserializeObject("<!DOCTYPE ArrayOfFlashProKey []><ArrayOfFlashProKey />"));
        }

        /// <summary>
        /// Traced rows: for a Boolean field, ReadBool accepts "True" and "1" but not "true", while
        /// ReadValue gives 1 only for exactly "True" and 0 otherwise. A Number field is never true
        /// for ReadBool, and ReadValue reads "12" as 12 but "40000" as null. A SingleLine "True" is
        /// false for ReadBool and reads back as the text.
        /// </summary>
        [Theory]
        [InlineData(FieldType.Boolean, "True", true, "1")]
        [InlineData(FieldType.Boolean, "1", true, "0")]
        [InlineData(FieldType.Boolean, "true", false, "0")]
        [InlineData(FieldType.Number, "12", false, "12")]
        [InlineData(FieldType.Number, "40000", false, null)]
        [InlineData(FieldType.SingleLine, "True", false, "True")]
        public void ReadBoolAndReadValue_TextForms(FieldType aType, string aData, bool aBool, string aValue)
        {
            FlashProKeys lKeys = new FlashProKeys();
            short lType = (short)aType;
            RegistryMethods.WriteValue(lKeys, @"T\Field", aData, ref lType);

            Assert.Equal(aBool, RegistryMethods.ReadBool(lKeys, "T", "Field"));
            Assert.Equal(aValue, RegistryMethods.ReadValue(lKeys, "T", "Field", ref lType)?.ToString());
        }

        [Fact]
        public void ReadLong_TrueMinusOneAndZero()
        {
            FlashProKeys lKeys = new FlashProKeys();
            RegistryMethods.WriteLong(lKeys, @"L\Small", 12);
            RegistryMethods.WriteLong(lKeys, @"L\Big", 70000);
            RegistryMethods.WriteString(lKeys, @"L\Text", "12");
            // Starting from 99 shows that every case overwrites the ref value: 12 on success, -1
            // when the value exists but is too large or is text, 0 when it is missing.
            int lNumber = 99;

            Assert.True(RegistryMethods.ReadLong(lKeys, "L", "Small", ref lNumber));
            Assert.Equal(12, lNumber);
            Assert.False(RegistryMethods.ReadLong(lKeys, "L", "Big", ref lNumber));
            Assert.Equal(-1, lNumber);
            Assert.False(RegistryMethods.ReadLong(lKeys, "L", "Text", ref lNumber));
            Assert.Equal(-1, lNumber);
            Assert.False(RegistryMethods.ReadLong(lKeys, "L", "Missing", ref lNumber));
            Assert.Equal(0, lNumber);
        }

        [Fact]
        public void WriteValue_TypeMismatch()
        {
            FlashProKeys lKeys = new FlashProKeys();
            RegistryMethods.WriteValue(lKeys, "E", "Text", "old", "desc", 1, FieldType.SingleLine, 10);
            RegistryMethods.WriteValue(lKeys, "E", "Flag", "True", "desc", 1, FieldType.Boolean, 5);
            short lType = (short)FieldType.Number;

            // The ref overload throws when the new type differs from the stored one.
            Assert.Throws<InvalidDataException>(() => RegistryMethods.WriteValue(lKeys, @"E\Text", "new", ref lType));
            // The overload with separate fields instead leaves a SingleLine unchanged when a
            // Number is written over it, keeping "old".
            RegistryMethods.WriteValue(lKeys, "E", "Text", "5", "desc", 1, FieldType.Number, 10);
            Assert.Equal("old", RegistryMethods.ReadString(lKeys, "E", "Text"));
            // A Number over a Boolean: "0" is False, anything else True.
            RegistryMethods.WriteValue(lKeys, "E", "Flag", "0", "desc", 1, FieldType.Number, 5);
            Assert.Equal("False", RegistryMethods.ReadString(lKeys, "E", "Flag"));
            RegistryMethods.WriteValue(lKeys, "E", "Flag", "7", "desc", 1, FieldType.Number, 5);
            Assert.Equal("True", RegistryMethods.ReadString(lKeys, "E", "Flag"));
        }

        [Fact]
        public void WriteValue_ForcedAndUnforced()
        {
            FlashProKeys lKeys = new FlashProKeys();
            RegistryMethods.WriteValue(lKeys, "F", "Text", "old", "first", 1, FieldType.SingleLine, 10);

            // The final false makes the write unforced, so the existing data and access stay.
            RegistryMethods.WriteValue(lKeys, "F", "Text", "new", "second", 2, FieldType.SingleLine, 20, false);
            // lValue is the stored object itself, so the asserts below see later writes without
            // looking it up again.
            FlashProValue lValue = lKeys.FindKey("F").FindValue("Text");
            Assert.Equal(("old", (short)1), (lValue.Data, lValue.Access));

            // The trailing "true" of the string overload likewise leaves the data alone.
            RegistryMethods.WriteValue(lKeys, "F", "Text", "new", "second", "View", "String", "20", "true");
            Assert.Equal("old", lValue.Data);

            RegistryMethods.WriteValue(lKeys, "F", "Text", "new", "second", "View", "String", "20");
            // The forced write replaces the data and the access, "View" being stored as 3, but
            // keeps the first description and maximum length.
            Assert.Equal(("new", (short)3, "first", (short)10), (lValue.Data, lValue.Access, lValue.Description, lValue.MaxLength));
        }

        [Fact]
        public void ReadEnum_EmptyTreeThrows_MissingKeyNull()
        {
            // An empty tree is an error with this exact message, while a key missing from a
            // non-empty tree gives null.
            Exception lError = Assert.Throws<Exception>(() => RegistryMethods.ReadEnum(new FlashProKeys(), "FlashPro"));
            Assert.Equal("FlashPro Settings File Empty", lError.Message);
            Assert.Null(RegistryMethods.ReadEnum(Default(), @"FlashPro\Nothing"));
        }

        [Fact]
        public void CheckForUpdates_SplitsOnBothDelimiters_SkipsShortLines()
        {
            Directory.CreateDirectory(_Folders.User);
            // The first line splits on both ';' and '|' into eight fields (Upd, Piped, Value,
            // desc, Full, String, 50, True) and is applied; the second has only seven fields and
            // is skipped.
            File.WriteAllLines(_Folders.Common + @"\FlashProSettingsUpdate.txt", new[]
            {
                "Upd;Piped|Value;desc;Full;String;50;True",
                "Upd;Short;x;desc;Full;String;50"
            });
            FlashProKeys lKeys = new FlashProKeys();

            HelperMethods.CheckForUpdates(lKeys);

            Assert.Equal("Value", RegistryMethods.ReadString(lKeys, "Upd", "Piped"));
            Assert.False(RegistryMethods.ValueExists(lKeys, @"Upd\Short"));
        }

        [Theory]
        [InlineData("AppDataPath")]
        [InlineData("FlashProSettingsFileName")]
        public void LoadConfigurationFile_MissingSettingThrows(string aSetting)
        {
            // Mono caches appSettings per application domain, so the load runs in a new domain
            // whose config file lacks the setting.
            XDocument lConfig = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            // Removes the one add element with this key; Single fails the test if the config holds
            // that key more or less than once.
            lConfig.Descendants("add").Single(e => (string)e.Attribute("key") == aSetting).Remove();
            lConfig.Save(Path.Combine(_Temp, "app.config"));
            AppDomainSetup lSetup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = Path.Combine(_Temp, "app.config") };
            // The new domain shares the test's base directory, so it loads the same assemblies,
            // but reads the trimmed config.
            AppDomain lDomain = AppDomain.CreateDomain(aSetting, null, lSetup);
            try
            {
                // The exception thrown in the other domain comes back as a plain Exception whose
                // message names the missing setting.
                Exception lError = Assert.Throws<Exception>(() => lDomain.DoCallBack(() => HelperMethods.LoadConfigurationFile()));
                Assert.Contains(aSetting, lError.Message);
            }
            finally
            {
                // Unloading in finally keeps a failed assert from leaving the domain behind.
                AppDomain.Unload(lDomain);
            }
        }

        [Fact]
        public void LoadConfigurationFile_MissingDefaultThrows()
        {
            File.Delete(_Folders.Common + @"\FlashProDefaultSettings.xml");

            // Reset left no user file, so with the default also gone the loader has no file to
            // start from.
            Assert.Throws<FileNotFoundException>(() => HelperMethods.LoadConfigurationFile());
        }

        [Fact]
        public void LoadConfigurationFile_KeepsExistingUserFile()
        {
            Directory.CreateDirectory(_Folders.User);
            FlashProKeys lKeys = new FlashProKeys();
            RegistryMethods.WriteString(lKeys, @"Saved\Name", "kept");
            HelperMethods.SaveConfigurationFile(lKeys);

            // An existing user file is loaded as it is: its own key is present and nothing from
            // the default is merged in.
            lKeys = HelperMethods.LoadConfigurationFile();

            Assert.Equal("kept", RegistryMethods.ReadString(lKeys, "Saved", "Name"));
            Assert.False(RegistryMethods.KeyExists(lKeys, "FlashPro"));
        }

        [Fact]
        public void MigrateFiles_KeepsExistingFiles()
        {
            string lFrom = _Temp + @"\common", lTo = _Temp + @"\user";
            Touch(lFrom + @"\lib\images\logo.png", "new");
            Touch(lFrom + @"\lib\catalog.xml", "new");
            Touch(lTo + @"\lib\images\logo.png", "mine");
            Touch(lTo + @"\lib\catalog.xml", "mine");

            // Files already in the destination are kept, not overwritten by the newer copies.
            HelperMethods.MigrateFiles(lFrom, lTo);

            Assert.Equal("mine", File.ReadAllText(lTo + @"\lib\images\logo.png"));
            Assert.Equal("mine", File.ReadAllText(lTo + @"\lib\catalog.xml"));
        }
    }
}
