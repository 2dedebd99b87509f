/*
 * Checks price and availability, and the generated configuration pricing binding, against the
 * back-end fixture, whose data decides the expected unit prices. GetPriceAndAvailability asks for
 * five of each catalog number with fixed account, location and date arguments, and the timeout
 * test reuses it against the loopback listener. The binding tests call the same service
 * synchronously, with and without a batch size, through Begin/End and through the event-based
 * Async method. Each of these ways is checked to return the same priced lines.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Common;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Inventory;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Messages;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Bridges;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Objects;
using Xunit;

namespace Dallatia.Electrical.Tests
{
    /// <summary>
    /// Price and availability, and the configuration pricing binding, against the
    /// stand-in back end, whose prices are the Price elements of stubs/BackEnd/BackEndData.xml.
    /// </summary>
    [Collection("BackEnd")]
    public class PricingBridgeTests
    {
        private readonly StandInBackEnd _BackEnd;
        private readonly CLUser _User = new CLUser() { Name = "tester", IsCooper = false };

        public PricingBridgeTests(StandInBackEnd aBackEnd)
        {
            _BackEnd = aBackEnd;
        }

        /// <summary>
        /// Builds one detail per catalog number, each with quantity 5, and sends them in a single
        /// request. The bridge takes its server from settings, not from the fixture.
        /// </summary>
        private CLPriceAndAvailabilityResponse GetPriceAndAvailability(params string[] aCatalogNumbers)
        {
            CLPriceAndAvailabilityDetails lDetails = new CLPriceAndAvailabilityDetails();
            lDetails.AddRange(aCatalogNumbers.Select(x => new CLPriceAndAvailabilityDetail() { CatalogNumber = x, Quantity = 5 }));
            return new CLPriceAndAvailabilityBridge(_User).GetPriceAndAvailability("A1", "Springfield", "100001", "10", "20", null,
                lDetails, new DateTime(2024, 5, 1), "SAP", "FlashPro", "1000", "S1", "IL", "62701");
        }

        [Fact]
        public void GetsPriceAndAvailabilityOfKnownCatalogNumbersAndAnErrorForAnUnknownOne()
        {
            CLPriceAndAvailabilityResponse lResponse = GetPriceAndAvailability("LT-100", "LT-999");

            // Only the known catalog number returns a detail; the unknown one becomes an ERROR
            // message instead.
            CLPriceAndAvailabilityDetail lDetail = Assert.Single(lResponse.Details);
            // UnitPrice is a decimal, hence 12.50m, while the quantities are ints.
            Assert.Equal(new object[] { "LT-100", 5, 12.50m, 40 }, new object[] { lDetail.CatalogNumber, lDetail.Quantity, lDetail.UnitPrice, lDetail.AvailableQuantity });
            CLMessage lMessage = Assert.Single(lResponse.Messages);
            Assert.Equal(CLMessage.MessageTypes.ERROR, lMessage.MessageType);
            Assert.Equal("Unknown catalog number LT-999", lMessage.Text);
        }

        [Fact]
        public void RetriesAPriceAndAvailabilityCallThatTimesOutTimeoutRetryTimesThenThrows()
        {
            // With zero retries a single connection would pass, and the test would prove nothing.
            short lTimeoutRetry = new CLPriceAndAvailabilityBridge(_User).TimeoutRetry;
            Assert.True(lTimeoutRetry > 0);

            // The expected count is one first try plus lTimeoutRetry retries, each of which times
            // out against the silent listener.
            Assert.Equal(1 + lTimeoutRetry, BridgeTestHelper.Connections(null, () =>
                Assert.Throws<Microsoft.Web.Services3.ResponseProcessingException>(() => GetPriceAndAvailability("LT-100"))));
        }

        private ConfigPricingServiceSoapBinding Binding()
        {
            // The service path is appended straight onto BaseUrl with no separator added.
            return new ConfigPricingServiceSoapBinding() { Url = _BackEnd.BaseUrl + "services/ConfigPricingService" };
        }

        private static ConfigPricingRequestBean Request()
        {
            return new ConfigPricingRequestBean()
            {
                configPriceDetail = new[]
                {
                    new ConfigPriceDetailBean() { configurationGUID = "G1", catalogNumber = "LT-100", quantity = 3 },
                    new ConfigPriceDetailBean() { configurationGUID = "G2", catalogNumber = "LT-300", quantity = 10 }
                }
            };
        }

        /// <summary>
        /// Checks that the lines come back in request order with their GUID, catalog number and
        /// quantity, and with unit prices of 12.50 and 7.25 from the back-end data.
        /// </summary>
        private static void AssertPriced(ConfigPricingResponseBean aResponse)
        {
            Assert.Equal(new[] { "G1 LT-100 3", "G2 LT-300 10" }, aResponse.configuredPriceDetail.Select(x => x.configurationGUID + " " + x.catalogNumber + " " + x.quantity));
            Assert.Equal(new[] { 12.50m, 7.25m }, aResponse.configuredPriceDetail.Select(x => x.unitPrice));
        }

        [Fact]
        public void PricesConfigurationsWithAndWithoutABatchSize()
        {
            ConfigPricingResponseBean lAll = Binding().flashConfigPricingService(Request());
            AssertPriced(lAll);
            // Without a batch size, both configurations go in one batch, reported by a single
            // message.
            Assert.Equal("Batch 1: 2 configurations", Assert.Single(lAll.messages).text);

            // A batch size of 1 splits the two configurations into two batches with one message
            // each, and the prices are unchanged.
            ConfigPricingResponseBean lBatched = Binding().flashConfigPricingService(Request(), 1);
            AssertPriced(lBatched);
            Assert.Equal(new[] { "Batch 1: 1 configurations", "Batch 2: 1 configurations" }, lBatched.messages.Select(x => x.text));
        }

        [Fact]
        public async Task PricesConfigurationsThroughBeginEndAndThroughAsyncWithItsCompletedEvent()
        {
            ConfigPricingServiceSoapBinding lBinding = Binding();
            // Begin is called with no callback or state, and End then returns the response for
            // AssertPriced to check.
            AssertPriced(lBinding.EndflashConfigPricingService(lBinding.BeginflashConfigPricingService(Request(), null, null)));

            TaskCompletionSource<flashConfigPricingServiceCompletedEventArgs> lCompleted = new TaskCompletionSource<flashConfigPricingServiceCompletedEventArgs>();
            // The handler completes the task source, so the test can await the event instead of
            // polling for it.
            lBinding.flashConfigPricingServiceCompleted += (aSender, aArgs) => lCompleted.SetResult(aArgs);
            lBinding.flashConfigPricingServiceAsync(Request(), "state");
            // Waits at most 30 seconds. If the delay finishes first, WhenAny returns the delay
            // task and the assertion fails instead of the test hanging.
            Assert.Same(lCompleted.Task, await Task.WhenAny(lCompleted.Task, Task.Delay(30000)));
            // The user state passed to the Async call comes back in the event args.
            Assert.Equal("state", lCompleted.Task.Result.UserState);
            AssertPriced(lCompleted.Task.Result.Result);
        }
    }
}
