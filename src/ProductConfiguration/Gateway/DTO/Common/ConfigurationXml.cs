/*
 * Data contract holding one XML document of a given type that belongs to a configuration.
 */
namespace Dallatia.Electrical.ProductConfiguration.Gateway.DTO.Common
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Name = "ConfigurationXml", Namespace = "http://objects.gateway.productconfiguration.example")]
    public class ConfigurationXml
    {
        [DataMember]
        public string Xml { get; set; }

        [DataMember]
        public string XmlType { get; set; }

        /// <summary>
        /// ConfigurationUID and UID are non-nullable Guid values, so both are always serialized
        /// with some value.
        /// </summary>
        [DataMember]
        public Guid ConfigurationUID { get; set; }

        [DataMember]
        public Guid UID { get; set; }
    }
}
