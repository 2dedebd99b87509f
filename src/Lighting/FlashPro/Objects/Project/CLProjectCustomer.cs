/*
 * An empty serializable project-customer type and its List-based collection.
 */
using System;
using System.Collections.Generic;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Project
{
    [Serializable]
    public class CLProjectCustomer
    {
    }

    [Serializable]
    public class CLProjectCustomers : List<CLProjectCustomer>
    {
    }
}
