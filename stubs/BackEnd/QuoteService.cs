// Stand-in for the remote quote service: the quotes saved through it, kept in memory with the
// rules of SalesInstruments.
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;

namespace BackEnd
{
    [WebService(Namespace = "http://services.cl.dallatia.com")]
    [SoapDocumentService(RoutingStyle = SoapServiceRoutingStyle.RequestElement)]
    public class QuoteService : SalesInstrumentService<QuoteBean, QuoteResponseBean>
    {
        private static readonly SalesInstruments<QuoteBean, QuoteResponseBean> Quotes =
            new SalesInstruments<QuoteBean, QuoteResponseBean>("Quote", (x, m) => new QuoteResponseBean() { quote = x, messages = m });

        protected override SalesInstruments<QuoteBean, QuoteResponseBean> Instruments
        {
            get { return Quotes; }
        }

        [WebMethod, SoapDocumentMethod("")]
        public QuoteResponseBean save(QuoteRequestBean aRequest)
        {
            return Quotes.Save(aRequest.quote);
        }

        [WebMethod, SoapDocumentMethod("")]
        public QuoteResponseBean getQuoteDetail(SalesInstrumentRequestBean aRequest)
        {
            return Quotes.Get(aRequest.UID);
        }

        [WebMethod, SoapDocumentMethod("")]
        public QuoteSearchResponseBean search(QuoteSearchRequestBean aRequest)
        {
            return new QuoteSearchResponseBean()
            {
                quotes = Quotes.Search(aRequest).Select(x => new QuoteSummaryBean() { UID = x.UID, quoteNumber = x.quoteNumber }).ToArray(),
                messages = new Message[0]
            };
        }
    }
}
