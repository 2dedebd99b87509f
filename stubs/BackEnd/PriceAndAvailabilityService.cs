// Stand-in for the remote price-and-availability service: the unit price and the quantity in
// stock of each catalog number asked for, from the Price elements of BackEndData.xml.
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;

namespace BackEnd
{
    [WebService(Namespace = "http://services.cl.dallatia.com")]
    [SoapDocumentService(RoutingStyle = SoapServiceRoutingStyle.RequestElement)]
    public class PriceAndAvailabilityService : WebService
    {
        /// <summary>
        /// A detail of an unknown catalog number is left out and answered by an ERROR message.
        /// </summary>
        [WebMethod, SoapDocumentMethod("")]
        public PriceAndAvailabilityResponseBean getPriceAndAvailability(SAPPriceAndAvailabilityRequestBean aRequest)
        {
            List<PriceAndAvailabilityDetailBean> lDetails = new List<PriceAndAvailabilityDetailBean>();
            List<Message> lMessages = new List<Message>();
            foreach (PriceAndAvailabilityDetailBean lDetail in aRequest.priceAndAvailabilityDetail ?? new PriceAndAvailabilityDetailBean[0])
            {
                XElement lPrice = Store.Price(lDetail.catalogNumber, lMessages);
                if (lPrice != null)
                {
                    lDetails.Add(new PriceAndAvailabilityDetailBean()
                    {
                        catalogNumber = lDetail.catalogNumber,
                        quantity = lDetail.quantity,
                        unitPrice = (decimal)lPrice.Attribute("unitPrice"),
                        availableQuantity = (int)lPrice.Attribute("available")
                    });
                }
            }
            return new PriceAndAvailabilityResponseBean() { priceAndAvailabilityDetail = lDetails.ToArray(), messages = lMessages.ToArray() };
        }
    }
}
