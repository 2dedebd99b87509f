/*
 * An empty serializable agent type and a list of it, both used by projects and quotes.
 */
using System;
using System.Collections.Generic;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Common
{
    [Serializable]
    public class CLCommissionableAgent
    {
    }

    [Serializable]
    public class CLCommissionableAgents : List<CLCommissionableAgent>
    {
    }
}
