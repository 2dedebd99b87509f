// Stand-in for the WSE 3.0 client protocol (Microsoft.Web.Services3), which no package registry
// serves. It is a plain SoapHttpClientProtocol, so every call is real SOAP over HTTP; a transport
// failure surfaces as a ResponseProcessingException holding the WebException.
using System.Net;
using System.Web.Services.Protocols;

namespace Microsoft.Web.Services3
{
    public class WebServicesClientProtocol : SoapHttpClientProtocol
    {
        protected override WebResponse GetWebResponse(WebRequest request)
        {
            try
            {
                return base.GetWebResponse(request);
            }
            catch (WebException e)
            {
                throw new ResponseProcessingException(e.Message, e);
            }
        }

        protected override WebResponse GetWebResponse(WebRequest request, System.IAsyncResult result)
        {
            try
            {
                return base.GetWebResponse(request, result);
            }
            catch (WebException e)
            {
                throw new ResponseProcessingException(e.Message, e);
            }
        }
    }
}
