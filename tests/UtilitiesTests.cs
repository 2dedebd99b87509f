/*
 * Tests the shared XML, file and registry helpers. Each instance gets a unique temp folder path
 * and a unique subkey name under HKEY_CURRENT_USER. Neither exists until a test makes it, and
 * Dispose removes whatever was made.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Dallatia.Electrical.LT.Common.Utilities.IO;
using Dallatia.Electrical.LT.Common.Utilities.Reg;
using Dallatia.Electrical.LT.Common.Utilities.XML;
using Microsoft.Win32;
using Xunit;

namespace Dallatia.Electrical.Tests
{
    public class UtilitiesTests : IDisposable
    {
        private readonly string _Temp = Path.Combine(Path.GetTempPath(), "UtilitiesTests-" + Guid.NewGuid().ToString("N"));
        private readonly string _Key = "UtilitiesTests-" + Guid.NewGuid().ToString("N");

        public void Dispose()
        {
            if (Directory.Exists(_Temp)) Directory.Delete(_Temp, true);
            // With false, DeleteSubKeyTree does not throw when the key was never created.
            Registry.CurrentUser.DeleteSubKeyTree(_Key, false);
        }

        [Fact]
        public void XmlUtil_SerializesAndReadsBack()
        {
            // The empty string shows the difference between the plain and custom forms.
            List<string> lList = new List<string> { "a", "" };

            string lPlain = CLXMLUtil<List<string>>.SerializeObject(lList);
            string lCustom = CLXMLUtil<List<string>>.CustomSerializeObject(lList);
            Directory.CreateDirectory(_Temp);
            File.WriteAllText(Path.Combine(_Temp, "list.xml"), lCustom);

            Assert.StartsWith("<?xml", lPlain);
            Assert.Contains("<string />", lPlain);
            Assert.Contains("<string></string>", lCustom);
            Assert.Equal(lList, CLXMLUtil<List<string>>.DeserializeObject(lPlain));
            // Both forms read back to the same list, whether from a string or from a file read
            // with the given encoding.
            Assert.Equal(lList, CLXMLUtil<List<string>>.DeserializeObject(Path.Combine(_Temp, "list.xml"), Encoding.UTF8));
        }

        [Fact]
        public void FileUtil_WritesAndReadsText()
        {
            string lFile = Path.Combine(_Temp, "new", "lines.txt");

            // With true, WriteString creates the missing "new" folder; with false it throws
            // instead, as the missing-file test shows.
            CLFileUtil.WriteString(lFile, "one\ntwo\n", true);

            Assert.Equal("one\ntwo\n", CLFileUtil.ReadString(lFile));
            // The trailing newline gives no empty last line.
            Assert.Equal(new[] { "one", "two" }, CLFileUtil.ReadStrings(lFile));
        }

        [Fact]
        public void RegUtil_SetsAndGetsStringValue()
        {
            // The key is made first, since setting a value under a missing key throws.
            Registry.CurrentUser.CreateSubKey(_Key).Close();

            CLRegUtil.SetRegistryStringValue(CLRegUtil.RegLevel.CurrentUser, _Key, "Name", "value");

            Assert.Equal("value", CLRegUtil.GetRegistryValue(CLRegUtil.RegLevel.CurrentUser, _Key, "Name"));
            Assert.Equal("value", CLRegUtil.GetRegistryValue(CLRegUtil.RegLevel.CurrentUser, _Key, "Name", "default"));
        }

        [Fact]
        public void FileUtil_MissingFileAndFolderThrow()
        {
            string lFile = Path.Combine(_Temp, "missing", "lines.txt");

            // The exception carries the full path it could not find.
            Assert.Equal(lFile, Assert.Throws<FileNotFoundException>(() => CLFileUtil.ReadString(lFile)).FileName);
            Assert.Throws<FileNotFoundException>(() => CLFileUtil.ReadStrings(lFile));
            Assert.Throws<DirectoryNotFoundException>(() => CLFileUtil.WriteString(lFile, "x", false));
            // The failed write leaves no folder behind.
            Assert.False(Directory.Exists(Path.GetDirectoryName(lFile)));
        }

        [Fact]
        public void RegUtil_MissingKeyGivesEmptyOrDefault_MissingValueGivesNullOrDefault()
        {
            // A missing key gives "" or the default; once the key exists, a missing value gives
            // null or the default.
            Assert.Equal("", CLRegUtil.GetRegistryValue(CLRegUtil.RegLevel.CurrentUser, _Key, "Name"));
            Assert.Equal("default", CLRegUtil.GetRegistryValue(CLRegUtil.RegLevel.CurrentUser, _Key, "Name", "default"));
            Assert.Throws<NullReferenceException>(() => CLRegUtil.SetRegistryStringValue(CLRegUtil.RegLevel.CurrentUser, _Key, "Name", "value"));

            Registry.CurrentUser.CreateSubKey(_Key).Close();

            Assert.Null(CLRegUtil.GetRegistryValue(CLRegUtil.RegLevel.CurrentUser, _Key, "Name"));
            Assert.Equal("default", CLRegUtil.GetRegistryValue(CLRegUtil.RegLevel.CurrentUser, _Key, "Name", "default"));
        }
    }
}
