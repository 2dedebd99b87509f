using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Common;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common
{
    /// <summary>
    /// Static conversions between PriceTotalBean and CLPriceTotal.
    /// </summary>
    internal class CLPriceTotalMapper : CLPresenceMapper<CLPriceTotal, PriceTotalBean>
    {
    }
}
