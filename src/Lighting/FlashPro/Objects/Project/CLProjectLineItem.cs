/*
 * An empty serializable project line-item type and its List-based collection.
 */
using System;
using System.Collections.Generic;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Project
{
    [Serializable]
    public class CLProjectLineItem
    {
    }

    [Serializable]
    public class CLProjectLineItems : List<CLProjectLineItem>
    {
    }
}
