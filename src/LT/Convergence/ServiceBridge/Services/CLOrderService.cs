/*
 * Client proxy for the remote order service, built on the Microsoft.Web.Services3 client protocol
 * over document/literal SOAP. The constructor sets the endpoint, builds the AuthBean header from
 * the user, and applies the configured timeout. After that, each public method sends its request
 * bean through Invoke and casts the first returned value to the answer bean. The shared
 * AuthBeanValue goes out as a SOAP header on every call, so changing it affects all later calls on
 * the instance.
 */
namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Services {
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Common;
    using Dallatia.Electrical.LT.Convergence.ServiceBridge.Bridges;
    using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
    
    
    /// <summary>
    /// Client proxy of the remote order service (document/literal SOAP); the AuthBean made from
    /// the user goes out as a SOAP header.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="OrderServiceSoapBinding", Namespace="http://services.cl.dallatia.com")]
    public class CLOrderService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Public field that each SoapHeaderAttribute binds to by name; renaming it without
        /// changing those attributes breaks the header binding.
        /// </summary>
        public AuthBean AuthBeanValue;
        
        /// <remarks/>
        public CLOrderService(string aUrl, CLUser aUser) {
            // Url is the endpoint that every Invoke posts to.
            this.Url = aUrl;
            // aUser must not be null, or this line throws NullReferenceException. The header
            // stores the name and flag values read here, so later changes to the user are not
            // sent.
            this.AuthBeanValue = new AuthBean() { userName = aUser.Name, isCooper = aUser.IsCooper };
            // A new CLBridgeProperties is created for each proxy to read Timeout.
            int lTimeout = new CLBridgeProperties().Timeout;
            // Zero or a negative value keeps the protocol's default timeout; a positive value
            // replaces it in milliseconds, so 30000 gives 30 seconds.
            if ((lTimeout > 0)) {
                this.Timeout = lTimeout;
            }
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public OrderSearchResponseBean search(OrderSearchRequestBean aRequest) {
            // Invoke takes the proxy method's name and serializes aRequest as the wrapped request
            // body along with the header; results[0] holds the operation's single return value.
            object[] results = this.Invoke("search", new object[] {
                        aRequest});
            // A SOAP fault surfaces as an exception from Invoke, so in that case no answer bean is
            // returned.
            return ((OrderSearchResponseBean)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public OrderSnapshotResponseBean getCurrentOrderSnapshot(OrderSnapshotRequestBean aRequest) {
            object[] results = this.Invoke("getCurrentOrderSnapshot", new object[] {
                        aRequest});
            return ((OrderSnapshotResponseBean)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public OrderResponseBean getOrderDetail(SalesInstrumentRequestBean aRequest) {
            // getOrderDetail, requestReview, returnToAgent, lock and unLock all take a
            // SalesInstrumentRequestBean that names the order by UID, and all answer with an
            // OrderResponseBean.
            object[] results = this.Invoke("getOrderDetail", new object[] {
                        aRequest});
            return ((OrderResponseBean)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public OrderResponseBean requestReview(SalesInstrumentRequestBean aRequest) {
            object[] results = this.Invoke("requestReview", new object[] {
                        aRequest});
            return ((OrderResponseBean)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public OrderResponseBean returnToAgent(SalesInstrumentRequestBean aRequest) {
            object[] results = this.Invoke("returnToAgent", new object[] {
                        aRequest});
            return ((OrderResponseBean)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public OrderResponseBean @lock(SalesInstrumentRequestBean aRequest) {
            // @ escapes the C# keyword; the method's name, and the string passed to Invoke, is
            // lock.
            object[] results = this.Invoke("lock", new object[] {
                        aRequest});
            return ((OrderResponseBean)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public OrderResponseBean unLock(SalesInstrumentRequestBean aRequest) {
            object[] results = this.Invoke("unLock", new object[] {
                        aRequest});
            return ((OrderResponseBean)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public OrderResponseBean save(OrderRequestBean aRequest) {
            // save and submit send the whole order in an OrderRequestBean rather than a UID.
            object[] results = this.Invoke("save", new object[] {
                        aRequest});
            return ((OrderResponseBean)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public OrderResponseBean submit(OrderRequestBean aRequest) {
            object[] results = this.Invoke("submit", new object[] {
                        aRequest});
            return ((OrderResponseBean)(results[0]));
        }
    }
}
