using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Order;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Order
{
    /// <summary>
    /// Static conversions between ManufacturerLiteBean and CLManufacturerLite.
    /// </summary>
    internal class CLManufacturerLiteMapper : CLPresenceMapper<CLManufacturerLite, ManufacturerLiteBean>
    {
    }
}
