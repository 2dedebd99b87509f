/*
 * Search criteria sent to the project search, with one filter value in each field.
 */
using System;
using System.Xml.Serialization;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated
{
    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class ProjectSearchRequestBean
    {
        public string agentUID;
        public string applicationNumber;
        /// <summary>
        /// The date filters are nullable, so an unset bound stays distinct from a real date, unlike
        /// the non-nullable DateTime fields of QuoteBean, which always carry some value.
        /// </summary>
        public DateTime? bidEndDate;
        public DateTime? bidStartDate;
        public string city;
        public string country;
        public DateTime? createEndDate;
        public DateTime? createStartDate;
        public string projectName;
        public string projectNumber;
        public string projectStatus;
        public string quoteNumber;
        public string specificationNumber;
        public string specificationStatus;
        public string state;
    }
}
