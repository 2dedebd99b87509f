using System;
using System.Net;
using System.Reflection;
using log4net;
using Microsoft.Web.Services3;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Common;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Bridges
{
    /// <summary>
    /// Base of the service bridges: the service URL, the user and the retry settings. The URL is
    /// http://server/path/service; a server name or service path left empty comes from the bridge
    /// settings.
    /// </summary>
    public class CLBridge
    {
        protected static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        protected CLUser _User;
        protected CLBridgeProperties _Properties;

        public CLBridge(CLUser aUser, string aServicePath, string aServiceName)
            : this(aUser, string.Empty, aServicePath, aServiceName)
        {
        }

        public CLBridge(CLUser aUser, string aServerName, string aServicePath, string aServiceName)
        {
            _User = aUser;
            _Properties = new CLBridgeProperties();
            URL = string.Format("http://{0}/{1}/{2}",
                string.IsNullOrEmpty(aServerName) ? _Properties.ServerName : aServerName,
                string.IsNullOrEmpty(aServicePath) ? _Properties.ServicePath : aServicePath,
                aServiceName);
        }

        public string URL { get; private set; }

        /// <summary>
        /// How many times a call that timed out is tried again.
        /// </summary>
        public short TimeoutRetry
        {
            get { return _Properties.TimeoutRetry; }
        }

        protected bool IsTimeout(ResponseProcessingException aException)
        {
            WebException lInner = aException.InnerException as WebException;
            return lInner != null && lInner.Status == WebExceptionStatus.Timeout;
        }

        protected AuthBean GetAuthBean()
        {
            return new AuthBean() { userName = _User.Name, isCooper = _User.IsCooper };
        }
    }
}
