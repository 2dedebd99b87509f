/*
 * An empty serializable acknowledgement type, and a List-based collection of it that adds nothing.
 */
using System;
using System.Collections.Generic;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Order
{
    [Serializable]
    public class CLOrderAcknowledgement
    {
    }

    [Serializable]
    public class CLOrderAcknowledgements : List<CLOrderAcknowledgement>
    {
    }
}
