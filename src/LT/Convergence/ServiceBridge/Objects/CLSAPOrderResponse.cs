using System;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Messages;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.SAP;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Objects
{
    /// <summary>
    /// The SAP orders an order service call answered, with the service messages.
    /// </summary>
    [Serializable]
    public class CLSAPOrderResponse
    {
        public CLSAPOrderResponse(CLSAPOrders aSAPOrders, CLMessages aMessages)
        {
            SAPOrders = aSAPOrders;
            Messages = aMessages;
        }

        public CLSAPOrders SAPOrders { get; private set; }
        public CLMessages Messages { get; private set; }
    }
}
