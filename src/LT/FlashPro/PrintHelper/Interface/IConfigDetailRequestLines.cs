/*
 * Declares a COM-visible collection contract whose only member adds a concrete
 * ConfigDetailRequestLine, not the interface type.
 */
using Dallatia.Electrical.LT.FlashPro.PrintHelper.Objects;
using System.Runtime.InteropServices;

namespace Dallatia.Electrical.LT.FlashPro.PrintHelper.Interface
{
    [ComVisible(true)]
    public interface IConfigDetailRequestLines
    {
        void Add(ConfigDetailRequestLine item);
    }
}
