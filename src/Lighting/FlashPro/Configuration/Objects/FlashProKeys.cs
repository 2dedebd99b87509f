using System;
using System.Collections.Generic;

namespace Dallatia.Electrical.Lighting.FlashPro.Configuration.Objects
{
    /// <summary>
    /// A list of settings keys, addressed by backslash-separated paths such as A\B\C. Names are
    /// matched as the registry matches them, ignoring case.
    /// </summary>
    [Serializable]
    public class FlashProKeys : List<FlashProKey>
    {
        /// <summary>
        /// The key at the path, or null when any level is missing.
        /// </summary>
        public FlashProKey FindKey(string aPath)
        {
            return Walk(aPath, false);
        }

        /// <summary>
        /// Creates every missing level of the path and returns the last key.
        /// </summary>
        public FlashProKey AddKey(string aPath)
        {
            return Walk(aPath, true);
        }

        private FlashProKey Walk(string aPath, bool aCreate)
        {
            FlashProKey _key = null;
            FlashProKeys _level = this;
            foreach (string _name in aPath.Split('\\'))
            {
                _key = _level.Find(k => string.Equals(k.Name, _name, StringComparison.OrdinalIgnoreCase));
                if (_key == null)
                {
                    if (!aCreate) return null;
                    _key = new FlashProKey() { Name = _name };
                    _level.Add(_key);
                }
                _level = _key.FlashProKeys;
            }
            return _key;
        }
    }
}
