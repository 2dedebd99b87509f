/*
 * Exercises the customer and invoice bridges end to end against the shared back-end fixture, which
 * supplies the server name the bridges are built with. Searches, authorization lookups and invoice
 * reads are checked by the UIDs, numbers and messages that come back. The last test checks how
 * each bridge assembles its URL, either from server, path and service name or from App.config.
 */
using System;
using System.Linq;
using System.Reflection;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Common;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Messages;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Common;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Bridges;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Objects;
using Xunit;

namespace Dallatia.Electrical.Tests
{
    /// <summary>
    /// The customer and invoice bridges against the stand-in back end, whose
    /// customers and invoices are in stubs/BackEnd/BackEndData.xml.
    /// </summary>
    [Collection("BackEnd")]
    public class CustomerInvoiceBridgeTests
    {
        /// <summary>
        /// Fixture shared by the BackEnd collection; its ServerName is the host part that the
        /// bridge URLs are built from.
        /// </summary>
        private readonly StandInBackEnd _BackEnd;
        private readonly CLUser _User = new CLUser() { Name = "tester", IsCooper = false };

        public CustomerInvoiceBridgeTests(StandInBackEnd aBackEnd)
        {
            _BackEnd = aBackEnd;
        }

        /// <summary>
        /// Builds a bridge aimed at the fixture with the path "services". The one-argument
        /// constructor in the first search takes its server from App.config instead.
        /// </summary>
        private CLCustomerBridge CustomerBridge()
        {
            return new CLCustomerBridge(_User, _BackEnd.ServerName, "services");
        }

        /// <summary>
        /// Fails the test if the response carries any message, then reduces it to customer UIDs so
        /// that results compare as plain arrays.
        /// </summary>
        private static string[] UIDs(CLCustomerResponse aResponse)
        {
            Assert.Empty(aResponse.Messages);
            return aResponse.Customers.Select(x => x.UID).ToArray();
        }

        [Fact]
        public void SearchesCustomersByNameKeywordAndAccountNumber()
        {
            // The server, path and agent come from App.config; "lighting" is in C1's name and C2's keyword.
            Assert.Equal(new[] { "C1", "C2" }, UIDs(new CLCustomerBridge(_User).SearchByName("LIGHTING")));
            // Adding "south" leaves only C2. Matching ignores case, since "LIGHTING" above found
            // the lower-case names.
            Assert.Equal(new[] { "C2" }, UIDs(CustomerBridge().SearchByName("lighting", "south", "A1")));
            // No match gives an empty list with no error message, because UIDs also asserts that
            // there are no messages.
            Assert.Empty(UIDs(CustomerBridge().SearchByName("no such customer", "A1")));

            CLCustomer lCustomer = CustomerBridge().SearchByAccountNumber("100003", "A3").Customers.Single();
            Assert.Equal(new[] { "C3", "Valley Test Customer", "100003" }, new[] { lCustomer.UID, lCustomer.Name, lCustomer.AccountNumber });
        }

        [Theory]
        [InlineData("Agents", "A1,A2")]
        [InlineData("Brands", "B1")]
        [InlineData("Territories", "T1,T2")]
        public void GetsTheAuthorizedCustomersOfACustomerOrAnErrorMessage(string aLookup, string aExpected)
        {
            // The three lookups share one signature, so the theory finds GetAuthorizedAgents,
            // GetAuthorizedBrands or GetAuthorizedTerritories by name and invokes it with a
            // customer and an agent.
            MethodInfo lGet = typeof(CLCustomerBridge).GetMethod("GetAuthorized" + aLookup);

            Assert.Equal(aExpected.Split(','), UIDs((CLCustomerResponse)lGet.Invoke(CustomerBridge(), new object[] { "C1", "A1" })));

            // An unknown customer leaves Customers null rather than empty and adds exactly one
            // ERROR message.
            CLCustomerResponse lUnknown = (CLCustomerResponse)lGet.Invoke(CustomerBridge(), new object[] { "C9", "A1" });
            Assert.Null(lUnknown.Customers);
            Assert.Equal(CLMessage.MessageTypes.ERROR, Assert.Single(lUnknown.Messages).MessageType);
        }

        [Fact]
        public void GetsAnInvoiceByUIDOrAnErrorMessage()
        {
            CLInvoiceBridge lBridge = new CLInvoiceBridge(_User, _BackEnd.ServerName, "services");

            CLInvoiceDetailResponse lFound = lBridge.GetByInvoiceUID("I2");
            Assert.Equal("INV-5002", lFound.InvoiceDetail.InvoiceNumber);
            Assert.Equal("I2", lFound.InvoiceDetail.UID);
            Assert.Empty(lFound.Messages);

            // An unknown UID gives a null detail plus one ERROR message whose text names the UID.
            CLInvoiceDetailResponse lUnknown = lBridge.GetByInvoiceUID("I9");
            Assert.Null(lUnknown.InvoiceDetail);
            CLMessage lMessage = Assert.Single(lUnknown.Messages);
            Assert.Equal(CLMessage.MessageTypes.ERROR, lMessage.MessageType);
            Assert.Equal("Unknown invoice I9", lMessage.Text);
        }

        [Fact]
        public void TakesTheURLFromItsArgumentsOrFromAppConfig()
        {
            Assert.Equal("http://host:81/path/CustomerService", new CLCustomerBridge(_User, "host:81", "path").URL);
            Assert.Equal("http://host:81/path/Invoices", new CLInvoiceBridge(_User, "host:81", "path", "Invoices").URL);
            // The one-argument invoice constructor takes server and path from App.config, which
            // hold the fixture's server and "services".
            Assert.Equal("http://" + _BackEnd.ServerName + "/services/InvoiceService", new CLInvoiceBridge(_User).URL);
        }
    }
}
