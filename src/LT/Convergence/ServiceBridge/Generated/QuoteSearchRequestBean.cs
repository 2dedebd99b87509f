/*
 * Search criteria for the quote search, one filter value per field; the agent, contractor,
 * distributor and specifingInfulence parties are matched by UID.
 */
using System;
using System.Xml.Serialization;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated
{
    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class QuoteSearchRequestBean
    {
        public string agentUID;
        /// <summary>
        /// The nullable dates give each bid range and create range an optional bound at either end.
        /// </summary>
        public DateTime? bidEndDate;
        public DateTime? bidStartDate;
        public string city;
        public string contractorUID;
        public string country;
        public DateTime? createEndDate;
        public DateTime? createStartDate;
        public string distributorUID;
        public string projectName;
        public string quoteNumber;
        public string quoteStatus;
        public string specifingInfulenceUID;
        public string state;
    }
}
