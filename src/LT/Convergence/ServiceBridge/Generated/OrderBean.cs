/*
 * Holds a whole order for the order services; the order request and response beans both carry it
 * in their order field. Each public field is serialized as an element named exactly as the field
 * is spelled, in the services' namespace, so renaming or retyping a field changes the message.
 * Value-type fields have no null state. An unset date reads DateTime.MinValue, an unset flag reads
 * false and an unset amount reads 0, and none of these can be told apart from an explicit value.
 */
using System;
using System.Xml.Serialization;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated
{
    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class OrderBean
    {
        /// <summary>
        /// Reference fields such as this array stay null when nothing was assigned or received, so
        /// check them before iterating.
        /// </summary>
        public OrderAcknowledgementBean[] acknowledgements;
        public bool active;
        public string addressChangeRequestStatus;
        public AgentLiteBean agent;
        public string agentContact;
        /// <summary>
        /// Upper-case names such as AI, CFPONumber, PONumber and UID appear in the message exactly
        /// as spelled, because no attribute renames them.
        /// </summary>
        public string AI;
        /// <summary>
        /// AddressBean is shared with shipToAddress and thirdPartyAddress, so a change to that type
        /// reaches all three addresses.
        /// </summary>
        public AddressBean alternateAddress;
        public string alternateName1;
        public string alternateName2;
        public string application;
        public string approvalStatusCode;
        public bool autoApproval;
        /// <summary>
        /// A decimal, so an order with no Canadian PST reads 0, the same as an explicit zero.
        /// </summary>
        public decimal canadianPST;
        public bool cancelBackOrder;
        /// <summary>
        /// Code that reads this field must treat DateTime.MinValue as not set; the same holds for
        /// every DateTime field here, from creationDate to submissionDate.
        /// </summary>
        public DateTime cancelByDate;
        public bool canRemoveSnapshot;
        public string carrierID;
        public string CFPONumber;
        public decimal changedOrderTotal;
        public string changeRequestStatus;
        public string channel;
        public CommissionableAgentBean1[] commissionableAgents;
        public CommissionableSalesPersonBean[] commissionableSalesPersons;
        public ContractorNationalAccountBean contractorNationalAccount;
        public string cooperOrderNumber;
        public string cooperQuoteNumber;
        public string countryCode;
        /// <summary>
        /// One of six fields of the same user type, with modifiedBy, priceLastApprovedBy,
        /// productLastApprovedBy, PSUser and QSSRUser.
        /// </summary>
        public UserLiteBean createdBy;
        public DateTime creationDate;
        public string creditVerificationNumber;
        public string currencyCode;
        public decimal customerTotalAmount;
        public string deliveryContact;
        public string deliveryContactPhone;
        /// <summary>
        /// Uses CustomerBean, the type a customer search returns, so the distributor carries a UID,
        /// name and account number.
        /// </summary>
        public CustomerBean distributor;
        public string distributorContact;
        public string division;
        public string dodgeNumber;
        public bool doNotShipBeforeShipDate;
        public bool drawingGenerated;
        public string email1;
        public string email2;
        public DateTime expirationDate;
        public DateTime factoryCommitedDate;
        public bool faxed;
        public string faxImage;
        public string faxPath;
        public string freightAccount;
        public string freightTerm;
        public bool groupByBrand;
        public bool groupByGroupCode;
        public bool groupByLineDesign;
        public bool groupByManufacturer;
        public bool groupByType;
        public OrderHeaderCommentBean[] headerComments;
        public bool isOrderSnapshotCreatedyByAgent;
        public bool isTemplate;
        public string lastAcknowledgementNumber;
        public string lostOpportunityComments;
        public bool lotInvoiced;
        public bool lotPriced;
        public ManufacturerLiteBean manufacturer;
        /// <summary>
        /// The amount is a plain decimal while its code is a GLCodeBean, and orderReason uses the
        /// same GL code type.
        /// </summary>
        public decimal miscellaneousCharge;
        public GLCodeBean miscellaneousChargeCode;
        public DateTime modificationDate;
        public UserLiteBean modifiedBy;
        public NationalAccountBean nationalAccount;
        public string orderCUDCode;
        /// <summary>
        /// The order's lines; like the other arrays, this field is null when none are present.
        /// </summary>
        public OrderLineItemBean[] orderLineItems;
        public string orderNumber;
        public GLCodeBean orderReason;
        public string orderRevision;
        /// <summary>
        /// A plain string, unlike the SAP order bean that an order snapshot request returns.
        /// </summary>
        public string orderSnapshot;
        public string orderSource;
        public string orderStatusCode;
        public DateTime orderStatusDate;
        public string orderTotalChgReqStatus;
        public string orderTypeCode;
        public bool packageGenerated;
        public string PHAApproval;
        public bool PHAComplete;
        public DateTime PODate;
        public string PONumber;
        /// <summary>
        /// An order carries one price total, where ProjectBean carries priceTotal1 to priceTotal3
        /// of the same type.
        /// </summary>
        public PriceGuidelineTotalsBean priceGuideLineTotal;
        public UserLiteBean priceLastApprovedBy;
        public PriceTotalBean priceTotal1;
        public UserLiteBean productLastApprovedBy;
        public string projectCity;
        public string projectCountry;
        public string projectName;
        public string projectNumber;
        public string projectStateCode;
        public string promoChangeRequestStatus;
        public PromotionBean promotion;
        /// <summary>
        /// Pairs with PSUser, just as QSSRUpdateDate pairs with QSSRUser.
        /// </summary>
        public DateTime PSUpdateDate;
        public UserLiteBean PSUser;
        public DateTime QSSRUpdateDate;
        public UserLiteBean QSSRUser;
        public string quoteNumber;
        public string quoteUID;
        public DateTime requestedDeliveryDate;
        public DateTime requestedShipDate;
        public string salesGroup;
        public string salesOffice;
        public string salesOrganization;
        public string SAPIDOCNumber;
        /// <summary>
        /// One of three SAP identifiers, with SAPIDOCNumber and SAPTransactionID; CLSAPOrder holds
        /// a field of this name beside a UID.
        /// </summary>
        public string SAPOrderNumber;
        public string SAPTransactionID;
        public bool saved;
        public bool shipCompleteOnly;
        public string shipDateChangeRequestStatus;
        public DistributionCenterBean shipFrom;
        public string shippingChangeRequestStatus;
        public string shippingCondition;
        public AddressBean shipToAddress;
        public string shipToName1;
        public string shipToName2;
        public string shipToSelectionCode;
        /// <summary>
        /// An order built without setting this field sends false; the same holds for every bool
        /// flag here.
        /// </summary>
        public bool showPrices;
        public string signature;
        public string specialConsideration;
        public SpecialCreditTermsBean specialCreditTerms;
        public string specialHandlingCode;
        public string specificationNumber;
        public string statusCode;
        public DateTime submissionDate;
        /// <summary>
        /// A TerritoryBean here, whereas ProjectBean's territory is a string, so the two fields
        /// can't be copied across directly.
        /// </summary>
        public TerritoryBean territory;
        public string thirdPartyAccount;
        public AddressBean thirdPartyAddress;
        public string thirdPartyContact;
        public string thirdPartyName;
        public string thirdPartyPhoneNumber;
        public string type;
        /// <summary>
        /// The order's identifier, which snapshot requests and order summaries use to refer to the
        /// order.
        /// </summary>
        public string UID;
        public SalesOrganizationLiteBean updateableBy;
        /// <summary>
        /// A decimal, so an unset rate reads 0.
        /// </summary>
        public decimal USTaxPercent;
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class OrderAcknowledgementBean
    {
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class OrderHeaderCommentBean
    {
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class ManufacturerLiteBean
    {
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class GLCodeBean
    {
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class OrderLineItemBean
    {
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class PromotionBean
    {
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class DistributionCenterBean
    {
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class SpecialCreditTermsBean
    {
    }

    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class TerritoryBean
    {
    }
}
