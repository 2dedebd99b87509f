using System;
using System.Collections.Generic;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Quote
{
    [Serializable]
    public class CLQuoteHeaderComment
    {
    }

    /// <summary>
    /// Repeats the attribute because it is not inherited from List.
    /// </summary>
    [Serializable]
    public class CLQuoteHeaderComments : List<CLQuoteHeaderComment>
    {
    }
}
