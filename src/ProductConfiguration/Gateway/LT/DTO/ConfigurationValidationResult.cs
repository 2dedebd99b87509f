/*
 * Defines the result of validating configurations: a list of items plus result-level messages,
 * both created by the constructor. Each item reports its configuration GUID, catalog number,
 * client key and a validity flag.
 */
using System.Collections.Generic;
using Dallatia.Electrical.ProductConfiguration.Gateway.DTO.Common;
using System.Runtime.Serialization;

namespace Dallatia.Electrical.ProductConfiguration.Gateway.LT.DTO
{
    [DataContract(Name = "ConfigurationValidationResult", Namespace = "http://objects.gateway.productconfiguration.electrical.dallatia.com")]
    public class ConfigurationValidationResult
    {
        public ConfigurationValidationResult()
        {
            Items = new List<ConfigurationValidationResultItem>();
            Messages = new Messages();
        }

        [DataMember]
        public List<ConfigurationValidationResultItem> Items { get; set; }
        [DataMember]
        public Messages Messages { get; set; }
    }

    [DataContract(Name = "ConfigurationValidationResultItem", Namespace = "http://objects.gateway.productconfiguration.electrical.dallatia.com")]
    public class ConfigurationValidationResultItem
    {
        [DataMember]
        public string ConfigurationGuid { get; set; }
        [DataMember]
        public string CatalogNumber { get; set; }
        [DataMember]
        public string ClientKey { get; set; }
        [DataMember]
        public bool IsValidConfiguration { get; set; }
        /// <summary>
        /// Unlike the result-level Messages, this is a plain list of Message and no constructor
        /// creates it, so it is null unless set.
        /// </summary>
        [DataMember]
        public List<Message> Messages { get; set; }
    }
}
