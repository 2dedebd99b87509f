// Stand-in for the remote configuration pricing service (RPC/encoded SOAP, as
// ConfigPricingServiceSoapBinding calls it): each configuration gets the unit price of its
// catalog number from the Price elements of BackEndData.xml.
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using System.Xml.Serialization;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;

namespace BackEnd
{
    // The client writes the encoded types in the binding's namespace + "/encodedTypes"; the
    // service takes its types from its own namespace.
    [WebService(Namespace = ResponseNamespace + "/encodedTypes")]
    [SoapRpcService(RoutingStyle = SoapServiceRoutingStyle.RequestElement)]
    public class ConfigPricingService : WebService
    {
        private const string RequestNamespace = "http://config.nondynamic.pricing.services.server.vendor.example";
        private const string ResponseNamespace = "http://pricing-host.example:8080/InfoXChange/services/ConfigPricingService";

        /// <summary>
        /// Both operations of the binding: Mono's client names the request element after the
        /// method, not its MessageName, so both come as flashConfigPricingService, the one without
        /// a batch size lacking aBatchSize (0 here). Prices the configurations in batches of
        /// aBatchSize (all in one if it is not positive); an INFO message tells of each batch.
        /// </summary>
        [WebMethod]
        [SoapRpcMethod("", RequestNamespace = RequestNamespace, ResponseNamespace = ResponseNamespace)]
        [return: SoapElement("flashConfigPricingServiceReturn")]
        public ConfigPricingResponseBean flashConfigPricingService(ConfigPricingRequestBean aRequestBean, int aBatchSize)
        {
            ConfigPriceDetailBean[] lDetails = aRequestBean.configPriceDetail ?? new ConfigPriceDetailBean[0];
            int lSize = aBatchSize > 0 ? aBatchSize : lDetails.Length;
            List<ConfiguredPriceDetailBean> lPriced = new List<ConfiguredPriceDetailBean>();
            List<Message> lMessages = new List<Message>();
            for (int lStart = 0; lStart < lDetails.Length; lStart += lSize)
            {
                ConfigPriceDetailBean[] lBatch = lDetails.Skip(lStart).Take(lSize).ToArray();
                lMessages.Add(new Message() { group = "Price", text = string.Format("Batch {0}: {1} configurations", lStart / lSize + 1, lBatch.Length), type = "INFO" });
                foreach (ConfigPriceDetailBean lDetail in lBatch)
                {
                    XElement lPrice = Store.Price(lDetail.catalogNumber, lMessages);
                    if (lPrice != null)
                    {
                        lPriced.Add(new ConfiguredPriceDetailBean()
                        {
                            configurationGUID = lDetail.configurationGUID,
                            catalogNumber = lDetail.catalogNumber,
                            quantity = lDetail.quantity,
                            unitPrice = (decimal)lPrice.Attribute("unitPrice")
                        });
                    }
                }
            }
            return new ConfigPricingResponseBean() { configuredPriceDetail = lPriced.ToArray(), messages = lMessages.ToArray() };
        }
    }
}
