/*
 * Data contract pairing a configuration identifier with its list of name/value parameter lines.
 */
namespace Dallatia.Electrical.ProductConfiguration.Gateway.DTO.Common
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract(Name = "ConfigurationRequestDetailResult", Namespace = "http://objects.gateway.productconfiguration.example")]
    public class ConfigurationRequestDetailResult
    {
        [DataMember]
        public string ConfigurationGuid { get; set; }

        /// <summary>
        /// Params is not initialized here, so it stays null unless the creator assigns it.
        /// </summary>
        [DataMember]
        public List<ConfigurationRequestDetailResultLine> Params { get; set; }
    }
}
