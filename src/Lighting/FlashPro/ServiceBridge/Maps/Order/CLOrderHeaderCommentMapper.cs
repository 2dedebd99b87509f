using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Order;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Order
{
    /// <summary>
    /// Static conversions between OrderHeaderCommentBean and CLOrderHeaderComment.
    /// </summary>
    internal class CLOrderHeaderCommentMapper : CLPresenceListMapper<CLOrderHeaderComment, CLOrderHeaderComments, OrderHeaderCommentBean>
    {
    }
}
