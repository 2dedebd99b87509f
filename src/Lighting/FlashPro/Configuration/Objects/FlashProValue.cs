/*
 * One named settings value. Its name, FieldType, access, maximum length and description are
 * written as XML attributes, while Data, having no XmlAttribute, is written as a child element.
 */
using System;
using System.Xml.Serialization;

namespace Dallatia.Electrical.Lighting.FlashPro.Configuration.Objects
{
    /// <summary>
    /// One named settings value of a key.
    /// </summary>
    [Serializable]
    public class FlashProValue
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public FieldType Type { get; set; }

        [XmlAttribute]
        public short Access { get; set; }

        [XmlAttribute]
        public short MaxLength { get; set; }

        [XmlAttribute]
        public string Description { get; set; }

        public string Data { get; set; }
    }
}
