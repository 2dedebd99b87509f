/*
 * A plain carrier for one request line: a ConfigGuid and a ClientKey, both strings.
 */
using Dallatia.Electrical.LT.FlashPro.PrintHelper.Interface;

namespace Dallatia.Electrical.LT.FlashPro.PrintHelper.Objects
{
    public class ConfigDetailRequestLine : IConfigDetailRequestLine
    {
        public string ConfigGuid { get; set; }
        public string ClientKey { get; set; }
    }
}
