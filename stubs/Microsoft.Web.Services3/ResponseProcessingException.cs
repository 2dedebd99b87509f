// Stand-in for the WSE 3.0 exception (Microsoft.Web.Services3) that a failed response raises;
// its inner exception is the transport's WebException.
using System;

namespace Microsoft.Web.Services3
{
    public class ResponseProcessingException : Exception
    {
        public ResponseProcessingException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
