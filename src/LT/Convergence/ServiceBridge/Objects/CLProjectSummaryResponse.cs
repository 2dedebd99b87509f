/*
 * Pairs the project summaries from a project search with the service messages; both are set once
 * by the constructor and are read-only to callers afterwards.
 */
using System;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Messages;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Project;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Objects
{
    /// <summary>
    /// The project summaries a project search answered, with the service messages.
    /// </summary>
    [Serializable]
    public class CLProjectSummaryResponse
    {
        /// <summary>
        /// Arguments are stored without null checks, so either property can be null.
        /// </summary>
        public CLProjectSummaryResponse(CLProjectSummaries aProjectSummaries, CLMessages aMessages)
        {
            ProjectSummaries = aProjectSummaries;
            Messages = aMessages;
        }

        public CLProjectSummaries ProjectSummaries { get; private set; }
        public CLMessages Messages { get; private set; }
    }
}
