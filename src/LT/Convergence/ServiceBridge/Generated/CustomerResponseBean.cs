/*
 * The customers a search found, with the service's messages; either array can be null.
 */
using System.Xml.Serialization;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated
{
    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class CustomerResponseBean
    {
        public CustomerBean[] customers;
        public Message[] messages;
    }
}
