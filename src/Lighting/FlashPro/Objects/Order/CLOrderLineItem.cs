/*
 * An empty serializable line-item type, and a collection of it that adds nothing.
 */
using System;
using System.Collections.Generic;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Order
{
    [Serializable]
    public class CLOrderLineItem
    {
    }

    [Serializable]
    public class CLOrderLineItems : List<CLOrderLineItem>
    {
    }
}
