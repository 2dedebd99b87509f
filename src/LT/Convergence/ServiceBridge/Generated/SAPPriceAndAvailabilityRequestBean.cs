/*
 * Request sent by getPriceAndAvailability: customer, account, sales-area and location fields, plus
 * the catalog lines to price, and the detail type those lines use in both request and answer.
 */
using System;
using System.Xml.Serialization;

namespace Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated
{
    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class SAPPriceAndAvailabilityRequestBean
    {
        public string agentID;
        public string city;
        public string customerAccountNumber;
        public string distributionChannelCode;
        public string divisionCode;
        public string nationalAccountNumber;
        public PriceAndAvailabilityDetailBean[] priceAndAvailabilityDetail;
        /// <summary>
        /// priceDate is a plain DateTime, so it is always sent; if left unset it goes out as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime priceDate;
        public string requestDestination;
        public string requestSource;
        public string salesOrganizationCode;
        public string salesOrganizationUID;
        public string stateCode;
        public string ZIPCode;
    }

    /// <summary>
    /// A catalog number and quantity asked for; the answer adds its unit price and the quantity
    /// available.
    /// </summary>
    [XmlType(Namespace = "http://services.cl.dallatia.com")]
    public partial class PriceAndAvailabilityDetailBean
    {
        public string catalogNumber;
        /// <summary>
        /// quantity, unitPrice and availableQuantity are value types, so they are always
        /// serialized, as zero when not set.
        /// </summary>
        public int quantity;
        public decimal unitPrice;
        public int availableQuantity;
    }
}
