/*
 * Defines the result contract for configuration pricing: a list of pricing items and a messages
 * object, both created empty by the constructor so code that builds a result can fill them without
 * null checks.
 */
using System.Collections.Generic;
using Dallatia.Electrical.ProductConfiguration.Gateway.DTO.Common;
using System.Runtime.Serialization;

namespace Dallatia.Electrical.ProductConfiguration.Gateway.LT.DTO
{
    [DataContract(Name = "ConfigurationPricingResult", Namespace = "http://objects.gateway.productconfiguration.electrical.dallatia.com")]
    public class ConfigurationPricingResult
    {
        public ConfigurationPricingResult()
        {
            Items = new List<ConfigurationPricingResultItem>();
            Messages = new Messages();
        }

        [DataMember]
        public List<ConfigurationPricingResultItem> Items { get; set; }
        [DataMember]
        public Messages Messages { get; set; }
    }
}
