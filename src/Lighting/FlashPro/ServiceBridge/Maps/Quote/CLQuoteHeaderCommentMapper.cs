using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Quote;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Quote
{
    /// <summary>
    /// Static conversions between QuoteHeaderCommentBean and CLQuoteHeaderComment.
    /// </summary>
    internal class CLQuoteHeaderCommentMapper : CLPresenceListMapper<CLQuoteHeaderComment, CLQuoteHeaderComments, QuoteHeaderCommentBean>
    {
    }
}
