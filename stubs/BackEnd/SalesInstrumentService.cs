// Stand-in for what the remote order, project and quote services share: the web methods that take
// a SalesInstrumentRequestBean and act on the stored bean through SalesInstruments.
using System.Web.Services;
using System.Web.Services.Protocols;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;

namespace BackEnd
{
    [WebService(Namespace = "http://services.cl.dallatia.com")]
    [SoapDocumentService(RoutingStyle = SoapServiceRoutingStyle.RequestElement)]
    public abstract class SalesInstrumentService<TBean, TResponse> : WebService where TBean : class
    {
        /// <summary>
        /// The service's store, kept in a static field of the service class.
        /// </summary>
        protected abstract SalesInstruments<TBean, TResponse> Instruments { get; }

        [WebMethod, SoapDocumentMethod("")]
        public TResponse requestReview(SalesInstrumentRequestBean aRequest)
        {
            return Instruments.Step(aRequest, "REVIEW_REQUESTED");
        }

        [WebMethod, SoapDocumentMethod("")]
        public TResponse returnToAgent(SalesInstrumentRequestBean aRequest)
        {
            return Instruments.Step(aRequest, "RETURNED_TO_AGENT");
        }

        [WebMethod, SoapDocumentMethod("")]
        public TResponse @lock(SalesInstrumentRequestBean aRequest)
        {
            return Instruments.Lock(aRequest);
        }

        [WebMethod, SoapDocumentMethod("")]
        public TResponse unLock(SalesInstrumentRequestBean aRequest)
        {
            return Instruments.UnLock(aRequest);
        }
    }
}
