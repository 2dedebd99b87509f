/*
 * A serializable list of CLOrderSummary that adds nothing to List.
 */
using System;
using System.Collections.Generic;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Order
{
    [Serializable]
    public class CLOrderSummaries : List<CLOrderSummary>
    {
    }
}
