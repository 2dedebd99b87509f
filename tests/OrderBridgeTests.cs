/*
 * Drives the order bridge through save, get, search, lock, status changes and snapshot reads
 * against the back-end fixture, then checks its timeout handling against the loopback listener
 * from BridgeTestHelper. Saved gives each test its own order with a fresh order number, so tests
 * that share the back end's kept orders do not see one another's data. The timeout theory runs
 * each bridge call against a listener that never answers and counts the connections to prove
 * TimeoutRetry retries before a ResponseProcessingException escapes. The last theory shows that an
 * empty answer or a SOAP fault is thrown after the first connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web.Services.Protocols;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Common;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.SAP;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Bridges;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Objects;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Common;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Order;
using Microsoft.Web.Services3;
using Xunit;
using static Dallatia.Electrical.Tests.BridgeTestHelper;

namespace Dallatia.Electrical.Tests
{
    /// <summary>
    /// The order bridge against the stand-in back end, which keeps the saved orders in
    /// memory; and its timeout-retry rule against a loopback listener.
    /// </summary>
    [Collection("BackEnd")]
    public class OrderBridgeTests
    {
        private static readonly CLUser _User = new CLUser() { Name = "tester", IsCooper = false };
        // The server name comes from the settings, which the fixture points at the stand-in.
        private readonly CLOrderBridge _Bridge = new CLOrderBridge(_User);

        /// <summary>
        /// Takes the fixture only so that it exists before any call; the bridge field reads its
        /// server from settings, not from the fixture.
        /// </summary>
        public OrderBridgeTests(StandInBackEnd aBackEnd)
        {
        }

        /// <summary>
        /// Saves a two-line order under a GUID-based order number, asserts the save raised no
        /// messages, and returns the order as the back end sent it back, UID included.
        /// </summary>
        private CLOrder Saved(string aSAPOrderNumber = null)
        {
            CLOrderResponse lSaved = _Bridge.Save(new CLOrder()
            {
                OrderNumber = "O-" + Guid.NewGuid().ToString("N"),
                ProjectNumber = "P-100",
                SAPOrderNumber = aSAPOrderNumber,
                CreationDate = new DateTime(2020, 5, 1),
                Agent = new CLAgentLite(),
                ShipToAddress = new CLAddress(),
                OrderLineItems = new CLOrderLineItems() { new CLOrderLineItem(), new CLOrderLineItem() }
            });
            Assert.Empty(lSaved.Messages);
            return lSaved.Order;
        }

        private static CLOrderSummaryResponse Search(CLOrderBridge aBridge, string aOrderNumber, DateTime aCreateStartDate = default(DateTime), DateTime aCreateEndDate = default(DateTime))
        {
            // All filters except the order number and the two create dates are passed as null or
            // false.
            return aBridge.Search(null, null, null, null, aCreateStartDate, aCreateEndDate, null, null, null, null, aOrderNumber, null, null, null, null, null, false, null);
        }

        [Fact]
        public void SavesOrdersAndGetsOneBackWithItsFields()
        {
            CLOrder lFirst = Saved();
            CLOrder lSecond = Saved();
            // Each save gets its own UID from the back end.
            Assert.NotEqual(lFirst.UID, lSecond.UID);

            CLOrderResponse lGot = _Bridge.Get(lSecond.UID);
            Assert.Empty(lGot.Messages);
            Assert.Equal(new[] { lSecond.UID, lSecond.OrderNumber, "P-100" }, new[] { lGot.Order.UID, lGot.Order.OrderNumber, lGot.Order.ProjectNumber });
            Assert.Equal(new DateTime(2020, 5, 1), lGot.Order.CreationDate);
            Assert.NotNull(lGot.Order.Agent);
            Assert.NotNull(lGot.Order.ShipToAddress);
            Assert.Equal(2, lGot.Order.OrderLineItems.Count);
        }

        [Fact]
        public void SearchesByOrderNumberWithinTheCreateDates()
        {
            CLOrder lOrder = Saved();
            Saved();

            // The saved creation date lies inside the search window, and the other saved order is
            // left out because its order number differs.
            CLOrderSummary lFound = Assert.Single(Search(_Bridge, lOrder.OrderNumber, new DateTime(2020, 4, 1), new DateTime(2020, 6, 1)).OrderSummaries);
            Assert.Equal(new[] { lOrder.UID, lOrder.OrderNumber }, new[] { lFound.UID, lFound.OrderNumber });
            // A window that starts one day after the creation date finds nothing.
            Assert.Empty(Search(_Bridge, lOrder.OrderNumber, new DateTime(2020, 5, 2)).OrderSummaries);
        }

        [Fact]
        public void ALockByOneAgentIsRefusedToAnotherUntilUnlocked()
        {
            string lUID = Saved().UID;

            // Once A1 takes the lock, A2 can neither lock nor unlock. Each refusal names the
            // holder in a single ERROR message.
            Assert.Empty(_Bridge.Lock(lUID, "A1").Messages);
            CLOrderResponse lRefused = _Bridge.Lock(lUID, "A2");
            Assert.Null(lRefused.Order);
            AssertError(lRefused.Messages, "Order " + lUID + " is locked by A1");
            AssertError(_Bridge.UnLock(lUID, "A2").Messages, "Order " + lUID + " is locked by A1");

            // After A1 unlocks, A2's lock succeeds and returns the order.
            Assert.Empty(_Bridge.UnLock(lUID, "A1").Messages);
            Assert.Equal(lUID, _Bridge.Lock(lUID, "A2").Order.UID);
        }

        [Fact]
        public void SubmitReviewAndReturnToAgentChangeTheStatus()
        {
            CLOrder lOrder = Saved();

            // Each call returns the order with its new status, and the Get afterwards shows that
            // the last status was stored.
            Assert.Equal("SUBMITTED", _Bridge.Submit(lOrder).Order.StatusCode);
            Assert.Equal("REVIEW_REQUESTED", _Bridge.RequestReview(lOrder.UID, "A1").Order.StatusCode);
            Assert.Equal("RETURNED_TO_AGENT", _Bridge.ReturnToAgent(lOrder.UID, "A1").Order.StatusCode);
            Assert.Equal("RETURNED_TO_AGENT", _Bridge.Get(lOrder.UID).Order.StatusCode);
        }

        [Fact]
        public void GetsTheCurrentSnapshotOfAnOrderOrAnErrorMessage()
        {
            // The SAP order number given at save time comes back on the snapshot.
            CLOrder lOrder = Saved("S-4711");

            CLSAPOrderResponse lSnapshot = _Bridge.GetCurrentOrderSnapshot(lOrder.UID);
            Assert.Empty(lSnapshot.Messages);
            CLSAPOrder lSAPOrder = Assert.Single(lSnapshot.SAPOrders);
            Assert.Equal(new[] { lOrder.UID, "S-4711" }, new[] { lSAPOrder.UID, lSAPOrder.SAPOrderNumber });

            // An unknown UID gives one ERROR message from both the snapshot read and Get, and Get
            // leaves Order null.
            AssertError(_Bridge.GetCurrentOrderSnapshot("no-such-order").Messages, "Unknown order no-such-order");
            CLOrderResponse lUnknown = _Bridge.Get("no-such-order");
            Assert.Null(lUnknown.Order);
            AssertError(lUnknown.Messages, "Unknown order no-such-order");
        }

        /// <summary>
        /// Each of these runs its own retry loop; Lock's is the one Get, UnLock, RequestReview and
        /// ReturnToAgent share.
        /// </summary>
        private static readonly Dictionary<string, Action<CLOrderBridge>> Calls = new Dictionary<string, Action<CLOrderBridge>>()
        {
            { "Search", x => Search(x, "O-1") },
            { "GetCurrentOrderSnapshot", x => x.GetCurrentOrderSnapshot("U1") },
            { "Lock", x => x.Lock("U1", "A1") },
            { "Save", x => x.Save(new CLOrder()) },
            { "Submit", x => x.Submit(new CLOrder()) }
        };

        [Theory]
        [InlineData("Search")]
        [InlineData("GetCurrentOrderSnapshot")]
        [InlineData("Lock")]
        [InlineData("Save")]
        [InlineData("Submit")]
        public void ACallThatTimesOutIsRetriedTimeoutRetryTimesThenRethrown(string aCall)
        {
            // Guards against a zero setting, which would make the expected count 1 and show no
            // retry at all.
            Assert.True(_Bridge.TimeoutRetry > 0);

            ResponseProcessingException lException = null;
            // The bridge is built inside the check, so it is created while Connections has the
            // settings pointed at the silent listener with a 300 ms timeout. With a TimeoutRetry
            // of 2, for example, the call connects 3 times before throwing.
            Assert.Equal(1 + _Bridge.TimeoutRetry, Connections(null, () => lException = Assert.Throws<ResponseProcessingException>(() => Calls[aCall](new CLOrderBridge(_User)))));
            // The last timeout is the one that escapes, and the WebException it wraps has status
            // Timeout.
            Assert.Equal(WebExceptionStatus.Timeout, Assert.IsType<WebException>(lException.InnerException).Status);
        }

        [Theory]
        [InlineData("", typeof(ResponseProcessingException))]
        [InlineData("HTTP/1.1 500 Internal Server Error\r\nContent-Type: text/xml; charset=utf-8\r\nConnection: close\r\n\r\n"
            + "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault>"
            + "<faultcode>soap:Server</faultcode><faultstring>Order service failed</faultstring><detail /></soap:Fault></soap:Body></soap:Envelope>", typeof(SoapException))]
        public void AnyOtherFailureIsRethrownAtOnce(string aAnswer, Type aException)
        {
            // An empty answer closes the connection with no HTTP response, while the 500 carrying
            // a SOAP fault becomes a SoapException. Neither counts as a timeout, so exactly one
            // connection is made.
            Assert.Equal(1, Connections(aAnswer, () => Assert.Throws(aException, () => new CLOrderBridge(_User).Lock("U1", "A1"))));
        }
    }
}
