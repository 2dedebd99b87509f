using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Order;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Order
{
    /// <summary>
    /// Static conversions between OrderAcknowledgementBean and CLOrderAcknowledgement.
    /// </summary>
    internal class CLOrderAcknowledgementMapper : CLPresenceListMapper<CLOrderAcknowledgement, CLOrderAcknowledgements, OrderAcknowledgementBean>
    {
    }
}
