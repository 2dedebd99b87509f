/*
 * Declares a COM-visible collection contract offering only Add, which takes the concrete
 * ConfigurationXmlRequestLine class rather than its interface.
 */
using Dallatia.Electrical.LT.FlashPro.PrintHelper.Objects;
using System.Runtime.InteropServices;

namespace Dallatia.Electrical.LT.FlashPro.PrintHelper.Interface
{
    [ComVisible(true)]
    public interface IConfigurationXmlRequestLines
    {
        void Add(ConfigurationXmlRequestLine item);
    }
}
