/*
 * Checks the binding's model classes on their own, without a session: configuration parameters and
 * the JSON they produce, the action-code constants and lookups, ValidateResponse built from values
 * or from a server JWT, and Payment built from JSON. The static Jwt helper, also used by
 * CardinalFlowTests, joins a fixed unsigned header, the given payload and an empty signature, each
 * part encoded by Base64Url.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.Json;
using Com.Cardinalcommerce.Cardinalmobilesdk.Enums;
using Com.Cardinalcommerce.Cardinalmobilesdk.Models;
using Com.Cardinalcommerce.Shared.Userinterfaces;
using Org.Json;
using Xunit;

namespace SyviRia.Dalberio.Tests.Binding
{
    /// <summary>The binding's model classes, on the stand-in Android runtime and SDK classes.</summary>
    public class ModelTests
    {
        /// <summary>An unsigned JWT with that JSON as its payload.</summary>
        internal static string Jwt(string payloadJson) => Base64Url("{\"alg\":\"none\"}") + "." + Base64Url(payloadJson) + ".";

        /// <summary>
        /// Base64url as JWTs use it: standard base64 with the trailing '=' padding removed and '+'
        /// and '/' replaced by '-' and '_'.
        /// </summary>
        static string Base64Url(string text) => Convert.ToBase64String(Encoding.UTF8.GetBytes(text)).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        /// <summary>
        /// Every property set in the initializer is read back, and the JSON is expected to spell
        /// the enum values in capitals, such as PRODUCTION and NATIVE, and to keep RenderType's
        /// order, so index 1 is HTML.
        /// </summary>
        [Fact]
        public void ConfigurationParametersKeepEachPropertyAndShowThemInTheirJson()
        {
            var ui = new UiCustomization();
            var parameters = new CardinalConfigurationParameters {
                Environment = CardinalEnvironment.Production,
                Timeout = 12000,
                UiType = CardinalUiType.Native,
                RenderType = new JSONArray("[\"OTP\",\"HTML\"]"),
                ProxyAddress = "https://proxy.example",
                EnableQuickAuth = true,
                EnableDFSync = true,
                UICustomization = ui,
            };

            Assert.Same(CardinalEnvironment.Production, parameters.Environment);
            Assert.Equal(12000, parameters.Timeout);
            Assert.Same(CardinalUiType.Native, parameters.UiType);
            Assert.Equal("[\"OTP\",\"HTML\"]", parameters.RenderType.ToString());
            Assert.Equal("https://proxy.example", parameters.ProxyAddress);
            Assert.True(parameters.EnableQuickAuth && parameters.EnableDFSync);
            Assert.Same(ui, parameters.UICustomization);
            var json = JsonDocument.Parse(parameters.JSON.ToString()).RootElement;
            Assert.Equal("PRODUCTION", json.GetProperty("Environment").GetString());
            Assert.Equal(12000, json.GetProperty("Timeout").GetInt32());
            Assert.Equal("NATIVE", json.GetProperty("UiType").GetString());
            Assert.Equal("HTML", json.GetProperty("RenderType")[1].GetString());
            Assert.True(json.GetProperty("EnableDFSync").GetBoolean());
        }

        [Fact]
        public void ActionCodesByConstantStringAndName()
        {
            // The constants' order is part of what is checked, not only their strings.
            Assert.Equal(new[] { "SUCCESS", "NOACTION", "FAILURE", "ERROR", "CANCEL" }, CardinalActionCode.Values().Select(c => c.String));
            Assert.Equal(new[] { CardinalActionCode.Success, CardinalActionCode.Noaction, CardinalActionCode.Failure, CardinalActionCode.Error, CardinalActionCode.Cancel }, CardinalActionCode.Values());
            Assert.Same(CardinalActionCode.Failure, CardinalActionCode.GetActionCode("FAILURE"));
            // GetActionCode returns null for an unknown string, while ValueOf below throws
            // instead.
            Assert.Null(CardinalActionCode.GetActionCode("UNKNOWN"));
            Assert.Same(CardinalActionCode.Cancel, CardinalActionCode.ValueOf("CANCEL"));
            Assert.Equal("CANCEL", CardinalActionCode.Cancel.ToString());
            // The Java IllegalArgumentException reaches managed code as a Java.Lang.Throwable
            // whose message keeps the Java exception's class name and text.
            var e = Assert.Throws<Java.Lang.Throwable>(() => CardinalActionCode.ValueOf("UNKNOWN"));
            Assert.Equal("java.lang.IllegalArgumentException: No enum constant com.cardinalcommerce.cardinalmobilesdk.models.CardinalActionCode.UNKNOWN", e.Message);
        }

        [Fact]
        public void ValidateResponseFromItsValuesWithItsTwoFields()
        {
            // Built from values only, so no payment is attached and Payment is expected to be
            // null.
            var response = new ValidateResponse(false, CardinalActionCode.Failure, 42, "declined");

            Assert.Equal((false, 42, "declined"), (response.IsValidated, response.ErrorNumber, response.ErrorDescription));
            Assert.Same(CardinalActionCode.Failure, response.ActionCode);
            Assert.Null(response.Payment);
            Assert.False(response.Validated);
            // Setting Validated is expected to change IsValidated too, which is what the test's
            // name means by its two fields.
            response.Validated = true;
            response.ConsumerSessionId = "session-1";
            Assert.True(response.IsValidated);
            Assert.Equal("session-1", response.ConsumerSessionId);
        }

        [Fact]
        public void ValidateResponseFromAServerJwt()
        {
            // ConsumerSessionId sits at the top level of the payload and everything else under
            // Payload; the ActionCode string NOACTION is expected to map to the Noaction constant.
            var response = new ValidateResponse(Jwt("{\"ConsumerSessionId\":\"session-2\",\"Payload\":{\"Validated\":true,\"ActionCode\":\"NOACTION\",\"ErrorNumber\":0,\"ErrorDescription\":\"Success\",\"Payment\":{\"Type\":\"CCA\",\"ProcessorTransactionId\":\"tx-9\"}}}"));

            Assert.True(response.IsValidated && response.Validated);
            Assert.Same(CardinalActionCode.Noaction, response.ActionCode);
            Assert.Equal((0, "Success", "session-2"), (response.ErrorNumber, response.ErrorDescription, response.ConsumerSessionId));
            Assert.Equal("tx-9", response.Payment.ProcessorTransactionId);
        }

        [Fact]
        public void PaymentFromJsonReadAndChanged()
        {
            var payment = new Payment("{\"Type\":\"CCA\",\"ProcessorTransactionId\":\"tx-1\",\"ExtendedData\":{\"Enrolled\":\"Y\"}}");

            Assert.Equal("CCA", payment.Type);
            Assert.Equal("tx-1", payment.ProcessorTransactionId);
            // ExtendedData comes back as a JSON object whose text matches the input.
            Assert.Equal("{\"Enrolled\":\"Y\"}", payment.ExtendedData.ToString());
            var extendedData = payment.ExtendedData;
            payment.Type = "PAYMENT";
            payment.ProcessorTransactionId = "tx-2";
            payment.ExtendedData = null;
            Assert.Equal(("PAYMENT", "tx-2"), (payment.Type, payment.ProcessorTransactionId));
            Assert.Null(payment.ExtendedData);
            payment.ExtendedData = extendedData;
            // Assigning the earlier object back is expected to return that same object, not a
            // copy.
            Assert.Same(extendedData, payment.ExtendedData);
        }
    }
}
