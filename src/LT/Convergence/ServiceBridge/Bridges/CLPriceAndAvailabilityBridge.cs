/*
 * Wraps the price-and-availability web service. GetPriceAndAvailability copies its arguments and
 * mapped detail lines into one SAPPriceAndAvailabilityRequestBean, calls getPriceAndAvailability
 * on a fresh CLPriceAndAvailabilityService, and maps the whole response bean into a
 * CLPriceAndAvailabilityResponse. A timeout ResponseProcessingException is retried within the
 * inherited TimeoutRetry limit; any other failure is logged and rethrown.
 */
using System;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Common;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Inventory;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Maps.Inventory;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Objects;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Services;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Bridges
{
  public class CLPriceAndAvailabilityBridge : CLBridge
  {
    public CLPriceAndAvailabilityBridge(CLUser aUser)
      : this(aUser, string.Empty)
    {
    }

    /// <summary>
    /// Passes the fixed service name "PriceAndAvailabilityService" to CLBridge together with the
    /// user and path.
    /// </summary>
    public CLPriceAndAvailabilityBridge(CLUser aUser, string aServicePath)
      : base(aUser, aServicePath, "PriceAndAvailabilityService")
    {
    }

    /// <summary>
    /// aAgentUID is sent in the bean's agentID field. aDetails is turned into beans by
    /// CLPriceAndAvailabilityDetailMapper.ToBeans before the loop, so that mapping runs once for
    /// all attempts.
    /// </summary>
    public CLPriceAndAvailabilityResponse GetPriceAndAvailability(string aAgentUID, string aCity, string aCustAccountNumber, string aDistChannelCode, string aDivisionCode, string aNationalAcctNumber,
      CLPriceAndAvailabilityDetails aDetails, DateTime aPriceDate, string aRequestDestination, string aRequestSource, string aSalesOrgCode, string aSalesOrgUID, string aStateCode, string aZipCode)
    {
      log.Debug("Method Start");

      try
      {
        SAPPriceAndAvailabilityRequestBean lBean = new SAPPriceAndAvailabilityRequestBean
                                                      {
                                                        agentID = aAgentUID,
                                                        city = aCity,
                                                        customerAccountNumber = aCustAccountNumber,
                                                        distributionChannelCode = aDistChannelCode,
                                                        divisionCode = aDivisionCode,
                                                        nationalAccountNumber = aNationalAcctNumber,
                                                        priceAndAvailabilityDetail = CLPriceAndAvailabilityDetailMapper.ToBeans(aDetails),
                                                        priceDate = aPriceDate,
                                                        requestDestination = aRequestDestination,
                                                        requestSource = aRequestSource,
                                                        salesOrganizationCode = aSalesOrgCode,
                                                        salesOrganizationUID = aSalesOrgUID,
                                                        stateCode = aStateCode,
                                                        ZIPCode = aZipCode
                                                      };

        // Counts attempts from one, so with TimeoutRetry = 1 a first timeout passes 1 <= 1 and is
        // retried, and a second timeout fails 2 <= 1 and is rethrown, for at most two calls.
        short lTimeoutAttempts = 0;

        while (true)
        {
          lTimeoutAttempts++;

          try
          {
            using (CLPriceAndAvailabilityService Service = new CLPriceAndAvailabilityService(URL, _User))
            {
              // Unlike CLOrderBridge, this builds the whole response with a single mapper call on
              // the response bean, instead of mapping parts and combining them.
              return CLPriceAndAvailabilityMapper.FromBean(Service.getPriceAndAvailability(lBean));
            }
          }
          catch (Microsoft.Web.Services3.ResponseProcessingException lException)
          {
            if (IsTimeout(lException) && lTimeoutAttempts <= TimeoutRetry)
            {
              log.Warn(string.Format("Service Call Timeout try {0}, will retry.", lTimeoutAttempts), lException);
            }
            else
            {
              throw;
            }
          }
        }
      }
      catch (Exception ex)
      {
        // Logs any failure, including a timeout after the last retry, then rethrows it unchanged.
        log.Error("Error Getting Authorized Brands", ex);
        throw;
      }
      finally
      {
        log.Debug("Method End");
      }
    }
  }
}
