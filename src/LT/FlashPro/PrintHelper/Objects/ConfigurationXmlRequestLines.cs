using System.Collections.Generic;
using Dallatia.Electrical.LT.FlashPro.PrintHelper.Interface;
using System.Runtime.InteropServices;

namespace Dallatia.Electrical.LT.FlashPro.PrintHelper.Objects
{
    /// <summary>
    /// COM sees this list through IConfigurationXmlRequestLines; List.Add implements its Add.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IConfigurationXmlRequestLines))]
    public class ConfigurationXmlRequestLines : List<ConfigurationXmlRequestLine>, IConfigurationXmlRequestLines
    {
    }
}
