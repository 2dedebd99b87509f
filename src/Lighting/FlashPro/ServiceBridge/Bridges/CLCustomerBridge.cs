/*
 * Wraps a remote customer service. Each request-building method fills a CustomerRequestBean from
 * its arguments, opens a CLCustomerService on the bridge's URL with a bean from GetAuthBean, and
 * calls one service operation. The returned customer and message beans are then mapped into a
 * CLCustomerResponse. The three search overloads share the private Search helper, while the
 * authorized agent, brand and territory lookups repeat the same steps inline, keyed by customer
 * UID. Each of those methods logs start and end at info level when enabled, and logs a failure
 * with its own message before rethrowing it.
 */
using System;

using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Objects;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.Messages.Services;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Common;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Common;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Bridges;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Bridges
{
	public class CLCustomerBridge : CLBridge
	{
        #region Constructors

        /// <summary>
        /// Passes an empty server name, an empty service path and "CustomerService" to the
        /// four-argument constructor, so both constructors reach the base the same way.
        /// </summary>
        public CLCustomerBridge(CLUser aUser)
			: this(aUser, string.Empty, string.Empty, "CustomerService")
		{
		}

		/// <summary>
		/// All four values go unchanged to the CLBridge base; the service name defaults to
		/// "CustomerService" when omitted.
		/// </summary>
		public CLCustomerBridge(CLUser aUser, string aServerName, string aServicePath, string aServiceName = "CustomerService")
			: base(aUser, aServerName, aServicePath, aServiceName)
		{
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Search for customer by name
		/// </summary>
		/// <param name="aCustomerName"></param>
		public CLCustomerResponse SearchByName(string aCustomerName)
		{
			// Uses the AgentUID held in _Properties, so a caller that gives no agent searches as
			// that agent; keyword stays unset.
			return this.SearchByName(aCustomerName, _Properties.AgentUID);
		}

		/// <summary>
		/// Search for customer by name and agentUID
		/// </summary>
		/// <param name="aCustomerName"></param>
		/// <param name="aAgentUID"></param>
		public CLCustomerResponse SearchByName(string aCustomerName, string aAgentUID)
		{
			if (log.IsInfoEnabled) log.Info("Method Start");

			try
			{
				// Only name and agentUID are set; the other request fields keep their defaults,
				// giving the service a name-only search.
				CustomerRequestBean lRequest = new CustomerRequestBean()
				{
					name = aCustomerName,
					agentUID = aAgentUID
				};

				return this.Search(lRequest);
			}
			catch (Exception x)
			{
				log.Error("Error Searching for Customer", x);
				// A bare throw keeps the original stack trace; the finally block still logs Method
				// End on the way out.
				throw;
			}
			finally
			{
				if (log.IsInfoEnabled) log.Info("Method End");
			}
		}

		/// <summary>
		/// Search for customer by name and keyword
		/// </summary>
		/// <param name="aCustomerName"></param>
		/// <param name="aKeyword"></param>
		/// <param name="aAgentUID"></param>
		public CLCustomerResponse SearchByName(string aCustomerName, string aKeyword, string aAgentUID)
		{
			if (log.IsInfoEnabled) log.Info("Method Start");

			try
			{
				// Adds keyword to the name search; passing null for aKeyword builds the same
				// request as the two-argument overload.
				CustomerRequestBean lRequest = new CustomerRequestBean()
				{
					name = aCustomerName,
					keyword = aKeyword,
					agentUID = aAgentUID
				};

				return this.Search(lRequest);
			}
			catch (Exception x)
			{
				log.Error("Error Searching for Customer by Name", x);
				throw;
			}
			finally
			{
				if (log.IsInfoEnabled) log.Info("Method End");
			}
		}

        /// <summary>
		/// Search for customer by account number
		/// </summary>
		/// <param name="aAccountNumber"></param>
		/// <param name="aAgentUID"></param>
		public CLCustomerResponse SearchByAccountNumber(string aAccountNumber, string aAgentUID)
		{
			if (log.IsInfoEnabled) log.Info("Method Start");

			try
			{
				// Searches by account number instead of name; name and keyword stay at their
				// defaults.
				CustomerRequestBean lRequest = new CustomerRequestBean()
				{
					accountNumber = aAccountNumber,
					agentUID = aAgentUID
				};

				return this.Search(lRequest);
			}
			catch (Exception x)
			{
				log.Error("Error Searching for Customer by Account Number", x);
				throw;
			}
			finally
			{
				if (log.IsInfoEnabled) log.Info("Method End");
			}
		}

        /// <summary>
        /// Shared by all three search overloads, so the way a search response becomes a
        /// CLCustomerResponse is defined once here.
        /// </summary>
        private CLCustomerResponse Search(CustomerRequestBean aRequest)
        {
            if (log.IsInfoEnabled) log.Info("Method Start");

            try
            {
                // A new service client is built for each call with the current URL and auth bean;
                // the using block disposes it whether search returns or throws.
                using (CLCustomerService lService = new CLCustomerService(this.URL, this.GetAuthBean()))
                {
                    CustomerResponseBean lRB = lService.search(aRequest);

                    // Both the customers and messages arrays are mapped, so callers get service
                    // messages alongside any matches.
                    return new CLCustomerResponse(CLCustomerMapper.FromBeans(lRB.customers), CLMessageMapper.FromBeans(lRB.messages));
                }
            }
            catch (Exception)
            {
                // Rethrows without logging because each public caller logs the failure with its
                // own message; logging here as well would record it twice.
                throw;
            }
            finally
            {
                if (log.IsInfoEnabled) log.Info("Method End");
            }
        }

        /// <summary>
        /// Get a list of authorized agents for a given customer used when placing 
        /// orders, changing orders and viewing orders.
        /// </summary>
        /// <param name="aCustomerUID"></param>
        /// <param name="aAgentUID"></param>
        public CLCustomerResponse GetAuthorizedAgents(string aCustomerUID, string aAgentUID)
        {
            if (log.IsInfoEnabled) log.Info("Method Start");

			try
			{
				using (CLCustomerService lService = new CLCustomerService(this.URL, this.GetAuthBean()))
				{
                    // Unlike the searches, this lookup names the customer by UID rather than by
                    // name or account number.
                    CustomerRequestBean lRequest = new CustomerRequestBean()
                    {
                        UID = aCustomerUID,
                        agentUID = aAgentUID
                    };

					// The answer comes back in the same CustomerResponseBean shape as a search, so
					// the same mappers build the result.
					CustomerResponseBean lRB = lService.getAuthorizedAgents(lRequest);

					return new CLCustomerResponse(CLCustomerMapper.FromBeans(lRB.customers), CLMessageMapper.FromBeans(lRB.messages));
				}
			}
			catch (Exception x)
			{
				log.Error("Error Getting Authorized Agents", x);
				throw;
			}
			finally
			{
				if (log.IsInfoEnabled) log.Info("Method End");
			}
		}

        /// <summary>
        /// Get a list of authorized brands for a given customer used when placing 
        /// orders.
        /// </summary>
        /// <param name="aCustomerUID"></param>
        /// <param name="aAgentUID"></param>
        public CLCustomerResponse GetAuthorizedBrands(string aCustomerUID, string aAgentUID)
        {
            if (log.IsInfoEnabled) log.Info("Method Start");

            try
            {
                using (CLCustomerService lService = new CLCustomerService(this.URL, this.GetAuthBean()))
                {
                    CustomerRequestBean lRequest = new CustomerRequestBean()
                    {
                        UID = aCustomerUID,
                        agentUID = aAgentUID
                    };

                    // Same request and mapping as GetAuthorizedAgents; only the service operation
                    // differs.
                    CustomerResponseBean lRB = lService.getAuthorizedBrands(lRequest);

                    return new CLCustomerResponse(CLCustomerMapper.FromBeans(lRB.customers), CLMessageMapper.FromBeans(lRB.messages));
                }
            }
            catch (Exception x)
            {
                log.Error("Error Getting Authorized Brands", x);
                throw;
            }
            finally
            {
                if (log.IsInfoEnabled) log.Info("Method End");
            }
        }

        /// <summary>
        /// Get a list of authorized territories for a given customer used when placing 
        /// orders.
        /// </summary>
        /// <param name="aCustomerUID"></param>
        /// <param name="aAgentUID"></param>
        public CLCustomerResponse GetAuthorizedTerritories(string aCustomerUID, string aAgentUID)
        {
            if (log.IsInfoEnabled) log.Info("Method Start");

            try
            {
                using (CLCustomerService lService = new CLCustomerService(this.URL, this.GetAuthBean()))
                {
                    CustomerRequestBean lRequest = new CustomerRequestBean()
                    {
                        UID = aCustomerUID,
                        agentUID = aAgentUID
                    };

                    // Same request and mapping as the other authorized lookups, here asking for
                    // territories.
                    CustomerResponseBean lRB = lService.getAuthorizedTerritories(lRequest);

                    return new CLCustomerResponse(CLCustomerMapper.FromBeans(lRB.customers), CLMessageMapper.FromBeans(lRB.messages));
                }
            }
            catch (Exception x)
            {
                log.Error("Error Getting Authorized Territories", x);
                throw;
            }
            finally
            {
                if (log.IsInfoEnabled) log.Info("Method End");
            }
        }
        #endregion
	}
}
