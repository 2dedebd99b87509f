using System.Xml.Serialization;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated
{
    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class AgentLiteBean
    {
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class AddressBean
    {
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class CommissionableAgentBean1
    {
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class CommissionableSalesPersonBean
    {
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class ContractorNationalAccountBean
    {
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class UserLiteBean
    {
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class NationalAccountBean
    {
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class PriceGuidelineTotalsBean
    {
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class PriceTotalBean
    {
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class SalesOrganizationLiteBean
    {
    }
}
