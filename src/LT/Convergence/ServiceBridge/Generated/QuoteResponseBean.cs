/*
 * Answer to a quote service call: the quote returned, together with the service's messages.
 */
using System.Xml.Serialization;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated
{
    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class QuoteResponseBean
    {
        public QuoteBean quote;
        public Message[] messages;
    }
}
