// Stand-in for the remote back-end's web server: carries one HttpListener request into ASP.NET and
// its answer back. /any/path/Name is served by Name.asmx of the site folder.
using System.IO;
using System.Linq;
using System.Net;
using System.Web.Hosting;

namespace BackEnd
{
    public class WorkerRequest : SimpleWorkerRequest
    {
        private readonly HttpListenerContext _Context;
        private readonly byte[] _Body;
        private readonly MemoryStream _Output = new MemoryStream();

        public WorkerRequest(HttpListenerContext aContext)
            : base(PageOf(aContext.Request.Url), aContext.Request.Url.Query.TrimStart('?'), null)
        {
            _Context = aContext;
            using (MemoryStream lBody = new MemoryStream())
            {
                aContext.Request.InputStream.CopyTo(lBody);
                _Body = lBody.ToArray();
            }
        }

        private static string PageOf(System.Uri aUrl)
        {
            string lPage = aUrl.Segments.Last();
            return Path.HasExtension(lPage) ? lPage : lPage + ".asmx";
        }

        public override string GetHttpVerbName() { return _Context.Request.HttpMethod; }
        public override string GetKnownRequestHeader(int aIndex) { return _Context.Request.Headers[GetKnownRequestHeaderName(aIndex)]; }
        public override string GetUnknownRequestHeader(string aName) { return _Context.Request.Headers[aName]; }
        public override string[][] GetUnknownRequestHeaders()
        {
            return _Context.Request.Headers.AllKeys.Where(x => GetKnownRequestHeaderIndex(x) < 0)
                .Select(x => new[] { x, _Context.Request.Headers[x] }).ToArray();
        }
        public override byte[] GetPreloadedEntityBody() { return _Body; }
        public override int GetPreloadedEntityBodyLength() { return _Body.Length; }
        public override int GetTotalEntityBodyLength() { return _Body.Length; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }

        /// <summary>
        /// The status description is ignored here. HttpListener then sends its own standard reason
        /// phrase for the code instead of the one ASP.NET gives.
        /// </summary>
        public override void SendStatus(int aStatusCode, string aStatusDescription) { _Context.Response.StatusCode = aStatusCode; }
        public override void SendKnownResponseHeader(int aIndex, string aValue) { SendUnknownResponseHeader(GetKnownResponseHeaderName(aIndex), aValue); }
        public override void SendUnknownResponseHeader(string aName, string aValue)
        {
            if (aName == "Content-Type") _Context.Response.ContentType = aValue;
            else if (aName != "Content-Length" && aName != "Transfer-Encoding" && aName != "Connection") _Context.Response.AppendHeader(aName, aValue);
        }
        public override void SendResponseFromMemory(byte[] aData, int aLength) { _Output.Write(aData, 0, aLength); }
        public override void FlushResponse(bool aFinalFlush) { }
        public override void EndOfRequest()
        {
            _Context.Response.ContentLength64 = _Output.Length;
            _Context.Response.OutputStream.Write(_Output.GetBuffer(), 0, (int)_Output.Length);
            _Context.Response.Close();
        }
    }
}
