/*
 * A serializable order summary carrying only a string UID and an order number.
 */
using System;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Order
{
    [Serializable]
    public class CLOrderSummary
    {
        public string UID { get; set; }
        public string OrderNumber { get; set; }
    }
}
