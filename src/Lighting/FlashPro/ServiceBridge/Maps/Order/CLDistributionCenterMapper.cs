using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Order;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Order
{
    /// <summary>
    /// Static conversions between DistributionCenterBean and CLDistributionCenter.
    /// </summary>
    internal class CLDistributionCenterMapper : CLPresenceMapper<CLDistributionCenter, DistributionCenterBean>
    {
    }
}
