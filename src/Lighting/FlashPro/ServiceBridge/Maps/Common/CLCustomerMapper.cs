/*
 * Converts between the service's CustomerBean and CLCustomer in both directions, copying the
 * account number, name and UID field for field. FromBean and ToBean each log a start and an end
 * marker at info level. Both log any exception and rethrow it, and both return null for null
 * input. FromBeans maps an array through FromBean, and all three methods share one static logger.
 */
using System;
using System.Linq;
using System.Reflection;
using log4net;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Common;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common
{
    /// <summary>
    /// Static conversions between CustomerBean and CLCustomer.
    /// </summary>
    internal class CLCustomerMapper
    {
        internal static CLCustomer FromBean(CustomerBean aBean)
        {
            if (log.IsInfoEnabled)
            {
                log.Info("Method Start");
            }
            try
            {
                // A null bean gives null rather than an empty customer, so callers must check the
                // result.
                if (aBean != null)
                {
                    return new CLCustomer()
                    {
                        AccountNumber = aBean.accountNumber,
                        Name = aBean.name,
                        UID = aBean.UID
                    };
                }

                return null;
            }
            catch (Exception ex)
            {
                log.Error("Error reading bean", ex);
                // A bare throw keeps the original stack trace, so callers see the failure after it
                // has been logged here.
                throw;
            }
            finally
            {
                // Runs on every exit, including the null return and the rethrow, so start and end
                // markers always pair up in the log.
                if (log.IsInfoEnabled)
                {
                    log.Info("Method End");
                }
            }
        }

        internal static CLCustomers FromBeans(CustomerBean[] aBeans)
        {
            // A null array gives null, not an empty collection, while an empty array gives an
            // empty CLCustomers.
            if (aBeans == null) return null;
            CLCustomers lCustomers = new CLCustomers();
            // The result has the input's order and length; a null entry in the array stays a null
            // element, because FromBean returns null for it.
            lCustomers.AddRange(aBeans.Select(FromBean));
            return lCustomers;
        }

        internal static CustomerBean ToBean(CLCustomer aObject)
        {
            if (log.IsInfoEnabled)
            {
                log.Info("Method Start");
            }
            try
            {
                // Mirrors FromBean field for field, so a customer that goes round trip keeps its
                // account number, name and UID.
                if (aObject != null)
                {
                    return new CustomerBean()
                    {
                        accountNumber = aObject.AccountNumber,
                        name = aObject.Name,
                        UID = aObject.UID
                    };
                }

                return null;
            }
            catch (Exception ex)
            {
                log.Error("Error creating bean", ex);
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
        /// The logger is named after this class, found by asking reflection for the declaring type
        /// of the static initializer.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
    }
}
