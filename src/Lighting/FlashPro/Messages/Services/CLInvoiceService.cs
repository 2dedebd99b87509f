/*
 * Calls the remote invoice-detail operation over document/literal SOAP, sending a caller-supplied
 * AuthBean as the header. The constructor sets the endpoint and applies the configured timeout
 * when it is positive. getInvoiceDetail invokes the operation by name and casts the first result.
 */
namespace Dallatia.Electrical.Lighting.FlashPro.Messages.Services {
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using Dallatia.Electrical.LT.Convergence.ServiceBridge.Bridges;
    using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
    
    
    /// <summary>
    /// Client proxy of the remote invoice service (document/literal SOAP); the AuthBean goes out
    /// as a SOAP header.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="InvoiceServiceSoapBinding", Namespace="http://services.cl.dallatia.com")]
    public class CLInvoiceService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// The SoapHeader attribute refers to this field by name, so the field must keep that name.
        /// </summary>
        public AuthBean AuthBeanValue;
        
        /// <remarks/>
        public CLInvoiceService(string aUrl, AuthBean aAuthBean) {
            this.Url = aUrl;
            this.AuthBeanValue = aAuthBean;
            // A zero or negative setting keeps the default timeout.
            int lTimeout = new CLBridgeProperties().Timeout;
            if ((lTimeout > 0)) {
                this.Timeout = lTimeout;
            }
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public InvoiceDetailResponseBean getInvoiceDetail(InvoiceDetailRequestBean aRequest) {
            // A SOAP fault throws from Invoke instead of returning a bean.
            object[] results = this.Invoke("getInvoiceDetail", new object[] {
                        aRequest});
            return ((InvoiceDetailResponseBean)(results[0]));
        }
    }
}
