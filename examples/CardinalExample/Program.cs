// The app's part of a card authentication through the binding, on the stand-ins: managed
// implementations of the SDK's callback interfaces; Configure, Init, ProcessBin, Cca_continue;
// and an Init with a malformed JWT.
using System;
using System.Text;
using Android.App;
using Android.Content;
using Com.Cardinalcommerce.Cardinalmobilesdk;
using Com.Cardinalcommerce.Cardinalmobilesdk.Enums;
using Com.Cardinalcommerce.Cardinalmobilesdk.Models;
using Com.Cardinalcommerce.Cardinalmobilesdk.Services;
using Com.Cardinalcommerce.Shared.Models.Enums;
using Org.Json;

// A bare Activity serves as the context that Configure and Cca_continue take.
var activity = new Activity();
var cardinal = Cardinal.Instance;
Console.WriteLine($"SDK version: {cardinal.SDKVersion}");
foreach (var warning in cardinal.Warnings)
    Console.WriteLine($"Warning: {warning}");

// Sets the Staging environment and both UI types, with the render types given as a JSONArray
// parsed from JSON text.
cardinal.Configure(activity, new CardinalConfigurationParameters {
    Environment = CardinalEnvironment.Staging,
    Timeout = 8000,
    UiType = CardinalUiType.Both,
    RenderType = new JSONArray("[\"OTP\",\"SINGLE_SELECT\",\"MULTI_SELECT\",\"OOB\",\"HTML\"]"),
});

// Base64url without padding: '+' and '/' become '-' and '_', and trailing '=' is cut, so "{}"
// encodes as e30= and then as e30.
string Base64Url(string text) => Convert.ToBase64String(Encoding.UTF8.GetBytes(text)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
// Header and claims are joined by dots with an empty third part, since alg none carries no
// signature.
var jwt = Base64Url("{\"alg\":\"none\",\"typ\":\"JWT\"}") + "." + Base64Url("{\"jti\":\"order-1001\",\"iss\":\"merchant\",\"ReferenceId\":\"ref-order-1001\"}") + ".";
var accountNumber = "4000000000001091";

var receiver = new ValidateReceiver();
// ProcessBin and Cca_continue run only inside OnSetupCompleted, so they start after Init has
// reported a consumer session.
cardinal.Init(jwt, new InitService(sessionId => {
    Console.WriteLine($"Setup completed, consumer session id: {sessionId}");
    // The range [..6] prints only the first six digits, 400000 here.
    cardinal.ProcessBin(accountNumber, new ProcessBinService(() => Console.WriteLine($"BIN processed for {accountNumber[..6]}...")));
    cardinal.Cca_continue("tx-1001", "{\"challenge\":\"payload\"}", DirectoryServerID.Visa, activity, receiver);
}));

Console.WriteLine("Init with a malformed JWT:");
cardinal.Init("not-a-jwt", new InitService(sessionId => Console.WriteLine($"  unexpected session {sessionId}")));

/// <summary>
/// Deriving from Java.Lang.Object lets the binding hand these managed objects to Java as interface
/// implementations.
/// </summary>
class InitService : Java.Lang.Object, ICardinalInitService
{
    readonly Action<string> setupCompleted;

    public InitService(Action<string> setupCompleted) => this.setupCompleted = setupCompleted;

    public void OnSetupCompleted(string consumerSessionId) => setupCompleted(consumerSessionId);

    /// <summary>
    /// Sends validation through ValidateReceiver.Print, so both callbacks print the same lines.
    /// </summary>
    public void OnValidated(ValidateResponse response, string serverJwt) => ValidateReceiver.Print(response, serverJwt);
}

class ProcessBinService : Java.Lang.Object, ICardinalProcessBinService
{
    readonly Action complete;

    public ProcessBinService(Action complete) => this.complete = complete;

    public void OnComplete() => complete();
}

class ValidateReceiver : Java.Lang.Object, ICardinalValidateReceiver
{
    public void OnValidated(Context context, ValidateResponse response, string serverJwt)
    {
        Console.WriteLine("Cca_continue validated the transaction:");
        Print(response, serverJwt);
    }

    public static void Print(ValidateResponse response, string serverJwt)
    {
        Console.WriteLine($"  validated: {response.IsValidated}, action code: {response.ActionCode}, error {response.ErrorNumber}: {response.ErrorDescription}");
        // The pattern binds payment only when Payment is a non-null Payment, so missing payment
        // data prints nothing.
        if (response.Payment is Payment payment)
            Console.WriteLine($"  payment: {payment.Type} {payment.ProcessorTransactionId}, extended data {payment.ExtendedData}");
        // The ?? operator and the null test print none instead of failing on a missing session ID
        // or server JWT.
        Console.WriteLine($"  consumer session id: {response.ConsumerSessionId ?? "none"}, server JWT: {(serverJwt == null ? "none" : serverJwt.Length + " characters")}");
    }
}
