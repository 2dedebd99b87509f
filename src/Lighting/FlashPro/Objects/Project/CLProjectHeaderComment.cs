/*
 * An empty serializable project header-comment type and its List-based collection.
 */
using System;
using System.Collections.Generic;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Project
{
    [Serializable]
    public class CLProjectHeaderComment
    {
    }

    [Serializable]
    public class CLProjectHeaderComments : List<CLProjectHeaderComment>
    {
    }
}
