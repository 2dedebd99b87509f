/*
 * Wraps the order web service for client code: each public method builds a generated request bean
 * from its arguments, calls one operation on a new CLOrderService, and maps the returned bean and
 * its messages into a CL response object. Every call retries when the inherited IsTimeout judges a
 * ResponseProcessingException to be a timeout, up to TimeoutRetry extra attempts, and rethrows
 * anything else. Get, RequestReview, ReturnToAgent, Lock and UnLock share one retry loop,
 * PerformServiceCall, by handing it a private overload that matches _Delegate. Search,
 * GetCurrentOrderSnapshot, Save and Submit each carry their own copy of the loop, because their
 * request or response types are not the ones _Delegate takes.
 */
using System;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Order;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Objects;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Services;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Maps.SAP;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Common;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Order;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.SAP;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Bridges
{
  /// <summary>
  /// Holds no state of its own; URL, _User, log, IsTimeout and TimeoutRetry used below all come
  /// from CLBridge.
  /// </summary>
  public class CLOrderBridge : CLBridge
  {
    /// <summary>
    /// Uses string.Empty as the service path and leaves its handling to the CLBridge constructor.
    /// </summary>
    public CLOrderBridge(CLUser aUser)
      : this(aUser, string.Empty)
    {
    }

    /// <summary>
    /// The fixed service name "OrderService" goes to the base together with the user and path.
    /// </summary>
    public CLOrderBridge(CLUser aUser, string aServicePath)
      : base(aUser, aServicePath, "OrderService")
    {
    }

    /// <summary>
    /// Every argument is copied into the request bean unchanged, so null strings and default
    /// DateTime values reach the service as given; nothing here checks that aCreateStartDate
    /// precedes aCreateEndDate.
    /// </summary>
    public CLOrderSummaryResponse Search(string aAgentUID, string aCity, string aContractorUID,
      string aCountry, DateTime aCreateStartDate, DateTime aCreateEndDate, string aCustomerPONumber,
      string aCustomerUID, string aDistributorUID, string aManufacturerUID, string aOrderNumber,
      string aOrderSourceCode, string aOrderStatus, string aProjectNumber, string aQuoteNumber, 
      string aSAPOrderNumber, bool aShowAllRevisions, string aState)
    {
      log.Debug("Method Start");

      try
      {
        OrderSearchRequestBean lBean = new OrderSearchRequestBean
                                {
                                  agentUID = aAgentUID,
                                  city = aCity,
                                  contractorUID = aContractorUID,
                                  country = aCountry,
                                  createEndDate = aCreateEndDate,
                                  createStartDate = aCreateStartDate,
                                  customerPONumber = aCustomerPONumber,
                                  customerUID = aCustomerUID,
                                  distributorUID = aDistributorUID,
                                  manufacturerUID = aManufacturerUID,
                                  orderNumber = aOrderNumber,
                                  orderSourceCode = aOrderSourceCode,
                                  orderStatus = aOrderStatus,
                                  projectName = aProjectNumber,
                                  quoteNumber = aQuoteNumber,
                                  SAPOrderNumber = aSAPOrderNumber,
                                  showAllRevisions = aShowAllRevisions,
                                  state = aState
                                };
        // Counts attempts including the first, so it is incremented before each call. With
        // TimeoutRetry = 2, timeouts on attempts 1 and 2 pass the 1 <= 2 and 2 <= 2 checks and are
        // retried, while a third timeout fails 3 <= 2 and is rethrown, giving at most three calls.
        short lTimeoutAttempts = 0;

        // The loop ends only through the return inside it or through a rethrown exception.
        while (true)
        {
          lTimeoutAttempts++;

          try
          {
            // A new service object is created and disposed on every attempt, so a retry never
            // reuses the object from a timed-out call.
            using (CLOrderService lService = new CLOrderService(URL, _User))
            {
              OrderSearchResponseBean lResponse = lService.search(lBean);
              // The result pairs the mapped order summaries with the mapped service messages from
              // the same response bean.
              return new CLOrderSummaryResponse(CLOrderSummaryMapper.FromBeans(lResponse.orders), CLMessageMapper.FromBeans(lResponse.messages));
            }
          }
          catch (Microsoft.Web.Services3.ResponseProcessingException lException)
          {
            // Only ResponseProcessingException is caught here; any other exception leaves the loop
            // at once, with no retry.
            if (IsTimeout(lException) && lTimeoutAttempts <= TimeoutRetry)
            {
              // Nothing else happens on a retry: control falls to the next loop pass, which makes
              // a fresh call with the same request bean.
              log.Warn(string.Format("Service Call Timeout try {0}, will retry.", lTimeoutAttempts), lException);
            }
            else
            {
              // A failure that is not a timeout, or a timeout after the retries are used up, goes
              // to the outer handler, which logs it and rethrows it.
              throw;
            }
          }
        }
      }
      catch (Exception ex)
      {
        // Logs the failure with its stack and rethrows it unchanged, so callers still receive the
        // exception; the finally block's end log runs on both the success and the failure path.
        log.Error("Error in Search", ex);
        throw;
      }
      finally
      {
        log.Debug("Method End");
      }
    }

    /// <summary>
    /// Fetches the SAP view of one order by UID and wraps the single mapped sapOrderBean in a new
    /// CLSAPOrders, so the response carries a one-element collection alongside the mapped messages.
    /// </summary>
    public CLSAPOrderResponse GetCurrentOrderSnapshot(string aOrderUID)
    {
      log.Debug("Method Start");

      try
      {
        OrderSnapshotRequestBean request = new OrderSnapshotRequestBean
        {
          orderUID = aOrderUID
        };
        // Same attempt counting and retry rule as Search: at most TimeoutRetry + 1 calls.
        short lTimeoutAttempts = 0;

        while (true)
        {
          lTimeoutAttempts++;

          try
          {
            using (CLOrderService Service = new CLOrderService(URL, _User))
            {
              OrderSnapshotResponseBean lResponse = Service.getCurrentOrderSnapshot(request);

              return new CLSAPOrderResponse(new CLSAPOrders { CLSAPOrderMapper.FromBean(lResponse.sapOrderBean) }, CLMessageMapper.FromBeans(lResponse.messages));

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
        log.Error("Error Getting Order", ex);
        throw;
      }
      finally
      {
        log.Debug("Method End");
      }
    }

    #region Get
    /// <summary>
    /// Passing the method group Get resolves to the private two-argument overload, since only that
    /// one matches _Delegate; the request carries just the order UID.
    /// </summary>
    public CLOrderResponse Get(string aOrderUID)
    {
      log.Debug("Method Start");

      try
      {
        SalesInstrumentRequestBean request = new SalesInstrumentRequestBean
                                                {
                                                  UID = aOrderUID
                                                };

        return PerformServiceCall(Get, request);
      }
      catch (Exception ex)
      {
        log.Error("Error Getting Order", ex);
        throw;
      }
      finally
      {
        log.Debug("Method End");
      }
    }

    /// <summary>
    /// Signature shared by every private operation wrapper below, which lets PerformServiceCall run
    /// any of them inside one retry loop.
    /// </summary>
    delegate OrderResponseBean _Delegate(CLOrderService aService, SalesInstrumentRequestBean aRequest);
    OrderResponseBean Get(CLOrderService aService, SalesInstrumentRequestBean aRequest)
    {
      return aService.getOrderDetail(aRequest);
    }
    #endregion

    /// <summary>
    /// Sends the order UID with the agent UID; RequestReview, ReturnToAgent, Lock and UnLock differ
    /// only in which service operation their private overload calls and in their error log text.
    /// </summary>
    public CLOrderResponse RequestReview(string aOrderUID, string aAgentUID)
    {
      log.Debug("Method Start");

      try
      {
        SalesInstrumentRequestBean request = new SalesInstrumentRequestBean
                                                {
                                                  UID = aOrderUID,
                                                  agentUID = aAgentUID
                                                };

        return PerformServiceCall(RequestReview, request);
      }
      catch (Exception ex)
      {
        log.Error("Error Requesting Review", ex);
        throw;
      }
      finally
      {
        log.Debug("Method End");
      }
    }
    /// <summary>
    /// Overload chosen by the method group in the public RequestReview, because its parameters
    /// match _Delegate.
    /// </summary>
    OrderResponseBean RequestReview(CLOrderService aService,
      SalesInstrumentRequestBean aRequest)
    {
      return aService.requestReview(aRequest);
    }

    public CLOrderResponse ReturnToAgent(string aOrderUID, string aAgentUID)
    {
      log.Debug("Method Start");

      try
      {
        SalesInstrumentRequestBean request = new SalesInstrumentRequestBean
                                                {
                                                  UID = aOrderUID,
                                                  agentUID = aAgentUID
                                                };

        return PerformServiceCall(ReturnToAgent, request);
      }
      catch (Exception ex)
      {
        log.Error("Error Returning To Agent", ex);
        throw;
      }
      finally
      {
        log.Debug("Method End");
      }
    }
    OrderResponseBean ReturnToAgent(CLOrderService aService,
      SalesInstrumentRequestBean aRequest)
    {
      return aService.returnToAgent(aRequest);
    }
    
    public CLOrderResponse Lock(string aOrderUID, string aAgentUID)
    {
      log.Debug("Method Start");

      try
      {
        SalesInstrumentRequestBean request = new SalesInstrumentRequestBean
                                                {
                                                  UID = aOrderUID,
                                                  agentUID = aAgentUID
                                                };

        return PerformServiceCall(Lock, request);
      }
      catch (Exception ex)
      {
        log.Error("Error Locking Order", ex);
        throw;
      }
      finally
      {
        log.Debug("Method End");
      }
    }
    OrderResponseBean Lock(CLOrderService aService,
      SalesInstrumentRequestBean aRequest)
    {
      // The @ prefix lets the C# keyword lock be used as the name of the generated service
      // operation.
      return aService.@lock(aRequest);
    }
    
    public CLOrderResponse UnLock(string aOrderUID, string aAgentUID)
    {
      log.Debug("Method Start");

      try
      {
        SalesInstrumentRequestBean request = new SalesInstrumentRequestBean
                                                {
                                                  UID = aOrderUID,
                                                  agentUID = aAgentUID
                                                };

        return PerformServiceCall(UnLock, request);
      }
      catch (Exception ex)
      {
        log.Error("Error Unlocking Order", ex);
        throw;
      }
      finally
      {
        log.Debug("Method End");
      }
    }
    OrderResponseBean UnLock(CLOrderService aService,
      SalesInstrumentRequestBean aRequest)
    {
      return aService.unLock(aRequest);
    }

    #region PerformServiceCall
    /// <summary>
    /// Runs the given wrapper against a fresh CLOrderService under the same timeout retry rule as
    /// the other methods and maps the OrderResponseBean into a CLOrderResponse. It logs no error
    /// itself; the public caller's catch does that, so each failure is logged once.
    /// </summary>
    CLOrderResponse PerformServiceCall(_Delegate aDelegate,
      SalesInstrumentRequestBean aRequest)
    {
      log.Debug("Method Start");

      try
      {
        short lTimeoutAttempts = 0;
        while (true)
        {
          lTimeoutAttempts++;

          try
          {
            using (CLOrderService service = new CLOrderService(URL, _User))
            {
              // aDelegate decides which operation runs, while service creation, disposal and
              // response mapping stay the same for all of them.
              OrderResponseBean lResponse = aDelegate(service, aRequest);
              return new CLOrderResponse(CLOrderMapper.FromBean(lResponse.order),
                CLMessageMapper.FromBeans(lResponse.messages));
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
      catch (Exception)
      {
        throw;
      }
      finally
      {
        log.Debug("Method End");
      }
    }
    #endregion

    /// <summary>
    /// Converts the CLOrder to a bean once, before the loop, so every retry resends the same
    /// OrderRequestBean. It has its own loop because _Delegate takes a SalesInstrumentRequestBean,
    /// not this request type.
    /// </summary>
    public CLOrderResponse Save(CLOrder aOrder)
    {
      log.Debug("Method Start");

      try
      {
        OrderRequestBean lBean = new OrderRequestBean
                                    {
                                      order = CLOrderMapper.ToBean(aOrder)
                                    };

        short lTimeoutAttempts = 0;

        while (true)
        {
          lTimeoutAttempts++;

          try
          {
            using (CLOrderService lService = new CLOrderService(URL, _User))
            {
              OrderResponseBean lResponse = lService.save(lBean);
              return new CLOrderResponse(CLOrderMapper.FromBean(lResponse.order), CLMessageMapper.FromBeans(lResponse.messages));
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
        log.Error("Error Saving Order", ex);
        throw;
      }
      finally
      {
        log.Debug("Method End");
      }
    }

    /// <summary>
    /// Same as Save except that it calls the service's submit operation; the retry rule and the
    /// response mapping are identical.
    /// </summary>
    public CLOrderResponse Submit(CLOrder aOrder)
    {
      log.Debug("Method Start");

      try
      {
        OrderRequestBean lBean = new OrderRequestBean
                                    {
                                      order = CLOrderMapper.ToBean(aOrder)
                                    };

        short lTimeoutAttempts = 0;

        while (true)
        {
          lTimeoutAttempts++;

          try
          {
            using (CLOrderService lService = new CLOrderService(URL, _User))
            {
              OrderResponseBean lResponse = lService.submit(lBean);
              return new CLOrderResponse(CLOrderMapper.FromBean(lResponse.order), CLMessageMapper.FromBeans(lResponse.messages));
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
        log.Error("Error Submitting Order", ex);
        throw;
      }
      finally
      {
        log.Debug("Method End");
      }
    }
  }
}
