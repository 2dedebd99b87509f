/*
 * Holds one quote's header data as plain auto-properties. Most of them match a project's, with
 * additions: distributor and contractor customers with their contacts, HFR shipping details, a
 * quote number and revision, and an embedded project. It has no logic. On a new instance every
 * reference is null, every flag is false and every date is DateTime.MinValue, so lists must be
 * created before items are added.
 */
using System;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Common;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Project;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Quote
{
    /// <summary>
    /// Binary serialization of a quote walks every referenced type, so any new property type must
    /// also be [Serializable].
    /// </summary>
    [Serializable]
    public class CLQuote
    {
        public bool Active { get; set; }
        public CLAgentLite Agent { get; set; }
        public string AgentContact { get; set; }
        public string AI { get; set; }
        public string Application { get; set; }
        public string ApprovalStatusCode { get; set; }
        public bool AutoApproval { get; set; }
        public string CFPONumber { get; set; }
        public string Channel { get; set; }
        public CLCommissionableAgents CommissionableAgents { get; set; }
        public CLCommissionableSalesPersons CommissionableSalesPersons { get; set; }
        /// <summary>
        /// Contractor and Distributor share the CLCustomer type; only the property name tells the
        /// two roles apart.
        /// </summary>
        public CLCustomer Contractor { get; set; }
        public string ContractorContact { get; set; }
        public CLContractorNationalAccount ContractorNationalAccount { get; set; }
        public bool ConvertedToOrder { get; set; }
        public string CountryCode { get; set; }
        public CLUserLite CreatedBy { get; set; }
        public DateTime CreationDate { get; set; }
        public string CurrencyCode { get; set; }
        public CLCustomer Distributor { get; set; }
        public string DistributorContact { get; set; }
        public string Division { get; set; }
        public string DodgeNumber { get; set; }
        public bool DrawingGenerated { get; set; }
        public DateTime ExpirationDate { get; set; }
        public bool Faxed { get; set; }
        public bool GroupByBrand { get; set; }
        public bool GroupByGroupCode { get; set; }
        public bool GroupByLineDesign { get; set; }
        public bool GroupByManufacturer { get; set; }
        public bool GroupByType { get; set; }
        /// <summary>
        /// The HFR flag and the HFR ship-to properties are independent; nothing here clears the
        /// ship-to data when HFR is false.
        /// </summary>
        public bool HFR { get; set; }
        public bool HFRCommitted { get; set; }
        /// <summary>
        /// Reads as DateTime.MinValue when never set, like every date in this class.
        /// </summary>
        public DateTime HFREstReleaseDate { get; set; }
        public string HFRPONumber { get; set; }
        public CLAddress HFRShipToAddress { get; set; }
        public string HFRShipToName1 { get; set; }
        public string HFRShipToName2 { get; set; }
        public bool IsTemplate { get; set; }
        public string LastProposalNumber { get; set; }
        public bool LotPriced { get; set; }
        public DateTime ModificationDate { get; set; }
        public CLUserLite ModifiedBy { get; set; }
        public bool PackageGenerated { get; set; }
        public string PHAApproval { get; set; }
        public bool PHAComplete { get; set; }
        public CLPriceGuidelineTotals PriceGuideLineTotal { get; set; }
        public CLUserLite PriceLastApprovedBy { get; set; }
        public CLPriceTotal PriceTotal1 { get; set; }
        public CLPriceTotal PriceTotal2 { get; set; }
        public CLPriceTotal PriceTotal3 { get; set; }
        public CLUserLite ProductLastApprovedBy { get; set; }
        /// <summary>
        /// Holds a whole CLProject, not a summary, so serializing a quote also serializes that
        /// project's lists.
        /// </summary>
        public CLProject Project { get; set; }
        public DateTime PSUpdateDate { get; set; }
        public CLUserLite PSUser { get; set; }
        public DateTime QSSRUpdateDate { get; set; }
        public CLUserLite QSSRUser { get; set; }
        public CLQuoteHeaderComments QuoteComments { get; set; }
        /// <summary>
        /// Starts null on a new quote, as do the comment and agent lists.
        /// </summary>
        public CLQuoteLineItems QuoteLineItems { get; set; }
        public string QuoteNumber { get; set; }
        /// <summary>
        /// Number and revision are separate strings; nothing here combines or checks them.
        /// </summary>
        public string QuoteRevision { get; set; }
        public string QuoteStatusCode { get; set; }
        public DateTime QuoteStatusDate { get; set; }
        public string SalesGroup { get; set; }
        public string SalesOffice { get; set; }
        public string SalesOrganization { get; set; }
        public bool Saved { get; set; }
        public bool ShowPrices { get; set; }
        public string Signature { get; set; }
        public string SourceSystem { get; set; }
        public string SpecialHandlingCode { get; set; }
        public string StatusCode { get; set; }
        public string Type { get; set; }
        public string UID { get; set; }
        public CLSalesOrganizationLite UpdateableBy { get; set; }
    }
}
