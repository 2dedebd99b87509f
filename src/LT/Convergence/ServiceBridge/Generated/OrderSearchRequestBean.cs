/*
 * Search criteria for orders: UIDs of related parties, order, quote and PO numbers, place, status,
 * and a creation date range.
 */
using System;
using System.Xml.Serialization;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated
{
    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class OrderSearchRequestBean
    {
        public string agentUID;
        public string city;
        public string contractorUID;
        public string country;
        /// <summary>
        /// Both range dates have no null state, so an unset start or end reads DateTime.MinValue
        /// rather than being absent.
        /// </summary>
        public DateTime createEndDate;
        public DateTime createStartDate;
        public string customerPONumber;
        public string customerUID;
        public string distributorUID;
        public string manufacturerUID;
        public string orderNumber;
        public string orderSourceCode;
        public string orderStatus;
        public string projectName;
        public string quoteNumber;
        public string SAPOrderNumber;
        /// <summary>
        /// A bool, so this field is false unless the caller sets it.
        /// </summary>
        public bool showAllRevisions;
        public string state;
    }
}
