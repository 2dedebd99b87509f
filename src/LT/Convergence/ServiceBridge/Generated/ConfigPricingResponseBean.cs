/*
 * Returns each priced configuration with its GUID, catalog number, quantity and unit price,
 * alongside the service's messages.
 */
using System.Xml.Serialization;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated
{
    /// <summary>
    /// The priced configurations, with the service messages.
    /// </summary>
    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class ConfigPricingResponseBean
    {
        public ConfiguredPriceDetailBean[] configuredPriceDetail;
        public Message[] messages;
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class ConfiguredPriceDetailBean
    {
        public string configurationGUID;
        public string catalogNumber;
        public int quantity;
        /// <summary>
        /// A decimal has no null state, so a price that never arrives reads as 0.
        /// </summary>
        public decimal unitPrice;
    }
}
