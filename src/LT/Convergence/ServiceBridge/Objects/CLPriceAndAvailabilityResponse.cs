/*
 * Holds the mapped detail lines and messages from one price-and-availability call; both are set
 * once in the constructor and can only be read afterwards.
 */
using System;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Inventory;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Messages;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Objects
{
    /// <summary>
    /// The priced details a price-and-availability call answered, with the service messages.
    /// </summary>
    [Serializable]
    public class CLPriceAndAvailabilityResponse
    {
        public CLPriceAndAvailabilityResponse(CLPriceAndAvailabilityDetails aDetails, CLMessages aMessages)
        {
            Details = aDetails;
            Messages = aMessages;
        }

        /// <summary>
        /// Serializable covers the auto-property backing fields, so both collection types must also
        /// be serializable.
        /// </summary>
        public CLPriceAndAvailabilityDetails Details { get; private set; }
        public CLMessages Messages { get; private set; }
    }
}
