/*
 * Data contract for one XML result, with its identifier, the XML text, a client key and a message
 * collection.
 */
namespace Dallatia.Electrical.ProductConfiguration.Gateway.DTO.Common
{
    using System.Runtime.Serialization;

    [DataContract(Name = "ConfigurationXmlResultItem", Namespace = "http://objects.gateway.productconfiguration.example")]
    public class ConfigurationXmlResultItem
    {
        [DataMember]
        public string UID { get; set; }

        [DataMember]
        public string Xml { get; set; }

        [DataMember]
        public string ClientKey { get; set; }

        [DataMember]
        public Messages Messages { get; set; }

        /// <summary>
        /// Code that calls this constructor gets a non-null Messages. DataContractSerializer does
        /// not run constructors during deserialization, so a received instance may still have
        /// Messages null.
        /// </summary>
        public ConfigurationXmlResultItem()
        {
            this.Messages = new Messages();
        }
    }
}
