using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Project;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Project
{
    /// <summary>
    /// Static conversions between ProjectLineItemBean and CLProjectLineItem.
    /// </summary>
    internal class CLProjectLineItemMapper : CLPresenceListMapper<CLProjectLineItem, CLProjectLineItems, ProjectLineItemBean>
    {
    }
}
