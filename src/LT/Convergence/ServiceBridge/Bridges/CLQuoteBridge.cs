using System;

using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Quote;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Services;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Common;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Quote;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Objects;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Bridges
{
    /// <summary>
    /// Bridge that connects to quote webservice
    /// </summary>
    public class CLQuoteBridge : CLBridge 
    {

        #region Public Initializers

        /// <summary>
        /// Initializes new instance of the Quote bridge.
        /// </summary>
        /// <param name="aUser">CLUser to use for authentication</param>
        public CLQuoteBridge(CLUser aUser) : this(aUser, string.Empty) { }

        /// <summary>
        /// Initializes new instance of the Quote bridge
        /// </summary>
        /// <param name="aUser">CLUser to use for authentication</param>
        /// <param name="aServicePath">URI where the quote web service resides.  see bridge config to use default config.</param>
        public CLQuoteBridge(CLUser aUser, string aServicePath) : base(aUser, aServicePath, "QuoteService") { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Retrieve Summaries that match search criteria.
        /// </summary>
        /// <param name="aAgentUID">Agent UID to search for</param>
        /// <param name="aBidEndDate">Quote Bid End Date</param>
        /// <param name="aBidStartDate">Quote Bid Start Date</param>
        /// <param name="aCity">Quote City</param>
        /// <param name="aContractorUID">Contractor UID.</param>
        /// <param name="aCountry">Quote Country</param>
        /// <param name="aCreateStartDate">Earliest date quote was created. Start point of range.</param>
        /// <param name="aCreateEndDate">Latest date quote was created. End point of range.</param>
        /// <param name="aDistributorUID">Distributor UID</param>
        /// <param name="aProjectName">Applivation/Job Site</param>
        /// <param name="aQuoteStatus">Quote Status</param>
        /// <param name="aQuoteNumber">Quote Number</param>
        /// <param name="aSpecifingInfluenceUID">Specifying Influence UID</param>
        /// <param name="aState">Quote State</param>
        /// <returns>Quote summaries that met the search criteria.</returns>
        public CLQuoteSummaryResponse Search(string aAgentUID,
            DateTime? aBidEndDate, DateTime? aBidStartDate, string aCity, string aContractorUID, string aCountry, DateTime? aCreateStartDate,
            DateTime? aCreateEndDate, string aDistributorUID, string aProjectName, string aQuoteStatus, string aQuoteNumber, string aSpecifingInfluenceUID, string aState)
        {
            log.Debug("Method Start");
            try
            {
                // Search makes a single attempt and does not retry on timeout, unlike the other
                // quote calls. The service is disposed when the using block ends, after the
                // response has been mapped.
                using (CLQuoteService service = new CLQuoteService(this.URL, this._User))
                {
                    // Criteria are copied into the bean as given, nulls included. The code does no
                    // validation here.
                    QuoteSearchRequestBean request = new QuoteSearchRequestBean()
                    {
                        agentUID = aAgentUID,
                        bidEndDate = aBidEndDate,
                        bidStartDate = aBidStartDate,
                        city = aCity,
                        contractorUID = aContractorUID,
                        country = aCountry,
                        createEndDate = aCreateEndDate,
                        createStartDate = aCreateStartDate,
                        distributorUID = aDistributorUID,
                        projectName = aProjectName,
                        quoteNumber = aQuoteNumber,
                        quoteStatus = aQuoteStatus,
                        specifingInfulenceUID = aSpecifingInfluenceUID,
                        state = aState,
                    };
                    QuoteSearchResponseBean response = service.search(request);
                    return new CLQuoteSummaryResponse(CLQuoteSummaryMapper.FromBeans(response.quotes), CLMessageMapper.FromBeans(response.messages));
                }
            }
            catch (Exception ex)
            {
                log.Error("Error in Search", ex);
                // The bare throw keeps the original exception and stack trace after logging.
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }

        /// <summary>
        /// Get a Quote
        /// </summary>
        /// <param name="aQuoteUID">UID of the Quote that is to be returned.</param>
        /// <returns>The Quote that the UID references.</returns>
        public CLQuoteResponse Get(string aQuoteUID)
        {
            log.Debug("Method Start");
            try
            {
                // The bean is built once and reused unchanged by each attempt in
                // PerformServiceCall.
                SalesInstrumentRequestBean request = new SalesInstrumentRequestBean()
                    {
                        UID = aQuoteUID
                    };

                // Get binds to the private overload that matches _Delegate, not to this public
                // Get(string). Changing that overload's signature breaks this line.
                return PerformServiceCall(Get, request);
            }
            catch (Exception ex)
            {
                log.Error("Error Getting Quote", ex);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }

        /// <summary>
        /// Get a Quote
        /// </summary>
        /// <param name="aService">CLQuoteService</param>
        /// <param name="aRequest">object containing the UID of the quote.</param>
        /// <returns>The QuoteResponseBean</returns>
        private QuoteResponseBean Get(CLQuoteService aService, SalesInstrumentRequestBean aRequest)
        {
            return aService.getQuoteDetail(aRequest);
        }

        /// <summary>
        /// Save the Quote to the database
        /// </summary>
        /// <param name="aQuote">Quote to be saved</param>
        /// <returns>Returns filled in transient data</returns>
        public CLQuoteResponse Save(CLQuote aQuote)
        {
            log.Debug("Method Start");
            try
            {
                // The quote is mapped to a bean once, before the loop, so retries resend the same
                // bean.
                QuoteRequestBean request = new QuoteRequestBean()
                {
                    quote = CLQuoteMapper.ToBean(aQuote)
                };
                // The attempt counter runs from 1. The call is tried at most TimeoutRetry + 1
                // times; for example, TimeoutRetry = 1 allows two tries. Save repeats the loop
                // because QuoteRequestBean does not fit _Delegate.
                short i = 0;
                do
                {
                    i++;
                    try
                    {
                        // A new service is created for each attempt and disposed even when the
                        // attempt times out.
                        using (CLQuoteService service = new CLQuoteService(this.URL, this._User))
                        {
                            QuoteResponseBean tmpResult = service.save(request);
                            return new CLQuoteResponse(CLQuoteMapper.FromBean(tmpResult.quote),
                                                CLMessageMapper.FromBeans(tmpResult.messages));
                        }
                    }
                    catch (Microsoft.Web.Services3.ResponseProcessingException exResponseProcessing)
                    {
                        // Non-timeout failures, and the timeout on the last allowed attempt,
                        // rethrow to the outer catch.
                        if (!IsTimeout(exResponseProcessing) || i > TimeoutRetry)
                            throw;
                        log.Warn(string.Format("Service Call Timeout try {0}, will retry.", i), exResponseProcessing);

                    }
                } while (true);
            }
            catch (Exception ex)
            {
                // Logged once, when the call finally fails. Retried timeouts appear only as
                // warnings.
                log.Error("Error Saving Quote", ex);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }

        /// <summary>
        /// Return Quote To Agent
        /// </summary>
        /// <param name="aQuoteUID">UID of the quote to be returned to agent.</param>
        /// <param name="aAgentUID">UID of agent to return quote.  to be assigned</param>
        /// <returns>returns the Quote</returns>
        public CLQuoteResponse ReturnToAgent(string aQuoteUID, string aAgentUID)
        {
            log.Debug("Method Start");
            try
            {
                SalesInstrumentRequestBean request = new SalesInstrumentRequestBean()
                {
                    UID = aQuoteUID,
                    agentUID = aAgentUID
                };

                // The same bean, holding the quote and agent UIDs, is resent on each retry.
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
        /// <summary>
        /// Return Quote To Agent
        /// </summary>
        /// <param name="aService">CLQuoteService</param>
        /// <param name="aRequest">object containing the UID of the quote and the UID of the agent.</param>
        /// <returns>The QuoteResponseBean</returns>
        private QuoteResponseBean ReturnToAgent(CLQuoteService aService, SalesInstrumentRequestBean aRequest)
        {
            return aService.returnToAgent(aRequest);
        }

        /// <summary>
        /// Request a review of a Quote being worked on by an agent.
        /// </summary>
        /// <param name="aQuoteUID">UID of the Quote to put into review status.</param>
        /// <param name="aAgentUID">Agent UID working on the Quote.</param>
        /// <returns>Return the updated assigned Quote.</returns>
        public CLQuoteResponse RequestReview(string aQuoteUID, string aAgentUID)
        {
            log.Debug("Method Start");
            try
            {
                SalesInstrumentRequestBean request = new SalesInstrumentRequestBean()
                {
                    UID = aQuoteUID,
                    agentUID = aAgentUID
                };
                return PerformServiceCall(RequestReview, request);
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

        /// <summary>
        /// Request Review of quote
        /// </summary>
        /// <param name="aService">CLQuoteService</param>
        /// <param name="aRequest">object containing the UID of the quote and the UID of the agent.</param>
        /// <returns>The QuoteResponseBean</returns>
        private QuoteResponseBean RequestReview(CLQuoteService aService, SalesInstrumentRequestBean aRequest)
        {
            return aService.requestReview(aRequest);
        }
        /// <summary>
        /// Lock a quote for editting by a specific agent
        /// </summary>
        /// <param name="aQuoteUID">UID of the quote to lock.</param>
        /// <param name="aAgentUID">UID of the agent the quote is locked to.</param>
        /// <returns>A representation of the locked quote.</returns>
        public CLQuoteResponse Lock(string aQuoteUID, string aAgentUID)
        {
            log.Debug("Method Start");
            try
            {
                SalesInstrumentRequestBean request = new SalesInstrumentRequestBean()
                {
                    UID = aQuoteUID,
                    agentUID = aAgentUID
                };
                return PerformServiceCall(Lock, request);
            }
            catch (Exception ex)
            {
                log.Error("Error Locking Quote", ex);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }

        /// <summary>
        /// Lock Quote from being edited
        /// </summary>
        /// <param name="aService">CLQuoteService</param>
        /// <param name="aRequest">object containing the UID of the quote and UID of the agent locking it.</param>
        /// <returns>The QuoteResponseBean</returns>
        private QuoteResponseBean Lock(CLQuoteService aService, SalesInstrumentRequestBean aRequest)
        {
            // The @ prefix lets the proxy method named lock be called, since lock is a C# keyword.
            return aService.@lock(aRequest);
        }
        /// <summary>
        /// Unlock a quote from being edited
        /// </summary>
        /// <param name="aQuoteUID">String UID of the quote that you wish to unlock for editing</param>
        /// <param name="aAgentUID">String UID of the agent that the quote was locked to for editing.</param>
        /// <returns>Representation of the unlocked quote.</returns>
        public CLQuoteResponse UnLock(string aQuoteUID, string aAgentUID)
        {
            log.Debug("Method Start");
            try
            {
                SalesInstrumentRequestBean request = new SalesInstrumentRequestBean()
                {
                    UID = aQuoteUID,
                    agentUID = aAgentUID
                };
                return PerformServiceCall(UnLock, request);
            }
            catch (Exception ex)
            {
                log.Error("Error Unlocking Quote", ex);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }

        /// <summary>
        /// Unlock a Quote from being edited
        /// </summary>
        /// <param name="aService">CLQuoteService</param>
        /// <param name="aRequest">object containing the UID of the quote and UID of the agent locking it.</param>
        /// <returns>The QuoteResponseBean</returns>
        private QuoteResponseBean UnLock(CLQuoteService aService, SalesInstrumentRequestBean aRequest)
        {
            return aService.unLock(aRequest);
        }

        /// <summary>
        /// This is the shared shape of the private per-operation methods, so one retry loop serves
        /// Get, ReturnToAgent, RequestReview, Lock and UnLock.
        /// </summary>
        private delegate QuoteResponseBean _Delegate(CLQuoteService aService, SalesInstrumentRequestBean aRequest);

        // Perform Service Call for a single Quote
        private CLQuoteResponse PerformServiceCall(_Delegate aDelegate, SalesInstrumentRequestBean aRequest)
        {
            // Unlike the project bridge, this helper logs entry and exit at Debug without an
            // enabled check.
            log.Debug("Method Start");
            try
            {
                // i counts attempts and becomes 1 before the first try. With TimeoutRetry = 2 the
                // third timeout rethrows, because 3 > 2.
                short i = 0;
                // The loop exits only through the return below or an exception.
                do
                {
                    i++;
                    try
                    {
                        // A new service is created and disposed for each attempt, so nothing from
                        // a timed-out call is reused.
                        using (CLQuoteService service = new CLQuoteService(this.URL, this._User))
                        {
                            QuoteResponseBean response = aDelegate(service, aRequest);
                            return new CLQuoteResponse(CLQuoteMapper.FromBean(response.quote),
                                                       CLMessageMapper.FromBeans(response.messages));
                        }
                    }
                    catch (Microsoft.Web.Services3.ResponseProcessingException exResponseProcessing)
                    {
                        // Only timeouts are retried. Other ResponseProcessingExceptions rethrow at
                        // once, and other exception types, such as mapping errors, bypass this
                        // handler.
                        if (!IsTimeout(exResponseProcessing) || i > TimeoutRetry)
                            throw;
                        // The logged number is the attempt that timed out. The next attempt uses i
                        // + 1.
                        log.Warn(string.Format("Service Call Timeout try {0}, will retry.", i), exResponseProcessing);
                    }
                } while (true);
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




    }
}
