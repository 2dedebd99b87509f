using System;
using System.Configuration;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Bridges
{
    /// <summary>
    /// The bridge settings of the calling program's App.config appSettings.
    /// </summary>
    public class CLBridgeProperties
    {
        public CLBridgeProperties()
        {
            ServerName = ConfigurationManager.AppSettings["ServiceBridgeServerName"];
            ServicePath = ConfigurationManager.AppSettings["ServiceBridgeServicePath"];
            AgentUID = ConfigurationManager.AppSettings["ServiceBridgeAgentUID"];
            TimeoutRetry = Convert.ToInt16(ConfigurationManager.AppSettings["ServiceBridgeTimeoutRetry"]);
            Timeout = Convert.ToInt32(ConfigurationManager.AppSettings["ServiceBridgeTimeout"]);
        }

        public string ServerName { get; set; }
        public string ServicePath { get; set; }
        public string AgentUID { get; set; }
        public short TimeoutRetry { get; set; }
        /// <summary>
        /// The call timeout in milliseconds; 0 keeps the proxy's own.
        /// </summary>
        public int Timeout { get; set; }
    }
}
