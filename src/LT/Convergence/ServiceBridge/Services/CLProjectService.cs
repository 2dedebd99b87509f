/*
 * Client proxy for the remote project service, shaped like the order proxy. The constructor fixes
 * the endpoint, the AuthBean SOAP header built from the user, and an optional configured timeout.
 * Each method invokes the operation of its own name with its request bean and returns the first
 * result cast to the answer bean. The search answers with summaries; the detail, review, return,
 * lock, unlock and save calls answer with a whole project plus messages.
 */
namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Services {
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Common;
    using Dallatia.Electrical.LT.Convergence.ServiceBridge.Bridges;
    using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
    
    
    /// <summary>
    /// Client proxy of the remote project service (document/literal SOAP); the AuthBean made from
    /// the user goes out as a SOAP header.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="ProjectServiceSoapBinding", Namespace="http://services.cl.dallatia.com")]
    public class CLProjectService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Sent as the SOAP header on every call through the SoapHeaderAttribute that names this
        /// field; because it is public, it can be replaced between calls, and the next call sends
        /// the new value.
        /// </summary>
        public AuthBean AuthBeanValue;
        
        /// <remarks/>
        public CLProjectService(string aUrl, CLUser aUser) {
            this.Url = aUrl;
            // Throws NullReferenceException if aUser is null; the name and flag are fixed at
            // construction.
            this.AuthBeanValue = new AuthBean() { userName = aUser.Name, isCooper = aUser.IsCooper };
            int lTimeout = new CLBridgeProperties().Timeout;
            // Only a positive Timeout replaces the protocol default, so 0 leaves the default in
            // place.
            if ((lTimeout > 0)) {
                this.Timeout = lTimeout;
            }
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ProjectSearchResponseBean search(ProjectSearchRequestBean aRequest) {
            // The request carries ProjectSearchRequestBean filters, and results[0] is the
            // ProjectSearchResponseBean, whose summaries hold only a UID and a project number.
            object[] results = this.Invoke("search", new object[] {
                        aRequest});
            // If the service returns a SOAP fault, Invoke throws SoapException and nothing is
            // returned.
            return ((ProjectSearchResponseBean)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ProjectResponseBean getProjectDetail(SalesInstrumentRequestBean aRequest) {
            // The UID in the SalesInstrumentRequestBean picks the project, and the answer carries
            // the full ProjectBean.
            object[] results = this.Invoke("getProjectDetail", new object[] {
                        aRequest});
            return ((ProjectResponseBean)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ProjectResponseBean requestReview(SalesInstrumentRequestBean aRequest) {
            // requestReview and returnToAgent send only the UID and agent UID, and get back a
            // ProjectResponseBean with the project and messages.
            object[] results = this.Invoke("requestReview", new object[] {
                        aRequest});
            return ((ProjectResponseBean)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ProjectResponseBean returnToAgent(SalesInstrumentRequestBean aRequest) {
            object[] results = this.Invoke("returnToAgent", new object[] {
                        aRequest});
            return ((ProjectResponseBean)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ProjectResponseBean @lock(SalesInstrumentRequestBean aRequest) {
            // The method is named lock, with @ escaping the C# keyword, and that name is what
            // Invoke receives.
            object[] results = this.Invoke("lock", new object[] {
                        aRequest});
            return ((ProjectResponseBean)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ProjectResponseBean unLock(SalesInstrumentRequestBean aRequest) {
            object[] results = this.Invoke("unLock", new object[] {
                        aRequest});
            return ((ProjectResponseBean)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("AuthBeanValue")]
        [SoapDocumentMethodAttribute("", RequestNamespace="http://services.cl.dallatia.com", ResponseNamespace="http://services.cl.dallatia.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ProjectResponseBean save(ProjectRequestBean aRequest) {
            // save is the one project call that sends a whole ProjectBean, wrapped in
            // ProjectRequestBean, instead of a UID.
            object[] results = this.Invoke("save", new object[] {
                        aRequest});
            return ((ProjectResponseBean)(results[0]));
        }
    }
}
