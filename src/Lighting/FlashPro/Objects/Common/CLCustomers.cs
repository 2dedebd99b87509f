/*
 * A serializable list of CLCustomer that adds no members to List.
 */
using System;
using System.Collections.Generic;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Common
{
    [Serializable]
    public class CLCustomers : List<CLCustomer>
    {
    }
}
