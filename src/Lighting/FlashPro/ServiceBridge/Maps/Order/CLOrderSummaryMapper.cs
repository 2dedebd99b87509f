/*
 * Builds CLOrderSummary objects from OrderSummaryBean, copying the order number and UID. It
 * converts one bean through FromBean or an array through FromBeans, and has no reverse conversion.
 * Each FromBean call logs its start and end at info level, and any error is logged and rethrown.
 */
using System;
using System.Linq;
using System.Reflection;
using log4net;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Order;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Order
{
    /// <summary>
    /// Static conversion of OrderSummaryBean into CLOrderSummary.
    /// </summary>
    internal class CLOrderSummaryMapper
    {
        internal static CLOrderSummary FromBean(OrderSummaryBean aBean)
        {
            if (log.IsInfoEnabled)
            {
                log.Info("Method Start");
            }
            try
            {
                // Null input maps to null, so a missing summary stays missing instead of becoming
                // a blank object.
                if (aBean != null)
                {
                    return new CLOrderSummary()
                    {
                        OrderNumber = aBean.orderNumber,
                        UID = aBean.UID
                    };
                }

                return null;
            }
            catch (Exception ex)
            {
                log.Error("Error reading bean", ex);
                // Keeps the original stack trace for the caller after logging it.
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

        internal static CLOrderSummaries FromBeans(OrderSummaryBean[] aBeans)
        {
            // A null array returns null, while an empty array returns an empty CLOrderSummaries.
            if (aBeans == null) return null;
            CLOrderSummaries lSummaries = new CLOrderSummaries();
            // Keeps the input's order and length; null beans become null entries, because FromBean
            // returns null for them.
            lSummaries.AddRange(aBeans.Select(FromBean));
            return lSummaries;
        }

        #region Internal Fields
        /// <summary>
        /// Static logger, resolved by reflection to this class's name.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
    }
}
