/*
 * Carries the configurations to price, one detail for each configuration, each naming its GUID,
 * catalog number and quantity.
 */
using System.Xml.Serialization;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated
{
    /// <summary>
    /// The configurations to price (RPC/encoded, see ConfigPricingServiceSoapBinding).
    /// </summary>
    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class ConfigPricingRequestBean
    {
        public ConfigPriceDetailBean[] configPriceDetail;
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class ConfigPriceDetailBean
    {
        public string configurationGUID;
        public string catalogNumber;
        /// <summary>
        /// An int has no null state, so a detail left unset asks for quantity 0.
        /// </summary>
        public int quantity;
    }
}
