using System;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Messages;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Quote;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Objects
{
    /// <summary>
    /// The quote a quote service call answered, with the service messages.
    /// </summary>
    [Serializable]
    public class CLQuoteResponse
    {
        public CLQuoteResponse(CLQuote aQuote, CLMessages aMessages)
        {
            Quote = aQuote;
            Messages = aMessages;
        }

        public CLQuote Quote { get; private set; }
        public CLMessages Messages { get; private set; }
    }
}
