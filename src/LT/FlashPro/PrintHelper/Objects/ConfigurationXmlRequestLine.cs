using Dallatia.Electrical.ProductConfiguration.Gateway.DTO.Common;

namespace Dallatia.Electrical.LT.FlashPro.PrintHelper.Objects
{
    /// <summary>
    /// The print helper's XML request line: the gateway's ConfigurationXmlItem, which implements
    /// IConfigurationXmlRequestLine.
    /// </summary>
    public class ConfigurationXmlRequestLine : ConfigurationXmlItem
    {
    }
}
