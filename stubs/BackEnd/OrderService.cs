// Stand-in for the remote order service: the orders saved through it, kept in memory with the
// rules of SalesInstruments.
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;

namespace BackEnd
{
    [WebService(Namespace = "http://services.cl.dallatia.com")]
    [SoapDocumentService(RoutingStyle = SoapServiceRoutingStyle.RequestElement)]
    public class OrderService : SalesInstrumentService<OrderBean, OrderResponseBean>
    {
        private static readonly SalesInstruments<OrderBean, OrderResponseBean> Orders =
            new SalesInstruments<OrderBean, OrderResponseBean>("Order", (x, m) => new OrderResponseBean() { order = x, messages = m });

        protected override SalesInstruments<OrderBean, OrderResponseBean> Instruments
        {
            get { return Orders; }
        }

        [WebMethod, SoapDocumentMethod("")]
        public OrderResponseBean save(OrderRequestBean aRequest)
        {
            return Orders.Save(aRequest.order);
        }

        [WebMethod, SoapDocumentMethod("")]
        public OrderResponseBean submit(OrderRequestBean aRequest)
        {
            return Orders.Save(aRequest.order, "SUBMITTED");
        }

        [WebMethod, SoapDocumentMethod("")]
        public OrderResponseBean getOrderDetail(SalesInstrumentRequestBean aRequest)
        {
            return Orders.Get(aRequest.UID);
        }

        [WebMethod, SoapDocumentMethod("")]
        public OrderSearchResponseBean search(OrderSearchRequestBean aRequest)
        {
            return new OrderSearchResponseBean()
            {
                orders = Orders.Search(aRequest).Select(x => new OrderSummaryBean() { UID = x.UID, orderNumber = x.orderNumber }).ToArray(),
                messages = new Message[0]
            };
        }

        /// <summary>
        /// The snapshot SAP holds of a stored order: its UID and SAP order number.
        /// </summary>
        [WebMethod, SoapDocumentMethod("")]
        public OrderSnapshotResponseBean getCurrentOrderSnapshot(OrderSnapshotRequestBean aRequest)
        {
            OrderResponseBean lOrder = Orders.Get(aRequest.orderUID);
            return new OrderSnapshotResponseBean()
            {
                sapOrderBean = lOrder.order == null ? null : new SAPOrderBean() { UID = lOrder.order.UID, SAPOrderNumber = lOrder.order.SAPOrderNumber },
                messages = lOrder.messages
            };
        }
    }
}
