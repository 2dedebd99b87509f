using System.Xml.Serialization;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated
{
    /// <summary>
    /// The SOAP header that names the calling user.
    /// </summary>
    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    [XmlRoot(Namespace = "http://services.cl.dallatia.com", IsNullable = false)]
    public partial class AuthBean : System.Web.Services.Protocols.SoapHeader
    {
        public string userName;
        public bool isCooper;
    }
}
