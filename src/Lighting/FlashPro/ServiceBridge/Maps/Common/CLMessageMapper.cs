/*
 * Turns the service's Message beans into CLMessage objects, one at a time or as a CLMessages list.
 * It has no reverse conversion. It logs start and end markers in the same way as the other
 * mappers, and it logs then rethrows errors.
 */
using System;
using System.Linq;
using System.Reflection;
using log4net;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Messages;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common
{
    /// <summary>
    /// Static conversion of the service messages into CLMessages.
    /// </summary>
    internal class CLMessageMapper
    {
        internal static CLMessage FromBean(Message aBean)
        {
            if (log.IsInfoEnabled)
            {
                log.Info("Method Start");
            }
            try
            {
                if (aBean != null)
                {
                    // The bean's type string must match a MessageTypes member name exactly,
                    // because this Enum.Parse overload is case-sensitive. A null type throws
                    // ArgumentNullException and an unknown name throws ArgumentException; the
                    // catch below logs either one and rethrows it.
                    return new CLMessage()
                    {
                        Group = aBean.group,
                        MessageType = (CLMessage.MessageTypes)Enum.Parse(typeof(CLMessage.MessageTypes), aBean.type),
                        Text = aBean.text
                    };
                }

                return null;
            }
            catch (Exception ex)
            {
                log.Error("Error reading bean", ex);
                throw;
            }
            finally
            {
                if (log.IsInfoEnabled)
                {
                    log.Info("Method End");
                }
            }
        }

        internal static CLMessages FromBeans(Message[] aBeans)
        {
            if (aBeans == null) return null;
            CLMessages lMessages = new CLMessages();
            // Adds one element per bean, in order, and a null bean becomes a null entry. If any
            // bean's type fails to parse, the whole call fails and no partial list is returned.
            lMessages.AddRange(aBeans.Select(FromBean));
            return lMessages;
        }

        #region Internal Fields
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
    }
}
