/*
 * Client proxy for the remote price-and-availability service, with one operation. The constructor
 * sets the endpoint, the AuthBean header built from the user, and any positive configured timeout.
 * getPriceAndAvailability then posts the request with that header and returns the first result as
 * the answer bean.
 */
namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Services {
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Common;
    using Dallatia.Electrical.LT.Convergence.ServiceBridge.Bridges;
    using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
    
    
    /// <summary>
    /// Client proxy of the remote price-and-availability service (document/literal SOAP); the
    /// user goes out as the AuthBean SOAP header.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="PriceAndAvailabilityServiceSoapBinding", Namespace="http://services.cl.dallatia.com")]
    public class CLPriceAndAvailabilityService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        public AuthBean AuthBeanValue;
        
        /// <remarks/>
        public CLPriceAndAvailabilityService(string aUrl, CLUser aUser) {
            this.Url = aUrl;
            // aUser must be non-null; its name and flag are read once here, not on each call.
            this.AuthBeanValue = new AuthBean() { userName = aUser.Name, isCooper = aUser.IsCooper };
            int lTimeout = new CLBridgeProperties().Timeout;
            // A non-positive timeout keeps the protocol default.
            if ((lTimeout > 0)) {
                this.Timeout = lTimeout;
            }
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public PriceAndAvailabilityResponseBean getPriceAndAvailability(SAPPriceAndAvailabilityRequestBean aRequest) {
            // CLPriceAndAvailabilityMapper.FromBean converts the answer bean returned here into
            // CLPriceAndAvailabilityResponse, with a null answer giving null.
            object[] results = this.Invoke("getPriceAndAvailability", new object[] {
                        aRequest});
            return ((PriceAndAvailabilityResponseBean)(results[0]));
        }
    }
}
