/*
 * Holds the customer search criteria (name, keyword, account number or UID) plus an agent UID, all
 * as strings.
 */
using System.Xml.Serialization;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated
{
    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class CustomerRequestBean
    {
        public string name;
        public string keyword;
        public string accountNumber;
        public string UID;
        public string agentUID;
    }
}
