/*
 * Maps an InvoiceDetailBean into a CLInvoiceDetail, copying the invoice number and UID. There is
 * no reverse conversion and no array form. It logs start and end markers at info level, and any
 * failure is logged then rethrown.
 */
using System;
using System.Reflection;
using log4net;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Common;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Invoice
{
    /// <summary>
    /// Static conversion of InvoiceDetailBean into CLInvoiceDetail.
    /// </summary>
    internal class CLInvoiceDetailMapper
    {
        internal static CLInvoiceDetail FromBean(InvoiceDetailBean aBean)
        {
            if (log.IsInfoEnabled)
            {
                log.Info("Method Start");
            }
            try
            {
                // A null bean gives null instead of an empty detail, so callers must check before
                // they use the result.
                if (aBean != null)
                {
                    return new CLInvoiceDetail()
                    {
                        InvoiceNumber = aBean.invoiceNumber,
                        UID = aBean.UID
                    };
                }

                return null;
            }
            catch (Exception ex)
            {
                log.Error("Error reading bean", ex);
                // Rethrows the exception unchanged after logging it; the finally block still
                // writes the end marker.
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
        /// <summary>
        /// Static logger named after this mapper class.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
    }
}
