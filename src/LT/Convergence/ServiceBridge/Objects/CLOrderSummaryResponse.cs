/*
 * Pairs the order summaries an order search returned with its service messages; both properties
 * are set only through the constructor.
 */
using System;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Messages;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Order;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Objects
{
    /// <summary>
    /// The order summaries an order search answered, with the service messages.
    /// </summary>
    [Serializable]
    public class CLOrderSummaryResponse
    {
        /// <summary>
        /// Keeps both references as given, unchecked, so a null argument reads back as null.
        /// </summary>
        public CLOrderSummaryResponse(CLOrderSummaries aOrderSummaries, CLMessages aMessages)
        {
            OrderSummaries = aOrderSummaries;
            Messages = aMessages;
        }

        public CLOrderSummaries OrderSummaries { get; private set; }
        public CLMessages Messages { get; private set; }
    }
}
