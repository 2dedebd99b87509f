/*
 * Data contract for a single name/value parameter entry inside
 * ConfigurationRequestDetailResult.Params.
 */
namespace Dallatia.Electrical.ProductConfiguration.Gateway.DTO.Common
{
    using System.Runtime.Serialization;

    [DataContract(Name = "ConfigurationRequestDetailResultLine", Namespace = "http://objects.gateway.productconfiguration.example")]
    public class ConfigurationRequestDetailResultLine
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
