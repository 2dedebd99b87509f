using System;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Messages;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Order;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Objects
{
    /// <summary>
    /// The order an order service call answered, with the service messages.
    /// </summary>
    [Serializable]
    public class CLOrderResponse
    {
        public CLOrderResponse(CLOrder aOrder, CLMessages aMessages)
        {
            Order = aOrder;
            Messages = aMessages;
        }

        public CLOrder Order { get; private set; }
        public CLMessages Messages { get; private set; }
    }
}
