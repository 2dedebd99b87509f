using System.Xml.Serialization;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated
{
    /// <summary>
    /// A service message; type is INFO, WARNING or ERROR.
    /// </summary>
    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class Message
    {
        public string group;
        public string text;
        public string type;
    }
}
