/*
 * Holds a whole project for the project services and is built like OrderBean. Its public fields
 * are serialized under their own spelled names, it shares nested beans with orders, and its value
 * types have no null state. It adds bid, application, documentation and specification fields,
 * project customers, comments and line items. It carries three price totals where an order has
 * one.
 */
using System;
using System.Xml.Serialization;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated
{
    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class ProjectBean
    {
        public bool active;
        public AgentLiteBean agent;
        public string agentContact;
        public string AI;
        public string application;
        public string applicationNumber;
        public bool applicationRequested;
        public string approvalStatusCode;
        public bool autoApproval;
        /// <summary>
        /// Unset, this reads DateTime.MinValue, as do documentationIssuedDate, projectStatusDate
        /// and specificationStatusDate.
        /// </summary>
        public DateTime bidDate;
        public string CFPONumber;
        public string channel;
        public CommissionableAgentBean1[] commissionableAgents;
        public CommissionableSalesPersonBean[] commissionableSalesPersons;
        public ContractorNationalAccountBean contractorNationalAccount;
        public string countryCode;
        public UserLiteBean createdBy;
        public DateTime creationDate;
        public string currencyCode;
        public string division;
        public DateTime documentationIssuedDate;
        public string documentationRecipient;
        public string dodgeNumber;
        public bool drawingGenerated;
        public DateTime expirationDate;
        public bool faxed;
        public bool groupByBrand;
        public bool groupByGroupCode;
        public bool groupByLineDesign;
        public bool groupByManufacturer;
        public bool groupByType;
        public bool isTemplate;
        public string lostOpportunityComments;
        public bool lotPriced;
        public DateTime modificationDate;
        public UserLiteBean modifiedBy;
        public NationalAccountBean nationalAccount;
        public bool packageGenerated;
        public string PHAApproval;
        public bool PHAComplete;
        public PriceGuidelineTotalsBean priceGuideLineTotal;
        public UserLiteBean priceLastApprovedBy;
        public PriceTotalBean priceTotal1;
        /// <summary>
        /// priceTotal1 to priceTotal3 share PriceTotalBean, and only the first has a counterpart in
        /// OrderBean.
        /// </summary>
        public PriceTotalBean priceTotal2;
        public PriceTotalBean priceTotal3;
        public UserLiteBean productLastApprovedBy;
        public string projectCity;
        public ProjectHeaderCommentBean[] projectComments;
        public string projectCountry;
        /// <summary>
        /// ProjectCustomerBean, not the CustomerBean that orders and customer searches use.
        /// </summary>
        public ProjectCustomerBean[] projectCustomers;
        public ProjectLineItemBean[] projectLineItems;
        public string projectName;
        public string projectNumber;
        public string projectStateCode;
        public string projectStatusCode;
        public DateTime projectStatusDate;
        public DateTime PSUpdateDate;
        public UserLiteBean PSUser;
        public DateTime QSSRUpdateDate;
        public UserLiteBean QSSRUser;
        public string salesGroup;
        public string salesOffice;
        public string salesOrganization;
        public bool saved;
        public string signature;
        public string sourceSystem;
        public string specificationNumber;
        public string specificationStatusCode;
        public DateTime specificationStatusDate;
        public string statusCode;
        /// <summary>
        /// A plain string here, unlike the TerritoryBean in OrderBean.
        /// </summary>
        public string territory;
        public string type;
        /// <summary>
        /// The project's identifier, serialized as UID exactly as spelled.
        /// </summary>
        public string UID;
        public SalesOrganizationLiteBean updateableBy;
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class ProjectHeaderCommentBean
    {
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class ProjectCustomerBean
    {
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class ProjectLineItemBean
    {
    }
}
