/*
 * Declares a COM-visible request line of three read-write strings, ConfigurationGuid, XmlType and
 * ClientKey, that COM callers can set and read.
 */
using Dallatia.Electrical.LT.FlashPro.PrintHelper.Objects;
using System.Runtime.InteropServices;

namespace Dallatia.Electrical.LT.FlashPro.PrintHelper.Interface
{
    [ComVisible(true)]
    public interface IConfigurationXmlRequestLine
    {
        string ConfigurationGuid { get; set; }
        string XmlType { get; set; }
        string ClientKey { get; set; }
    }
}
