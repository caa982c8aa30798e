// Stand-in for the Cardinal Mobile SDK's Cardinal class and, as a plain stand-in, the
// authentication service behind it: no network and no user interface. Results are computed from
// the input, and callbacks are made synchronously, as Java calls on the objects passed in.
using System;
using System.Diagnostics;
using System.Linq;
using System.Text.Json.Nodes;
using InProcessJava;

namespace CardinalMobileSdk
{
    [JavaClass("com/cardinalcommerce/cardinalmobilesdk/services/CardinalInitService")]
    public interface CardinalInitService
    {
        void onSetupCompleted(string consumerSessionId);

        void onValidated(ValidateResponse validateResponse, string serverJwt);
    }

    [JavaClass("com/cardinalcommerce/cardinalmobilesdk/services/CardinalProcessBinService")]
    public interface CardinalProcessBinService
    {
        void onComplete();
    }

    [JavaClass("com/cardinalcommerce/cardinalmobilesdk/services/CardinalValidateReceiver")]
    public interface CardinalValidateReceiver
    {
        void onValidated(JContext context, ValidateResponse validateResponse, string serverJwt);
    }

    [JavaClass("com/cardinalcommerce/cardinalmobilesdk/Cardinal")]
    public class Cardinal : JObject
    {
        internal const int MalformedJwt = 1001;
        internal const int EmptyTransaction = 1002;
        internal const int NoSession = 1003;
        internal const int MalformedServerJwt = 1004;
        const string OnValidatedInit = "(Lcom/cardinalcommerce/cardinalmobilesdk/models/ValidateResponse;Ljava/lang/String;)V";
        const string OnValidatedReceiver = "(Landroid/content/Context;Lcom/cardinalcommerce/cardinalmobilesdk/models/ValidateResponse;Ljava/lang/String;)V";

        static readonly Cardinal instance = new Cardinal();
        JContext context;
        JsonObject configuration;
        string consumerSessionId;
        string bin;

        public static Cardinal getInstance() => instance;

        /// <summary>
        /// This stub returns a fixed version string, while the real SDK's getSDKVersion reports the
        /// release version of the SDK that is installed.
        /// </summary>
        public string getSDKVersion() => "1.0.0-standin";

        /// <summary>Keeps the context and the parameters, read through their getJSON.</summary>
        public void configure(JContext applicationContext, CardinalConfigurationParameters configParameters)
        {
            context = applicationContext;
            configuration = ((JJsonObject)Vm.Call(configParameters, "getJSON", "()Lorg/json/JSONObject;")).Node;
        }

        [JavaSignature("(Ljava/lang/String;Lcom/cardinalcommerce/cardinalmobilesdk/services/CardinalInitService;)V")]
        public void init(string jwt, JObject cardinalInitService) => Init(jwt, null, cardinalInitService);

        [JavaSignature("(Ljava/lang/String;Ljava/lang/String;Lcom/cardinalcommerce/cardinalmobilesdk/services/CardinalInitService;)V")]
        public void init(string jwt, string accountNumber, JObject cardinalInitService) => Init(jwt, accountNumber, cardinalInitService);

        /// <summary>
        /// Starts a session from the merchant's JWT: its ReferenceId claim, or a new id, becomes
        /// the consumer session id. A malformed JWT ends in onValidated with ERROR and no session.
        /// </summary>
        void Init(string jwt, string accountNumber, JObject service)
        {
            consumerSessionId = null;
            bin = null;
            JsonObject claims;
            try {
                claims = Jwt.Decode(jwt);
            } catch (FormatException e) {
                Vm.Call(service, "onValidated", OnValidatedInit, new ValidateResponse(false, CardinalActionCode.ERROR, MalformedJwt, "The JWT is malformed: " + e.Message), null);
                return;
            }
            var referenceId = Jwt.Text(claims, "ReferenceId");
            consumerSessionId = string.IsNullOrEmpty(referenceId) ? Guid.NewGuid().ToString() : referenceId;
            if (accountNumber != null)
                bin = Bin(accountNumber);
            Vm.Call(service, "onSetupCompleted", "(Ljava/lang/String;)V", consumerSessionId);
        }

        [JavaSignature("(Ljava/lang/String;Lcom/cardinalcommerce/cardinalmobilesdk/services/CardinalProcessBinService;)V")]
        public void processBin(string accountNumber, JObject cardinalProcessBinService)
        {
            bin = Bin(accountNumber);
            Vm.Call(cardinalProcessBinService, "onComplete", "()V");
        }

        /// <summary>The BIN: the account number's leading six digits.</summary>
        static string Bin(string accountNumber) => new string((accountNumber ?? "").Where(char.IsDigit).Take(6).ToArray());

        [JavaSignature("(Ljava/lang/String;Ljava/lang/String;Landroid/app/Activity;Lcom/cardinalcommerce/cardinalmobilesdk/services/CardinalValidateReceiver;)V")]
        public void cca_continue(string transactionId, string payload, JActivity currentActivity, JObject cardinalValidateReceiver) =>
            Continue(transactionId, payload, null, null, currentActivity, cardinalValidateReceiver);

        [JavaSignature("(Ljava/lang/String;Ljava/lang/String;Lcom/cardinalcommerce/shared/models/enums/DirectoryServerID;Landroid/app/Activity;Lcom/cardinalcommerce/cardinalmobilesdk/services/CardinalValidateReceiver;)V")]
        public void cca_continue(string transactionId, string payload, DirectoryServerID directoryServerID, JActivity currentActivity, JObject cardinalValidateReceiver) =>
            Continue(transactionId, payload, null, directoryServerID, currentActivity, cardinalValidateReceiver);

        [JavaSignature("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/cardinalcommerce/shared/models/enums/DirectoryServerID;Landroid/app/Activity;Lcom/cardinalcommerce/cardinalmobilesdk/services/CardinalValidateReceiver;)V")]
        public void cca_continue(string transactionId, string payload, string acsUrl, DirectoryServerID directoryServerID, JActivity currentActivity, JObject cardinalValidateReceiver) =>
            Continue(transactionId, payload, acsUrl, directoryServerID, currentActivity, cardinalValidateReceiver);

        /// <summary>
        /// Completes the authentication of the session's transaction: SUCCESS, with a Payment for
        /// the transaction id and the server JWT that says so; ERROR for an empty transaction id
        /// or payload, or before a session.
        /// </summary>
        void Continue(string transactionId, string payload, string acsUrl, DirectoryServerID directoryServerID, JActivity activity, JObject receiver)
        {
            ValidateResponse response;
            string serverJwt = null;
            if (string.IsNullOrEmpty(transactionId) || string.IsNullOrEmpty(payload))
                response = new ValidateResponse(false, CardinalActionCode.ERROR, EmptyTransaction, "The transaction id and the payload must not be empty.");
            else if (consumerSessionId == null)
                response = new ValidateResponse(false, CardinalActionCode.ERROR, NoSession, "There is no session: init has not completed.");
            else {
                var extendedData = new JsonObject {
                    ["Bin"] = bin,
                    ["DirectoryServerID"] = directoryServerID?.name(),
                    ["AcsUrl"] = acsUrl,
                    ["PayloadLength"] = payload.Length,
                };
                // This server JWT is unsigned (alg "none") and always reports a validated SUCCESS
                // for any non-empty transaction once a session exists, while the service behind
                // the real SDK signs the JWT it returns and reports the outcome of the
                // authentication it ran.
                serverJwt = Jwt.Encode(new JsonObject {
                    ["iss"] = "cardinal-standin",
                    ["Environment"] = configuration?["Environment"]?.DeepClone(),
                    ["ConsumerSessionId"] = consumerSessionId,
                    ["Payload"] = new JsonObject {
                        ["Validated"] = true,
                        ["ActionCode"] = CardinalActionCode.SUCCESS.getString(),
                        ["ErrorNumber"] = 0,
                        ["ErrorDescription"] = "Success",
                        ["Payment"] = new JsonObject { ["Type"] = "CCA", ["ProcessorTransactionId"] = transactionId, ["ExtendedData"] = extendedData },
                    },
                });
                response = new ValidateResponse(serverJwt);
            }
            Vm.Call(receiver, "onValidated", OnValidatedReceiver, activity, response, serverJwt);
        }

        /// <summary>The warnings that hold for this device: it is an emulator, and a debugger may be attached.</summary>
        [JavaSignature("()Ljava/util/List;")]
        public JArrayList getWarnings()
        {
            var warnings = new JArrayList();
            // This stub reports the emulator warning on every device and adds only a
            // managed-debugger check, while the real SDK builds its warnings from security checks
            // on the device.
            warnings.add(new Warning("EMULATOR", "The app runs on an emulator.", "MEDIUM"));
            if (Debugger.IsAttached)
                warnings.add(new Warning("DEBUGGER", "A debugger is attached to the app.", "HIGH"));
            return warnings;
        }
    }
}
