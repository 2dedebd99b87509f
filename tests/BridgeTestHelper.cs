using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Messages;
using Xunit;

namespace Dallatia.Electrical.Tests
{
    /// <summary>
    /// What the bridge tests share: the check of an ERROR message, and a loopback listener for
    /// their timeout tests.
    /// </summary>
    internal static class BridgeTestHelper
    {
        internal static void AssertError(CLMessages aMessages, string aText)
        {
            CLMessage lMessage = Assert.Single(aMessages);
            Assert.Equal(CLMessage.MessageTypes.ERROR, lMessage.MessageType);
            Assert.Equal(aText, lMessage.Text);
        }

        /// <summary>
        /// Runs the check with the bridge settings pointed at a loopback listener and a call timeout
        /// of 300 ms, and answers how many connections the check made. The listener reads each
        /// request; it never answers when aAnswer is null, else it writes aAnswer and closes.
        /// </summary>
        internal static int Connections(string aAnswer, Action aCheck)
        {
            TcpListener lListener = new TcpListener(IPAddress.Loopback, 0);
            lListener.Start();
            List<TcpClient> lClients = new List<TcpClient>();
            Task lAccepting = Task.Run(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient lClient = lListener.AcceptTcpClient();
                        lock (lClients) lClients.Add(lClient);
                        if (aAnswer == null) continue;
                        NetworkStream lStream = lClient.GetStream();
                        byte[] lBuffer = new byte[65536];
                        StringBuilder lRequest = new StringBuilder();
                        while (!lRequest.ToString().Contains("Envelope>")) lRequest.Append(Encoding.UTF8.GetString(lBuffer, 0, lStream.Read(lBuffer, 0, lBuffer.Length)));
                        byte[] lAnswer = Encoding.UTF8.GetBytes(aAnswer);
                        lStream.Write(lAnswer, 0, lAnswer.Length);
                        lClient.Close();
                    }
                }
                catch (Exception)
                {
                    // The listener was stopped.
                }
            });
            string lServerName = ConfigurationManager.AppSettings["ServiceBridgeServerName"];
            try
            {
                ConfigurationManager.AppSettings["ServiceBridgeServerName"] = "127.0.0.1:" + ((IPEndPoint)lListener.LocalEndpoint).Port;
                ConfigurationManager.AppSettings["ServiceBridgeTimeout"] = "300";
                aCheck();
            }
            finally
            {
                ConfigurationManager.AppSettings["ServiceBridgeServerName"] = lServerName;
                ConfigurationManager.AppSettings.Remove("ServiceBridgeTimeout");
                lListener.Stop();
                lAccepting.Wait();
            }
            lock (lClients)
            {
                lClients.ForEach(x => x.Close());
                return lClients.Count;
            }
        }
    }
}
