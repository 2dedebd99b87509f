/*
 * Defines the result contract for configured-product requests: a list of items plus result-level
 * messages. Each item pairs a GUID string with a ConfiguredProduct from the Convergence object
 * model and its own messages. Both constructors create their collections, so code that builds a
 * result can fill them directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Dallatia.Electrical.ProductConfiguration.Gateway.DTO.Common;

namespace Dallatia.Electrical.ProductConfiguration.Gateway.LT.DTO
{
    [DataContract(Name = "ConfiguredProductResult", Namespace = "http://objects.gateway.productconfiguration.electrical.dallatia.com")]
    public class ConfiguredProductResult
    {
        public ConfiguredProductResult()
        {
            Items = new List<ConfiguredProductResultItem>();
            Messages = new Messages();
        }

        [DataMember]
        public List<ConfiguredProductResultItem> Items { get; set; }
        [DataMember]
        public Messages Messages { get; set; }
    }

    [DataContract(Name = "ConfiguredProductResultItem", Namespace = "http://objects.gateway.productconfiguration.electrical.dallatia.com")]
    public class ConfiguredProductResultItem
    {
        public ConfiguredProductResultItem()
        {
            Messages = new Messages();
        }

        [DataMember]
        public String Guid { get; set; }
        /// <summary>
        /// ConfiguredProduct comes from the Convergence object model, so its own serialization
        /// shape becomes part of this contract.
        /// </summary>
        [DataMember]
        public Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Config.ConfiguredProduct ConfiguredProduct { get; set; }
        [DataMember]
        public Messages Messages { get; set; }
    }
}
