/*
 * Pairs the quote summaries a quote search returned with its service messages; both properties are
 * set only through the constructor.
 */
using System;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Messages;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Quote;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Objects
{
    /// <summary>
    /// The quote summaries a quote search answered, with the service messages.
    /// </summary>
    [Serializable]
    public class CLQuoteSummaryResponse
    {
        /// <summary>
        /// Keeps both references as given, unchecked, so a null argument reads back as null.
        /// </summary>
        public CLQuoteSummaryResponse(CLQuoteSummaries aQuoteSummaries, CLMessages aMessages)
        {
            QuoteSummaries = aQuoteSummaries;
            Messages = aMessages;
        }

        public CLQuoteSummaries QuoteSummaries { get; private set; }
        public CLMessages Messages { get; private set; }
    }
}
