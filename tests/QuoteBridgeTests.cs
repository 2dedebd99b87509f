/*
 * Exercises CLQuoteBridge save, get, search, lock and status changes against the back end of the
 * "BackEnd" collection. Quote numbers are GUID-based and the status search uses a GUID-based
 * status, so quotes saved by other tests cannot match. Besides the lock handover, an unlock by an
 * agent that does not hold the lock is also checked.
 */
using System;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Common;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Bridges;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Objects;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Common;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Project;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Quote;
using Xunit;

namespace Dallatia.Electrical.Tests
{
    /// <summary>
    /// The quote bridge against the stand-in back end, which keeps the saved quotes in
    /// memory.
    /// </summary>
    [Collection("BackEnd")]
    public class QuoteBridgeTests
    {
        // The server name comes from the settings, which the fixture points at the stand-in.
        private readonly CLQuoteBridge _Bridge = new CLQuoteBridge(new CLUser() { Name = "tester", IsCooper = false });

        /// <summary>
        /// The fixture has set the server name before this class is built, so the _Bridge
        /// initializer already uses it; the parameter itself is not used.
        /// </summary>
        public QuoteBridgeTests(StandInBackEnd aBackEnd)
        {
        }

        /// <summary>
        /// Saves a quote with a new quote number and the given status code; a quote holds a
        /// project, which its mapper needs.
        /// </summary>
        private CLQuote Saved(string aStatusCode = null)
        {
            // The fixed creation date, project number and contractor let the Get test compare
            // against constants.
            CLQuoteResponse lSaved = _Bridge.Save(new CLQuote()
            {
                QuoteNumber = "Q-" + Guid.NewGuid().ToString("N"),
                StatusCode = aStatusCode,
                CreationDate = new DateTime(2020, 5, 1),
                Project = new CLProject() { ProjectNumber = "P-100" },
                Contractor = new CLCustomer() { UID = "C-7", Name = "Contractor Seven" }
            });
            Assert.Empty(lSaved.Messages);
            return lSaved.Quote;
        }

        private CLQuoteSummaryResponse Search(string aQuoteNumber, string aQuoteStatus)
        {
            // The status goes eleventh and the quote number twelfth among Search's fourteen
            // filters; every other filter stays null.
            return _Bridge.Search(null, null, null, null, null, null, null, null, null, null, aQuoteStatus, aQuoteNumber, null, null);
        }

        [Fact]
        public void SavesQuotesAndGetsOneBackWithItsFieldsProjectAndContractor()
        {
            CLQuote lFirst = Saved();
            CLQuote lSecond = Saved();
            Assert.NotEqual(lFirst.UID, lSecond.UID);

            CLQuoteResponse lGot = _Bridge.Get(lSecond.UID);
            Assert.Empty(lGot.Messages);
            // The project and contractor come back nested in the quote, with their own numbers and
            // names.
            Assert.Equal(new[] { lSecond.UID, lSecond.QuoteNumber, "P-100", "C-7", "Contractor Seven" },
                new[] { lGot.Quote.UID, lGot.Quote.QuoteNumber, lGot.Quote.Project.ProjectNumber, lGot.Quote.Contractor.UID, lGot.Quote.Contractor.Name });
            Assert.Equal(new DateTime(2020, 5, 1), lGot.Quote.CreationDate);
        }

        [Fact]
        public void SearchesByQuoteNumberAndByStatus()
        {
            string lStatus = "S-" + Guid.NewGuid().ToString("N");
            CLQuote lQuote = Saved(lStatus);
            // A second quote with no status, which the status search must leave out.
            Saved();

            CLQuoteSummary lFound = Assert.Single(Search(lQuote.QuoteNumber, null).QuoteSummaries);
            Assert.Equal(new[] { lQuote.UID, lQuote.QuoteNumber }, new[] { lFound.UID, lFound.QuoteNumber });
            Assert.Equal(lQuote.UID, Assert.Single(Search(null, lStatus).QuoteSummaries).UID);
            // The number matches but the status does not, so both filters must hold.
            Assert.Empty(Search(lQuote.QuoteNumber, "OTHER").QuoteSummaries);
        }

        [Fact]
        public void ALockByOneAgentIsRefusedToAnotherUntilUnlocked()
        {
            string lUID = Saved().UID;

            Assert.Empty(_Bridge.Lock(lUID, "A1").Messages);
            CLQuoteResponse lRefused = _Bridge.Lock(lUID, "A2");
            Assert.Null(lRefused.Quote);
            BridgeTestHelper.AssertError(lRefused.Messages, "Quote " + lUID + " is locked by A1");
            // An unlock by an agent that does not hold the lock is refused with the same message,
            // and the lock stays with A1.
            BridgeTestHelper.AssertError(_Bridge.UnLock(lUID, "A2").Messages, "Quote " + lUID + " is locked by A1");

            Assert.Empty(_Bridge.UnLock(lUID, "A1").Messages);
            Assert.Equal(lUID, _Bridge.Lock(lUID, "A2").Quote.UID);
        }

        [Fact]
        public void ReviewAndReturnToAgentChangeTheStatusAndAnUnknownQuoteGivesAnError()
        {
            string lUID = Saved().UID;

            Assert.Equal("REVIEW_REQUESTED", _Bridge.RequestReview(lUID, "A1").Quote.StatusCode);
            Assert.Equal("RETURNED_TO_AGENT", _Bridge.ReturnToAgent(lUID, "A1").Quote.StatusCode);
            Assert.Equal("RETURNED_TO_AGENT", _Bridge.Get(lUID).Quote.StatusCode);

            CLQuoteResponse lUnknown = _Bridge.Get("no-such-quote");
            Assert.Null(lUnknown.Quote);
            // An unknown UID gives no quote and an error message rather than an exception.
            BridgeTestHelper.AssertError(lUnknown.Messages, "Unknown quote no-such-quote");
        }
    }
}
