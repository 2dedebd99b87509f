/*
 * Builds CLQuoteSummary objects from QuoteSummaryBean, copying the quote number and UID. It
 * converts one bean through FromBean or an array through FromBeans, and nothing maps back to a
 * bean. FromBean logs its start and end at info level; errors are logged and then rethrown.
 */
using System;
using System.Linq;
using System.Reflection;
using log4net;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Quote;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Quote
{
    /// <summary>
    /// Static conversion of QuoteSummaryBean into CLQuoteSummary.
    /// </summary>
    internal class CLQuoteSummaryMapper
    {
        internal static CLQuoteSummary FromBean(QuoteSummaryBean aBean)
        {
            if (log.IsInfoEnabled)
            {
                log.Info("Method Start");
            }
            try
            {
                // A null bean returns null instead of a blank summary.
                if (aBean != null)
                {
                    return new CLQuoteSummary()
                    {
                        QuoteNumber = aBean.quoteNumber,
                        UID = aBean.UID
                    };
                }

                return null;
            }
            catch (Exception ex)
            {
                log.Error("Error reading bean", ex);
                // Logged first, then rethrown unchanged; the finally block still logs the end
                // marker.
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

        internal static CLQuoteSummaries FromBeans(QuoteSummaryBean[] aBeans)
        {
            // A null array gives null, while an empty array gives an empty CLQuoteSummaries.
            if (aBeans == null) return null;
            CLQuoteSummaries lSummaries = new CLQuoteSummaries();
            // Keeps the beans' order and count, and null beans turn into null elements.
            lSummaries.AddRange(aBeans.Select(FromBean));
            return lSummaries;
        }

        #region Internal Fields
        /// <summary>
        /// Static logger that takes its name from this class through reflection.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
    }
}
