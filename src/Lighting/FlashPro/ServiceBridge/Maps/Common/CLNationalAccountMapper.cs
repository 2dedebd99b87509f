using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Common;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common
{
    /// <summary>
    /// Static conversions between NationalAccountBean and CLNationalAccount.
    /// </summary>
    internal class CLNationalAccountMapper : CLPresenceMapper<CLNationalAccount, NationalAccountBean>
    {
    }
}
