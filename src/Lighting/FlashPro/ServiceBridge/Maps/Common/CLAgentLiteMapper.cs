using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Common;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common
{
    /// <summary>
    /// Static conversions between AgentLiteBean and CLAgentLite.
    /// </summary>
    internal class CLAgentLiteMapper : CLPresenceMapper<CLAgentLite, AgentLiteBean>
    {
    }
}
