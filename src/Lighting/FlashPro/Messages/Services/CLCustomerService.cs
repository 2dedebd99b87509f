/*
 * Calls the remote customer operations over document/literal SOAP. Unlike the quote proxy, it
 * takes a ready AuthBean from the caller rather than building one from a user. The constructor
 * also sets the endpoint and any configured timeout. Each method invokes its operation by name
 * with one CustomerRequestBean and casts the first result to CustomerResponseBean, so all four
 * operations share one request type and one response type.
 */
namespace Dallatia.Electrical.Lighting.FlashPro.Messages.Services {
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using Dallatia.Electrical.LT.Convergence.ServiceBridge.Bridges;
    using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
    
    
    /// <summary>
    /// Client proxy of the remote customer service (document/literal SOAP); the AuthBean goes out
    /// as a SOAP header.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="CustomerServiceSoapBinding", Namespace="http://services.cl.dallatia.com")]
    public class CLCustomerService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Each SoapHeader attribute below names this field by string, so its name must stay as it
        /// is. Replacing the bean changes the header of later calls.
        /// </summary>
        public AuthBean AuthBeanValue;
        
        /// <remarks/>
        public CLCustomerService(string aUrl, AuthBean aAuthBean) {
            this.Url = aUrl;
            this.AuthBeanValue = aAuthBean;
            // The setting is applied as milliseconds, and only when it is positive; otherwise the
            // base proxy's default timeout stays.
            int lTimeout = new CLBridgeProperties().Timeout;
            if ((lTimeout > 0)) {
                this.Timeout = lTimeout;
            }
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public CustomerResponseBean search(CustomerRequestBean aRequest) {
            // Invoke finds the operation by this string, so it must agree with the method name.
            object[] results = this.Invoke("search", new object[] {
                        aRequest});
            return ((CustomerResponseBean)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public CustomerResponseBean getAuthorizedAgents(CustomerRequestBean aRequest) {
            // Only the operation name differs from search; the request and response types are the
            // same.
            object[] results = this.Invoke("getAuthorizedAgents", new object[] {
                        aRequest});
            return ((CustomerResponseBean)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public CustomerResponseBean getAuthorizedBrands(CustomerRequestBean aRequest) {
            // Same pattern as search: a CustomerRequestBean goes in and a CustomerResponseBean
            // comes out.
            object[] results = this.Invoke("getAuthorizedBrands", new object[] {
                        aRequest});
            return ((CustomerResponseBean)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public CustomerResponseBean getAuthorizedTerritories(CustomerRequestBean aRequest) {
            // Same pattern as search, under its own operation name.
            object[] results = this.Invoke("getAuthorizedTerritories", new object[] {
                        aRequest});
            return ((CustomerResponseBean)(results[0]));
        }
    }
}
