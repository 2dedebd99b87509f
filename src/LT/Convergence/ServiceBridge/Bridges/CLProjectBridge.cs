using System;

using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Project;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Services;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Common;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Project;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Objects;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Bridges
{
    /// <summary>
    /// Bridge that connects to project webservice
    /// </summary>
    public class CLProjectBridge : CLBridge
    {

        #region Public Initializers

        /// <summary>
        /// Initializes new instance of the Project bridge.
        /// </summary>
        /// <param name="aUser">CLUser to use for authentication</param>
        public CLProjectBridge(CLUser aUser) : this(aUser, string.Empty) { }

        /// <summary>
        /// Initializes new instance of the Project bridge
        /// </summary>
        /// <param name="aUser">CLUser to use for authentication</param>
        /// <param name="aServicePath">URI where the project web service resides.  see bridge config to use default config.</param>
        public CLProjectBridge(CLUser aUser, string aServicePath) : base(aUser, aServicePath, "ProjectService") { }

        #endregion

        #region Public Methods
        /// <summary>
        /// Retrieve Summaries that match search criteria.
        /// </summary>
        /// <param name="aAgentUID">Agent UID to search for</param>
        /// <param name="aApplication">Application/Job Site</param>
        /// <param name="aBidEndDate">Project Bid End Date</param>
        /// <param name="aBidStartDate">Project Bid Start Date</param>
        /// <param name="aCity">Project City</param>
        /// <param name="aCountry">Project Country</param>
        /// <param name="aCreateStartDate">Earliest date project was created. Start point of range.</param>
        /// <param name="aCreateEndDate">Latest date project was created. End point of range.</param>
        /// <param name="aProjectNumber">Workflow Project Number</param>
        /// <param name="aProjectStatus">String representation of ProjectStatus enum.</param>
        /// <param name="aQuoteNumber">Workflow Quote Number</param>
        /// <param name="aSpecificationNumber">Workflow Specification Number.</param>
        /// <param name="aSpecificationStatus">String representation of SpecificationStatus enum.</param>
        /// <param name="aState">Project State</param>
        /// <returns>Summary of projects that match search criteria</returns>
        public CLProjectSummaryResponse Search(string aAgentUID, string aApplication,
            DateTime? aBidEndDate, DateTime? aBidStartDate, string aCity, string aCountry, DateTime? aCreateStartDate,
            DateTime? aCreateEndDate, string aProjectNumber, string aProjectStatus,  string aQuoteNumber,
            string aSpecificationNumber, string aSpecificationStatus, string aState)
        {
            log.Debug("Method Start");
            try
            {
                // Search makes a single attempt and does not retry on timeout, unlike Get, Save
                // and the lock calls. A timeout therefore reaches the caller on the first failure,
                // after it is logged below.
                using (CLProjectService service = new CLProjectService(this.URL, this._User))
                {
                    // Null strings and null dates are copied into the bean as they are. The code
                    // applies no validation or defaults to the criteria.
                    ProjectSearchRequestBean request = new ProjectSearchRequestBean()
                    {
                        agentUID = aAgentUID,
                        applicationNumber = aApplication,
                        bidEndDate = aBidEndDate,
                        bidStartDate = aBidStartDate,
                        city = aCity,
                        country = aCountry,
                        createEndDate = aCreateEndDate,
                        createStartDate = aCreateStartDate,
                        projectNumber = aProjectNumber,
                        projectStatus = aProjectStatus,
                        quoteNumber = aQuoteNumber,
                        specificationNumber = aSpecificationNumber,
                        specificationStatus = aSpecificationStatus,
                        state = aState,
                    };
                    ProjectSearchResponseBean response = service.search(request);
                    return new CLProjectSummaryResponse(CLProjectSummaryMapper.FromBeans(response.projects), CLMessageMapper.FromBeans(response.messages));
                }
            }
            catch (Exception ex)
            {
                log.Error("Error in Search", ex);
                // The bare throw rethrows the original exception with its stack trace, so callers
                // see the service error itself once it has been logged here.
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }

        /// <summary>
        /// Get a Project
        /// </summary>
        /// <param name="aProjectUID">UID of the project that is to be returned.</param>
        /// <returns>The Project that the UID references.</returns>
        public CLProjectResponse Get(string aProjectUID)
        {
            log.Debug("Method Start");
            try
            {

                // The request is built once. PerformServiceCall sends this same bean on every
                // attempt.
                SalesInstrumentRequestBean request = new SalesInstrumentRequestBean()
                {
                    UID = aProjectUID
                };
                // Get here binds to the private Get(CLProjectService, SalesInstrumentRequestBean)
                // overload, because only that overload matches _Delegate. Changing the private
                // signature breaks this call at compile time.
                return PerformServiceCall(Get, request);
            }
            catch (Exception ex)
            {
                log.Error("Error Getting Project", ex);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }
        /// <summary>
        /// Get a Project
        /// </summary>
        /// <param name="aService">CLProjectService</param>
        /// <param name="aRequest">Request to be called</param>
        /// <returns>The ProjectResponseBean</returns>
        private ProjectResponseBean Get(CLProjectService aService, SalesInstrumentRequestBean aRequest)
        {
            // There is no handling of its own here. Timeouts from this call are retried by the
            // loop in PerformServiceCall.
            return aService.getProjectDetail(aRequest);
        }

        /// <summary>
        /// Return Project To Agent
        /// </summary>
        /// <param name="aprojectUID">UID of the project to be returned to agent.</param>
        /// <param name="aAgentUID">UID of agent to return project.  to be assigned</param>
        /// <returns>returns the Project</returns>
        public CLProjectResponse ReturnToAgent(string aprojectUID, string aAgentUID)
        {
            log.Debug("Method Start");
            try
            {
                SalesInstrumentRequestBean request = new SalesInstrumentRequestBean()
                {
                    UID = aprojectUID,
                    agentUID = aAgentUID
                };

                // Same as Get, but the bean also carries the agent UID. It is passed unchanged on
                // each retry.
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
        /// Return project to agent
        /// </summary>
        /// <param name="aService">CLProjectService</param>
        /// <param name="aRequest">object containing the UID of the project and the UID of the agent.</param>
        /// <returns>The ProjectResponseBean</returns>
        private ProjectResponseBean ReturnToAgent(CLProjectService aService, SalesInstrumentRequestBean aRequest)
        {
            return aService.returnToAgent(aRequest);
        }

        /// <summary>
        /// Request a review of a project being worked on by an agent.
        /// </summary>
        /// <param name="aprojectUID">UID of the project to put into review status.</param>
        /// <param name="aAgentUID">Agent UID working on the project.</param>
        /// <returns>Return the updated assigned project.</returns>
        public CLProjectResponse RequestReview(string aprojectUID, string aAgentUID)
        {
            log.Debug("Method Start");
            try
            {
                SalesInstrumentRequestBean request = new SalesInstrumentRequestBean()
                {
                    UID = aprojectUID,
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
        /// Request Review of project
        /// </summary>
        /// <param name="aService">CLProjectService</param>
        /// <param name="aRequest">object containing the UID of the project and the UID of the agent.</param>
        /// <returns>The ProjectResponseBean</returns>
        private ProjectResponseBean RequestReview(CLProjectService aService, SalesInstrumentRequestBean aRequest)
        {
            return aService.requestReview(aRequest);
        }
        /// <summary>
        /// Lock a project for editting by a specific agent
        /// </summary>
        /// <param name="aProjectUID">UID of the project to lock.</param>
        /// <param name="aAgentUID">UID of the agent the project is locked to.</param>
        /// <returns>A representation of the locked project.</returns>
        public CLProjectResponse Lock(string aProjectUID, string aAgentUID)
        {
            log.Debug("Method Start");
            try
            {
                SalesInstrumentRequestBean request = new SalesInstrumentRequestBean()
                {
                    UID = aProjectUID,
                    agentUID = aAgentUID
                };
                return PerformServiceCall(Lock, request);
            }
            catch (Exception ex)
            {
                log.Error("Error Locking project", ex);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }

        /// <summary>
        /// Lock Project from being edited
        /// </summary>
        /// <param name="aService">CLProjectService</param>
        /// <param name="aRequest">object containing the UID of the project and UID of the agent locking it.</param>
        /// <returns>The ProjectResponseBean</returns>
        private ProjectResponseBean Lock(CLProjectService aService, SalesInstrumentRequestBean aRequest)
        {
            // The @ prefix is needed because lock is a C# keyword, and the proxy method carries
            // that name.
            return aService.@lock(aRequest);
        }
        /// <summary>
        /// Unlock a project from being edited
        /// </summary>
        /// <param name="aProjectUID">String UID of the project that you wish to unlock for editing</param>
        /// <param name="aAgentUID">String UID of the agent that the project was locked to for editing.</param>
        /// <returns>Representation of the unlocked project.</returns>
        public CLProjectResponse UnLock(string aProjectUID, string aAgentUID)
        {
            log.Debug("Method Start");
            try
            {
                SalesInstrumentRequestBean request = new SalesInstrumentRequestBean()
                {
                    UID = aProjectUID,
                    agentUID = aAgentUID
                };
                return PerformServiceCall(UnLock, request);
            }
            catch (Exception ex)
            {
                log.Error("Error Unlocking project", ex);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }

        /// <summary>
        /// Unlock a project from being edited
        /// </summary>
        /// <param name="aService">CLProjectService</param>
        /// <param name="aRequest">object containing the UID of the project and UID of the agent locking it.</param>
        /// <returns>The ProjectResponseBean</returns>
        private ProjectResponseBean UnLock(CLProjectService aService, SalesInstrumentRequestBean aRequest)
        {
            return aService.unLock(aRequest);
        }

        /// <summary>
        /// This is the signature shared by the private per-operation methods. It lets
        /// PerformServiceCall wrap any of them in the same retry loop without repeating it.
        /// </summary>
        private delegate ProjectResponseBean _Delegate(CLProjectService aService, SalesInstrumentRequestBean aRequest);

        // Perform Service Call for a single Project
        private CLProjectResponse PerformServiceCall(_Delegate aDelegate, SalesInstrumentRequestBean aRequest)
        {
            // Entry and exit are logged at Info, and only when Info is enabled. The public callers
            // log at Debug.
            if (log.IsInfoEnabled) log.Info("Method Start");
            try
            {
                // Counts attempts, and is 1 on the first try after the increment below. With
                // TimeoutRetry = 2 the call is tried at most 3 times: attempts 1 and 2 retry on
                // timeout, and attempt 3 rethrows because 3 > 2. With TimeoutRetry = 0 only one
                // attempt is made.
                short i = 0;
                // The loop ends only by returning a response or by an exception leaving it.
                do
                {
                    i++;
                    try
                    {
                        // A new service is created for each attempt and disposed by the using
                        // block, including when the attempt times out. No proxy is reused after a
                        // timeout.
                        using (CLProjectService service = new CLProjectService(this.URL, this._User))
                        {
                            ProjectResponseBean response = aDelegate(service, aRequest);
                            return new CLProjectResponse(CLProjectMapper.FromBean(response.project),
                                               CLMessageMapper.FromBeans(response.messages));
                        }
                    }
                    catch (Microsoft.Web.Services3.ResponseProcessingException exResponseProcessing)
                    {
                        // Only timeouts are retried. Any other ResponseProcessingException
                        // rethrows at once, and exceptions of other types, including those thrown
                        // while mapping the response, are not caught here at all.
                        if (!IsTimeout(exResponseProcessing) || i > TimeoutRetry)
                            throw;
                        // The warning carries the number of the attempt that just timed out.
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
                if (log.IsInfoEnabled) log.Info("Method End");
            }
        }

        /// <summary>
        /// Save the project to the database
        /// </summary>
        /// <param name="aProject">Project to be saved</param>
        /// <returns>The saved project.</returns>
        public CLProjectResponse Save(CLProject aProject)
        {
            log.Debug("Method Start");
            try
            {
                // The project is mapped to a bean once, outside the loop, so every retry sends the
                // same bean.
                ProjectRequestBean request = new ProjectRequestBean()
                {
                    project = CLProjectMapper.ToBean(aProject)
                };
                // This uses the same retry rule as PerformServiceCall. It is written out here
                // because Save sends a ProjectRequestBean, which does not fit _Delegate.
                short i = 0;
                do
                {
                    i++;
                    try
                    {
                        // A new service is created for each attempt, so a timed-out one is
                        // disposed before the next try.
                        using (CLProjectService service = new CLProjectService(this.URL, this._User))
                        {
                            ProjectResponseBean tmpResult = service.save(request);
                            return new CLProjectResponse(CLProjectMapper.FromBean(tmpResult.project),
                                                CLMessageMapper.FromBeans(tmpResult.messages));
                        }
                    }
                    catch (Microsoft.Web.Services3.ResponseProcessingException exResponseProcessing)
                    {
                        // Only a timeout, while i is at most TimeoutRetry, leads to another try.
                        // Everything else leaves the loop at once.
                        if (!IsTimeout(exResponseProcessing) || i > TimeoutRetry)
                            throw;
                        log.Warn(string.Format("Service Call Timeout try {0}, will retry.", i), exResponseProcessing);

                    }
                } while (true);
            }
            catch (Exception ex)
            {
                // This is reached once, after the retries are used up or on a non-timeout error.
                // Earlier timeouts are only logged as warnings.
                log.Error("Error Saving project", ex);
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
