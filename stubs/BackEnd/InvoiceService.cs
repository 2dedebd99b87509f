// Stand-in for the remote invoice service: the invoice detail of an Invoice element of
// BackEndData.xml.
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;

namespace BackEnd
{
    [WebService(Namespace = "http://services.cl.dallatia.com")]
    [SoapDocumentService(RoutingStyle = SoapServiceRoutingStyle.RequestElement)]
    public class InvoiceService : WebService
    {
        [WebMethod, SoapDocumentMethod("")]
        public InvoiceDetailResponseBean getInvoiceDetail(InvoiceDetailRequestBean aRequest)
        {
            XElement lInvoice = Store.Data.Elements("Invoice").FirstOrDefault(x => Store.Text(x, "UID") == aRequest.invoiceUID);
            if (lInvoice == null)
            {
                return new InvoiceDetailResponseBean() { messages = new[] { new Message() { group = "Invoice", text = "Unknown invoice " + aRequest.invoiceUID, type = "ERROR" } } };
            }
            return new InvoiceDetailResponseBean()
            {
                invoiceDetail = new InvoiceDetailBean() { UID = Store.Text(lInvoice, "UID"), invoiceNumber = Store.Text(lInvoice, "invoiceNumber") },
                messages = new Message[0]
            };
        }
    }
}
