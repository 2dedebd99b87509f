/*
 * Defines the data contracts for an auto-configure exchange. The request carries user, session,
 * sales and account context plus a list of catalog lines, and the result holds a list of result
 * lines. Each class opts in to data contract serialization under one shared XML namespace, so only
 * members marked DataMember go on the wire. Result lines repeat Brand, CatalogNumber, ClientKey,
 * TypeMarks and LineNumber from the request line and add a configuration GUID, a brand code and
 * messages.
 */
using System;
using System.Collections.Generic;
using Dallatia.Electrical.ProductConfiguration.Gateway.DTO.Common;
using System.Runtime.Serialization;

namespace Dallatia.Electrical.ProductConfiguration.Gateway.LT.DTO
{
    /// <summary>
    /// The Name and Namespace fix the wire names, so renaming the C# class leaves the contract
    /// unchanged, but editing either string breaks callers built against the old contract.
    /// </summary>
    [DataContract(Name = "AutoConfigure", Namespace = "http://objects.gateway.productconfiguration.electrical.dallatia.com")]
    public class AutoConfigure
    {
        [DataMember]
        public String UserID { get; set; }
        [DataMember]
        public String UserName { get; set; }
        [DataMember]
        public String SessionID { get; set; }
        [DataMember]
        public String DistributionChannelCode { get; set; }
        [DataMember]
        public String DivisionCode { get; set; }
        [DataMember]
        public String DocumentAgent { get; set; }
        [DataMember]
        public String DocumentAgentID { get; set; }
        [DataMember]
        public String UserAgent { get; set; }
        [DataMember]
        public String UserAgentID { get; set; }
        [DataMember]
        public String CustomerAccountNumber { get; set; }
        [DataMember]
        public String NationalAccountNumber { get; set; }
        [DataMember]
        public String ProjectName { get; set; }
        [DataMember]
        public String SalesGroup { get; set; }
        [DataMember]
        public String SalesInstrumentNumber { get; set; }
        [DataMember]
        public String SalesInstrumentType { get; set; }
        [DataMember]
        public String SalesOrganization { get; set; }
        [DataMember]
        public String SourceSystem { get; set; }
        [DataMember]
        public String ClientApplication { get; set; }
        /// <summary>
        /// Lines has no initializer, so it stays null unless the caller or the deserializer sets
        /// it.
        /// </summary>
        [DataMember]
        public List<AutoConfigureLine> Lines { get; set; }
    }

    [DataContract(Name = "AutoConfigureLine", Namespace = "http://objects.gateway.productconfiguration.electrical.dallatia.com")]
    public class AutoConfigureLine
    {
        [DataMember]
        public String Brand { get; set; }
        [DataMember]
        public String CatalogNumber { get; set; }
        [DataMember]
        public String ClientKey { get; set; }
        [DataMember]
        public String TypeMarks { get; set; }
        [DataMember]
        public String LineNumber { get; set; }
        /// <summary>
        /// UnitPrice has no DataMember attribute, so data contract serialization neither writes nor
        /// reads it, and it exists only on instances in the same process.
        /// </summary>
        public Double UnitPrice { get; set; }
    }

    [DataContract(Name = "AutoConfigureResult", Namespace = "http://objects.gateway.productconfiguration.electrical.dallatia.com")]
    public class AutoConfigureResult
    {
        /// <summary>
        /// The constructor gives results built in code an empty Items list. DataContractSerializer
        /// does not run constructors when it deserializes, so a message without Items still yields
        /// null.
        /// </summary>
        public AutoConfigureResult()
        {
            Items = new List<AutoConfigureResultLine>();
        }

        [DataMember]
        public List<AutoConfigureResultLine> Items { get; set; }
    }

    [DataContract(Name = "AutoConfigureResultLine", Namespace = "http://objects.gateway.productconfiguration.electrical.dallatia.com")]
    public class AutoConfigureResultLine
    {
        /// <summary>
        /// Messages starts as a new instance so code that builds a result line can use it without a
        /// null check.
        /// </summary>
        public AutoConfigureResultLine()
        {
            Messages = new Messages();
        }

        [DataMember]
        public String ConfigurationGuid { get; set; }
        [DataMember]
        public String Brand { get; set; }
        [DataMember]
        public String BrandCode { get; set; }
        [DataMember]
        public String CatalogNumber { get; set; }
        [DataMember]
        public String ClientKey { get; set; }
        [DataMember]
        public String TypeMarks { get; set; }
        [DataMember]
        public String LineNumber { get; set; }
        [DataMember]
        public Messages Messages { get; set; }
    }
}
