/*
 * Copies the UID and SAPOrderNumber of an order snapshot bean into a new CLSAPOrder; it returns
 * null for a null bean, logs start, end and any exception, and rethrows that exception.
 */
using System;
using System.Reflection;
using log4net;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.SAP;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Maps.SAP
{
    /// <summary>
    /// Static conversion of SAPOrderBean, an order snapshot, into CLSAPOrder.
    /// </summary>
    internal class CLSAPOrderMapper
    {
        internal static CLSAPOrder FromBean(SAPOrderBean aBean)
        {
            if (log.IsInfoEnabled)
            {
                log.Info("Method Start");
            }
            try
            {
                if (aBean != null)
                {
                    // Values pass through unchecked, so a null SAPOrderNumber stays null.
                    return new CLSAPOrder()
                    {
                        SAPOrderNumber = aBean.SAPOrderNumber,
                        UID = aBean.UID
                    };
                }

                return null;
            }
            catch (Exception ex)
            {
                log.Error("Error reading bean", ex);
                // Rethrowing hands the caller the same exception and stack trace after the error
                // is logged.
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

        #region Internal Fields
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
    }
}
