using System;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Messages;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Project;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Objects
{
    /// <summary>
    /// The project a project service call answered, with the service messages.
    /// </summary>
    [Serializable]
    public class CLProjectResponse
    {
        public CLProjectResponse(CLProject aProject, CLMessages aMessages)
        {
            Project = aProject;
            Messages = aMessages;
        }

        public CLProject Project { get; private set; }
        public CLMessages Messages { get; private set; }
    }
}
