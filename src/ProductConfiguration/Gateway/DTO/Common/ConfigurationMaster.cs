/*
 * Defines a WCF data contract for one stored configuration record, carrying the catalog, brand and
 * application codes, the configuration XML, links to a previous configuration, and request and
 * response timestamps.
 */
namespace Dallatia.Electrical.ProductConfiguration.Gateway.DTO.Common
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Name = "ConfigurationMaster", Namespace = "http://objects.gateway.productconfiguration.example")]
    public class ConfigurationMaster
    {
        [DataMember]
        public string ClientApplication { get; set; }

        [DataMember]
        public string ConfigApplicationCode { get; set; }

        [DataMember]
        public string ConfigBrandName { get; set; }

        [DataMember]
        public string ConfigCatalogNumber { get; set; }

        [DataMember]
        public DateTime? ConfigDateTime { get; set; }

        [DataMember]
        public string ConfigUID { get; set; }

        [DataMember]
        public string ConfigXML { get; set; }

        [DataMember]
        public Guid? PreviousConfigurationUID { get; set; }

        [DataMember]
        public string PreviousLegacyConfigurationUID { get; set; }

        /// <summary>
        /// RequestDateTime is not nullable, so it is always written with a value, unlike the
        /// nullable ConfigDateTime and ResponseDateTime, which can be sent as null.
        /// </summary>
        [DataMember]
        public DateTime RequestDateTime { get; set; }

        [DataMember]
        public DateTime? ResponseDateTime { get; set; }

        /// <summary>
        /// UID has no DataMember attribute, so DataContractSerializer leaves it out of the
        /// serialized message and it is never populated from incoming data.
        /// </summary>
        public Guid UID { get; set; }
    }
}
