// Stand-in for the remote customer service: searches and the authorized agents, brands and
// territories of a customer, answered from the Customer elements of BackEndData.xml.
using System;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;

namespace BackEnd
{
    [WebService(Namespace = "http://services.cl.dallatia.com")]
    [SoapDocumentService(RoutingStyle = SoapServiceRoutingStyle.RequestElement)]
    public class CustomerService : WebService
    {
        /// <summary>
        /// Every criterion given must match: name (in the name or keyword) and keyword as
        /// substrings ignoring case, the account number exactly, the agent among the customer's
        /// agents.
        /// </summary>
        [WebMethod, SoapDocumentMethod("")]
        public CustomerResponseBean search(CustomerRequestBean aRequest)
        {
            return new CustomerResponseBean()
            {
                customers = Store.Data.Elements("Customer")
                    .Where(x => (string.IsNullOrEmpty(aRequest.name) || Like(x, "name", aRequest.name) || Like(x, "keyword", aRequest.name))
                        && (string.IsNullOrEmpty(aRequest.keyword) || Like(x, "keyword", aRequest.keyword))
                        && (string.IsNullOrEmpty(aRequest.accountNumber) || Store.Text(x, "accountNumber") == aRequest.accountNumber)
                        && (string.IsNullOrEmpty(aRequest.agentUID) || x.Elements("Agent").Any(a => Store.Text(a, "UID") == aRequest.agentUID)))
                    .Select(ToBean).ToArray(),
                messages = new Message[0]
            };
        }

        [WebMethod, SoapDocumentMethod("")]
        public CustomerResponseBean getAuthorizedAgents(CustomerRequestBean aRequest)
        {
            return Authorized(aRequest, "Agent");
        }

        [WebMethod, SoapDocumentMethod("")]
        public CustomerResponseBean getAuthorizedBrands(CustomerRequestBean aRequest)
        {
            return Authorized(aRequest, "Brand");
        }

        [WebMethod, SoapDocumentMethod("")]
        public CustomerResponseBean getAuthorizedTerritories(CustomerRequestBean aRequest)
        {
            return Authorized(aRequest, "Territory");
        }

        private static CustomerResponseBean Authorized(CustomerRequestBean aRequest, string aElement)
        {
            XElement lCustomer = Store.Data.Elements("Customer").FirstOrDefault(x => Store.Text(x, "UID") == aRequest.UID);
            if (lCustomer == null)
            {
                return new CustomerResponseBean() { messages = new[] { new Message() { group = "Customer", text = "Unknown customer " + aRequest.UID, type = "ERROR" } } };
            }
            return new CustomerResponseBean() { customers = lCustomer.Elements(aElement).Select(ToBean).ToArray(), messages = new Message[0] };
        }

        private static bool Like(XElement aCustomer, string aAttribute, string aText)
        {
            string lValue = Store.Text(aCustomer, aAttribute);
            return lValue != null && lValue.IndexOf(aText, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static CustomerBean ToBean(XElement aCustomer)
        {
            return new CustomerBean() { UID = Store.Text(aCustomer, "UID"), name = Store.Text(aCustomer, "name"), accountNumber = Store.Text(aCustomer, "accountNumber") };
        }
    }
}
