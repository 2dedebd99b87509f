/*
 * An empty serializable header-comment type, and a List-based collection of it that adds nothing.
 */
using System;
using System.Collections.Generic;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Order
{
    [Serializable]
    public class CLOrderHeaderComment
    {
    }

    [Serializable]
    public class CLOrderHeaderComments : List<CLOrderHeaderComment>
    {
    }
}
