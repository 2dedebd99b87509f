/*
 * A data-contract pricing result that pairs a configuration GUID and a client key, both strings,
 * with a double unit price.
 */
using System;
using System.Runtime.Serialization;

namespace Dallatia.Electrical.ProductConfiguration.Gateway.LT.DTO
{
    [DataContract(Name = "ConfigurationPricingResultItem", Namespace = "http://objects.gateway.productconfiguration.electrical.dallatia.com")]
    public class ConfigurationPricingResultItem
    {
        [DataMember]
        public string ConfigurationGuid { get; set; }
        [DataMember]
        public string ClientKey { get; set; }
        [DataMember]
        public Double UnitPrice { get; set; }
    }
}
