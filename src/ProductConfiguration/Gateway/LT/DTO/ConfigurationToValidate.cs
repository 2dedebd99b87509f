/*
 * Defines the request contract that names one configuration to validate by its configuration GUID
 * and the caller's client key, both carried as strings.
 */
using System;
using System.Runtime.Serialization;

namespace Dallatia.Electrical.ProductConfiguration.Gateway.LT.DTO
{
    [DataContract(Name = "ConfigurationToValidate", Namespace = "http://objects.gateway.productconfiguration.electrical.dallatia.com")]
    public class ConfigurationToValidate
    {
        [DataMember]
        public String ConfigurationGuid { get; set; }
        [DataMember]
        public String ClientKey { get; set; }
    }
}
