/*
 * Converts a quote both ways between the generated service-bridge QuoteBean and the CLQuote domain
 * object, using two static methods. Each method builds its target in a single object initializer.
 * Plain values pass straight across to the member of matching name. Each nested object or
 * collection goes to its own mapper's FromBean/FromBeans or ToBean/ToBeans, so converting one
 * quote fans out into its project, line items, comments, users and price totals. Both methods
 * share one static logger, write Info entries at start and end, and log then rethrow any exception
 * raised while mapping.
 */
using System;
using System.Reflection;

using log4net;

using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Project;

using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;

using Dallatia.Electrical.Lighting.FlashPro.Objects.Common;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Project;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Quote;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Quote {
    /// <summary>
    /// All members are static, and the logger is the only field. Callers use CLQuoteMapper.FromBean
    /// or CLQuoteMapper.ToBean with no setup. The class is internal, so only code in this assembly
    /// can reach it. The two initializers name the same members in the same order. A member added
    /// on one side needs the matching line on the other, or a round trip from bean to object and
    /// back will drop it.
    /// </summary>
    internal class CLQuoteMapper {

        #region Private Members

        /// <summary>
        /// This static field initializer runs inside the type initializer, so
        /// GetCurrentMethod().DeclaringType resolves to CLQuoteMapper. The logger is therefore
        /// named after this class's full name, and log4net configuration can raise or silence this
        /// mapper's output by that name without touching other mappers.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(
            MethodBase.GetCurrentMethod().DeclaringType
        );

        #endregion // Private Members

        #region Static Methods

        /// <summary>
        /// Returns null when aBean is null. Otherwise it returns a new CLQuote whose nested members
        /// hold whatever the nested mappers return for the matching bean members. This method does
        /// not check those results, so an empty bean member ends up as whatever its mapper gives
        /// back for it.
        /// </summary>
        internal static CLQuote FromBean(QuoteBean aBean) {
            // The IsInfoEnabled guard skips the Info call entirely when that level is off. When it
            // is on, the start entry and the end entry written in finally bracket the whole
            // mapping, so any entries made during the nested mapper calls appear between them.
            if (log.IsInfoEnabled) {
                log.Info("Method Start");
            }

            // The try spans the whole initializer. A failure in any property read or any nested
            // mapper call, such as the project or line-item mapping, lands in the single catch
            // below.
            try {
                // Only the bean itself is checked for null. Its members, such as aBean.agent or
                // aBean.quoteLineItems, go to their mappers unchecked, so null handling for those
                // is whatever those mappers do.
                if (aBean != null) {
                        // The object initializer first constructs the CLQuote, then assigns
                        // members from top to bottom. If a nested mapper throws partway, for
                        // example at QuoteLineItems, the half-filled CLQuote is discarded and the
                        // exception goes to the catch, so a caller never receives a partly mapped
                        // quote. Bean members use lower camel case and map to PascalCase
                        // properties. Acronym-named members such as AI, HFR, PHAApproval, QSSRUser
                        // and UID keep the same spelling on both sides.
                        return new CLQuote {
                            Active
                                = aBean.active,
                            Agent
                                = CLAgentLiteMapper.FromBean(aBean.agent),
                            AgentContact
                                = aBean.agentContact,
                            AI
                                = aBean.AI,
                            Application
                                = aBean.application,
                            ApprovalStatusCode
                                = aBean.approvalStatusCode,
                            AutoApproval
                                = aBean.autoApproval,
                            CFPONumber
                                = aBean.CFPONumber,
                            Channel
                                = aBean.channel,
                            CommissionableAgents
                                = CLCommissionableAgentMapper.FromBeans(aBean.commissionableAgents),
                            CommissionableSalesPersons
                                = CLCommissionableSalesPersonMapper.FromBeans(aBean.commissionableSalesPersons),
                            Contractor
                                = CLCustomerMapper.FromBean(aBean.contractor),
                            ContractorContact
                                = aBean.contractorContact,
                            ContractorNationalAccount
                                = CLContractorNationalAccountMapper.FromBean(aBean.contractorNationalAccount),
                            ConvertedToOrder
                                = aBean.convertedToOrder,
                            CountryCode
                                = aBean.countryCode,
                            CreatedBy
                                = CLUserLiteMapper.FromBean(aBean.createdBy),
                            CreationDate
                                = aBean.creationDate,
                            CurrencyCode
                                = aBean.currencyCode,
                            Distributor
                                = CLCustomerMapper.FromBean(aBean.distributor),
                            DistributorContact
                                = aBean.distributorContact,
                            Division
                                = aBean.division,
                            DodgeNumber
                                = aBean.dodgeNumber,
                            DrawingGenerated
                                = aBean.drawingGenerated,
                            ExpirationDate
                                = aBean.expirationDate,
                            Faxed
                                = aBean.faxed,
                            GroupByBrand
                                = aBean.groupByBrand,
                            GroupByGroupCode
                                = aBean.groupByGroupCode,
                            GroupByLineDesign
                                = aBean.groupByLineDesign,
                            GroupByManufacturer
                                = aBean.groupByManufacturer,
                            GroupByType
                                = aBean.groupByType,
                            HFR
                                = aBean.HFR,
                            HFRCommitted
                                = aBean.HFRCommitted,
                            HFREstReleaseDate
                                = aBean.HFREstReleaseDate,
                            HFRPONumber
                                = aBean.HFRPONumber,
                            HFRShipToAddress
                                = CLAddressMapper.FromBean(aBean.HFRShipToAddress),
                            HFRShipToName1
                                = aBean.HFRShipToName1,
                            HFRShipToName2
                                = aBean.HFRShipToName2,
                            IsTemplate
                                = aBean.isTemplate,
                            LastProposalNumber
                                = aBean.lastProposalNumber,
                            LotPriced
                                = aBean.lotPriced,
                            ModificationDate
                                = aBean.modificationDate,
                            ModifiedBy
                                = CLUserLiteMapper.FromBean(aBean.modifiedBy),
                            PackageGenerated
                                = aBean.packageGenerated,
                            PHAApproval
                                = aBean.PHAApproval,
                            PHAComplete
                                = aBean.PHAComplete,
                            PriceGuideLineTotal
                                = CLPriceGuidelineTotalsMapper.FromBean(aBean.priceGuideLineTotal),
                            PriceLastApprovedBy
                                = CLUserLiteMapper.FromBean(aBean.priceLastApprovedBy),
                            PriceTotal1
                                = CLPriceTotalMapper.FromBean(aBean.priceTotal1),
                            PriceTotal2 
                                = CLPriceTotalMapper.FromBean(aBean.priceTotal2),
                            PriceTotal3 
                                = CLPriceTotalMapper.FromBean(aBean.priceTotal3),
                            ProductLastApprovedBy
                                = CLUserLiteMapper.FromBean(aBean.productLastApprovedBy),
                            Project
                                = CLProjectMapper.FromBean(aBean.project),
                            PSUpdateDate
                                = aBean.PSUpdateDate,
                            PSUser
                                = CLUserLiteMapper.FromBean(aBean.PSUser),
                            QSSRUpdateDate
                                = aBean.QSSRUpdateDate,
                            QSSRUser
                                = CLUserLiteMapper.FromBean(aBean.QSSRUser),
                            QuoteComments
                                = CLQuoteHeaderCommentMapper.FromBeans(aBean.quoteComments),
                            QuoteLineItems
                                = CLQuoteLineItemMapper.FromBeans(aBean.quoteLineItems),
                            QuoteNumber
                                = aBean.quoteNumber,
                            QuoteRevision
                                = aBean.quoteRevision,
                            QuoteStatusCode
                                = aBean.quoteStatusCode,
                            QuoteStatusDate
                                = aBean.quoteStatusDate,
                            SalesGroup
                                = aBean.salesGroup,
                            SalesOffice
                                = aBean.salesOffice,
                            SalesOrganization
                                = aBean.salesOrganization,
                            Saved
                                = aBean.saved,
                            ShowPrices
                                = aBean.showPrices,
                            Signature
                                = aBean.signature,
                            SourceSystem
                                = aBean.sourceSystem,
                            SpecialHandlingCode
                                = aBean.specialHandlingCode,
                            StatusCode
                                = aBean.statusCode,
                            Type
                                = aBean.type,
                            UID
                                = aBean.UID,
                            UpdateableBy
                                = CLSalesOrganizationLiteMapper.FromBean(aBean.updateableBy)
                        };
                }
                else {
                    // Null in gives null out, so a caller mapping an optional quote gets null back
                    // rather than an empty CLQuote. The finally block still writes the end entry
                    // on this path.
                    return null;
                }
            }
            catch (Exception ex) {
                // The Error call has no level guard, so it is written whenever Error logging is
                // enabled. The exception object is passed along so its details reach the log. The
                // message "reading bean" tells this direction apart from ToBean's "creating bean".
                log.Error("Error reading bean", ex);
                // A bare throw rethrows the same exception object with its original stack trace
                // intact. Callers therefore see the exact type and the nested mapper frame where
                // the failure began, not a new exception raised here.
                throw;
            }
            finally {
                // The finally block runs after the return value has been built, or after the
                // rethrow. "Method End" is therefore logged on all three exits: mapped quote, null
                // result and failure.
                if (log.IsInfoEnabled) {
                    log.Info("Method End");
                }
            }
        }

        /// <summary>
        /// Builds a QuoteBean from a CLQuote, mirroring FromBean member for member. Unlike
        /// FromBean, it has no null branch. A null aObject throws NullReferenceException when
        /// aObject.Active is read, and the catch logs that as "Error creating bean" and rethrows
        /// it. Callers that can hold a null quote must check before calling.
        /// </summary>
        internal static QuoteBean ToBean(CLQuote aObject) {
            // This uses the same guarded start entry as FromBean, so both directions appear in the
            // log under one logger name with identical start and end text. Only the error message
            // shows which direction failed.
            if (log.IsInfoEnabled) {
                log.Info("Method Start");
            }

            // The try wraps the whole initializer, just as in FromBean. Any property read on
            // aObject or any nested ToBean/ToBeans call that throws ends up in the catch below.
            try {
                // Members are assigned in the listed order, with plain values copied straight
                // across and nested objects and collections sent to the matching mapper's ToBean
                // or ToBeans. If one of those calls throws, the partly built QuoteBean is dropped
                // and nothing is returned. For example, if CLProjectMapper.ToBean fails, every
                // member listed after project stays unassigned on a bean the caller never sees.
                return new QuoteBean {
                    active
                        = aObject.Active,
                    agent
                        = CLAgentLiteMapper.ToBean(aObject.Agent),
                    agentContact
                        = aObject.AgentContact,
                    AI
                        = aObject.AI,
                    application
                        = aObject.Application,
                    approvalStatusCode
                        = aObject.ApprovalStatusCode,
                    autoApproval
                        = aObject.AutoApproval,
                    CFPONumber
                        = aObject.CFPONumber,
                    channel
                        = aObject.Channel,
                    commissionableAgents
                        = CLCommissionableAgentMapper.ToBeans(aObject.CommissionableAgents),
                    commissionableSalesPersons
                        = CLCommissionableSalesPersonMapper.ToBeans(aObject.CommissionableSalesPersons),
                    contractor
                        = CLCustomerMapper.ToBean(aObject.Contractor),
                    contractorContact
                        = aObject.ContractorContact,
                    contractorNationalAccount
                        = CLContractorNationalAccountMapper.ToBean(aObject.ContractorNationalAccount),
                    convertedToOrder
                        = aObject.ConvertedToOrder,
                    countryCode
                        = aObject.CountryCode,
                    createdBy
                        = CLUserLiteMapper.ToBean(aObject.CreatedBy),
                    creationDate
                        = aObject.CreationDate,
                    currencyCode
                        = aObject.CurrencyCode,
                    distributor
                        = CLCustomerMapper.ToBean(aObject.Distributor),
                    distributorContact
                        = aObject.DistributorContact,
                    division
                        = aObject.Division,
                    dodgeNumber
                        = aObject.DodgeNumber,
                    drawingGenerated
                        = aObject.DrawingGenerated,
                    expirationDate
                        = aObject.ExpirationDate,
                    faxed
                        = aObject.Faxed,
                    groupByBrand
                        = aObject.GroupByBrand,
                    groupByGroupCode
                        = aObject.GroupByGroupCode,
                    groupByLineDesign
                        = aObject.GroupByLineDesign,
                    groupByManufacturer
                        = aObject.GroupByManufacturer,
                    groupByType
                        = aObject.GroupByType,
                    HFR
                        = aObject.HFR,
                    HFRCommitted
                        = aObject.HFRCommitted,
                    HFREstReleaseDate
                        = aObject.HFREstReleaseDate,
                    HFRPONumber
                        = aObject.HFRPONumber,
                    HFRShipToAddress
                        = CLAddressMapper.ToBean(aObject.HFRShipToAddress),
                    HFRShipToName1
                        = aObject.HFRShipToName1,
                    HFRShipToName2
                        = aObject.HFRShipToName2,
                    isTemplate
                        = aObject.IsTemplate,
                    lastProposalNumber
                        = aObject.LastProposalNumber,
                    lotPriced
                        = aObject.LotPriced,
                    modificationDate
                        = aObject.ModificationDate,
                    modifiedBy
                        = CLUserLiteMapper.ToBean(aObject.ModifiedBy),
                    packageGenerated
                        = aObject.PackageGenerated,
                    PHAApproval
                        = aObject.PHAApproval,
                    PHAComplete
                        = aObject.PHAComplete,
                    priceGuideLineTotal
                        = CLPriceGuidelineTotalsMapper.ToBean(aObject.PriceGuideLineTotal),
                    priceLastApprovedBy
                        = CLUserLiteMapper.ToBean(aObject.PriceLastApprovedBy),
                    priceTotal1
                        = CLPriceTotalMapper.ToBean(aObject.PriceTotal1),
                    priceTotal2
                        = CLPriceTotalMapper.ToBean(aObject.PriceTotal2),
                    priceTotal3
                        = CLPriceTotalMapper.ToBean(aObject.PriceTotal3),
                    productLastApprovedBy
                        = CLUserLiteMapper.ToBean(aObject.ProductLastApprovedBy),
                    project
                        = CLProjectMapper.ToBean(aObject.Project),
                    PSUpdateDate
                        = aObject.PSUpdateDate,
                    PSUser
                        = CLUserLiteMapper.ToBean(aObject.PSUser),
                    QSSRUpdateDate
                        = aObject.QSSRUpdateDate,
                    QSSRUser
                        = CLUserLiteMapper.ToBean(aObject.QSSRUser),
                    quoteComments
                        = CLQuoteHeaderCommentMapper.ToBeans(aObject.QuoteComments),
                    quoteLineItems
                        = CLQuoteLineItemMapper.ToBeans(aObject.QuoteLineItems),
                    quoteNumber
                        = aObject.QuoteNumber,
                    quoteRevision
                        = aObject.QuoteRevision,
                    quoteStatusCode
                        = aObject.QuoteStatusCode,
                    quoteStatusDate
                        = aObject.QuoteStatusDate,
                    salesGroup
                        = aObject.SalesGroup,
                    salesOffice
                        = aObject.SalesOffice,
                    salesOrganization
                        = aObject.SalesOrganization,
                    saved
                        = aObject.Saved,
                    showPrices
                        = aObject.ShowPrices,
                    signature
                        = aObject.Signature,
                    sourceSystem
                        = aObject.SourceSystem,
                    specialHandlingCode
                        = aObject.SpecialHandlingCode,
                    statusCode
                        = aObject.StatusCode,
                    type
                        = aObject.Type,
                    UID
                        = aObject.UID,
                    updateableBy
                        = CLSalesOrganizationLiteMapper.ToBean(aObject.UpdateableBy)
                };
            }
            catch (Exception ex) {
                // This logs the exception with its details under the "creating bean" message. The
                // exception may come from a null aObject, a property getter or any nested mapper
                // in the initializer.
                log.Error("Error creating bean", ex);
                // A bare throw passes the original exception and stack trace on unchanged. A
                // caller catching it sees the real source of the failure, and this method leaves
                // no partial result behind.
                throw;
            }
            finally {
                // The finally block runs on both the success and failure paths, so every start
                // entry from this method is matched by an end entry, even when the mapping throws.
                if (log.IsInfoEnabled) {
                    log.Info("Method End");
                }
            }
        }

        #endregion // Static Methods
    }
}
