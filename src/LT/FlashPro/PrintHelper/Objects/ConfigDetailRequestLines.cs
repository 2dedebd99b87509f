using System.Collections.Generic;
using Dallatia.Electrical.LT.FlashPro.PrintHelper.Interface;
using System.Runtime.InteropServices;

namespace Dallatia.Electrical.LT.FlashPro.PrintHelper.Objects
{
    /// <summary>
    /// A class that derives from a generic list gets no COM class interface, so COM sees it
    /// through IConfigDetailRequestLines; List.Add implements its Add.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IConfigDetailRequestLines))]
    public class ConfigDetailRequestLines : List<ConfigDetailRequestLine>, IConfigDetailRequestLines
    {
    }
}
