/*
 * A serializable list of price and availability details that adds nothing to List.
 */
using System;
using System.Collections.Generic;

namespace Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Inventory
{
    [Serializable]
    public class CLPriceAndAvailabilityDetails : List<CLPriceAndAvailabilityDetail>
    {
    }
}
