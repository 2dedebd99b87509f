/*
 * One settings key with its child keys and named values. The constructor creates both lists, so a
 * new key can be searched or filled at once.
 */
using System;
using System.Xml.Serialization;

namespace Dallatia.Electrical.Lighting.FlashPro.Configuration.Objects
{
    /// <summary>
    /// One settings key: its child keys and its values.
    /// </summary>
    [Serializable]
    public class FlashProKey
    {
        public FlashProKey()
        {
            FlashProKeys = new FlashProKeys();
            FlashProValues = new FlashProValues();
        }

        [XmlAttribute]
        public string Name { get; set; }

        public FlashProKeys FlashProKeys { get; set; }

        public FlashProValues FlashProValues { get; set; }

        /// <summary>
        /// Returns null when no value has that name; the lookup ignores case.
        /// </summary>
        public FlashProValue FindValue(string aName)
        {
            return FlashProValues[aName];
        }
    }
}
