/*
 * A serializable list of CLProjectSummary that adds nothing to List.
 */
using System;
using System.Collections.Generic;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Project
{
    [Serializable]
    public class CLProjectSummaries : List<CLProjectSummary>
    {
    }
}
