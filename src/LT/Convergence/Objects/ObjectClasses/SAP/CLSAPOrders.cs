/*
 * A serializable list of SAP orders, each holding a UID and an order number.
 */
using System;
using System.Collections.Generic;

namespace Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.SAP
{
    [Serializable]
    public class CLSAPOrders : List<CLSAPOrder>
    {
    }
}
