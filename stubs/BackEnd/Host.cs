// Stand-in for the remote back-end's web server: lives in the ASP.NET application domain, reads the
// data file, and hands each request of an HttpListener on 127.0.0.1 to ASP.NET.
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;

namespace BackEnd
{
    public class Host : MarshalByRefObject
    {
        private HttpListener _Listener;

        public void Start(int aPort)
        {
            Store.Load(Path.Combine(HttpRuntime.AppDomainAppPath, "BackEndData.xml"));
            _Listener = new HttpListener();
            _Listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", aPort));
            _Listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext lContext = _Listener.GetContext();
                ThreadPool.QueueUserWorkItem(x => HttpRuntime.ProcessRequest(new WorkerRequest(lContext)));
            }
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
