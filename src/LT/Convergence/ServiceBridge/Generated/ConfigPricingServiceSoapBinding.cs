#pragma warning disable 1591

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    using Microsoft.Web.Services3;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ConfigPricingServiceSoapBinding", Namespace="http://pricing-host.example:8080/InfoXChange/services/ConfigPricingService")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProjectSummaryBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(QuoteSummaryBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(InventoryAvailabilityResponseBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Array_Of_URLBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Array_Of_HeaderCommentBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Array_Of_CommissionableAgentBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Array_Of_PriceTotalBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Array_Of_LineItemCFGAttribute))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Array_Of_LineItemCFGPartBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Array_Of_LineItemCFGInstanceBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Array_Of_LineItemConfigurationBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Array_Of_OrderLineItemMiscCommentBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Array_Of_LineCommissionableAgentBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Array_Of_ShipmentRouteBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Array_Of_TrackingInfoBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Array_Of_ShipmentBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Array_Of_OrderLineItemCommentBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Array_Of_OrderLineItemBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(OrderSummaryBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(OrderHeaderCommentBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(OrderAcknowledgementBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(QuoteHeaderCommentBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(OrderCommentBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProjectQuoteCommentBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(LITextBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(LIConfigurationBreakDownAdderAttributeBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(LIConfigurationBreakDownAdderBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(LIConfigurationBreakDownAttributeBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(LIConfigurationBreakDownBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(LIConfigurationAttributeBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(LIConfigurationBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProjectCustomerBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProjectHeaderCommentBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CommissionableSalesPersonBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CommissionableAgentBean1))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ObjectBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ConvertToOrderLineItemBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(PriceAndAvailabilityResponseBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(PostalCodeBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CarrierBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RoutingBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(PriceHistoryBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(KeyValueBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ManufacturerBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(InvoiceSummaryBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(InvoiceLineItemBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(InvoiceConditionBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(InvoiceTextBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CommissionableBrandBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CommissionableInvoiceBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CommissionableCustomerBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CommissionableTerritoryBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CommissionRangeBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RMAInvoiceInfoItemBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(PriceListDetailBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CustomerPriceListGroupBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(PriceListBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ConfigPriceDetailBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RMASearchResultBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ResponseBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(InventoryAvailabilityDetailBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RMAItemChangeHistoryBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ConfiguredPriceDetailBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(InventoryAvailabilityDistributionCenterBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(PriceDetailBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RequestBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RelatedProductBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ConfigurationBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AgentHeaderBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(PlantBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Message))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(PagingBean))]
    public class ConfigPricingServiceSoapBinding : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback flashConfigPricingServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback flashConfigPricingService1OperationCompleted;
        
        /// <remarks/>
        public ConfigPricingServiceSoapBinding() {
            this.Url = "http://pricing-host.example:8080/InfoXChange/services/ConfigPricingService";
        }
        
        /// <remarks/>
        public event flashConfigPricingServiceCompletedEventHandler flashConfigPricingServiceCompleted;
        
        /// <remarks/>
        public event flashConfigPricingService1CompletedEventHandler flashConfigPricingService1Completed;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://config.nondynamic.pricing.services.server.vendor.example", ResponseNamespace="http://pricing-host.example:8080/InfoXChange/services/ConfigPricingService")]
        [return: System.Xml.Serialization.SoapElementAttribute("flashConfigPricingServiceReturn")]
        public ConfigPricingResponseBean flashConfigPricingService(ConfigPricingRequestBean aRequestBean) {
            object[] results = this.Invoke("flashConfigPricingService", new object[] {
                        aRequestBean});
            return ((ConfigPricingResponseBean)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginflashConfigPricingService(ConfigPricingRequestBean aRequestBean, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("flashConfigPricingService", new object[] {
                        aRequestBean}, callback, asyncState);
        }
        
        /// <remarks/>
        public ConfigPricingResponseBean EndflashConfigPricingService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ConfigPricingResponseBean)(results[0]));
        }
        
        /// <remarks/>
        public void flashConfigPricingServiceAsync(ConfigPricingRequestBean aRequestBean) {
            this.flashConfigPricingServiceAsync(aRequestBean, null);
        }
        
        /// <remarks/>
        public void flashConfigPricingServiceAsync(ConfigPricingRequestBean aRequestBean, object userState) {
            if ((this.flashConfigPricingServiceOperationCompleted == null)) {
                this.flashConfigPricingServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnflashConfigPricingServiceOperationCompleted);
            }
            this.InvokeAsync("flashConfigPricingService", new object[] {
                        aRequestBean}, this.flashConfigPricingServiceOperationCompleted, userState);
        }
        
        private void OnflashConfigPricingServiceOperationCompleted(object arg) {
            if ((this.flashConfigPricingServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.flashConfigPricingServiceCompleted(this, new flashConfigPricingServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="flashConfigPricingService1")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://config.nondynamic.pricing.services.server.vendor.example", ResponseNamespace="http://pricing-host.example:8080/InfoXChange/services/ConfigPricingService")]
        [return: System.Xml.Serialization.SoapElementAttribute("flashConfigPricingServiceReturn")]
        public ConfigPricingResponseBean flashConfigPricingService(ConfigPricingRequestBean aRequestBean, int aBatchSize) {
            object[] results = this.Invoke("flashConfigPricingService1", new object[] {
                        aRequestBean,
                        aBatchSize});
            return ((ConfigPricingResponseBean)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginflashConfigPricingService1(ConfigPricingRequestBean aRequestBean, int aBatchSize, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("flashConfigPricingService1", new object[] {
                        aRequestBean,
                        aBatchSize}, callback, asyncState);
        }
        
        /// <remarks/>
        public ConfigPricingResponseBean EndflashConfigPricingService1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ConfigPricingResponseBean)(results[0]));
        }
        
        /// <remarks/>
        public void flashConfigPricingService1Async(ConfigPricingRequestBean aRequestBean, int aBatchSize) {
            this.flashConfigPricingService1Async(aRequestBean, aBatchSize, null);
        }
        
        /// <remarks/>
        public void flashConfigPricingService1Async(ConfigPricingRequestBean aRequestBean, int aBatchSize, object userState) {
            if ((this.flashConfigPricingService1OperationCompleted == null)) {
                this.flashConfigPricingService1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnflashConfigPricingService1OperationCompleted);
            }
            this.InvokeAsync("flashConfigPricingService1", new object[] {
                        aRequestBean,
                        aBatchSize}, this.flashConfigPricingService1OperationCompleted, userState);
        }
        
        private void OnflashConfigPricingService1OperationCompleted(object arg) {
            if ((this.flashConfigPricingService1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.flashConfigPricingService1Completed(this, new flashConfigPricingService1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
