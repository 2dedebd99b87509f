/*
 * A serializable customer with a UID, name and account number; quotes use it for both contractor
 * and distributor.
 */
using System;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Common
{
    [Serializable]
    public class CLCustomer
    {
        public string UID { get; set; }
        public string Name { get; set; }
        public string AccountNumber { get; set; }
    }
}
