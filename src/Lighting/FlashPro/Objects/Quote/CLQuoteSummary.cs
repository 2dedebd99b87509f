/*
 * A serializable quote summary that holds two strings: a UID and a quote number.
 */
using System;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Quote
{
    [Serializable]
    public class CLQuoteSummary
    {
        public string UID { get; set; }
        public string QuoteNumber { get; set; }
    }
}
