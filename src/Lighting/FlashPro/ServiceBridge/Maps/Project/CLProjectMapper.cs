/*
 * Converts a project between the service's generated ProjectBean and the CLProject object in both
 * directions, one field at a time. Plain fields are assigned as they are, while nested objects and
 * lists are passed to sibling mapper classes through their FromBean/FromBeans and ToBean/ToBeans
 * methods. Both methods log start and end at info level, log any exception at error level and
 * rethrow it. FromBean returns null for a null bean, so optional sub-beans can be passed straight
 * through.
 */
using System;
using System.Reflection;

using log4net;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Project;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Project;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Project
{
    /// <summary>
    /// Mapper method to map Project
    /// </summary>
    internal class CLProjectMapper
    {
        /// <summary>
        /// Variable for logging
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Method to map bean to object
        /// </summary>
        internal static CLProject FromBean(ProjectBean aBean)
        {
            // The IsInfoEnabled guard skips the Info call when info logging is off; the matching
            // "Method End" in the finally block brackets every call in the log.
            if (log.IsInfoEnabled)
            {
                log.Info("Method Start");
            }
            // The finally block below runs on all three exits: a normal return, the null return
            // and a rethrown exception, so "Method End" is always logged when info logging is on.
            try
            {
                // A null bean gives a null CLProject rather than an exception, so a caller can map
                // an absent project without checking first.
                if (aBean != null)
                {
                    // A new CLProject is built on each call and filled field by field; no instance
                    // is cached or shared between calls.
                    CLProject lProject = new CLProject();
                    // Fields assigned directly like this one get no conversion or validation here,
                    // so values reach the object just as the bean holds them.
                    lProject.Active = aBean.active;
                    // Nested beans go through their own mapper; what comes back for a null
                    // sub-bean depends on that mapper, not on this method.
                    lProject.Agent = CLAgentLiteMapper.FromBean(aBean.agent);
                    lProject.AgentContact = aBean.agentContact;
                    lProject.AI = aBean.AI;
                    lProject.Application = aBean.application;
                    lProject.ApplicationNumber = aBean.applicationNumber;
                    lProject.ApplicationRequested = aBean.applicationRequested;
                    lProject.ApprovalStatusCode = aBean.approvalStatusCode;
                    lProject.AutoApproval = aBean.autoApproval;
                    lProject.BidDate = aBean.bidDate;
                    lProject.CFPONumber = aBean.CFPONumber;
                    lProject.Channel = aBean.channel;
                    // Lists use the FromBeans variants, which map the whole collection in one
                    // call.
                    lProject.CommissionableAgents = CLCommissionableAgentMapper.FromBeans(aBean.commissionableAgents);
                    lProject.CommissionableSalesPersons = CLCommissionableSalesPersonMapper.FromBeans(aBean.commissionableSalesPersons);
                    lProject.ContractorNationalAccount = CLContractorNationalAccountMapper.FromBean(aBean.contractorNationalAccount);
                    lProject.CountryCode = aBean.countryCode;
                    // CLUserLiteMapper maps six user references in this method: CreatedBy,
                    // ModifiedBy, PriceLastApprovedBy, ProductLastApprovedBy, PSUser and QSSRUser.
                    lProject.CreatedBy = CLUserLiteMapper.FromBean(aBean.createdBy);
                    lProject.CreationDate = aBean.creationDate;
                    lProject.CurrencyCode = aBean.currencyCode;
                    lProject.Division = aBean.division;
                    lProject.DocumentationIssuedDate = aBean.documentationIssuedDate;
                    lProject.DocumentationRecipient = aBean.documentationRecipient;
                    lProject.DodgeNumber = aBean.dodgeNumber;
                    lProject.DrawingGenerated = aBean.drawingGenerated;
                    lProject.ExpirationDate = aBean.expirationDate;
                    lProject.Faxed = aBean.faxed;
                    lProject.GroupByBrand = aBean.groupByBrand;
                    lProject.GroupByGroupCode = aBean.groupByGroupCode;
                    lProject.GroupByLineDesign = aBean.groupByLineDesign;
                    lProject.GroupByManufacturer = aBean.groupByManufacturer;
                    lProject.GroupByType = aBean.groupByType;
                    lProject.IsTemplate = aBean.isTemplate;
                    // The property is spelled LostOpportUnityComments while the bean field is
                    // lostOpportunityComments; ToBean uses the same pairing, so both must be
                    // renamed together.
                    lProject.LostOpportUnityComments = aBean.lostOpportunityComments;
                    lProject.LotPriced = aBean.lotPriced;
                    lProject.ModificationDate = aBean.modificationDate;
                    lProject.ModifiedBy = CLUserLiteMapper.FromBean(aBean.modifiedBy);
                    lProject.NationalAccount = CLNationalAccountMapper.FromBean(aBean.nationalAccount);
                    lProject.PackageGenerated = aBean.packageGenerated;
                    lProject.PHAApproval = aBean.PHAApproval;
                    lProject.PHAComplete = aBean.PHAComplete;
                    lProject.PriceGuideLineTotal = CLPriceGuidelineTotalsMapper.FromBean(aBean.priceGuideLineTotal);
                    lProject.PriceLastApprovedBy = CLUserLiteMapper.FromBean(aBean.priceLastApprovedBy);
                    // The three price totals are mapped separately with the same mapper, keeping
                    // their numbering: priceTotal1 goes to PriceTotal1, and so on up to 3.
                    lProject.PriceTotal1 = CLPriceTotalMapper.FromBean(aBean.priceTotal1);
                    lProject.PriceTotal2 = CLPriceTotalMapper.FromBean(aBean.priceTotal2);
                    lProject.PriceTotal3 = CLPriceTotalMapper.FromBean(aBean.priceTotal3);
                    lProject.ProductLastApprovedBy = CLUserLiteMapper.FromBean(aBean.productLastApprovedBy);
                    lProject.ProjectCity = aBean.projectCity;
                    lProject.ProjectComments = CLProjectHeaderCommentMapper.FromBeans(aBean.projectComments);
                    lProject.ProjectCountry = aBean.projectCountry;
                    lProject.ProjectCustomers = CLProjectCustomerMapper.FromBeans(aBean.projectCustomers);
                    // Line items are mapped through their own mapper as a collection, like
                    // comments and customers above.
                    lProject.ProjectLineItems = CLProjectLineItemMapper.FromBeans(aBean.projectLineItems);
                    lProject.ProjectName = aBean.projectName;
                    lProject.ProjectNumber = aBean.projectNumber;
                    lProject.ProjectStateCode = aBean.projectStateCode;
                    lProject.ProjectStatusCode = aBean.projectStatusCode;
                    lProject.ProjectStatusDate = aBean.projectStatusDate;
                    lProject.PSUpdateDate = aBean.PSUpdateDate;
                    lProject.PSUser = CLUserLiteMapper.FromBean(aBean.PSUser);
                    lProject.QSSRUpdateDate = aBean.QSSRUpdateDate;
                    lProject.QSSRUser = CLUserLiteMapper.FromBean(aBean.QSSRUser);
                    lProject.SalesGroup = aBean.salesGroup;
                    lProject.SalesOffice = aBean.salesOffice;
                    lProject.SalesOrganization = aBean.salesOrganization;
                    lProject.Saved = aBean.saved;
                    lProject.Signature = aBean.signature;
                    lProject.SourceSystem = aBean.sourceSystem;
                    lProject.SpecificationNumber = aBean.specificationNumber;
                    lProject.SpecificationStatusCode = aBean.specificationStatusCode;
                    lProject.SpecificationStatusDate = aBean.specificationStatusDate;
                    lProject.StatusCode = aBean.statusCode;
                    lProject.Territory = aBean.territory;
                    lProject.Type = aBean.type;
                    lProject.UID = aBean.UID;
                    // The last field, updateableBy, is mapped with the sales organization lite
                    // mapper, so every assignment above has run before the object is returned.
                    lProject.UpdateableBy = CLSalesOrganizationLiteMapper.FromBean(aBean.updateableBy);
                    // The fully filled object is returned only if no mapper threw; a failure
                    // partway leaves no partly built object visible to the caller.
                    return lProject;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                // The exception is logged with its details before the rethrow, so an error from a
                // nested mapper is recorded here as well.
                log.Error("Error reading bean", e);
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see where in the nested mappers it began.
                throw;
            }
            finally
            {
                // Runs after the return value is set or the exception is rethrown, so the end
                // message follows the error message on failure.
                if (log.IsInfoEnabled)
                {
                    log.Info("Method End");
                }
            }
        }

        /// <summary>
        /// Method to map object to bean
        /// </summary>
        internal static ProjectBean ToBean(CLProject aObject)
        {
            // ToBean uses the same logging bracket as FromBean, so both directions look alike in
            // the log.
            if (log.IsInfoEnabled)
            {
                log.Info("Method Start");
            }
            try
            {
                ProjectBean lProject;

                // A new ProjectBean is created for each call; the bean then receives every field
                // that FromBean reads, in the same order.
                lProject = new ProjectBean();
                // Each assignment mirrors a line in FromBean; a field added to one direction and
                // not the other would be lost when a project is mapped back and forth.
                lProject.active = aObject.Active;
                // Nested objects go back through the ToBean method of the same mapper FromBean
                // used, keeping each sub-object's conversion in one class.
                lProject.agent = CLAgentLiteMapper.ToBean(aObject.Agent);
                lProject.agentContact = aObject.AgentContact;
                lProject.AI = aObject.AI;
                lProject.application = aObject.Application;
                lProject.applicationNumber = aObject.ApplicationNumber;
                lProject.applicationRequested = aObject.ApplicationRequested;
                lProject.approvalStatusCode = aObject.ApprovalStatusCode;
                lProject.autoApproval = aObject.AutoApproval;
                lProject.bidDate = aObject.BidDate;
                lProject.CFPONumber = aObject.CFPONumber;
                lProject.channel = aObject.Channel;
                // Lists use the ToBeans variants, the counterparts of the FromBeans calls in
                // FromBean.
                lProject.commissionableAgents = CLCommissionableAgentMapper.ToBeans(aObject.CommissionableAgents);
                lProject.commissionableSalesPersons = CLCommissionableSalesPersonMapper.ToBeans(aObject.CommissionableSalesPersons);
                lProject.contractorNationalAccount = CLContractorNationalAccountMapper.ToBean(aObject.ContractorNationalAccount);
                lProject.countryCode = aObject.CountryCode;
                // The same user lite mapper turns all six user references back into beans.
                lProject.createdBy = CLUserLiteMapper.ToBean(aObject.CreatedBy);
                lProject.creationDate = aObject.CreationDate;
                lProject.currencyCode = aObject.CurrencyCode;
                lProject.division = aObject.Division;
                lProject.documentationIssuedDate = aObject.DocumentationIssuedDate;
                lProject.documentationRecipient = aObject.DocumentationRecipient;
                lProject.dodgeNumber = aObject.DodgeNumber;
                lProject.drawingGenerated = aObject.DrawingGenerated;
                lProject.expirationDate = aObject.ExpirationDate;
                lProject.faxed = aObject.Faxed;
                lProject.groupByBrand = aObject.GroupByBrand;
                lProject.groupByGroupCode = aObject.GroupByGroupCode;
                lProject.groupByLineDesign = aObject.GroupByLineDesign;
                lProject.groupByManufacturer = aObject.GroupByManufacturer;
                lProject.groupByType = aObject.GroupByType;
                lProject.isTemplate = aObject.IsTemplate;
                lProject.lostOpportunityComments = aObject.LostOpportUnityComments;
                lProject.lotPriced = aObject.LotPriced;
                lProject.modificationDate = aObject.ModificationDate;
                lProject.modifiedBy = CLUserLiteMapper.ToBean(aObject.ModifiedBy);
                lProject.nationalAccount = CLNationalAccountMapper.ToBean(aObject.NationalAccount);
                lProject.packageGenerated = aObject.PackageGenerated;
                lProject.PHAApproval = aObject.PHAApproval;
                lProject.PHAComplete = aObject.PHAComplete;
                lProject.priceGuideLineTotal = CLPriceGuidelineTotalsMapper.ToBean(aObject.PriceGuideLineTotal);
                lProject.priceLastApprovedBy = CLUserLiteMapper.ToBean(aObject.PriceLastApprovedBy);
                // The three price totals are written back in the same numbered pairing that
                // FromBean reads.
                lProject.priceTotal1 = CLPriceTotalMapper.ToBean(aObject.PriceTotal1);
                lProject.priceTotal2 = CLPriceTotalMapper.ToBean(aObject.PriceTotal2);
                lProject.priceTotal3 = CLPriceTotalMapper.ToBean(aObject.PriceTotal3);
                lProject.productLastApprovedBy = CLUserLiteMapper.ToBean(aObject.ProductLastApprovedBy);
                lProject.projectCity = aObject.ProjectCity;
                lProject.projectComments = CLProjectHeaderCommentMapper.ToBeans(aObject.ProjectComments);
                lProject.projectCountry = aObject.ProjectCountry;
                lProject.projectCustomers = CLProjectCustomerMapper.ToBeans(aObject.ProjectCustomers);
                // Line items go back through the line item mapper's ToBeans, which converts the
                // collection.
                lProject.projectLineItems = CLProjectLineItemMapper.ToBeans(aObject.ProjectLineItems);
                lProject.projectName = aObject.ProjectName;
                lProject.projectNumber = aObject.ProjectNumber;
                lProject.projectStateCode = aObject.ProjectStateCode;
                lProject.projectStatusCode = aObject.ProjectStatusCode;
                lProject.projectStatusDate = aObject.ProjectStatusDate;
                lProject.PSUpdateDate = aObject.PSUpdateDate;
                lProject.PSUser = CLUserLiteMapper.ToBean(aObject.PSUser);
                lProject.QSSRUpdateDate = aObject.QSSRUpdateDate;
                lProject.QSSRUser = CLUserLiteMapper.ToBean(aObject.QSSRUser);
                lProject.salesGroup = aObject.SalesGroup;
                lProject.salesOffice = aObject.SalesOffice;
                lProject.salesOrganization = aObject.SalesOrganization;
                lProject.saved = aObject.Saved;
                lProject.signature = aObject.Signature;
                lProject.sourceSystem = aObject.SourceSystem;
                lProject.specificationNumber = aObject.SpecificationNumber;
                lProject.specificationStatusCode = aObject.SpecificationStatusCode;
                lProject.specificationStatusDate = aObject.SpecificationStatusDate;
                lProject.statusCode = aObject.StatusCode;
                lProject.territory = aObject.Territory;
                lProject.type = aObject.Type;
                lProject.UID = aObject.UID;
                // updateableBy is the last field assigned, matching the end of FromBean.
                lProject.updateableBy = CLSalesOrganizationLiteMapper.ToBean(aObject.UpdateableBy);
                // The bean is returned only after every assignment and nested mapper call has
                // succeeded.
                return lProject;
            }
            catch (Exception e)
            {
                // A failure anywhere in the assignments, including inside a nested ToBean or
                // ToBeans, is logged here and then rethrown as is.
                log.Error("Error creating bean", e);
                throw;
            }
            finally
            {
                // The finally block logs "Method End" on both success and failure when info
                // logging is on.
                if (log.IsInfoEnabled)
                {
                    log.Info("Method End");
                }
            }
        }
    }
}
