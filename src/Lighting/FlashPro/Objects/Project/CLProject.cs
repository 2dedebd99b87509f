/*
 * Holds one project's header data as plain auto-properties: identity and numbers, status codes
 * with their dates, sales placement, grouping and workflow flags, approvals by user, price totals,
 * and the lists of agents, salespersons, customers, comments and line items. It has no logic and
 * no constructor. On a new instance every reference is null, every flag is false and every date is
 * DateTime.MinValue, so callers must create a list before adding to it.
 */
using System;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Common;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Project
{
    /// <summary>
    /// Binary serialization needs every referenced type to be serializable. All the CL types held
    /// here are marked so, and any new property type must be marked as well.
    /// </summary>
    [Serializable]
    public class CLProject
    {
        public bool Active { get; set; }
        public CLAgentLite Agent { get; set; }
        public string AgentContact { get; set; }
        public string AI { get; set; }
        public string Application { get; set; }
        public string ApplicationNumber { get; set; }
        public bool ApplicationRequested { get; set; }
        public string ApprovalStatusCode { get; set; }
        public bool AutoApproval { get; set; }
        /// <summary>
        /// A non-nullable DateTime: a bid date that was never set reads as DateTime.MinValue and
        /// cannot be told apart from a real one. The same holds for every date in this class.
        /// </summary>
        public DateTime BidDate { get; set; }
        public string CFPONumber { get; set; }
        public string Channel { get; set; }
        /// <summary>
        /// Null on a new project, like every list property here; assign a CLCommissionableAgents
        /// before adding agents.
        /// </summary>
        public CLCommissionableAgents CommissionableAgents { get; set; }
        public CLCommissionableSalesPersons CommissionableSalesPersons { get; set; }
        public CLContractorNationalAccount ContractorNationalAccount { get; set; }
        public string CountryCode { get; set; }
        public CLUserLite CreatedBy { get; set; }
        public DateTime CreationDate { get; set; }
        public string CurrencyCode { get; set; }
        public string Division { get; set; }
        public DateTime DocumentationIssuedDate { get; set; }
        public string DocumentationRecipient { get; set; }
        public string DodgeNumber { get; set; }
        public bool DrawingGenerated { get; set; }
        public DateTime ExpirationDate { get; set; }
        public bool Faxed { get; set; }
        /// <summary>
        /// Five independent grouping flags. Nothing here keeps them exclusive, so several may be
        /// true at once.
        /// </summary>
        public bool GroupByBrand { get; set; }
        public bool GroupByGroupCode { get; set; }
        public bool GroupByLineDesign { get; set; }
        public bool GroupByManufacturer { get; set; }
        public bool GroupByType { get; set; }
        public bool IsTemplate { get; set; }
        public string LostOpportUnityComments { get; set; }
        public bool LotPriced { get; set; }
        public DateTime ModificationDate { get; set; }
        public CLUserLite ModifiedBy { get; set; }
        public CLNationalAccount NationalAccount { get; set; }
        public bool PackageGenerated { get; set; }
        public string PHAApproval { get; set; }
        public bool PHAComplete { get; set; }
        public CLPriceGuidelineTotals PriceGuideLineTotal { get; set; }
        public CLUserLite PriceLastApprovedBy { get; set; }
        /// <summary>
        /// Three separate totals of one type; nothing in this class ties them together or orders
        /// them.
        /// </summary>
        public CLPriceTotal PriceTotal1 { get; set; }
        public CLPriceTotal PriceTotal2 { get; set; }
        public CLPriceTotal PriceTotal3 { get; set; }
        public CLUserLite ProductLastApprovedBy { get; set; }
        public string ProjectCity { get; set; }
        public CLProjectHeaderComments ProjectComments { get; set; }
        public string ProjectCountry { get; set; }
        public CLProjectCustomers ProjectCustomers { get; set; }
        /// <summary>
        /// Starts null, since there is no constructor to create it.
        /// </summary>
        public CLProjectLineItems ProjectLineItems { get; set; }
        public string ProjectName { get; set; }
        public string ProjectNumber { get; set; }
        public string ProjectStateCode { get; set; }
        public string ProjectStatusCode { get; set; }
        public DateTime ProjectStatusDate { get; set; }
        public DateTime PSUpdateDate { get; set; }
        public CLUserLite PSUser { get; set; }
        public DateTime QSSRUpdateDate { get; set; }
        public CLUserLite QSSRUser { get; set; }
        public string SalesGroup { get; set; }
        public string SalesOffice { get; set; }
        public string SalesOrganization { get; set; }
        public bool Saved { get; set; }
        public string Signature { get; set; }
        public string SourceSystem { get; set; }
        public string SpecificationNumber { get; set; }
        public string SpecificationStatusCode { get; set; }
        public DateTime SpecificationStatusDate { get; set; }
        public string StatusCode { get; set; }
        public string Territory { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// A plain string; nothing in this class generates or checks it.
        /// </summary>
        public string UID { get; set; }
        /// <summary>
        /// Holds a sales organization rather than a user, unlike the CreatedBy and ModifiedBy audit
        /// properties.
        /// </summary>
        public CLSalesOrganizationLite UpdateableBy { get; set; }
    }
}
