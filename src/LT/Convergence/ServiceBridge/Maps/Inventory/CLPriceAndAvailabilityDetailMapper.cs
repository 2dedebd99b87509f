/*
 * Converts single price-and-availability lines, and whole sets of them, between the service bean
 * and the object-model class in both directions. The single-item methods copy the four fields, map
 * null to null, log start and end at Info level, and log and rethrow any exception. The set
 * methods apply the single-item method to each element in order.
 */
using System;
using System.Linq;
using System.Reflection;
using log4net;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Inventory;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Maps.Inventory
{
    /// <summary>
    /// Static conversions between PriceAndAvailabilityDetailBean and CLPriceAndAvailabilityDetail.
    /// </summary>
    internal class CLPriceAndAvailabilityDetailMapper
    {
        internal static CLPriceAndAvailabilityDetail FromBean(PriceAndAvailabilityDetailBean aBean)
        {
            // The IsInfoEnabled check avoids the call when Info logging is off; the end message
            // sits in finally, so it is written on both return and throw.
            if (log.IsInfoEnabled)
            {
                log.Info("Method Start");
            }
            try
            {
                if (aBean != null)
                {
                    return new CLPriceAndAvailabilityDetail()
                    {
                        AvailableQuantity = aBean.availableQuantity,
                        CatalogNumber = aBean.catalogNumber,
                        Quantity = aBean.quantity,
                        UnitPrice = aBean.unitPrice
                    };
                }

                // A null bean maps to null rather than to an empty detail.
                return null;
            }
            catch (Exception ex)
            {
                log.Error("Error reading bean", ex);
                // A bare throw rethrows after logging and keeps the original stack trace.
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

        internal static CLPriceAndAvailabilityDetails FromBeans(PriceAndAvailabilityDetailBean[] aBeans)
        {
            // A null array gives null and an empty array gives an empty set; a null element
            // becomes a null entry, because FromBean returns null for it.
            if (aBeans == null) return null;
            CLPriceAndAvailabilityDetails lDetails = new CLPriceAndAvailabilityDetails();
            // Select calls FromBean once per element, so a 3-line answer writes 3 Start and 3 End
            // messages when Info is on.
            lDetails.AddRange(aBeans.Select(FromBean));
            return lDetails;
        }

        internal static PriceAndAvailabilityDetailBean ToBean(CLPriceAndAvailabilityDetail aObject)
        {
            if (log.IsInfoEnabled)
            {
                log.Info("Method Start");
            }
            try
            {
                if (aObject != null)
                {
                    return new PriceAndAvailabilityDetailBean()
                    {
                        availableQuantity = aObject.AvailableQuantity,
                        catalogNumber = aObject.CatalogNumber,
                        quantity = aObject.Quantity,
                        unitPrice = aObject.UnitPrice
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

        internal static PriceAndAvailabilityDetailBean[] ToBeans(CLPriceAndAvailabilityDetails aObjects)
        {
            if (aObjects == null) return null;
            // The array follows the set's enumeration order, and null entries become null array
            // elements.
            return aObjects.Select(ToBean).ToArray();
        }

        #region Internal Fields
        /// <summary>
        /// In a static field initializer GetCurrentMethod returns the type initializer, so
        /// DeclaringType is this class and the logger is named after it.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
    }
}
