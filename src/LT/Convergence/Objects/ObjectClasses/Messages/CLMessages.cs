/*
 * A serializable list of CLMessage items that adds nothing to List.
 */
using System;
using System.Collections.Generic;

namespace Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Messages
{
    [Serializable]
    public class CLMessages : List<CLMessage>
    {
    }
}
