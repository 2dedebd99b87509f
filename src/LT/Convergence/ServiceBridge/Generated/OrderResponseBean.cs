/*
 * Returns one whole order from an order service, with the service's messages.
 */
using System.Xml.Serialization;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated
{
    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class OrderResponseBean
    {
        public OrderBean order;
        public Message[] messages;
    }
}
