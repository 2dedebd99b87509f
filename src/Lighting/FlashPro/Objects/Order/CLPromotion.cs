/*
 * An empty class marked serializable, with no fields or methods.
 */
using System;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Order
{
    [Serializable]
    public class CLPromotion
    {
    }
}
