/*
 * A quote record exchanged with the quote service and serialized by XmlSerializer in the service's
 * XML namespace, with the two element types that its comment and line-item arrays use. Each field
 * maps to a child element of the same name. Reference fields left null are left out of the XML.
 * The bool and DateTime fields are value types, so they are always written, as false or
 * DateTime.MinValue when never set.
 */
using System;
using System.Xml.Serialization;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated
{
    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class QuoteBean
    {
        public bool active;
        public AgentLiteBean agent;
        public string agentContact;
        public string AI;
        public string application;
        public string approvalStatusCode;
        public bool autoApproval;
        public string CFPONumber;
        public string channel;
        public CommissionableAgentBean1[] commissionableAgents;
        public CommissionableSalesPersonBean[] commissionableSalesPersons;
        public CustomerBean contractor;
        public string contractorContact;
        public ContractorNationalAccountBean contractorNationalAccount;
        public bool convertedToOrder;
        public string countryCode;
        public UserLiteBean createdBy;
        /// <summary>
        /// creationDate, expirationDate, modificationDate, HFREstReleaseDate, PSUpdateDate,
        /// QSSRUpdateDate and quoteStatusDate are not nullable, so a reader cannot tell an unset
        /// date from DateTime.MinValue; the search beans use DateTime? instead.
        /// </summary>
        public DateTime creationDate;
        public string currencyCode;
        public CustomerBean distributor;
        public string distributorContact;
        public string division;
        public string dodgeNumber;
        public bool drawingGenerated;
        public DateTime expirationDate;
        public bool faxed;
        public bool groupByBrand;
        public bool groupByGroupCode;
        public bool groupByLineDesign;
        public bool groupByManufacturer;
        public bool groupByType;
        public bool HFR;
        public bool HFRCommitted;
        public DateTime HFREstReleaseDate;
        public string HFRPONumber;
        public AddressBean HFRShipToAddress;
        public string HFRShipToName1;
        public string HFRShipToName2;
        public bool isTemplate;
        public string lastProposalNumber;
        public bool lotPriced;
        public DateTime modificationDate;
        public UserLiteBean modifiedBy;
        public bool packageGenerated;
        public string PHAApproval;
        public bool PHAComplete;
        public PriceGuidelineTotalsBean priceGuideLineTotal;
        public UserLiteBean priceLastApprovedBy;
        /// <summary>
        /// priceTotal1 to priceTotal3 are three separate PriceTotalBean fields, and each is
        /// serialized under its own element name.
        /// </summary>
        public PriceTotalBean priceTotal1;
        public PriceTotalBean priceTotal2;
        public PriceTotalBean priceTotal3;
        public UserLiteBean productLastApprovedBy;
        public ProjectBean project;
        public DateTime PSUpdateDate;
        public UserLiteBean PSUser;
        public DateTime QSSRUpdateDate;
        public UserLiteBean QSSRUser;
        public QuoteHeaderCommentBean[] quoteComments;
        /// <summary>
        /// An array serializes as a wrapper element with one child per entry; a null array is left
        /// out, while an empty one is written as an empty wrapper.
        /// </summary>
        public QuoteLineItemBean[] quoteLineItems;
        public string quoteNumber;
        public string quoteRevision;
        public string quoteStatusCode;
        public DateTime quoteStatusDate;
        public string salesGroup;
        public string salesOffice;
        public string salesOrganization;
        public bool saved;
        public bool showPrices;
        public string signature;
        public string sourceSystem;
        public string specialHandlingCode;
        public string statusCode;
        public string type;
        public string UID;
        public SalesOrganizationLiteBean updateableBy;
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class QuoteHeaderCommentBean
    {
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class QuoteLineItemBean
    {
    }
}
