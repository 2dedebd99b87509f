/*
 * An empty serializable quote line item class, and a serializable list type that collects those
 * items.
 */
using System;
using System.Collections.Generic;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Quote
{
    [Serializable]
    public class CLQuoteLineItem
    {
    }

    [Serializable]
    public class CLQuoteLineItems : List<CLQuoteLineItem>
    {
    }
}
