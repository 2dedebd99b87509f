using System;

namespace Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Messages
{
    [Serializable]
    public class CLMessage
    {
        /// <summary>
        /// Numbering starts at 1, so an unset MessageType is 0, which names no member.
        /// </summary>
        public enum MessageTypes
        {
            INFO = 1,
            WARNING = 2,
            ERROR = 3
        }

        public string Group { get; set; }
        /// <summary>
        /// Contains a summary of the message to a user
        /// </summary>
        public string Text { get; set; }
        public MessageTypes MessageType { get; set; }
    }
}
