/*
 * Data contract for one request line asking for a configuration's XML of a given type. It
 * implements IConfigurationXmlRequestLine, so it can be passed wherever that interface is
 * expected.
 */
namespace Dallatia.Electrical.ProductConfiguration.Gateway.DTO.Common
{
    using System.Runtime.Serialization;
    using Dallatia.Electrical.LT.FlashPro.PrintHelper.Interface;

    [DataContract(Name = "ConfigurationXmlItem", Namespace = "http://objects.gateway.productconfiguration.example")]
    public class ConfigurationXmlItem : IConfigurationXmlRequestLine
    {
        [DataMember]
        public string ConfigurationGuid { get; set; }

        [DataMember]
        public string XmlType { get; set; }

        /// <summary>
        /// ConfigurationXmlResultItem carries a ClientKey member of the same name.
        /// </summary>
        [DataMember]
        public string ClientKey { get; set; }
    }
}
