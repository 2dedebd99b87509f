using System;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Messages;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Common;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Objects
{
    /// <summary>
    /// The customers a customer service call answered, with the service messages.
    /// </summary>
    [Serializable]
    public class CLCustomerResponse
    {
        public CLCustomerResponse(CLCustomers aCustomers, CLMessages aMessages)
        {
            Customers = aCustomers;
            Messages = aMessages;
        }

        public CLCustomers Customers { get; private set; }
        public CLMessages Messages { get; private set; }
    }
}
