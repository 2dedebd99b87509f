/*
 * Checks the wire contracts of the message classes by round-tripping each one through
 * DataContractSerializer, then inspecting both the XML it writes and the object read back. It also
 * checks the print helper's request lines through their COM-visible interfaces, and the copy and
 * layout behaviour of the COM record structs. RoundTrip is the one shared step. It serializes a
 * value to a memory stream, loads that stream as an XElement for the namespace and element
 * assertions, then rewinds and deserializes the same bytes. The two namespace constants separate
 * the elements of the LT contract classes from those of common types such as Message and
 * ConfigurationMaster.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Linq;
using CLObjects;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Config;
using Dallatia.Electrical.LT.FlashPro.PrintHelper.Interface;
using Dallatia.Electrical.LT.FlashPro.PrintHelper.Objects;
using Dallatia.Electrical.ProductConfiguration.Gateway.DTO.Common;
using Dallatia.Electrical.ProductConfiguration.Gateway.LT.DTO;
using Xunit;

namespace Dallatia.Electrical.Tests
{
    public class ContractTests
    {
        /// <summary>
        /// Namespace the LT contract types write their elements under; the XNames for
        /// AutoConfigure, its lines and the result items are built from it.
        /// </summary>
        const string LtNs = "http://objects.gateway.productconfiguration.electrical.dallatia.com";
        /// <summary>
        /// Namespace of the common types. A Message nested inside an LT result is still written
        /// under this one, not under its parent's namespace.
        /// </summary>
        const string CommonNs = "http://objects.gateway.productconfiguration.example";

        /// <summary>
        /// Serializes aValue, hands back the written XML through aXml, and returns a fresh copy
        /// read from the same bytes. One call therefore gives a test both the wire form and what
        /// survives it.
        /// </summary>
        static T RoundTrip<T>(T aValue, out XElement aXml)
        {
            var lSerializer = new DataContractSerializer(typeof(T));
            using (var lStream = new MemoryStream())
            {
                lSerializer.WriteObject(lStream, aValue);
                // Rewinds before each read, since XElement.Load and ReadObject would otherwise
                // start at the end of the stream and find nothing.
                lStream.Position = 0;
                aXml = XElement.Load(lStream);
                lStream.Position = 0;
                return (T)lSerializer.ReadObject(lStream);
            }
        }

        [Fact]
        public void AutoConfigure_TravelsUnderItsWireNames_WithoutUnitPrice()
        {
            var lRequest = new AutoConfigure
            {
                UserID = "u1",
                Lines = new List<AutoConfigureLine>
                {
                    new AutoConfigureLine { CatalogNumber = "CAT-1", LineNumber = "10", UnitPrice = 12.5 },
                    new AutoConfigureLine { CatalogNumber = "CAT-2", LineNumber = "20", UnitPrice = 7 }
                }
            };

            // Both lines travel in the round trip, and the assertions below check their element
            // names, count and values.
            AutoConfigure lBack = RoundTrip(lRequest, out XElement lXml);

            Assert.Equal(XName.Get("AutoConfigure", LtNs), lXml.Name);
            Assert.Equal(2, lXml.Element(XName.Get("Lines", LtNs)).Elements(XName.Get("AutoConfigureLine", LtNs)).Count());
            // UnitPrice is kept off the wire, so no element of that name appears anywhere in the
            // tree. The copies therefore read back the double default of 0 rather than 12.5 or 7.
            Assert.Empty(lXml.Descendants(XName.Get("UnitPrice", LtNs)));
            Assert.Equal("u1", lBack.UserID);
            Assert.Equal(new[] { "CAT-1", "CAT-2" }, lBack.Lines.Select(l => l.CatalogNumber));
            Assert.Equal("20", lBack.Lines[1].LineNumber);
            Assert.All(lBack.Lines, l => Assert.Equal(0, l.UnitPrice));
        }

        [Fact]
        public void AutoConfigureResult_CarriesLineMessages_UnderTheCommonNamespace()
        {
            var lLine = new AutoConfigureResultLine { ConfigurationGuid = "g1", ClientKey = "k1" };
            // Message is a common type, so its element and children are looked up under CommonNs
            // while the Messages list holding it sits under LtNs.
            lLine.Messages.Add(new Message { Group = "Config", Text = "Catalog number unknown", MessageType = "ERROR" });
            var lResult = new AutoConfigureResult();
            lResult.Items.Add(lLine);

            AutoConfigureResult lBack = RoundTrip(lResult, out XElement lXml);

            // Single also proves that exactly one Messages element exists in the whole result
            // tree.
            XElement lMessages = lXml.Descendants(XName.Get("Messages", LtNs)).Single();
            XElement lMessage = lMessages.Elements(XName.Get("Message", CommonNs)).Single();
            Assert.Equal("Catalog number unknown", (string)lMessage.Element(XName.Get("Text", CommonNs)));
            Message lBackMessage = lBack.Items.Single().Messages.Single();
            Assert.Equal("g1", lBack.Items[0].ConfigurationGuid);
            Assert.Equal(new[] { "Config", "Catalog number unknown", "ERROR" },
                new[] { lBackMessage.Group, lBackMessage.Text, lBackMessage.MessageType });
        }

        [Fact]
        public void ConfigurationMaster_LeavesUidOffTheWire()
        {
            // UID gets a fresh Guid so that its loss on the round trip shows up as Guid.Empty.
            var lMaster = new ConfigurationMaster { ConfigUID = "c1", UID = Guid.NewGuid(), RequestDateTime = new DateTime(2020, 1, 2) };

            ConfigurationMaster lBack = RoundTrip(lMaster, out XElement lXml);

            Assert.Equal(XName.Get("ConfigurationMaster", CommonNs), lXml.Name);
            // No UID element is written and the copy's UID is the Guid default, while ConfigUID
            // and RequestDateTime survive the trip.
            Assert.Null(lXml.Element(XName.Get("UID", CommonNs)));
            Assert.Equal(Guid.Empty, lBack.UID);
            Assert.Equal("c1", lBack.ConfigUID);
            Assert.Equal(new DateTime(2020, 1, 2), lBack.RequestDateTime);
        }

        [Fact]
        public void Results_CarryTheirItems()
        {
            var lProducts = new ConfiguredProductResult();
            lProducts.Items.Add(new ConfiguredProductResultItem { Guid = "g1", ConfiguredProduct = new ConfiguredProduct { ConfigurationGuid = "g1", CatalogNumber = "CAT-1" } });
            var lPrices = new ConfigurationPricingResult();
            lPrices.Items.Add(new ConfigurationPricingResultItem { ConfigurationGuid = "g2", ClientKey = "k2", UnitPrice = 99.5 });
            var lValidation = new ConfigurationValidationResult();
            lValidation.Items.Add(new ConfigurationValidationResultItem { ClientKey = "k3", Messages = new List<Message> { new Message { Text = "Invalid" } } });

            // Each result type goes through its own round trip. The validation result's XML is
            // discarded because only its read-back item is checked.
            ConfiguredProduct lProduct = RoundTrip(lProducts, out XElement lProductsXml).Items.Single().ConfiguredProduct;
            ConfigurationPricingResultItem lPrice = RoundTrip(lPrices, out XElement lPricesXml).Items.Single();
            ConfigurationValidationResultItem lInvalid = RoundTrip(lValidation, out XElement _).Items.Single();

            Assert.Equal(new[] { "g1", "CAT-1" }, new[] { lProduct.ConfigurationGuid, lProduct.CatalogNumber });
            Assert.Single(lProductsXml.Descendants(XName.Get("ConfiguredProduct", LtNs)));
            Assert.Equal(new object[] { "g2", "k2", 99.5 }, new object[] { lPrice.ConfigurationGuid, lPrice.ClientKey, lPrice.UnitPrice });
            Assert.Single(lPricesXml.Descendants(XName.Get("ConfigurationPricingResultItem", LtNs)));
            Assert.Equal("Invalid", lInvalid.Messages.Single().Text);
            // The item was given one message and its validity was never set, so the copy reports
            // IsValidConfiguration as false.
            Assert.False(lInvalid.IsValidConfiguration);
        }

        [Fact]
        public void PrintHelper_AddsRequestLinesThroughTheComInterfaces()
        {
            // The collections and lines are filled through their interfaces, as a COM client would
            // fill them, and read back through the concrete classes.
            IConfigDetailRequestLines lDetails = new ConfigDetailRequestLines();
            var lDetail = new ConfigDetailRequestLine();
            ((IConfigDetailRequestLine)lDetail).ConfigGuid = "g1";
            ((IConfigDetailRequestLine)lDetail).ClientKey = "k1";
            lDetails.Add(lDetail);
            IConfigurationXmlRequestLines lXmlLines = new ConfigurationXmlRequestLines();
            var lXmlLine = new ConfigurationXmlRequestLine();
            IConfigurationXmlRequestLine lXmlView = lXmlLine;
            lXmlView.ConfigurationGuid = "g2";
            lXmlView.XmlType = "Drawing";
            lXmlView.ClientKey = "k2";
            lXmlLines.Add(lXmlLine);

            Assert.Equal("k1", ((ConfigDetailRequestLines)lDetails).Single().ClientKey);
            // The assertion uses Same, not Equal, so it shows Add keeps the very instance passed
            // in.
            Assert.Same(lXmlLine, ((ConfigurationXmlRequestLines)lXmlLines).Single());
            Assert.Equal("g2", lXmlLine.ConfigurationGuid);
        }

        [Fact]
        public void ComRecords_NestByValue_AndKeepTheirPack4Layout()
        {
            // OrderBean and its nested beans are value types, so assigning lOrder to lCopy copies
            // the nested GLCode and Agent along with it.
            var lOrder = new OrderBean { OrderNumber = "O1", GLCode = new GLCodeBean { Code = "GL1", MiscCharge = 1 }, numLineItems = 2 };

            OrderBean lCopy = lOrder;
            // These writes go through the copy only. The original keeping GL1 and a null AgentID
            // shows the nested beans were copied by value.
            lCopy.GLCode.Code = "GL2";
            lCopy.Agent.AgentID = "A2";

            Assert.Equal("GL1", lOrder.GLCode.Code);
            Assert.Null(lOrder.Agent.AgentID);
            // MiscCharge and numLineItems are shorts, hence the casts, because boxed ints would
            // not equal them. In a 64-bit process the sizes asserted below are 4 + 24 + 4 = 32
            // bytes for GLCodeBean and 4 + 8 + 4 + 48 = 64 for NationalAccountBean; with 4-byte
            // pointers they are 20 and 36.
            Assert.Equal(new object[] { "O1", "GL2", (short)1, (short)2 }, new object[] { lCopy.OrderNumber, lCopy.GLCode.Code, lCopy.GLCode.MiscCharge, lCopy.numLineItems });
            // a short, three BSTR pointers and a short: each pointer starts on a 4-byte boundary
            Assert.Equal(4 + 3 * IntPtr.Size + 4, Marshal.SizeOf(typeof(GLCodeBean)));
            // short, BSTR, two shorts, six BSTRs: the two shorts share one 4-byte slot
            Assert.Equal(4 + IntPtr.Size + 4 + 6 * IntPtr.Size, Marshal.SizeOf(typeof(NationalAccountBean)));
        }
    }
}
