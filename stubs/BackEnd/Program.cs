// Stand-in for the remote back-end services: starts the web site of this folder in-process on
// http://127.0.0.1:{port}/ and runs until killed.
using System;
using System.IO;
using System.Threading;
using System.Web.Hosting;

namespace BackEnd
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int lPort = int.Parse(args[0]);
            // The program runs from the site's bin/, so the site is the folder above it.
            string lSite = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            Host lHost = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", lSite);
            lHost.Start(lPort);
            Console.WriteLine("Listening on http://127.0.0.1:{0}/", lPort);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
