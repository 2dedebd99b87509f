/*
 * A serializable invoice detail carrying only a string UID and an invoice number.
 */
using System;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Common
{
    [Serializable]
    public class CLInvoiceDetail
    {
        public string UID { get; set; }
        public string InvoiceNumber { get; set; }
    }
}
