using System;
using System.Collections.Generic;

namespace Dallatia.Electrical.Lighting.FlashPro.Configuration.Objects
{
    /// <summary>
    /// The values of one key. Names are matched as the registry matches them, ignoring case.
    /// </summary>
    [Serializable]
    public class FlashProValues : List<FlashProValue>
    {
        /// <summary>
        /// The value with the given name, or null when there is none.
        /// </summary>
        public FlashProValue this[string aName]
        {
            get { return this.Find(v => string.Equals(v.Name, aName, StringComparison.OrdinalIgnoreCase)); }
        }
    }
}
