using System;

namespace Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.SAP
{
    /// <summary>
    /// An order as SAP holds it: the order's UID and its SAP order number.
    /// </summary>
    [Serializable]
    public class CLSAPOrder
    {
        public string UID { get; set; }
        public string SAPOrderNumber { get; set; }
    }
}
