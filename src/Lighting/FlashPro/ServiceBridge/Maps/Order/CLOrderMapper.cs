/*
 * Converts orders in both directions between the generated message type OrderBean and the business
 * object CLOrder. FromBean and ToBean each build their result with a single object initializer.
 * Plain fields are assigned straight across. Each nested object or collection is handed to the
 * matching per-type mapper's FromBean/FromBeans or ToBean/ToBeans. The two methods share only the
 * static logger, which writes Info start and end lines around every call and records any exception
 * at Error before rethrowing it. Neither method calls the other, so they need no particular order
 * and no setup beyond the logger's static initialisation.
 */
using System;
using System.Linq;
using System.Reflection;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Order;
using log4net;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common;
namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Order
{
    /// <summary>
    /// Static-only mapper whose single field is the logger, so it needs no instance. Each order
    /// field is listed once in FromBean and once in ToBean. A field added to CLOrder or OrderBean
    /// must therefore be added to both initializers, or it is silently left unset in the direction
    /// that lacks it and lost on a round trip.
    /// </summary>
    internal class CLOrderMapper
    {

        /// <summary>
        /// Method to map business object from message bean
        /// </summary>
        /// <param name="aBean">Bean object containing information to be mapped to the business object CLOrder.</param>
        /// <returns><code>CLOrder</code> containing mapped information.</returns>
        internal static CLOrder FromBean(OrderBean aBean)
        {
            // The IsInfoEnabled check skips the Info call when the logger's Info level is off. The
            // same guard protects the end line in the finally block, so both lines appear together
            // or not at all.
            if (log.IsInfoEnabled)
            {
                // Written before any mapping work, so a later Error entry from this call appears
                // between this line and the end line.
                log.Info("Method Start");
            }
            // The try covers the whole initializer, so an exception thrown inside any nested
            // mapper call reaches the catch below, not just a failure in this method's own
            // assignments.
            try
            {
                // A null bean is not treated as an error. Control skips the initializer and falls
                // through to the return null below, and the finally block still writes the end
                // line.
                if (aBean != null)
                {
                    // The CLOrder constructor runs first, then the assignments run in the order
                    // written. If a nested mapper throws partway, for example at OrderLineItems,
                    // the half-filled CLOrder is discarded and nothing is returned. Bean fields
                    // with a lower-case first letter map to the property of the same name in
                    // Pascal case (orderNumber becomes OrderNumber). Capitalised fields such as
                    // AI, CFPONumber, PHAApproval, PODate, PSUser, QSSRUser, SAPOrderNumber, UID
                    // and USTaxPercent keep the same spelling on both sides.
                    return new CLOrder()
                    {
                        Acknowledgements = CLOrderAcknowledgementMapper.FromBeans(aBean.acknowledgements),
                        Active = aBean.active,
                        AddressChangeRequestStatus = aBean.addressChangeRequestStatus,
                        Agent = CLAgentLiteMapper.FromBean(aBean.agent),
                        AgentContact = aBean.agentContact,
                        AI = aBean.AI,
                        AlternateAddress = CLAddressMapper.FromBean(aBean.alternateAddress),
                        AlternateName1 = aBean.alternateName1,
                        AlternateName2 = aBean.alternateName2,
                        Application = aBean.application,
                        ApprovalStatusCode = aBean.approvalStatusCode,
                        AutoApproval = aBean.autoApproval,
                        CanadianPST = aBean.canadianPST,
                        CancelBackOrder = aBean.cancelBackOrder,
                        CancelByDate = aBean.cancelByDate,
                        CanRemoveSnapshot = aBean.canRemoveSnapshot,
                        CarrierID = aBean.carrierID,
                        CFPONumber = aBean.CFPONumber,
                        ChangedOrderTotal = aBean.changedOrderTotal,
                        ChangeRequestStatus = aBean.changeRequestStatus,
                        Channel = aBean.channel,
                        CommissionableAgents = CLCommissionableAgentMapper.FromBeans(aBean.commissionableAgents),
                        CommissionableSalesPersons = CLCommissionableSalesPersonMapper.FromBeans(aBean.commissionableSalesPersons),
                        ContractorNationalAccount = CLContractorNationalAccountMapper.FromBean(aBean.contractorNationalAccount),
                        CooperOrderNumber = aBean.cooperOrderNumber,
                        CooperQuoteNumber = aBean.cooperQuoteNumber,
                        CountryCode = aBean.countryCode,
                        CreatedBy = CLUserLiteMapper.FromBean(aBean.createdBy),
                        CreationDate = aBean.creationDate,
                        CreditVerificationNumber = aBean.creditVerificationNumber,
                        CurrencyCode = aBean.currencyCode,
                        CustomerTotalAmount = aBean.customerTotalAmount,
                        DeliveryContact = aBean.deliveryContact,
                        DeliveryContactPhone = aBean.deliveryContactPhone,
                        Distributor = CLCustomerMapper.FromBean(aBean.distributor),
                        DistributorContact = aBean.distributorContact,
                        Division = aBean.division,
                        DodgeNumber = aBean.dodgeNumber,
                        DoNotShipBeforeShipDate = aBean.doNotShipBeforeShipDate,
                        DrawingGenerated = aBean.drawingGenerated,
                        Email1 = aBean.email1,
                        Email2 = aBean.email2,
                        ExpirationDate = aBean.expirationDate,
                        FactoryCommitedDate = aBean.factoryCommitedDate,
                        Faxed = aBean.faxed,
                        FaxImage = aBean.faxImage,
                        FaxPath = aBean.faxPath,
                        FreightAccount = aBean.freightAccount,
                        FreightTerm = aBean.freightTerm,
                        GroupByBrand = aBean.groupByBrand,
                        GroupByGroupCode = aBean.groupByGroupCode,
                        GroupByLineDesign = aBean.groupByLineDesign,
                        GroupByManufacturer = aBean.groupByManufacturer,
                        GroupByType = aBean.groupByType,
                        HeaderComments = CLOrderHeaderCommentMapper.FromBeans(aBean.headerComments),
                        IsOrderSnapshotCreatedyByAgent = aBean.isOrderSnapshotCreatedyByAgent,
                        IsTemplate = aBean.isTemplate,
                        LastAcknowledgementNumber = aBean.lastAcknowledgementNumber,
                        LostOpportunityComments = aBean.lostOpportunityComments,
                        LotInvoiced = aBean.lotInvoiced,
                        LotPriced = aBean.lotPriced,
                        Manufacturer = CLManufacturerLiteMapper.FromBean(aBean.manufacturer),
                        MiscellaneousCharge = aBean.miscellaneousCharge,
                        MiscellaneousChargeCode = CLGLCodeMapper.FromBean(aBean.miscellaneousChargeCode),
                        ModificationDate = aBean.modificationDate,
                        ModifiedBy = CLUserLiteMapper.FromBean(aBean.modifiedBy),
                        NationalAccount = CLNationalAccountMapper.FromBean(aBean.nationalAccount),
                        OrderCUDCode = aBean.orderCUDCode,
                        OrderLineItems = CLOrderLineItemMapper.FromBeans(aBean.orderLineItems),
                        OrderNumber = aBean.orderNumber,
                        OrderReason = CLGLCodeMapper.FromBean(aBean.orderReason),
                        OrderRevision = aBean.orderRevision,
                        OrderSnapshot = aBean.orderSnapshot,
                        OrderSource = aBean.orderSource,
                        OrderStatusCode = aBean.orderStatusCode,
                        OrderStatusDate = aBean.orderStatusDate,
                        OrderTotalChgReqStatus = aBean.orderTotalChgReqStatus,
                        OrderTypeCode = aBean.orderTypeCode,
                        PackageGenerated = aBean.packageGenerated,
                        PHAApproval = aBean.PHAApproval,
                        PHAComplete = aBean.PHAComplete,
                        PODate = aBean.PODate,
                        PONumber = aBean.PONumber,
                        PriceGuideLineTotal = CLPriceGuidelineTotalsMapper.FromBean(aBean.priceGuideLineTotal),
                        PriceLastApprovedBy = CLUserLiteMapper.FromBean(aBean.priceLastApprovedBy),
                        PriceTotal1 = CLPriceTotalMapper.FromBean(aBean.priceTotal1),
                        ProductLastApprovedBy = CLUserLiteMapper.FromBean(aBean.productLastApprovedBy),
                        ProjectCity = aBean.projectCity,
                        ProjectCountry = aBean.projectCountry,
                        ProjectName = aBean.projectName,
                        ProjectNumber = aBean.projectNumber,
                        ProjectStateCode = aBean.projectStateCode,
                        PromoChangeRequestStatus = aBean.promoChangeRequestStatus,
                        Promotion = CLPromotionMapper.FromBean(aBean.promotion),
                        PSUpdateDate = aBean.PSUpdateDate,
                        PSUser = CLUserLiteMapper.FromBean(aBean.PSUser),
                        QSSRUpdateDate = aBean.QSSRUpdateDate,
                        QSSRUser = CLUserLiteMapper.FromBean(aBean.QSSRUser),
                        QuoteNumber = aBean.quoteNumber,
                        QuoteUID = aBean.quoteUID,
                        RequestedDeliveryDate = aBean.requestedDeliveryDate,
                        RequestedShipDate = aBean.requestedShipDate,
                        SalesGroup = aBean.salesGroup,
                        SalesOffice = aBean.salesOffice,
                        SalesOrganization = aBean.salesOrganization,
                        SAPIDOCNumber = aBean.SAPIDOCNumber,
                        SAPOrderNumber = aBean.SAPOrderNumber,
                        SAPTransactionID = aBean.SAPTransactionID,
                        Saved = aBean.saved,
                        ShipCompleteOnly = aBean.shipCompleteOnly,
                        ShipDateChangeRequestStatus = aBean.shipDateChangeRequestStatus,
                        ShipFrom = CLDistributionCenterMapper.FromBean(aBean.shipFrom),
                        ShippingChangeRequestStatus = aBean.shippingChangeRequestStatus,
                        ShippingCondition = aBean.shippingCondition,
                        ShipToAddress = CLAddressMapper.FromBean(aBean.shipToAddress),
                        ShipToName1 = aBean.shipToName1,
                        ShipToName2 = aBean.shipToName2,
                        ShipToSelectionCode = aBean.shipToSelectionCode,
                        ShowPrices = aBean.showPrices,
                        Signature = aBean.signature,
                        SpecialConsideration = aBean.specialConsideration,
                        SpecialCreditTerms = CLSpecialCreditTermsMapper.FromBean(aBean.specialCreditTerms),
                        SpecialHandlingCode = aBean.specialHandlingCode,
                        SpecificationNumber = aBean.specificationNumber,
                        StatusCode = aBean.statusCode,
                        SubmissionDate = aBean.submissionDate,
                        Territory = CLTerritoryMapper.FromBean(aBean.territory),
                        ThirdPartyAccount = aBean.thirdPartyAccount,
                        ThirdPartyAddress = CLAddressMapper.FromBean(aBean.thirdPartyAddress),
                        ThirdPartyContact = aBean.thirdPartyContact,
                        ThirdPartyName = aBean.thirdPartyName,
                        ThirdPartyPhoneNumber = aBean.thirdPartyPhoneNumber,
                        Type = aBean.type,
                        UID = aBean.UID,
                        UpdateableBy = CLSalesOrganizationLiteMapper.FromBean(aBean.updateableBy),
                        USTaxPercent = aBean.USTaxPercent
                    };
                }


                // Reached only when aBean is null, because the non-null branch returns from inside
                // the if. A caller of FromBean must therefore be ready for a null CLOrder.
                return null;
            }
            catch (Exception ex)
            {
                // Logs at Error level whatever the Info setting, so a failure is recorded even
                // when the start and end lines are suppressed. The exception object is passed
                // along so that its stack trace is written.
                log.Error("Error reading bean", ex);
                // A bare throw rethrows the same exception with its original stack trace. The
                // caller sees the point of failure inside the nested mapper rather than this line,
                // and catches the same exception type that was raised.
                throw;
            }
            finally
            {
                // The finally block runs after the normal return, after the null return and after
                // the rethrow. Every start line therefore gets an end line, and on failure the end
                // line follows the Error entry.
                if (log.IsInfoEnabled)
                {
                    // Marks the end of the call whatever its outcome, so a log reader pairs it
                    // with the matching start line, not with success.
                    log.Info("Method End");
                }
            }
        }

        /// <summary>
        /// Method to map message bean from buisness object
        /// </summary>
        /// <param name="aObject">CLOrder to be mapped to a bean object.</param>
        /// <returns><code>OrderBean</code> containing mapped information.</returns>
        internal static OrderBean ToBean(CLOrder aObject)
        {
            // Same logging bracket as FromBean. Trace lines from the two directions differ only in
            // the Error message text written on failure.
            if (log.IsInfoEnabled)
            {
                // Written before the initializer, so any Error entry logged for this call comes
                // after it.
                log.Info("Method Start");
            }
            // The try covers the initializer, so exceptions from the nested ToBean and ToBeans
            // calls are logged here as well.
            try
            {
                // Mirrors the FromBean initializer: each CLOrder property is written to the bean
                // field of the same name, with the first letter in lower case wherever the bean
                // uses lower case. Collections (acknowledgements, commissionable agents,
                // commissionable sales persons, header comments and line items) go through the
                // plural ToBeans of their mappers. Single nested objects go through ToBean, with
                // CLUserLiteMapper serving all six user fields and CLAddressMapper all three
                // addresses. Assignments run top to bottom after the OrderBean constructor, so a
                // throw from any mapper means no bean is returned.
                return new OrderBean()
                {
                    acknowledgements = CLOrderAcknowledgementMapper.ToBeans(aObject.Acknowledgements),
                    active = aObject.Active,
                    addressChangeRequestStatus = aObject.AddressChangeRequestStatus,
                    agent = CLAgentLiteMapper.ToBean(aObject.Agent),
                    agentContact = aObject.AgentContact,
                    AI = aObject.AI,
                    alternateAddress = CLAddressMapper.ToBean(aObject.AlternateAddress),
                    alternateName1 = aObject.AlternateName1,
                    alternateName2 = aObject.AlternateName2,
                    application = aObject.Application,
                    approvalStatusCode = aObject.ApprovalStatusCode,
                    autoApproval = aObject.AutoApproval,
                    canadianPST = aObject.CanadianPST,
                    cancelBackOrder = aObject.CancelBackOrder,
                    cancelByDate = aObject.CancelByDate,
                    canRemoveSnapshot = aObject.CanRemoveSnapshot,
                    carrierID = aObject.CarrierID,
                    CFPONumber = aObject.CFPONumber,
                    changedOrderTotal = aObject.ChangedOrderTotal,
                    changeRequestStatus = aObject.ChangeRequestStatus,
                    channel = aObject.Channel,
                    commissionableAgents = CLCommissionableAgentMapper.ToBeans(aObject.CommissionableAgents),
                    commissionableSalesPersons = CLCommissionableSalesPersonMapper.ToBeans(aObject.CommissionableSalesPersons),
                    contractorNationalAccount = CLContractorNationalAccountMapper.ToBean(aObject.ContractorNationalAccount),
                    cooperOrderNumber = aObject.CooperOrderNumber,
                    cooperQuoteNumber = aObject.CooperQuoteNumber,
                    countryCode = aObject.CountryCode,
                    createdBy = CLUserLiteMapper.ToBean(aObject.CreatedBy),
                    creationDate = aObject.CreationDate,
                    creditVerificationNumber = aObject.CreditVerificationNumber,
                    currencyCode = aObject.CurrencyCode,
                    customerTotalAmount = aObject.CustomerTotalAmount,
                    deliveryContact = aObject.DeliveryContact,
                    deliveryContactPhone = aObject.DeliveryContactPhone,
                    distributor = CLCustomerMapper.ToBean(aObject.Distributor),
                    distributorContact = aObject.DistributorContact,
                    division = aObject.Division,
                    dodgeNumber = aObject.DodgeNumber,
                    doNotShipBeforeShipDate = aObject.DoNotShipBeforeShipDate,
                    drawingGenerated = aObject.DrawingGenerated,
                    email1 = aObject.Email1,
                    email2 = aObject.Email2,
                    expirationDate = aObject.ExpirationDate,
                    factoryCommitedDate = aObject.FactoryCommitedDate,
                    faxed = aObject.Faxed,
                    faxImage = aObject.FaxImage,
                    faxPath = aObject.FaxPath,
                    freightAccount = aObject.FreightAccount,
                    freightTerm = aObject.FreightTerm,
                    groupByBrand = aObject.GroupByBrand,
                    groupByGroupCode = aObject.GroupByGroupCode,
                    groupByLineDesign = aObject.GroupByLineDesign,
                    groupByManufacturer = aObject.GroupByManufacturer,
                    groupByType = aObject.GroupByType,
                    headerComments = CLOrderHeaderCommentMapper.ToBeans(aObject.HeaderComments),
                    isOrderSnapshotCreatedyByAgent = aObject.IsOrderSnapshotCreatedyByAgent,
                    isTemplate = aObject.IsTemplate,
                    lastAcknowledgementNumber = aObject.LastAcknowledgementNumber,
                    lostOpportunityComments = aObject.LostOpportunityComments,
                    lotInvoiced = aObject.LotInvoiced,
                    lotPriced = aObject.LotPriced,
                    manufacturer = CLManufacturerLiteMapper.ToBean(aObject.Manufacturer),
                    miscellaneousCharge = aObject.MiscellaneousCharge,
                    miscellaneousChargeCode = CLGLCodeMapper.ToBean(aObject.MiscellaneousChargeCode),
                    modificationDate = aObject.ModificationDate,
                    modifiedBy = CLUserLiteMapper.ToBean(aObject.ModifiedBy),
                    nationalAccount = CLNationalAccountMapper.ToBean(aObject.NationalAccount),
                    orderCUDCode = aObject.OrderCUDCode,
                    orderLineItems = CLOrderLineItemMapper.ToBeans(aObject.OrderLineItems),
                    orderNumber = aObject.OrderNumber,
                    orderReason = CLGLCodeMapper.ToBean(aObject.OrderReason),
                    orderRevision = aObject.OrderRevision,
                    orderSnapshot = aObject.OrderSnapshot,
                    orderSource = aObject.OrderSource,
                    orderStatusCode = aObject.OrderStatusCode,
                    orderStatusDate = aObject.OrderStatusDate,
                    orderTotalChgReqStatus = aObject.OrderTotalChgReqStatus,
                    orderTypeCode = aObject.OrderTypeCode,
                    packageGenerated = aObject.PackageGenerated,
                    PHAApproval = aObject.PHAApproval,
                    PHAComplete = aObject.PHAComplete,
                    PODate = aObject.PODate,
                    PONumber = aObject.PONumber,
                    priceGuideLineTotal = CLPriceGuidelineTotalsMapper.ToBean(aObject.PriceGuideLineTotal),
                    priceLastApprovedBy = CLUserLiteMapper.ToBean(aObject.PriceLastApprovedBy),
                    priceTotal1 = CLPriceTotalMapper.ToBean(aObject.PriceTotal1),
                    productLastApprovedBy = CLUserLiteMapper.ToBean(aObject.ProductLastApprovedBy),
                    projectCity = aObject.ProjectCity,
                    projectCountry = aObject.ProjectCountry,
                    projectName = aObject.ProjectName,
                    projectNumber = aObject.ProjectNumber,
                    projectStateCode = aObject.ProjectStateCode,
                    promoChangeRequestStatus = aObject.PromoChangeRequestStatus,
                    promotion = CLPromotionMapper.ToBean(aObject.Promotion),
                    PSUpdateDate = aObject.PSUpdateDate,
                    PSUser = CLUserLiteMapper.ToBean(aObject.PSUser),
                    QSSRUpdateDate = aObject.QSSRUpdateDate,
                    QSSRUser = CLUserLiteMapper.ToBean(aObject.QSSRUser),
                    quoteNumber = aObject.QuoteNumber,
                    quoteUID = aObject.QuoteUID,
                    requestedDeliveryDate = aObject.RequestedDeliveryDate,
                    requestedShipDate = aObject.RequestedShipDate,
                    salesGroup = aObject.SalesGroup,
                    salesOffice = aObject.SalesOffice,
                    salesOrganization = aObject.SalesOrganization,
                    SAPIDOCNumber = aObject.SAPIDOCNumber,
                    SAPOrderNumber = aObject.SAPOrderNumber,
                    SAPTransactionID = aObject.SAPTransactionID,
                    saved = aObject.Saved,
                    shipCompleteOnly = aObject.ShipCompleteOnly,
                    shipDateChangeRequestStatus = aObject.ShipDateChangeRequestStatus,
                    shipFrom = CLDistributionCenterMapper.ToBean(aObject.ShipFrom),
                    shippingChangeRequestStatus = aObject.ShippingChangeRequestStatus,
                    shippingCondition = aObject.ShippingCondition,
                    shipToAddress = CLAddressMapper.ToBean(aObject.ShipToAddress),
                    shipToName1 = aObject.ShipToName1,
                    shipToName2 = aObject.ShipToName2,
                    shipToSelectionCode = aObject.ShipToSelectionCode,
                    showPrices = aObject.ShowPrices,
                    signature = aObject.Signature,
                    specialConsideration = aObject.SpecialConsideration,
                    specialCreditTerms = CLSpecialCreditTermsMapper.ToBean(aObject.SpecialCreditTerms),
                    specialHandlingCode = aObject.SpecialHandlingCode,
                    specificationNumber = aObject.SpecificationNumber,
                    statusCode = aObject.StatusCode,
                    submissionDate = aObject.SubmissionDate,
                    territory = CLTerritoryMapper.ToBean(aObject.Territory),
                    thirdPartyAccount = aObject.ThirdPartyAccount,
                    thirdPartyAddress = CLAddressMapper.ToBean(aObject.ThirdPartyAddress),
                    thirdPartyContact = aObject.ThirdPartyContact,
                    thirdPartyName = aObject.ThirdPartyName,
                    thirdPartyPhoneNumber = aObject.ThirdPartyPhoneNumber,
                    type = aObject.Type,
                    UID = aObject.UID,
                    updateableBy = CLSalesOrganizationLiteMapper.ToBean(aObject.UpdateableBy),
                    USTaxPercent = aObject.USTaxPercent
                };
            }
            catch (Exception ex)
            {
                // Uses a different message from the catch in FromBean, which tells the two
                // directions apart in the Error log. The exception is passed so its stack trace is
                // recorded.
                log.Error("Error creating bean", ex);
                // Rethrows the exception unchanged, keeping its original stack trace. The only
                // results ToBean produces are a newly built OrderBean or this exception.
                throw;
            }
            finally
            {
                // Runs after success and after the rethrow alike, closing the start line written
                // at the top of ToBean.
                if (log.IsInfoEnabled)
                {
                    // Paired with the start line above, so one ToBean call always yields both
                    // lines when Info is enabled.
                    log.Info("Method End");
                }
            }
        }


        #region Internal Fields
        /// <summary>
        /// Static readonly, so the logger is created once, when the type is initialised, before the
        /// first FromBean or ToBean call runs. Inside a static field initializer, GetCurrentMethod
        /// returns the type initializer, whose DeclaringType is CLOrderMapper. The logger is
        /// therefore named after this class, and log4net configuration for that name controls
        /// whether the Info start and end lines appear.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
    }
}
