/*
 * Exposes three Java callback interfaces to C#, each with an internal invoker class that wraps a
 * Java object implementing it. Calls run in two directions. When C# calls an interface method on
 * an invoker, the call goes out through JNI to the Java object's method. When Java calls a
 * C#-implemented listener, the call arrives at a static n_ method, reached through the delegate
 * returned by the Handler getter named in the interface method's Register attribute. Each invoker
 * checks that the handle's Java object implements the interface before wrapping it. It keeps a
 * global reference to the object's runtime class for method lookups and deletes that reference on
 * Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Cardinalcommerce.Cardinalmobilesdk.Services {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.services']/interface[@name='CardinalInitService']"
	[Register ("com/cardinalcommerce/cardinalmobilesdk/services/CardinalInitService", DoNotGenerateAcw=true)]
	public interface ICardinalInitService : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.services']/interface[@name='CardinalInitService']/method[@name='onSetupCompleted' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onSetupCompleted", "(Ljava/lang/String;)V", "GetOnSetupCompleted_Ljava_lang_String_Handler:Com.Cardinalcommerce.Cardinalmobilesdk.Services.ICardinalInitServiceInvoker, SyviRia.Dalberio.Droid.Bindings.Debito")]
		void OnSetupCompleted (string? consumerSessionId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.services']/interface[@name='CardinalInitService']/method[@name='onValidated' and count(parameter)=2 and parameter[1][@type='com.cardinalcommerce.cardinalmobilesdk.models.ValidateResponse'] and parameter[2][@type='java.lang.String']]"
		[Register ("onValidated", "(Lcom/cardinalcommerce/cardinalmobilesdk/models/ValidateResponse;Ljava/lang/String;)V", "GetOnValidated_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_Handler:Com.Cardinalcommerce.Cardinalmobilesdk.Services.ICardinalInitServiceInvoker, SyviRia.Dalberio.Droid.Bindings.Debito")]
		void OnValidated (global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ValidateResponse? validateResponse, string? serverJwt);

	}

	/// <summary>
	/// Invoker for the init-service interface. It lets C# call onSetupCompleted, which takes a
	/// session id string, and onValidated, which takes a response object and a JWT string, on a
	/// Java object implementing that interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/cardinalcommerce/cardinalmobilesdk/services/CardinalInitService", DoNotGenerateAcw=true)]
	internal class ICardinalInitServiceInvoker : global::Java.Lang.Object, ICardinalInitService {

		/// <summary>
		/// Interface class reference, fetched once when the type initializes. Validate uses it to
		/// test whether a handle's object implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/cardinalcommerce/cardinalmobilesdk/services/CardinalInitService");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class. The constructor creates it,
		/// Dispose deletes it, and method IDs are resolved against it rather than against the
		/// interface class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the C# object for a Java handle. The transfer argument says whether this call
		/// takes ownership of the reference.
		/// </summary>
		public static ICardinalInitService? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICardinalInitService> (handle, transfer);
		}

		/// <summary>
		/// Runs as part of the base constructor call, before any wrapper state exists. If the
		/// object does not implement the interface, it throws InvalidCastException naming the
		/// object's actual Java class, and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.cardinalcommerce.cardinalmobilesdk.services.CardinalInitService"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference before the base releases the object. Zeroing the
		/// field makes a second Dispose skip the delete instead of freeing the reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICardinalInitServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid during this call. It is
			// promoted to a global reference for the wrapper's lifetime, and the local one is
			// deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the object's runtime class, not the interface class, so the base works with the
		/// Java type the object actually has.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICardinalInitServiceInvoker); }
		}

		/// <summary>
		/// Caches the delegate so every call to the getter returns the same instance. Because a
		/// static field holds it, that instance is not collected while Java can still call through
		/// it.
		/// </summary>
		static Delegate? cb_onSetupCompleted_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of OnSetupCompleted. It supplies the native entry point
		/// Java uses when it calls onSetupCompleted on a C#-implemented listener.
		/// </summary>
		static Delegate GetOnSetupCompleted_Ljava_lang_String_Handler ()
		{
			if (cb_onSetupCompleted_Ljava_lang_String_ == null)
				cb_onSetupCompleted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSetupCompleted_Ljava_lang_String_);
			return cb_onSetupCompleted_Ljava_lang_String_;
		}

		/// <summary>
		/// Looks up the managed listener behind native__this, converts the Java string, and
		/// forwards the call. DoNotTransfer is used because these references belong to the Java
		/// caller, so this method must not free them.
		/// </summary>
		static void n_OnSetupCompleted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumerSessionId)
		{
			ICardinalInitService __this = global::Java.Lang.Object.GetObject<ICardinalInitService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? consumerSessionId = JNIEnv.GetString (native_consumerSessionId, JniHandleOwnership.DoNotTransfer);
			__this.OnSetupCompleted (consumerSessionId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache kept per instance, because each invoker resolves the ID against its own
		/// object's class_ref.
		/// </summary>
		IntPtr id_onSetupCompleted_Ljava_lang_String_;
		/// <summary>
		/// Handles the outgoing direction. It copies the managed string into a new local Java
		/// string, passes it in a one-slot argument array, and calls the Java method on Handle.
		/// </summary>
		public unsafe void OnSetupCompleted (string? consumerSessionId)
		{
			if (id_onSetupCompleted_Ljava_lang_String_ == IntPtr.Zero)
				id_onSetupCompleted_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSetupCompleted", "(Ljava/lang/String;)V");
			IntPtr native_consumerSessionId = JNIEnv.NewString (consumerSessionId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_consumerSessionId);
			JNIEnv.CallVoidMethod  (Handle, id_onSetupCompleted_Ljava_lang_String_, __args);
			// Frees the argument string once the Java method has returned. The call no longer
			// needs it.
			JNIEnv.DeleteLocalRef (native_consumerSessionId);
		}

		static Delegate? cb_onValidated_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of OnValidated. Like the OnSetupCompleted handler, it
		/// creates the delegate once and returns the cached one afterward.
		/// </summary>
		static Delegate GetOnValidated_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_Handler ()
		{
			if (cb_onValidated_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_ == null)
				cb_onValidated_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnValidated_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_);
			return cb_onValidated_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling onValidated on a C#-implemented listener. It wraps the
		/// response without taking ownership, converts the JWT string, and forwards both in their
		/// original order.
		/// </summary>
		static void n_OnValidated_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_validateResponse, IntPtr native_serverJwt)
		{
			ICardinalInitService __this = global::Java.Lang.Object.GetObject<ICardinalInitService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ValidateResponse? validateResponse = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ValidateResponse> (native_validateResponse, JniHandleOwnership.DoNotTransfer)!;
			string? serverJwt = JNIEnv.GetString (native_serverJwt, JniHandleOwnership.DoNotTransfer);
			__this.OnValidated (validateResponse, serverJwt);
		}
#pragma warning restore 0169

		IntPtr id_onValidated_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_;
		/// <summary>
		/// Only the JWT needs a new Java reference. The response already is a Java object, so
		/// JValue passes its existing handle and nothing is freed for it.
		/// </summary>
		public unsafe void OnValidated (global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ValidateResponse? validateResponse, string? serverJwt)
		{
			if (id_onValidated_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_ == IntPtr.Zero)
				id_onValidated_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onValidated", "(Lcom/cardinalcommerce/cardinalmobilesdk/models/ValidateResponse;Ljava/lang/String;)V");
			IntPtr native_serverJwt = JNIEnv.NewString (serverJwt);
			JValue* __args = stackalloc JValue [2];
			// Slot order must match the JNI signature: response first, then string. Swapping them
			// would pass Java arguments of the wrong types.
			__args [0] = new JValue (validateResponse);
			__args [1] = new JValue (native_serverJwt);
			JNIEnv.CallVoidMethod  (Handle, id_onValidated_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_serverJwt);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.services']/interface[@name='CardinalProcessBinService']"
	[Register ("com/cardinalcommerce/cardinalmobilesdk/services/CardinalProcessBinService", DoNotGenerateAcw=true)]
	public interface ICardinalProcessBinService : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.services']/interface[@name='CardinalProcessBinService']/method[@name='onComplete' and count(parameter)=0]"
		[Register ("onComplete", "()V", "GetOnCompleteHandler:Com.Cardinalcommerce.Cardinalmobilesdk.Services.ICardinalProcessBinServiceInvoker, SyviRia.Dalberio.Droid.Bindings.Debito")]
		void OnComplete ();

	}

	/// <summary>
	/// Same invoker pattern for an interface whose only callback, onComplete, takes no arguments.
	/// </summary>
	[global::Android.Runtime.Register ("com/cardinalcommerce/cardinalmobilesdk/services/CardinalProcessBinService", DoNotGenerateAcw=true)]
	internal class ICardinalProcessBinServiceInvoker : global::Java.Lang.Object, ICardinalProcessBinService {

		/// <summary>
		/// Used only by Validate to check that a handle's object implements this interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/cardinalcommerce/cardinalmobilesdk/services/CardinalProcessBinService");

		IntPtr class_ref;

		public static ICardinalProcessBinService? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICardinalProcessBinService> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before wrapping if the object does not implement this
		/// interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.cardinalcommerce.cardinalmobilesdk.services.CardinalProcessBinService"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference once and zeroes the field, so a repeated Dispose
		/// skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class reference to a global reference and deletes the local one,
		/// as in the init-service invoker.
		/// </summary>
		public ICardinalProcessBinServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Lookups go against the object's own runtime class, which class_ref holds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICardinalProcessBinServiceInvoker); }
		}

		/// <summary>
		/// Cached delegate for the onComplete entry point. It is kept alive by this static field.
		/// </summary>
		static Delegate? cb_onComplete;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of OnComplete. It creates the delegate on first request
		/// and reuses it afterward.
		/// </summary>
		static Delegate GetOnCompleteHandler ()
		{
			if (cb_onComplete == null)
				cb_onComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnComplete);
			return cb_onComplete;
		}

		/// <summary>
		/// With no arguments to convert, the entry point only looks up the managed listener behind
		/// native__this and calls OnComplete on it.
		/// </summary>
		static void n_OnComplete (IntPtr jnienv, IntPtr native__this)
		{
			ICardinalProcessBinService __this = global::Java.Lang.Object.GetObject<ICardinalProcessBinService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnComplete ();
		}
#pragma warning restore 0169

		IntPtr id_onComplete;
		/// <summary>
		/// No arguments, so there is no stack array and no local reference to free. The call uses
		/// only Handle and the cached ID.
		/// </summary>
		public void OnComplete ()
		{
			if (id_onComplete == IntPtr.Zero)
				id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onComplete);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.services']/interface[@name='CardinalValidateReceiver']"
	[Register ("com/cardinalcommerce/cardinalmobilesdk/services/CardinalValidateReceiver", DoNotGenerateAcw=true)]
	public interface ICardinalValidateReceiver : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.services']/interface[@name='CardinalValidateReceiver']/method[@name='onValidated' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.cardinalcommerce.cardinalmobilesdk.models.ValidateResponse'] and parameter[3][@type='java.lang.String']]"
		[Register ("onValidated", "(Landroid/content/Context;Lcom/cardinalcommerce/cardinalmobilesdk/models/ValidateResponse;Ljava/lang/String;)V", "GetOnValidated_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_Handler:Com.Cardinalcommerce.Cardinalmobilesdk.Services.ICardinalValidateReceiverInvoker, SyviRia.Dalberio.Droid.Bindings.Debito")]
		void OnValidated (global::Android.Content.Context? context, global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ValidateResponse? validateResponse, string? serverJwt);

	}

	/// <summary>
	/// Same invoker pattern for the validate receiver. Its onValidated takes an Android Context
	/// before the response and the JWT string.
	/// </summary>
	[global::Android.Runtime.Register ("com/cardinalcommerce/cardinalmobilesdk/services/CardinalValidateReceiver", DoNotGenerateAcw=true)]
	internal class ICardinalValidateReceiverInvoker : global::Java.Lang.Object, ICardinalValidateReceiver {

		/// <summary>
		/// Interface class reference that Validate checks handles against.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/cardinalcommerce/cardinalmobilesdk/services/CardinalValidateReceiver");

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ICardinalValidateReceiver? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICardinalValidateReceiver> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object does not implement the receiver interface, naming the
		/// actual Java class in the exception.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.cardinalcommerce.cardinalmobilesdk.services.CardinalValidateReceiver"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference before the base dispose, and zeroes the field so it
		/// cannot be deleted twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base gets the handle only after Validate accepts it. The class reference is then
		/// taken from the object's own Handle.
		/// </summary>
		public ICardinalValidateReceiverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICardinalValidateReceiverInvoker); }
		}

		static Delegate? cb_onValidated_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the receiver's OnValidated. It creates the
		/// five-argument delegate once and returns the cached one afterward.
		/// </summary>
		static Delegate GetOnValidated_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_Handler ()
		{
			if (cb_onValidated_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_ == null)
				cb_onValidated_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnValidated_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_);
			return cb_onValidated_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps Context and response without taking ownership, because both references belong to
		/// the Java caller. Only the JWT is copied into a managed string before the listener is
		/// called.
		/// </summary>
		static void n_OnValidated_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_validateResponse, IntPtr native_serverJwt)
		{
			ICardinalValidateReceiver __this = global::Java.Lang.Object.GetObject<ICardinalValidateReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ValidateResponse? validateResponse = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ValidateResponse> (native_validateResponse, JniHandleOwnership.DoNotTransfer)!;
			string? serverJwt = JNIEnv.GetString (native_serverJwt, JniHandleOwnership.DoNotTransfer);
			__this.OnValidated (context, validateResponse, serverJwt);
		}
#pragma warning restore 0169

		IntPtr id_onValidated_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_;
		/// <summary>
		/// Copies only the JWT into a new Java string. Context and response are already Java
		/// objects, so their existing handles go straight into the argument array.
		/// </summary>
		public unsafe void OnValidated (global::Android.Content.Context? context, global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ValidateResponse? validateResponse, string? serverJwt)
		{
			if (id_onValidated_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_ == IntPtr.Zero)
				id_onValidated_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onValidated", "(Landroid/content/Context;Lcom/cardinalcommerce/cardinalmobilesdk/models/ValidateResponse;Ljava/lang/String;)V");
			IntPtr native_serverJwt = JNIEnv.NewString (serverJwt);
			// The three slots must follow the JNI signature order: Context, response, string. Any
			// other order would hand Java arguments of the wrong types.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (context);
			__args [1] = new JValue (validateResponse);
			__args [2] = new JValue (native_serverJwt);
			JNIEnv.CallVoidMethod  (Handle, id_onValidated_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_ValidateResponse_Ljava_lang_String_, __args);
			// Frees only the JWT string. This method created no other Java reference.
			JNIEnv.DeleteLocalRef (native_serverJwt);
		}

	}

}
