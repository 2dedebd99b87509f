/*
 * Exercises CLProjectBridge save, get, search, lock, review and timeout retry against the back end
 * that the "BackEnd" collection fixture starts. Every project is saved through Saved with a
 * GUID-based number, so tests share the back end's store without matching each other's projects.
 * Most calls go through _Bridge. The timeout theory instead builds a new bridge inside the action
 * it hands to BridgeTestHelper.Connections, then compares the count that helper returns with the
 * number of attempts the call should make.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Common;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Bridges;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Objects;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Project;
using Microsoft.Web.Services3;
using Xunit;
using static Dallatia.Electrical.Tests.BridgeTestHelper;

namespace Dallatia.Electrical.Tests
{
    /// <summary>
    /// The project bridge against the stand-in back end, which keeps the saved projects in
    /// memory; and its timeout rules against a loopback listener.
    /// </summary>
    [Collection("BackEnd")]
    public class ProjectBridgeTests
    {
        /// <summary>
        /// Static so the timeout theory can build its extra bridges for the same user that _Bridge
        /// uses.
        /// </summary>
        private static readonly CLUser _User = new CLUser() { Name = "tester", IsCooper = false };
        // The server name comes from the settings, which the fixture points at the stand-in.
        private readonly CLProjectBridge _Bridge = new CLProjectBridge(_User);

        /// <summary>
        /// The fixture is built before this class, so the _Bridge initializer already reads the
        /// server name it set; the parameter itself is not used.
        /// </summary>
        public ProjectBridgeTests(StandInBackEnd aBackEnd)
        {
        }

        /// <summary>
        /// Gives each project one comment, two customers and three line items, so Get can be
        /// checked for each collection's count; aBidDate defaults to DateTime's default value.
        /// Returns the project the back end sends back, which carries the UID it assigned.
        /// </summary>
        private CLProject Saved(DateTime aCreationDate, DateTime aBidDate = default(DateTime))
        {
            CLProjectResponse lSaved = _Bridge.Save(new CLProject()
            {
                ProjectNumber = "P-" + Guid.NewGuid().ToString("N"),
                ProjectName = "Harbour lights",
                CreationDate = aCreationDate,
                BidDate = aBidDate,
                ProjectComments = new CLProjectHeaderComments() { new CLProjectHeaderComment() },
                ProjectCustomers = new CLProjectCustomers() { new CLProjectCustomer(), new CLProjectCustomer() },
                ProjectLineItems = new CLProjectLineItems() { new CLProjectLineItem(), new CLProjectLineItem(), new CLProjectLineItem() }
            });
            // A save that reports any message fails the test here rather than later on a null
            // project.
            Assert.Empty(lSaved.Messages);
            return lSaved.Project;
        }

        private static CLProjectSummaryResponse Search(CLProjectBridge aBridge, string aProjectNumber, DateTime? aCreateStartDate = null, DateTime? aCreateEndDate = null, DateTime? aBidStartDate = null, DateTime? aBidEndDate = null)
        {
            // Fills the fourteen positional filters of Search; the bid end date goes in before the
            // bid start date, and every filter not named stays null.
            return aBridge.Search(null, null, aBidEndDate, aBidStartDate, null, null, aCreateStartDate, aCreateEndDate, aProjectNumber, null, null, null, null, null);
        }

        [Fact]
        public void SavesProjectsAndGetsOneBackWithItsFieldsOrAnErrorMessage()
        {
            CLProject lFirst = Saved(new DateTime(2021, 3, 1));
            CLProject lSecond = Saved(new DateTime(2021, 3, 2), new DateTime(2021, 9, 30));
            Assert.NotEqual(lFirst.UID, lSecond.UID);

            CLProjectResponse lGot = _Bridge.Get(lSecond.UID);
            Assert.Empty(lGot.Messages);
            Assert.Equal(new[] { lSecond.UID, lSecond.ProjectNumber, "Harbour lights" }, new[] { lGot.Project.UID, lGot.Project.ProjectNumber, lGot.Project.ProjectName });
            Assert.Equal(new[] { new DateTime(2021, 3, 2), new DateTime(2021, 9, 30) }, new[] { lGot.Project.CreationDate, lGot.Project.BidDate });
            // 1, 2 and 3 are the comment, customer and line item counts that Saved sends.
            Assert.Equal(new[] { 1, 2, 3 }, new[] { lGot.Project.ProjectComments.Count, lGot.Project.ProjectCustomers.Count, lGot.Project.ProjectLineItems.Count });

            // An unknown UID gives a response with no project and an error message, not an
            // exception.
            CLProjectResponse lUnknown = _Bridge.Get("no-such-project");
            Assert.Null(lUnknown.Project);
            AssertError(lUnknown.Messages, "Unknown project no-such-project");
        }

        [Fact]
        public void SearchesByProjectNumberAndWithinTheCreateAndBidDates()
        {
            // Dates no other test uses, so the date searches find only these projects.
            CLProject lEarly = Saved(new DateTime(2031, 1, 10), new DateTime(2031, 6, 1));
            CLProject lLate = Saved(new DateTime(2031, 2, 10), new DateTime(2031, 7, 1));

            CLProjectSummary lFound = Assert.Single(Search(_Bridge, lEarly.ProjectNumber).ProjectSummaries);
            Assert.Equal(new[] { lEarly.UID, lEarly.ProjectNumber }, new[] { lFound.UID, lFound.ProjectNumber });
            // The create window ends before the late project's creation date, so only the early
            // UID is found.
            Assert.Equal(new[] { lEarly.UID }, Search(_Bridge, null, new DateTime(2031, 1, 1), new DateTime(2031, 2, 1)).ProjectSummaries.Select(x => x.UID));
            // The create start alone admits both projects. The bid window starts after the early
            // bid date and takes in the late one, so the filters combine and only the late UID
            // remains.
            Assert.Equal(new[] { lLate.UID }, Search(_Bridge, null, new DateTime(2031, 1, 1), null, new DateTime(2031, 6, 15), new DateTime(2031, 12, 31)).ProjectSummaries.Select(x => x.UID));
            // A create start after the late project's creation date drops that project even though
            // its number matches, so the number and date filters must both hold.
            Assert.Empty(Search(_Bridge, lLate.ProjectNumber, new DateTime(2031, 3, 1)).ProjectSummaries);
        }

        [Fact]
        public void ALockByOneAgentIsRefusedToAnotherUntilUnlocked()
        {
            string lUID = Saved(new DateTime(2021, 4, 1)).UID;

            Assert.Empty(_Bridge.Lock(lUID, "A1").Messages);
            CLProjectResponse lRefused = _Bridge.Lock(lUID, "A2");
            Assert.Null(lRefused.Project);
            AssertError(lRefused.Messages, "Project " + lUID + " is locked by A1");

            // Only after the holder unlocks does the second agent's lock succeed and return the
            // project.
            Assert.Empty(_Bridge.UnLock(lUID, "A1").Messages);
            Assert.Equal(lUID, _Bridge.Lock(lUID, "A2").Project.UID);
        }

        [Fact]
        public void ReviewAndReturnToAgentChangeTheStatus()
        {
            string lUID = Saved(new DateTime(2021, 5, 1)).UID;

            Assert.Equal("REVIEW_REQUESTED", _Bridge.RequestReview(lUID, "A1").Project.StatusCode);
            Assert.Equal("RETURNED_TO_AGENT", _Bridge.ReturnToAgent(lUID, "A1").Project.StatusCode);
            Assert.Equal("RETURNED_TO_AGENT", _Bridge.Get(lUID).Project.StatusCode);
        }

        /// <summary>
        /// Search makes one attempt; Get (the loop Lock, UnLock, RequestReview and ReturnToAgent
        /// share) and Save retry a timeout TimeoutRetry times.
        /// </summary>
        private static readonly Dictionary<string, Action<CLProjectBridge>> Calls = new Dictionary<string, Action<CLProjectBridge>>()
        {
            { "Search", x => Search(x, "P-1") },
            { "Get", x => x.Get("U1") },
            { "Save", x => x.Save(new CLProject()) }
        };

        /// <summary>
        /// With TimeoutRetry at N, Get and Save expect 1 + N connections and Search exactly one;
        /// for N = 2 that is three against one.
        /// </summary>
        [Theory]
        [InlineData("Search", false)]
        [InlineData("Get", true)]
        [InlineData("Save", true)]
        public void ACallThatTimesOutIsRetriedOrNotThenRethrown(string aCall, bool aRetried)
        {
            // With no retries both cases would expect one attempt, and the theory could not tell a
            // retried call from a single one.
            Assert.True(_Bridge.TimeoutRetry > 0);

            ResponseProcessingException lException = null;
            // The exception is captured inside the action so its inner exception can be checked
            // once Connections has returned the count.
            Assert.Equal(aRetried ? 1 + _Bridge.TimeoutRetry : 1, Connections(null, () => lException = Assert.Throws<ResponseProcessingException>(() => Calls[aCall](new CLProjectBridge(_User)))));
            // After the last attempt the bridge rethrows a ResponseProcessingException wrapping
            // the WebException whose status is Timeout.
            Assert.Equal(WebExceptionStatus.Timeout, Assert.IsType<WebException>(lException.InnerException).Status);
        }
    }
}
