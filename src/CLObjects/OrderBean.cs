/*
 * An order record that holds the agent, national-account, GL-code, previous-revision, promotion
 * and credit-terms structs by value. Alongside them it has BSTR strings, short and int fields, one
 * double, COM interface pointers and a SAFEARRAY of OrderLineItemBean records. Sequential layout
 * with Pack = 4 fixes every field's offset by declaration order, so each embedded struct adds its
 * full padded size at its position. Copying the struct copies the embedded structs field by field,
 * but both copies share the referenced array and interface objects.
 */
using System;
using System.Runtime.InteropServices;

namespace CLObjects
{
	[Guid("BCE0985F-E524-4DF2-8F87-6478D240E704")]
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct OrderBean
	{
        /// <summary>
        /// This field sits at offset 0. Inserting a field before it, or reordering later fields,
        /// shifts every offset that unmanaged clients read.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string addrChangeRequestStatus;
        /// <summary>
        /// Embedded by value rather than as a pointer. Its short and eleven strings take 48 bytes
        /// on 32-bit, from offset 4 to 52, so agentCmntLastDate starts at 52.
        /// </summary>
        public AgentBeanBase Agent;
        /// <summary>
        /// Dates in this struct are held as BSTR text, so their format is whatever the code filling
        /// the bean writes.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string agentCmntLastDate;
        [MarshalAs(UnmanagedType.BStr)]
        public string agentCmntLastUser;
        [MarshalAs(UnmanagedType.BStr)]
        public string agentContact;
        [MarshalAs(UnmanagedType.BStr)]
        public string allCmntLastDate;
        [MarshalAs(UnmanagedType.BStr)]
        public string allCmntLastUser;
        [MarshalAs(UnmanagedType.BStr)]
        public string approvalStatusCode;
        /// <summary>
        /// This and the other flags are plain 16-bit integers, and the struct puts no limit on
        /// their values.
        /// </summary>
        public short canadianPST;
        public short cancelBackOrder;
        /// <summary>
        /// A NationalAccountBean embedded in full. NationalAccount further down is a separate copy,
        /// so changing one does not change the other.
        /// </summary>
        public NationalAccountBean CFNationalAccount;
        [MarshalAs(UnmanagedType.BStr)]
        public string CFPONumber;
        /// <summary>
        /// Nothing in the struct updates this short when other fields change; it holds only what
        /// the caller assigns.
        /// </summary>
        public short Changed;
        /// <summary>
        /// The only double here. Pack = 4 aligns it on a 4-byte boundary rather than 8, so its
        /// offset can be any multiple of 4.
        /// </summary>
        public double changedOrderTotal;
        [MarshalAs(UnmanagedType.BStr)]
        public string changeRequestStatus;
        /// <summary>
        /// A 32-bit int, unlike the 16-bit counts such as numLineItems.
        /// </summary>
        public int CommentCount;
        /// <summary>
        /// UnmanagedType.Interface passes these fields as COM interface pointers; a null reference
        /// goes across as a null pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.Interface)]
        public CLCommissionableSalesPersons commisionableSalesPersons;
        [MarshalAs(UnmanagedType.Interface)]
        public CLCommissionableAgents commissionableAgents;
        [MarshalAs(UnmanagedType.BStr)]
        public string cooperCmntLastDate;
        [MarshalAs(UnmanagedType.BStr)]
        public string cooperCmntLastUser;
        [MarshalAs(UnmanagedType.BStr)]
        public string cooperOrderNumber;
        [MarshalAs(UnmanagedType.BStr)]
        public string createdByName;
        [MarshalAs(UnmanagedType.BStr)]
        public string CreationDate;
        /// <summary>
        /// Both strategy fields are VBA.Collection pointers, and the struct does not constrain what
        /// the collections contain.
        /// </summary>
        [MarshalAs(UnmanagedType.Interface)]
        public VBA.Collection defOrderPricingStrategy;
        [MarshalAs(UnmanagedType.Interface)]
		public VBA.Collection defQuotePricingStrategy;
        [MarshalAs(UnmanagedType.BStr)]
        public string deliveryContact;
        [MarshalAs(UnmanagedType.BStr)]
        public string deliveryContactPhone;
        [MarshalAs(UnmanagedType.Interface)]
        public CLCustomer Distributor;
        [MarshalAs(UnmanagedType.BStr)]
        public string DistributorContact;
        [MarshalAs(UnmanagedType.BStr)]
		public string doNotShipBeforeShipDate;
        [MarshalAs(UnmanagedType.BStr)]
        public string expiration;
        public short expired;
        [MarshalAs(UnmanagedType.BStr)]
        public string factoryCommittedDate;
        [MarshalAs(UnmanagedType.BStr)]
        public string GID;
        /// <summary>
        /// GLCode and miscellaneousChargeCode are each full GLCodeBean copies, 20 bytes on 32-bit
        /// and 32 on 64-bit.
        /// </summary>
        public GLCodeBean GLCode;
        public short groupByBrand;
        public short groupByGroupCode;
        public short groupByLineDesignation;
        public short groupByManufacturer;
        public short groupByType;
        public short holdForRelease;
        /// <summary>
        /// Marshals as a SAFEARRAY of VT_RECORD elements described by OrderLineItemBean, so every
        /// element must be that struct type.
        /// </summary>
        [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(OrderLineItemBean))]
        public Array LineItems;
        [MarshalAs(UnmanagedType.BStr)]
        public string LockedGID;
        [MarshalAs(UnmanagedType.BStr)]
        public string LockedMessage;
        public short lotInvoiced;
        public short lotPriced;
        [MarshalAs(UnmanagedType.BStr)]
        public string manufacturerGID;
        [MarshalAs(UnmanagedType.Interface)]
        public CLMessages Messages;
        [MarshalAs(UnmanagedType.BStr)]
        public string miscellaneousCharge;
        public GLCodeBean miscellaneousChargeCode;
        [MarshalAs(UnmanagedType.BStr)]
        public string modificationDate;
        [MarshalAs(UnmanagedType.BStr)]
        public string modifiedByName;
        public short Mto;
        public NationalAccountBean NationalAccount;
        /// <summary>
        /// Stored separately from LineItems, and nothing in the struct ties this count to the
        /// array's length, so whoever fills the bean keeps the two in step.
        /// </summary>
        public short numLineItems;
        [MarshalAs(UnmanagedType.BStr)]
        public string orderCUDCode;
        [MarshalAs(UnmanagedType.BStr)]
        public string OrderNumber;
        [MarshalAs(UnmanagedType.BStr)]
        public string orderPremiumCommissionDollar;
        [MarshalAs(UnmanagedType.BStr)]
        public string orderPremiumCommissionPercentage;
        [MarshalAs(UnmanagedType.BStr)]
        public string orderRegularCommissionDollar;
        [MarshalAs(UnmanagedType.BStr)]
        public string orderRegularCommissionPercentage;
        /// <summary>
        /// A short, so revisions above 32767 cannot be held.
        /// </summary>
        public short OrderRevision;
        [MarshalAs(UnmanagedType.BStr)]
        public string orderStatusCode;
        [MarshalAs(UnmanagedType.BStr)]
        public string orderStatusDate;
        /// <summary>
        /// The total is text, while changedOrderTotal is a double, so comparing the two needs this
        /// string parsed first.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
		public string OrderTotal;
        [MarshalAs(UnmanagedType.BStr)]
        public string orderTotalChangeRequestStatus;
        [MarshalAs(UnmanagedType.BStr)]
        public string orderTypeCode;
        public short OutOfTerritory;
        [MarshalAs(UnmanagedType.BStr)]
        public string owningAgent;
        [MarshalAs(UnmanagedType.BStr)]
        public string PODate;
        [MarshalAs(UnmanagedType.BStr)]
        public string PONumber;
        /// <summary>
        /// Embedded by value, so its whole layout sits inside OrderBean. prevRevisionExists is a
        /// separate short that the struct does not derive from this field.
        /// </summary>
        public PreviousRevisionOrderHeaderBean prevRevision;
        public short prevRevisionExists;
        [MarshalAs(UnmanagedType.BStr)]
        public string priceLastApprBy;
        [MarshalAs(UnmanagedType.BStr)]
        public string productLastApprBy;
        [MarshalAs(UnmanagedType.BStr)]
        public string ProjectCity;
        [MarshalAs(UnmanagedType.BStr)]
        public string ProjectGID;
        [MarshalAs(UnmanagedType.BStr)]
        public string ProjectName;
        [MarshalAs(UnmanagedType.BStr)]
        public string ProjectNumber;
        [MarshalAs(UnmanagedType.BStr)]
        public string projectStateCode;
        [MarshalAs(UnmanagedType.BStr)]
        public string projectCountryCode;
        [MarshalAs(UnmanagedType.BStr)]
        public string ProjectZipCode;
        [MarshalAs(UnmanagedType.BStr)]
        public string promoChangeRequestStatus;
        /// <summary>
        /// Also embedded by value, so any change to PromotionBean's layout moves every later offset
        /// in this struct.
        /// </summary>
        public PromotionBean Promotion;
        [MarshalAs(UnmanagedType.BStr)]
        public string QuoteGID;
        [MarshalAs(UnmanagedType.BStr)]
        public string QuoteNumber;
        [MarshalAs(UnmanagedType.BStr)]
        public string requestedDeliveryDate;
        [MarshalAs(UnmanagedType.BStr)]
        public string requestedShipDate;
        /// <summary>
        /// Saved, like Changed, is a short that the struct never sets by itself.
        /// </summary>
        public short Saved;
        public short shipCompleteOnly;
        [MarshalAs(UnmanagedType.BStr)]
        public string shipDatesChangeRequestStatus;
        [MarshalAs(UnmanagedType.Interface)]
        public CLDistributionCenter ShipFrom;
        [MarshalAs(UnmanagedType.BStr)]
        public string shippingChangeRequestStatus;
        [MarshalAs(UnmanagedType.Interface)]
        public CLShippingMethod shippingMethod;
        /// <summary>
        /// ShipToAddress, alternateAddress and thirdPartyAddress are three independent CLAddress
        /// pointers; any of them may be null, and two may point to the same object.
        /// </summary>
        [MarshalAs(UnmanagedType.Interface)]
        public CLAddress ShipToAddress;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipToName1;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipToName2;
        [MarshalAs(UnmanagedType.BStr)]
        public string shipToSelectionCode;
        public short showPrices;
        [MarshalAs(UnmanagedType.BStr)]
        public string soapError;
        /// <summary>
        /// Embedded by value under this spelling. Renaming the field changes the name clients see
        /// but not its offset.
        /// </summary>
        public SpecialCreditTermsBean specialCreaditTerms;
        [MarshalAs(UnmanagedType.BStr)]
        public string submissionDate;
        [MarshalAs(UnmanagedType.Interface)]
        public CLOrderSummary summary;
        [MarshalAs(UnmanagedType.BStr)]
        public string SynergyCode;
        public short transitionFromHFRToCO;
        public short updateable;
        [MarshalAs(UnmanagedType.BStr)]
        public string updateableBy;
        /// <summary>
        /// Percentages and commission amounts travel as strings, so the struct enforces no numeric
        /// range or format on them.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string USTaxPercent;
        [MarshalAs(UnmanagedType.BStr)]
        public string OrderSource;
        [MarshalAs(UnmanagedType.BStr)]
        public string ImageFilePath;
        [MarshalAs(UnmanagedType.BStr)]
        public string ImageFileName;
        public short isCurrentRevision;
        /// <summary>
        /// A short, so acknowledgement numbers are limited to 32767.
        /// </summary>
        public short LastAcknowledgementNumber;
        [MarshalAs(UnmanagedType.BStr)]
        public string OriginalCreateDate;
        /// <summary>
        /// Separate from Agent.currencyCode. The struct holds both and does not keep them equal.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string currencyCode;
        [MarshalAs(UnmanagedType.BStr)]
        public string PSUpdateDate;
        [MarshalAs(UnmanagedType.BStr)]
        public string PSUpdateUser;
        [MarshalAs(UnmanagedType.BStr)]
        public string QSSRUpdateDate;
        [MarshalAs(UnmanagedType.BStr)]
        public string QSSRUpdateUser;
        [MarshalAs(UnmanagedType.BStr)]
        public string FreightTermOverride;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShippingCondition;
        [MarshalAs(UnmanagedType.BStr)]
        public string carrierID;
        [MarshalAs(UnmanagedType.BStr)]
        public string SAPOrderNumber;
        [MarshalAs(UnmanagedType.BStr)]
        public string SAPIDOCNumber;
        [MarshalAs(UnmanagedType.BStr)]
        public string SalesOrg;
        /// <summary>
        /// Separate from Agent.CountryCode and projectCountryCode; each is set on its own.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string CountryCode;
        [MarshalAs(UnmanagedType.BStr)]
        public string Channel;
        [MarshalAs(UnmanagedType.BStr)]
        public string Division;
        /// <summary>
        /// SalesOffice and SalesGroup also appear in Agent, and the two sets of values are
        /// independent copies.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string SalesOffice;
        [MarshalAs(UnmanagedType.BStr)]
        public string SalesGroup;
        [MarshalAs(UnmanagedType.BStr)]
        public string SalesDistrict;
        [MarshalAs(UnmanagedType.BStr)]
        public string alternateName1;
        [MarshalAs(UnmanagedType.BStr)]
        public string alternateName2;
        [MarshalAs(UnmanagedType.Interface)]
        public CLAddress alternateAddress;
        [MarshalAs(UnmanagedType.BStr)]
        public string premiumCommType;
        [MarshalAs(UnmanagedType.BStr)]
        public string emailNotification;
        [MarshalAs(UnmanagedType.BStr)]
        public string PHAApproval;
        [MarshalAs(UnmanagedType.BStr)]
        public string PHAComplete;
        [MarshalAs(UnmanagedType.BStr)]
        public string DodgeNumber;
        [MarshalAs(UnmanagedType.BStr)]
        public string ERFNumber;
        [MarshalAs(UnmanagedType.BStr)]
        public string damageReplacement;
        [MarshalAs(UnmanagedType.BStr)]
        public string LeadTime;
        /// <summary>
        /// isFaxed is a 16-bit flag, and originalFaxDate and lateFaxReason are plain strings set
        /// independently of it.
        /// </summary>
        public short isFaxed;
        [MarshalAs(UnmanagedType.BStr)]
        public string requestedDate;
        [MarshalAs(UnmanagedType.BStr)]
        public string originalFaxDate;
        [MarshalAs(UnmanagedType.BStr)]
        public string lateFaxReason;
        [MarshalAs(UnmanagedType.BStr)]
        public string dueDate;
        [MarshalAs(UnmanagedType.BStr)]
        public string dueDateStatus;
        [MarshalAs(UnmanagedType.BStr)]
        public string SubmittalDate;
        [MarshalAs(UnmanagedType.BStr)]
        public string hardwareDate;
        [MarshalAs(UnmanagedType.BStr)]
        public string applicationType;
        [MarshalAs(UnmanagedType.BStr)]
        public string drawingGenerated;
        [MarshalAs(UnmanagedType.BStr)]
        public string packageGenerated;
        [MarshalAs(UnmanagedType.BStr)]
        public string dGUpdateDate;
        [MarshalAs(UnmanagedType.BStr)]
        public string pGUpdateDate;
        [MarshalAs(UnmanagedType.BStr)]
        public string signature;
        [MarshalAs(UnmanagedType.BStr)]
        public string signatureDate;
        /// <summary>
        /// Another COM interface pointer; a null reference is passed as a null pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.Interface)]
        public CLLIConfigAdders summaryAdders;
        [MarshalAs(UnmanagedType.BStr)]
        public string specialConsiderations;
        [MarshalAs(UnmanagedType.BStr)]
        public string thirdPartyName;
        [MarshalAs(UnmanagedType.BStr)]
        public string thirdPartyContact;
        [MarshalAs(UnmanagedType.BStr)]
        public string thirdPartyPhone;
        [MarshalAs(UnmanagedType.BStr)]
        public string thirdPartyAcctNumber;
        [MarshalAs(UnmanagedType.Interface)]
        public CLAddress thirdPartyAddress;
        [MarshalAs(UnmanagedType.BStr)]
        public string thirdPartyFreightAcctNumber;
        /// <summary>
        /// waiveSignoff and drawingDateNA are adjacent shorts, so together they fill one 4-byte
        /// slot without padding.
        /// </summary>
        public short waiveSignoff;
        public short drawingDateNA;
        [MarshalAs(UnmanagedType.BStr)]
        public string drawingRequestDate;
        [MarshalAs(UnmanagedType.BStr)]
        public string drawingReturnDate;
        /// <summary>
        /// The last field. Appending new fields after it leaves earlier offsets intact, whereas
        /// inserting one elsewhere moves every field after the insertion point.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string sourceSystem;
	}
}
