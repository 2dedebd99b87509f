using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Web.Configuration;
using Xunit;

namespace Dallatia.Electrical.Tests
{
    /// <summary>
    /// Starts the stand-in back end (stubs/BackEnd) once on a free loopback port for the tests of
    /// the "BackEnd" collection and kills it after them. The collection runs alone, after the
    /// others, as it changes the settings every test reads. While it runs, the appSettings key
    /// ServiceBridgeServerName names it, so bridges built without a server name call it.
    /// </summary>
    public class StandInBackEnd : IDisposable
    {
        private readonly Process _Process;

        public StandInBackEnd()
        {
            TcpListener lFree = new TcpListener(IPAddress.Loopback, 0);
            lFree.Start();
            Port = ((IPEndPoint)lFree.LocalEndpoint).Port;
            lFree.Stop();

            string lDir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(lDir, "stubs/BackEnd/bin/BackEnd.exe"))) lDir = Path.GetDirectoryName(lDir);
            _Process = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1}", Path.Combine(lDir, "stubs/BackEnd/bin/BackEnd.exe"), Port))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // The stand-in prints its first line once it listens.
            if (_Process.StandardOutput.ReadLine() == null) throw new InvalidOperationException("The stand-in back end did not start.");

            // Once a web service client has used Mono's System.Web, ConfigurationManager.AppSettings
            // comes from the running program's config (under dotnet test, the test host's, not this
            // assembly's) as one writable collection. Put that in place now and give it this
            // assembly's settings and the stand-in's server name.
            NameValueCollection lSettings = new NameValueCollection(ConfigurationManager.AppSettings);
            WebConfigurationManager.GetSection("appSettings");
            foreach (string lKey in lSettings) ConfigurationManager.AppSettings[lKey] = lSettings[lKey];
            ConfigurationManager.AppSettings["ServiceBridgeServerName"] = ServerName;
        }

        public int Port { get; private set; }

        /// <summary>
        /// The server name the bridges take: 127.0.0.1:port.
        /// </summary>
        public string ServerName { get { return "127.0.0.1:" + Port; } }

        public string BaseUrl { get { return "http://" + ServerName + "/"; } }

        public void Dispose()
        {
            _Process.Kill();
            _Process.WaitForExit();
            _Process.Dispose();
            ConfigurationManager.AppSettings.Remove("ServiceBridgeServerName");
        }
    }

    [CollectionDefinition("BackEnd", DisableParallelization = true)]
    public class StandInBackEndCollection : ICollectionFixture<StandInBackEnd>
    {
    }
}
