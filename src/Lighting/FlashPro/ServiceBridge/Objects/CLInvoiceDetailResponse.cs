using System;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Messages;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Common;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Objects
{
    /// <summary>
    /// The invoice detail an invoice service call answered, with the service messages.
    /// </summary>
    [Serializable]
    public class CLInvoiceDetailResponse
    {
        public CLInvoiceDetailResponse(CLInvoiceDetail aInvoiceDetail, CLMessages aMessages)
        {
            InvoiceDetail = aInvoiceDetail;
            Messages = aMessages;
        }

        public CLInvoiceDetail InvoiceDetail { get; private set; }
        public CLMessages Messages { get; private set; }
    }
}
