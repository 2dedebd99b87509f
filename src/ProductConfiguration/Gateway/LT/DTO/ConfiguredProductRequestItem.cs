/*
 * Defines one request line for a configured product, tying a configuration GUID to an order
 * number, line number and catalog number, with a quantity and a unit price.
 */
using System;
using System.Runtime.Serialization;

namespace Dallatia.Electrical.ProductConfiguration.Gateway.LT.DTO
{
    [DataContract(Name = "ConfiguredProductRequestItem", Namespace = "http://objects.gateway.productconfiguration.electrical.dallatia.com")]
    public class ConfiguredProductRequestItem
    {
        [DataMember]
        public string ConfigurationGuid { get; set; }
        [DataMember]
        public string OrderNumber { get; set; }
        /// <summary>
        /// LineNumber is an int here, whereas AutoConfigureLine carries it as a string.
        /// </summary>
        [DataMember]
        public int LineNumber { get; set; }
        [DataMember]
        public string CatalogNumber { get; set; }
        [DataMember]
        public int Quantity { get; set; }
        [DataMember]
        public Double UnitPrice { get; set; }
        [DataMember]
        public string PricingApprovedBy { get; set; }
    }
}
