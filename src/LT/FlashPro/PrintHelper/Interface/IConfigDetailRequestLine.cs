/*
 * Declares a COM-visible request line exposing two read-write strings, ConfigGuid and ClientKey,
 * to COM callers.
 */
using Dallatia.Electrical.LT.FlashPro.PrintHelper.Objects;
using System.Runtime.InteropServices;

namespace Dallatia.Electrical.LT.FlashPro.PrintHelper.Interface
{
    [ComVisible(true)]
    public interface IConfigDetailRequestLine
    {
        string ConfigGuid { get; set; }
        string ClientKey { get; set; }
    }
}
