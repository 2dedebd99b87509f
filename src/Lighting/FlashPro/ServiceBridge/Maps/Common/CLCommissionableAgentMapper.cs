using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Common;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common
{
    /// <summary>
    /// Static conversions between CommissionableAgentBean1 and CLCommissionableAgent.
    /// </summary>
    internal class CLCommissionableAgentMapper : CLPresenceListMapper<CLCommissionableAgent, CLCommissionableAgents, CommissionableAgentBean1>
    {
    }
}
