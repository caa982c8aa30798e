/*
 * Drives the shared Cardinal instance through its setup, BIN and validation calls, using managed
 * callback objects that only record what the SDK hands back, then checks those recorded values.
 * Init builds an unsigned token with ModelTests.Jwt and starts a session, and later Cca_continue
 * calls in the same test are expected to act on that session, so each test calls Init first.
 * Claims decodes a returned server JWT so tests can read the fields the SDK put in it. The
 * cardinal field is the one per-process instance, which is why the tests must not overlap.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.Json;
using Android.App;
using Android.Content;
using Com.Cardinalcommerce.Cardinalmobilesdk;
using Com.Cardinalcommerce.Cardinalmobilesdk.Enums;
using Com.Cardinalcommerce.Cardinalmobilesdk.Models;
using Com.Cardinalcommerce.Cardinalmobilesdk.Services;
using Com.Cardinalcommerce.Shared.Models.Enums;
using Xunit;

namespace SyviRia.Dalberio.Tests.Binding
{
    /// <summary>
    /// The app's side of the SDK flow, through the binding: managed implementations of the
    /// callback interfaces, which the stand-in SDK calls as Java objects. Its state is per
    /// process, so these tests run one at a time.
    /// </summary>
    [Collection("Cardinal")]
    public class CardinalFlowTests
    {
        /// <summary>
        /// Records both init callbacks. ServerJwt starts as "none" rather than null, so a test can
        /// tell a callback that passed a null server JWT from one that never ran.
        /// </summary>
        class InitService : Java.Lang.Object, ICardinalInitService
        {
            public string ConsumerSessionId;
            public ValidateResponse Response;
            public string ServerJwt = "none";

            /// <summary>
            /// The malformed-JWT test expects this never to run, leaving ConsumerSessionId null.
            /// </summary>
            public void OnSetupCompleted(string consumerSessionId) => ConsumerSessionId = consumerSessionId;

            /// <summary>
            /// The tuple assignment stores the response and the server JWT in one step.
            /// </summary>
            public void OnValidated(ValidateResponse validateResponse, string serverJwt) => (Response, ServerJwt) = (validateResponse, serverJwt);
        }

        /// <summary>
        /// Counts OnComplete calls, so a test can check that ProcessBin completed exactly once
        /// rather than merely at least once.
        /// </summary>
        class BinService : Java.Lang.Object, ICardinalProcessBinService
        {
            public int Completed;

            public void OnComplete() => Completed++;
        }

        /// <summary>
        /// Captures what Cca_continue reports; keeping the Context lets a test check that the SDK
        /// passes back the same activity it was given.
        /// </summary>
        class Receiver : Java.Lang.Object, ICardinalValidateReceiver
        {
            public Context Context;
            public ValidateResponse Response;
            public string ServerJwt;

            public void OnValidated(Context context, ValidateResponse validateResponse, string serverJwt) => (Context, Response, ServerJwt) = (context, validateResponse, serverJwt);
        }

        /// <summary>
        /// Doubles whatever Timeout the base returns; JavaCallsReachAManagedOverride checks that
        /// the parameters' JSON shows the doubled value too, which only happens if the Java side
        /// calls this override.
        /// </summary>
        class LongTimeoutParameters : CardinalConfigurationParameters
        {
            public override int Timeout => base.Timeout * 2;
        }

        readonly Cardinal cardinal = Cardinal.Instance;
        readonly Activity activity = new Activity();

        /// <summary>
        /// The payload carries a fixed jti and the given ReferenceId; a null account number picks
        /// the two-argument Init, otherwise the overload that also takes the card number. The
        /// returned service lets the caller read the session id.
        /// </summary>
        InitService Init(string referenceId, string accountNumber = null)
        {
            var service = new InitService();
            var jwt = ModelTests.Jwt($"{{\"jti\":\"j-1\",\"ReferenceId\":\"{referenceId}\"}}");
            if (accountNumber == null)
                cardinal.Init(jwt, service);
            else
                cardinal.Init(jwt, accountNumber, service);
            return service;
        }

        /// <summary>
        /// Takes the middle (payload) segment and turns base64url into standard base64 by swapping
        /// the two characters back and padding to a multiple of four: a 10-character payload
        /// becomes (10 + 3) / 4 * 4 = 12 characters with two '=', while an 8-character one needs
        /// none.
        /// </summary>
        static JsonElement Claims(string jwt)
        {
            var payload = jwt.Split('.')[1].Replace('-', '+').Replace('_', '/');
            return JsonDocument.Parse(Convert.FromBase64String(payload.PadRight((payload.Length + 3) / 4 * 4, '='))).RootElement;
        }

        [Fact]
        public void InstanceIsOnePerProcessWithItsSdkVersion()
        {
            Assert.Same(Cardinal.Instance, cardinal);
            Assert.False(string.IsNullOrEmpty(cardinal.SDKVersion));
        }

        /// <summary>
        /// Configure runs before Init so that the session started afterwards picks up the
        /// Production environment, which the test then reads from the server JWT's claims.
        /// </summary>
        [Fact]
        public void ConfigureKeepsTheParametersThatTheServerJwtReports()
        {
            cardinal.Configure(activity, new CardinalConfigurationParameters { Environment = CardinalEnvironment.Production });
            Init("ref-configure");
            var receiver = new Receiver();
            cardinal.Cca_continue("tx-1", "payload", activity, receiver);

            Assert.Equal("PRODUCTION", Claims(receiver.ServerJwt).GetProperty("Environment").GetString());
        }

        [Fact]
        public void InitCompletesSetupWithTheJwtsReferenceIdOrANewId()
        {
            Assert.Equal("ref-1", Init("ref-1").ConsumerSessionId);
            var withoutReference = new InitService();
            cardinal.Init(ModelTests.Jwt("{\"jti\":\"j-2\"}"), withoutReference);
            // Without a ReferenceId the session id is expected to be a fresh GUID, and OnValidated
            // is not called, so Response stays null.
            Assert.True(Guid.TryParse(withoutReference.ConsumerSessionId, out _));
            Assert.Null(withoutReference.Response);
        }

        [Fact]
        public void InitWithAMalformedJwtValidatesWithAnError()
        {
            var service = new InitService();
            cardinal.Init("not-a-jwt", service);

            Assert.Null(service.ConsumerSessionId);
            Assert.Same(CardinalActionCode.Error, service.Response.ActionCode);
            Assert.False(service.Response.IsValidated);
            Assert.NotEqual(0, service.Response.ErrorNumber);
            Assert.Contains("malformed", service.Response.ErrorDescription);
            // Null here, not the "none" default, shows OnValidated ran and passed no server JWT.
            Assert.Null(service.ServerJwt);
        }

        [Fact]
        public void InitWithAnAccountNumberKeepsItsBin()
        {
            // The card number has spaces, yet the expected Bin is its first six digits, 411111;
            // PayloadLength 7 is the length of "payload", and the other two fields are null
            // because this overload passes neither.
            Assert.Equal("ref-2", Init("ref-2", "4111 1111 1111 1111").ConsumerSessionId);
            var receiver = new Receiver();
            cardinal.Cca_continue("tx-2", "payload", activity, receiver);

            Assert.Equal("{\"Bin\":\"411111\",\"DirectoryServerID\":null,\"AcsUrl\":null,\"PayloadLength\":7}", receiver.Response.Payment.ExtendedData.ToString());
        }

        [Fact]
        public void ProcessBinCompletes()
        {
            Init("ref-3");
            var binService = new BinService();
            cardinal.ProcessBin("5500000000000004", binService);
            var receiver = new Receiver();
            cardinal.Cca_continue("tx-3", "payload", activity, receiver);

            Assert.Equal(1, binService.Completed);
            // The BIN from ProcessBin, first six digits 550000, is expected to reach the next
            // validation's extended data.
            Assert.Contains("\"Bin\":\"550000\"", receiver.Response.Payment.ExtendedData.ToString());
        }

        [Fact]
        public void EachCcaContinueValidatesTheSessionsTransaction()
        {
            // The three calls use the three Cca_continue overloads: plain, with a directory
            // server, and with an ACS URL plus directory server; only the last two should add
            // those values to the extended data.
            var sessionId = Init("ref-4").ConsumerSessionId;
            var receivers = new[] { new Receiver(), new Receiver(), new Receiver() };
            cardinal.Cca_continue("tx-4", "p4", activity, receivers[0]);
            cardinal.Cca_continue("tx-5", "p5", DirectoryServerID.Visa, activity, receivers[1]);
            cardinal.Cca_continue("tx-6", "p6", "https://acs.example", DirectoryServerID.Mastercard, activity, receivers[2]);

            Assert.All(receivers, r => {
                Assert.Same(activity, r.Context);
                Assert.True(r.Response.IsValidated);
                Assert.Same(CardinalActionCode.Success, r.Response.ActionCode);
                Assert.Equal(sessionId, r.Response.ConsumerSessionId);
                var fromServer = new ValidateResponse(r.ServerJwt);
                // Rebuilding a ValidateResponse from the server JWT must agree with the callback's
                // response on validation, session and transaction.
                Assert.Equal((true, sessionId, r.Response.Payment.ProcessorTransactionId), (fromServer.IsValidated, fromServer.ConsumerSessionId, fromServer.Payment.ProcessorTransactionId));
            });
            Assert.Equal(new[] { "tx-4", "tx-5", "tx-6" }, receivers.Select(r => r.Response.Payment.ProcessorTransactionId));
            Assert.Contains("\"DirectoryServerID\":\"VISA\"", receivers[1].Response.Payment.ExtendedData.ToString());
            Assert.Contains("\"AcsUrl\":\"https://acs.example\"", receivers[2].Response.Payment.ExtendedData.ToString());
        }

        [Fact]
        public void CcaContinueWithoutPayloadOrSessionValidatesWithAnError()
        {
            Init("ref-5");
            var noPayload = new Receiver();
            cardinal.Cca_continue("tx-7", "", activity, noPayload);
            // A malformed Init is expected to drop the session from ref-5, so the next
            // Cca_continue has no session to validate.
            cardinal.Init("malformed", new InitService());
            var noSession = new Receiver();
            cardinal.Cca_continue("tx-8", "payload", DirectoryServerID.Visa, activity, noSession);

            Assert.All(new[] { noPayload, noSession }, r => {
                Assert.Same(CardinalActionCode.Error, r.Response.ActionCode);
                Assert.False(r.Response.IsValidated);
                Assert.Null(r.ServerJwt);
            });
            // The two failures are expected to carry different error numbers, so a caller can tell
            // a missing payload from a missing session.
            Assert.NotEqual(noPayload.Response.ErrorNumber, noSession.Response.ErrorNumber);
        }

        [Fact]
        public void WarningsAreTheDevicesAsWarningObjects()
        {
            var warnings = cardinal.Warnings;

            Assert.Contains(warnings, w => w.ToString().Contains("emulator"));
        }

        [Fact]
        public void JavaCallsReachAManagedOverride()
        {
            // The setter stores 5000 and the overriding getter doubles it, so both the managed
            // read and the JSON expect 10000.
            var parameters = new LongTimeoutParameters { Timeout = 5000 };

            Assert.Equal(10000, parameters.Timeout);
            Assert.Equal(10000, JsonDocument.Parse(parameters.JSON.ToString()).RootElement.GetProperty("Timeout").GetInt32());
        }
    }
}
