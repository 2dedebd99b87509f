/*
 * Turns the price-and-availability service answer into CLPriceAndAvailabilityResponse, passing its
 * detail lines through CLPriceAndAvailabilityDetailMapper and its messages through
 * CLMessageMapper. A null answer yields null, and any exception is logged and rethrown.
 */
using System;
using System.Reflection;
using log4net;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Objects;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Maps.Inventory
{
    /// <summary>
    /// Static conversion of PriceAndAvailabilityResponseBean into CLPriceAndAvailabilityResponse.
    /// </summary>
    internal class CLPriceAndAvailabilityMapper
    {
        internal static CLPriceAndAvailabilityResponse FromBean(PriceAndAvailabilityResponseBean aBean)
        {
            if (log.IsInfoEnabled)
            {
                log.Info("Method Start");
            }
            try
            {
                if (aBean != null)
                {
                    // The detail array goes through FromBeans, so a null array leaves Details null
                    // rather than empty, and each detail also logs its own Start and End.
                    return new CLPriceAndAvailabilityResponse(CLPriceAndAvailabilityDetailMapper.FromBeans(aBean.priceAndAvailabilityDetail), CLMessageMapper.FromBeans(aBean.messages));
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

        #region Internal Fields
        /// <summary>
        /// Logger named after this class through the declaring type of the type initializer.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
    }
}
