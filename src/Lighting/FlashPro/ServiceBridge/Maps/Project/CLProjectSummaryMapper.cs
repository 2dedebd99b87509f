/*
 * Builds CLProjectSummary objects from ProjectSummaryBean, copying the project number and UID. It
 * maps single beans through FromBean and arrays through FromBeans, and has no conversion back to a
 * bean. FromBean writes info-level start and end markers, and it logs and rethrows any exception.
 */
using System;
using System.Linq;
using System.Reflection;
using log4net;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Project;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Project
{
    /// <summary>
    /// Static conversion of ProjectSummaryBean into CLProjectSummary.
    /// </summary>
    internal class CLProjectSummaryMapper
    {
        internal static CLProjectSummary FromBean(ProjectSummaryBean aBean)
        {
            if (log.IsInfoEnabled)
            {
                log.Info("Method Start");
            }
            try
            {
                // A null bean yields null, not an empty summary; callers must check for this.
                if (aBean != null)
                {
                    return new CLProjectSummary()
                    {
                        ProjectNumber = aBean.projectNumber,
                        UID = aBean.UID
                    };
                }

                return null;
            }
            catch (Exception ex)
            {
                log.Error("Error reading bean", ex);
                // A bare throw rethrows the same exception with its stack trace intact, so the log
                // entry does not swallow the failure.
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

        internal static CLProjectSummaries FromBeans(ProjectSummaryBean[] aBeans)
        {
            // Null stays null, and an empty array gives an empty CLProjectSummaries.
            if (aBeans == null) return null;
            CLProjectSummaries lSummaries = new CLProjectSummaries();
            // One element per bean, in order; a null bean leaves a null element in the list.
            lSummaries.AddRange(aBeans.Select(FromBean));
            return lSummaries;
        }

        #region Internal Fields
        /// <summary>
        /// Static logger named after this mapper through reflection.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
    }
}
