// Stand-in for the Cardinal Mobile SDK's model classes, as Java classes of the in-process Java
// world: they do their real work (JSON and JWT reading, defaults, getJSON), with no SDK behind.
using System;
using System.Text.Json;
using System.Text.Json.Nodes;
using InProcessJava;

namespace CardinalMobileSdk
{
    [JavaClass("com/cardinalcommerce/cardinalmobilesdk/models/ExtendedData")]
    public class ExtendedData : JObject
    {
        readonly JsonObject values;

        internal ExtendedData(JsonObject values)
        {
            this.values = values;
        }

        public override string toString() => values.ToJsonString();
    }

    /// <summary>A payment as the authentication service reports it, read from its JSON.</summary>
    [JavaClass("com/cardinalcommerce/cardinalmobilesdk/models/Payment")]
    public class Payment : JObject, JSerializable
    {
        string type;
        string processorTransactionId;
        ExtendedData extendedData;

        public Payment(string paymentString)
        {
            var json = new JJsonObject(paymentString).Node;
            type = Jwt.Text(json, "Type");
            processorTransactionId = Jwt.Text(json, "ProcessorTransactionId");
            extendedData = json["ExtendedData"] is JsonObject extended ? new ExtendedData((JsonObject)extended.DeepClone()) : null;
        }

        public string getType() => type;

        public void setType(string type) => this.type = type;

        public string getProcessorTransactionId() => processorTransactionId;

        public void setProcessorTransactionId(string processorTransactionId) => this.processorTransactionId = processorTransactionId;

        public ExtendedData getExtendedData() => extendedData;

        public void setExtendedData(ExtendedData extendedData) => this.extendedData = extendedData;
    }

    /// <summary>The outcome of an authentication, from its values or from the server's JWT.</summary>
    [JavaClass("com/cardinalcommerce/cardinalmobilesdk/models/ValidateResponse")]
    public class ValidateResponse : JObject, JSerializable
    {
        public string consumerSessionId;
        public bool validated;
        CardinalActionCode actionCode;
        int errorNumber;
        string errorDescription;
        Payment payment;

        public ValidateResponse(bool validated, CardinalActionCode actionCode, int errorNumber, string errorDescription)
        {
            this.validated = validated;
            this.actionCode = actionCode;
            this.errorNumber = errorNumber;
            this.errorDescription = errorDescription;
        }

        /// <summary>
        /// Reads the server JWT's payload: ConsumerSessionId, and under Payload: Validated,
        /// ActionCode, ErrorNumber, ErrorDescription and Payment. A JWT that cannot be read gives
        /// an ERROR response.
        /// </summary>
        public ValidateResponse(string serverJwt)
        {
            try {
                var claims = Jwt.Decode(serverJwt);
                var payload = claims["Payload"] as JsonObject ?? throw new FormatException("The JWT has no Payload claim.");
                consumerSessionId = Jwt.Text(claims, "ConsumerSessionId");
                validated = payload["Validated"]?.GetValue<bool>() ?? false;
                actionCode = CardinalActionCode.getActionCode(Jwt.Text(payload, "ActionCode"));
                errorNumber = payload["ErrorNumber"]?.GetValue<int>() ?? 0;
                errorDescription = Jwt.Text(payload, "ErrorDescription");
                payment = payload["Payment"] is JsonObject p ? new Payment(p.ToJsonString()) : null;
            } catch (Exception e) when (e is FormatException || e is InvalidOperationException || e is JavaException) {
                validated = false;
                actionCode = CardinalActionCode.ERROR;
                errorNumber = Cardinal.MalformedServerJwt;
                errorDescription = "The server JWT cannot be read: " + e.Message;
            }
        }

        public CardinalActionCode getActionCode() => actionCode;

        public int getErrorNumber() => errorNumber;

        public string getErrorDescription() => errorDescription;

        public bool isValidated() => validated;

        public Payment getPayment() => payment;
    }

    /// <summary>
    /// The stub keeps id, message and severity as plain strings reachable only through toString,
    /// while the real Warning exposes them through getID, getMessage and getSeverity, the last
    /// returning a Severity enum.
    /// </summary>
    [JavaClass("com/cardinalcommerce/shared/models/Warning")]
    public sealed class Warning : JObject
    {
        readonly string id, message, severity;

        public Warning(string id, string message, string severity)
        {
            this.id = id;
            this.message = message;
            this.severity = severity;
        }

        public override string toString() => $"{id} ({severity}): {message}";
    }

    /// <summary>
    /// This stub's body is empty, while the real UiCustomization offers setters and getters for
    /// toolbar, label, text box and button styling, so calls to any of them have no target here.
    /// </summary>
    [JavaClass("com/cardinalcommerce/shared/userinterfaces/UiCustomization")]
    public class UiCustomization : JObject
    {
    }

    /// <summary>
    /// The SDK's settings. getJSON reads them back through Java calls on this object, so that a
    /// subclass's overrides show in it.
    /// </summary>
    [JavaClass("com/cardinalcommerce/cardinalmobilesdk/models/CardinalConfigurationParameters")]
    public class CardinalConfigurationParameters : JObject
    {
        CardinalEnvironment environment = CardinalEnvironment.STAGING;
        int timeout = 8000;
        CardinalUiType uiType = CardinalUiType.BOTH;
        JJsonArray renderType = new JJsonArray();
        string proxyAddress = "";
        bool enableQuickAuth;
        bool enableDFSync;
        UiCustomization uiCustomization;

        public CardinalEnvironment getEnvironment() => environment;

        public void setEnvironment(CardinalEnvironment environment) => this.environment = environment;

        public int getTimeout() => timeout;

        public void setTimeout(int timeout) => this.timeout = timeout;

        public CardinalUiType getUiType() => uiType;

        public void setUiType(CardinalUiType uiType) => this.uiType = uiType;

        public JJsonArray getRenderType() => renderType;

        public void setRenderType(JJsonArray renderType) => this.renderType = renderType;

        public string getProxyAddress() => proxyAddress;

        public void setProxyAddress(string proxyAddress) => this.proxyAddress = proxyAddress;

        public bool isEnableQuickAuth() => enableQuickAuth;

        public void setEnableQuickAuth(bool enableQuickAuth) => this.enableQuickAuth = enableQuickAuth;

        public bool isEnableDFSync() => enableDFSync;

        public void setEnableDFSync(bool enableDFSync) => this.enableDFSync = enableDFSync;

        public UiCustomization getUICustomization() => uiCustomization;

        public void setUICustomization(UiCustomization uiCustomization) => this.uiCustomization = uiCustomization;

        public JJsonObject getJSON()
        {
            object Get(string getter, string signature) => Vm.Call(this, getter, signature);
            return new JJsonObject()
                .put("Environment", (Get("getEnvironment", "()Lcom/cardinalcommerce/cardinalmobilesdk/enums/CardinalEnvironment;") as JEnum)?.name())
                .put("Timeout", Get("getTimeout", "()I"))
                .put("UiType", (Get("getUiType", "()Lcom/cardinalcommerce/cardinalmobilesdk/enums/CardinalUiType;") as JEnum)?.name())
                .put("RenderType", Get("getRenderType", "()Lorg/json/JSONArray;"))
                .put("ProxyAddress", Get("getProxyAddress", "()Ljava/lang/String;"))
                .put("EnableQuickAuth", Get("isEnableQuickAuth", "()Z"))
                .put("EnableDFSync", Get("isEnableDFSync", "()Z"));
        }
    }

    /// <summary>JWTs as the stand-in reads and writes them: three base64url parts, a JSON payload.</summary>
    static class Jwt
    {
        /// <summary>The payload's claims; FormatException for anything that is not such a JWT.</summary>
        public static JsonObject Decode(string jwt)
        {
            var parts = (jwt ?? "").Split('.');
            if (parts.Length != 3)
                throw new FormatException("A JWT has three parts separated by dots.");
            try {
                return JsonNode.Parse(FromBase64Url(parts[1])) as JsonObject ?? throw new FormatException("The JWT's payload is not a JSON object.");
            } catch (JsonException e) {
                throw new FormatException("The JWT's payload is not JSON: " + e.Message);
            }
        }

        /// <summary>An unsigned JWT (alg "none") of those claims.</summary>
        public static string Encode(JsonObject claims) =>
            ToBase64Url(new JsonObject { ["alg"] = "none", ["typ"] = "JWT" }.ToJsonString()) + "." + ToBase64Url(claims.ToJsonString()) + ".";

        public static string Text(JsonObject json, string name) => json[name] is JsonValue v && v.TryGetValue(out string text) ? text : null;

        static string ToBase64Url(string text) =>
            Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(text)).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        static byte[] FromBase64Url(string part)
        {
            var base64 = part.Replace('-', '+').Replace('_', '/');
            return Convert.FromBase64String(base64.PadRight(base64.Length + (4 - base64.Length % 4) % 4, '='));
        }
    }
}
