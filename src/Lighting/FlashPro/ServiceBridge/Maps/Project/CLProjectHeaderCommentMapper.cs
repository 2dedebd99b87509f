using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Project;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Project
{
    /// <summary>
    /// Static conversions between ProjectHeaderCommentBean and CLProjectHeaderComment.
    /// </summary>
    internal class CLProjectHeaderCommentMapper : CLPresenceListMapper<CLProjectHeaderComment, CLProjectHeaderComments, ProjectHeaderCommentBean>
    {
    }
}
