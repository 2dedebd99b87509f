/*
 * A serializable list of CLQuoteSummary items, as CLQuoteSummaryMapper.FromBeans builds it.
 */
using System;
using System.Collections.Generic;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Quote
{
    [Serializable]
    public class CLQuoteSummaries : List<CLQuoteSummary>
    {
    }
}
