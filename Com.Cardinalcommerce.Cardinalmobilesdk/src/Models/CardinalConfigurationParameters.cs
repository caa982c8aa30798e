/*
 * Exposes the settings of a Java configuration object to managed code through JNI: two boolean
 * flags, an environment value, a proxy string, a render-type JSON array, an integer timeout, a UI
 * customization object, a UI type and a read-only JSON view. Each getter or setter resolves and
 * caches a Java method ID on first use, then calls that method on this object's handle. For a
 * managed subclass, the call goes nonvirtually to this class's own Java implementation. In the
 * other direction, each n_ method is the entry point Java reaches for a member of a managed
 * subclass: it finds the managed peer for the Java this and runs the virtual property, so
 * overrides run whichever side makes the call.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Cardinalcommerce.Cardinalmobilesdk.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalConfigurationParameters']"
	[global::Android.Runtime.Register ("com/cardinalcommerce/cardinalmobilesdk/models/CardinalConfigurationParameters", DoNotGenerateAcw=true)]
	public class CardinalConfigurationParameters : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference, filled by FindClass through its ref parameter; zero until
		/// class_ref is first read.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first access and reuses the cached handle afterwards, so
		/// every method-ID lookup below starts from the same class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cardinalcommerce/cardinalmobilesdk/models/CardinalConfigurationParameters", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class that the nonvirtual call paths target; it is paired with ThresholdType to tell
		/// whether this object is exactly this type or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every accessor compares this with GetType(). If they are equal, this is a plain instance
		/// and normal virtual Java dispatch is used. If they differ, this is a managed subclass,
		/// whose Java peer could dispatch back into a managed override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CardinalConfigurationParameters); }
		}

		/// <summary>
		/// Wraps an existing Java instance instead of creating one; transfer says whether the new
		/// wrapper takes ownership of the given reference.
		/// </summary>
		protected CardinalConfigurationParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, used only on the exact-type path of the
		/// public constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalConfigurationParameters']/constructor[@name='CardinalConfigurationParameters' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CardinalConfigurationParameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set, for example when the runtime is building this peer for
			// an object constructed on the Java side; creating a second Java instance here would
			// leave that one unbound, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the Java class that
				// GetType() maps to rather than from class_ref, so that Java-side virtual calls
				// can reach the managed overrides; the class_ref path below would give a plain
				// base object instead.
				if (GetType () != typeof (CardinalConfigurationParameters)) {
					// StartCreateInstance allocates the Java object and returns a local reference;
					// TransferLocalRef lets SetHandle take over that reference rather than leave
					// it for the caller to delete.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after SetHandle, so this managed peer is
					// already bound to the handle if the constructor calls overridden members.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looked up once and reused; zero marks the ID as not yet resolved.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Same two-step allocate-then-construct pattern as the subclass branch, using the
				// cached constructor ID on this exact class.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed bridge of isEnableDFSync; null until the handler
		/// named in the getter's Register attribute is first requested.
		/// </summary>
		static Delegate cb_isEnableDFSync;
#pragma warning disable 0169
		/// <summary>
		/// Named by the getter's Register attribute, this hands the runtime the delegate to bind to
		/// the Java isEnableDFSync method when that method is overridden on a managed subclass; the
		/// delegate is created on first call and then reused.
		/// </summary>
		static Delegate GetIsEnableDFSyncHandler ()
		{
			if (cb_isEnableDFSync == null)
				cb_isEnableDFSync = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnableDFSync);
			return cb_isEnableDFSync;
		}

		/// <summary>
		/// Runs when Java calls isEnableDFSync on a subclass peer. DoNotTransfer is used because
		/// native__this belongs to the JNI caller. Reading the virtual property lets a managed
		/// override supply the answer.
		/// </summary>
		static bool n_IsEnableDFSync (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnableDFSync;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy caching for the setEnableDFSync callback, whose delegate also takes the
		/// boolean argument.
		/// </summary>
		static Delegate cb_setEnableDFSync_Z;
#pragma warning disable 0169
		static Delegate GetSetEnableDFSync_ZHandler ()
		{
			if (cb_setEnableDFSync_Z == null)
				cb_setEnableDFSync_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnableDFSync_Z);
			return cb_setEnableDFSync_Z;
		}

		/// <summary>
		/// Java's jboolean arrives already marshalled to bool and is forwarded to the virtual
		/// setter, so overrides see the write.
		/// </summary>
		static void n_SetEnableDFSync_Z (IntPtr jnienv, IntPtr native__this, bool enableDFSync)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableDFSync = enableDFSync;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter IDs are cached separately, and each accessor resolves its own ID
		/// the first time it is used.
		/// </summary>
		static IntPtr id_isEnableDFSync;
		static IntPtr id_setEnableDFSync_Z;
		/// <summary>
		/// No value is stored on the managed side: every read and write of this flag crosses into
		/// the Java object's isEnableDFSync and setEnableDFSync methods.
		/// </summary>
		public virtual unsafe bool EnableDFSync {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalConfigurationParameters']/method[@name='isEnableDFSync' and count(parameter)=0]"
			[Register ("isEnableDFSync", "()Z", "GetIsEnableDFSyncHandler")]
			get {
				// IDs are resolved against class_ref, so they are valid for any instance of this
				// class or of its Java subclasses.
				if (id_isEnableDFSync == IntPtr.Zero)
					id_isEnableDFSync = JNIEnv.GetMethodID (class_ref, "isEnableDFSync", "()Z");
				try {

					// For an exact-type object this is a plain virtual call. For a subclass, a
					// virtual call would reach the subclass's Java override, which routes back
					// into the managed override; if that override calls base, it would loop. The
					// nonvirtual call on ThresholdClass prevents this, and its method ID is looked
					// up again on every call rather than cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnableDFSync);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnableDFSync", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalConfigurationParameters']/method[@name='setEnableDFSync' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnableDFSync", "(Z)V", "GetSetEnableDFSync_ZHandler")]
			set {
				if (id_setEnableDFSync_Z == IntPtr.Zero)
					id_setEnableDFSync_Z = JNIEnv.GetMethodID (class_ref, "setEnableDFSync", "(Z)V");
				try {
					// A one-slot argument array on the stack; it only needs to live for the
					// duration of this JNI call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Uses the same split as the getter: virtual dispatch for an exact type,
					// nonvirtual for a subclass, so a base call from an override lands in Java.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setEnableDFSync_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnableDFSync", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate cache for isEnableQuickAuth, created lazily in the same way as the
		/// DF-sync callbacks.
		/// </summary>
		static Delegate cb_isEnableQuickAuth;
#pragma warning disable 0169
		static Delegate GetIsEnableQuickAuthHandler ()
		{
			if (cb_isEnableQuickAuth == null)
				cb_isEnableQuickAuth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnableQuickAuth);
			return cb_isEnableQuickAuth;
		}

		/// <summary>
		/// Java-to-managed entry for isEnableQuickAuth: it resolves the peer without taking
		/// ownership of native__this and reads the virtual property.
		/// </summary>
		static bool n_IsEnableQuickAuth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnableQuickAuth;
		}
#pragma warning restore 0169

		static Delegate cb_setEnableQuickAuth_Z;
#pragma warning disable 0169
		static Delegate GetSetEnableQuickAuth_ZHandler ()
		{
			if (cb_setEnableQuickAuth_Z == null)
				cb_setEnableQuickAuth_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnableQuickAuth_Z);
			return cb_setEnableQuickAuth_Z;
		}

		/// <summary>
		/// Forwards a Java-side setEnableQuickAuth call to the managed setter so that an override
		/// observes it.
		/// </summary>
		static void n_SetEnableQuickAuth_Z (IntPtr jnienv, IntPtr native__this, bool enableQuickAuth)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableQuickAuth = enableQuickAuth;
		}
#pragma warning restore 0169

		static IntPtr id_isEnableQuickAuth;
		static IntPtr id_setEnableQuickAuth_Z;
		/// <summary>
		/// A flag stored in the Java object and reached through isEnableQuickAuth and
		/// setEnableQuickAuth; it follows the same pattern as EnableDFSync.
		/// </summary>
		public virtual unsafe bool EnableQuickAuth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalConfigurationParameters']/method[@name='isEnableQuickAuth' and count(parameter)=0]"
			[Register ("isEnableQuickAuth", "()Z", "GetIsEnableQuickAuthHandler")]
			get {
				if (id_isEnableQuickAuth == IntPtr.Zero)
					id_isEnableQuickAuth = JNIEnv.GetMethodID (class_ref, "isEnableQuickAuth", "()Z");
				try {

					// The subclass branch goes nonvirtual to avoid the override round trip
					// described for EnableDFSync.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnableQuickAuth);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnableQuickAuth", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalConfigurationParameters']/method[@name='setEnableQuickAuth' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnableQuickAuth", "(Z)V", "GetSetEnableQuickAuth_ZHandler")]
			set {
				if (id_setEnableQuickAuth_Z == IntPtr.Zero)
					id_setEnableQuickAuth_Z = JNIEnv.GetMethodID (class_ref, "setEnableQuickAuth", "(Z)V");
				try {
					// The bool is carried by value in the JValue; no Java reference is created, so
					// nothing is released afterwards.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setEnableQuickAuth_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnableQuickAuth", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getEnvironment callback, which returns a Java object reference
		/// rather than a primitive.
		/// </summary>
		static Delegate cb_getEnvironment;
#pragma warning disable 0169
		static Delegate GetGetEnvironmentHandler ()
		{
			if (cb_getEnvironment == null)
				cb_getEnvironment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnvironment);
			return cb_getEnvironment;
		}

		/// <summary>
		/// Because the result is an object, the managed value has to be turned back into a JNI
		/// reference that the Java caller can use.
		/// </summary>
		static IntPtr n_GetEnvironment (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference to the environment's Java object,
			// and that reference is returned to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Environment);
		}
#pragma warning restore 0169

		static Delegate cb_setEnvironment_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalEnvironment_;
#pragma warning disable 0169
		static Delegate GetSetEnvironment_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalEnvironment_Handler ()
		{
			if (cb_setEnvironment_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalEnvironment_ == null)
				cb_setEnvironment_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalEnvironment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEnvironment_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalEnvironment_);
			return cb_setEnvironment_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalEnvironment_;
		}

		/// <summary>
		/// The incoming environment reference belongs to the JNI frame, so it is wrapped with
		/// DoNotTransfer and the managed wrapper never deletes it.
		/// </summary>
		static void n_SetEnvironment_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalEnvironment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_environment)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject finds or creates the managed wrapper for the Java CardinalEnvironment
			// instance before the setter sees it.
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Enums.CardinalEnvironment environment = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Enums.CardinalEnvironment> (native_environment, JniHandleOwnership.DoNotTransfer);
			__this.Environment = environment;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs whose JNI signatures name the Java CardinalEnvironment class; the signature
		/// must match the Java method exactly for GetMethodID to resolve it.
		/// </summary>
		static IntPtr id_getEnvironment;
		static IntPtr id_setEnvironment_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalEnvironment_;
		/// <summary>
		/// CardinalEnvironment is a Java object type, not a managed enum. Reads return a managed
		/// wrapper around the Java value, and writes pass the wrapper's handle.
		/// </summary>
		public virtual unsafe Com.Cardinalcommerce.Cardinalmobilesdk.Enums.CardinalEnvironment Environment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalConfigurationParameters']/method[@name='getEnvironment' and count(parameter)=0]"
			[Register ("getEnvironment", "()Lcom/cardinalcommerce/cardinalmobilesdk/enums/CardinalEnvironment;", "GetGetEnvironmentHandler")]
			get {
				if (id_getEnvironment == IntPtr.Zero)
					id_getEnvironment = JNIEnv.GetMethodID (class_ref, "getEnvironment", "()Lcom/cardinalcommerce/cardinalmobilesdk/enums/CardinalEnvironment;");
				try {

					// The call returns a local reference, and TransferLocalRef gives it to the
					// wrapper from GetObject, which then owns and releases it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Cardinalcommerce.Cardinalmobilesdk.Enums.CardinalEnvironment> (JNIEnv.CallObjectMethod  (Handle, id_getEnvironment), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Com.Cardinalcommerce.Cardinalmobilesdk.Enums.CardinalEnvironment> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEnvironment", "()Lcom/cardinalcommerce/cardinalmobilesdk/enums/CardinalEnvironment;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalConfigurationParameters']/method[@name='setEnvironment' and count(parameter)=1 and parameter[1][@type='com.cardinalcommerce.cardinalmobilesdk.enums.CardinalEnvironment']]"
			[Register ("setEnvironment", "(Lcom/cardinalcommerce/cardinalmobilesdk/enums/CardinalEnvironment;)V", "GetSetEnvironment_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalEnvironment_Handler")]
			set {
				if (id_setEnvironment_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalEnvironment_ == IntPtr.Zero)
					id_setEnvironment_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalEnvironment_ = JNIEnv.GetMethodID (class_ref, "setEnvironment", "(Lcom/cardinalcommerce/cardinalmobilesdk/enums/CardinalEnvironment;)V");
				try {
					// The JValue holds only the raw JNI handle of value, which the garbage
					// collector does not track.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setEnvironment_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalEnvironment_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnvironment", "(Lcom/cardinalcommerce/cardinalmobilesdk/enums/CardinalEnvironment;)V"), __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call has returned;
					// otherwise it could be collected mid-call, and its handle released while Java
					// is still using the argument.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getJSON callback. There is no setter counterpart because this
		/// binding exposes only getJSON.
		/// </summary>
		static Delegate cb_getJSON;
#pragma warning disable 0169
		static Delegate GetGetJSONHandler ()
		{
			if (cb_getJSON == null)
				cb_getJSON = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJSON);
			return cb_getJSON;
		}

		/// <summary>
		/// Hands the managed JSON property's Java object back to a Java caller as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetJSON (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.JSON);
		}
#pragma warning restore 0169

		/// <summary>
		/// The only method ID for JSON: no setter is bound.
		/// </summary>
		static IntPtr id_getJSON;
		/// <summary>
		/// Unlike the other properties this one is not marked unsafe, since it never builds a stack
		/// JValue argument array.
		/// </summary>
		public virtual global::Org.Json.JSONObject JSON {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalConfigurationParameters']/method[@name='getJSON' and count(parameter)=0]"
			[Register ("getJSON", "()Lorg/json/JSONObject;", "GetGetJSONHandler")]
			get {
				if (id_getJSON == IntPtr.Zero)
					id_getJSON = JNIEnv.GetMethodID (class_ref, "getJSON", "()Lorg/json/JSONObject;");
				try {

					// Follows the same ownership rule as the other object getters: the returned
					// local reference is transferred to the JSONObject wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getJSON), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getJSON", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getProxyAddress callback.
		/// </summary>
		static Delegate cb_getProxyAddress;
#pragma warning disable 0169
		static Delegate GetGetProxyAddressHandler ()
		{
			if (cb_getProxyAddress == null)
				cb_getProxyAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProxyAddress);
			return cb_getProxyAddress;
		}

		/// <summary>
		/// A managed string has no Java handle of its own, so the result has to be built as a new
		/// Java string rather than taken from a wrapper.
		/// </summary>
		static IntPtr n_GetProxyAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string from the managed value and returns a local
			// reference for the Java caller.
			return JNIEnv.NewString (__this.ProxyAddress);
		}
#pragma warning restore 0169

		static Delegate cb_setProxyAddress_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProxyAddress_Ljava_lang_String_Handler ()
		{
			if (cb_setProxyAddress_Ljava_lang_String_ == null)
				cb_setProxyAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProxyAddress_Ljava_lang_String_);
			return cb_setProxyAddress_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the incoming Java string into a managed string with DoNotTransfer, leaving the
		/// caller's reference untouched for JNI to release.
		/// </summary>
		static void n_SetProxyAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_proxyAddress)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string proxyAddress = JNIEnv.GetString (native_proxyAddress, JniHandleOwnership.DoNotTransfer);
			__this.ProxyAddress = proxyAddress;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the String-typed getter and setter.
		/// </summary>
		static IntPtr id_getProxyAddress;
		static IntPtr id_setProxyAddress_Ljava_lang_String_;
		public virtual unsafe string ProxyAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalConfigurationParameters']/method[@name='getProxyAddress' and count(parameter)=0]"
			[Register ("getProxyAddress", "()Ljava/lang/String;", "GetGetProxyAddressHandler")]
			get {
				if (id_getProxyAddress == IntPtr.Zero)
					id_getProxyAddress = JNIEnv.GetMethodID (class_ref, "getProxyAddress", "()Ljava/lang/String;");
				try {

					// GetString with TransferLocalRef reads the returned Java string into a
					// managed string and takes ownership of the local reference, releasing it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProxyAddress), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProxyAddress", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalConfigurationParameters']/method[@name='setProxyAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setProxyAddress", "(Ljava/lang/String;)V", "GetSetProxyAddress_Ljava_lang_String_Handler")]
			set {
				if (id_setProxyAddress_Ljava_lang_String_ == IntPtr.Zero)
					id_setProxyAddress_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProxyAddress", "(Ljava/lang/String;)V");
				// The Java string is created before the try block, so the finally block only ever
				// deletes a reference that actually exists.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The JValue holds the temporary Java string rather than a managed wrapper's
					// handle, which is why no GC.KeepAlive follows.
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setProxyAddress_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProxyAddress", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the temporary Java string once the call returns; local references
					// are limited per JNI frame, so repeated sets from a long-running native frame
					// would otherwise pile up.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getRenderType callback.
		/// </summary>
		static Delegate cb_getRenderType;
#pragma warning disable 0169
		static Delegate GetGetRenderTypeHandler ()
		{
			if (cb_getRenderType == null)
				cb_getRenderType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRenderType);
			return cb_getRenderType;
		}

		/// <summary>
		/// Returns a new local reference to the JSONArray's Java object for the Java caller.
		/// </summary>
		static IntPtr n_GetRenderType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RenderType);
		}
#pragma warning restore 0169

		static Delegate cb_setRenderType_Lorg_json_JSONArray_;
#pragma warning disable 0169
		static Delegate GetSetRenderType_Lorg_json_JSONArray_Handler ()
		{
			if (cb_setRenderType_Lorg_json_JSONArray_ == null)
				cb_setRenderType_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRenderType_Lorg_json_JSONArray_);
			return cb_setRenderType_Lorg_json_JSONArray_;
		}

		/// <summary>
		/// Wraps the incoming JSONArray without taking ownership, then assigns it through the
		/// virtual setter.
		/// </summary>
		static void n_SetRenderType_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderType)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONArray renderType = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_renderType, JniHandleOwnership.DoNotTransfer);
			__this.RenderType = renderType;
		}
#pragma warning restore 0169

		static IntPtr id_getRenderType;
		static IntPtr id_setRenderType_Lorg_json_JSONArray_;
		/// <summary>
		/// The value travels as a Java JSONArray handle in both directions; this binding never
		/// reads or checks the array's contents.
		/// </summary>
		public virtual unsafe global::Org.Json.JSONArray RenderType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalConfigurationParameters']/method[@name='getRenderType' and count(parameter)=0]"
			[Register ("getRenderType", "()Lorg/json/JSONArray;", "GetGetRenderTypeHandler")]
			get {
				if (id_getRenderType == IntPtr.Zero)
					id_getRenderType = JNIEnv.GetMethodID (class_ref, "getRenderType", "()Lorg/json/JSONArray;");
				try {

					// Ownership of the returned local reference passes to the JSONArray wrapper,
					// as with the other object getters.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallObjectMethod  (Handle, id_getRenderType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRenderType", "()Lorg/json/JSONArray;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalConfigurationParameters']/method[@name='setRenderType' and count(parameter)=1 and parameter[1][@type='org.json.JSONArray']]"
			[Register ("setRenderType", "(Lorg/json/JSONArray;)V", "GetSetRenderType_Lorg_json_JSONArray_Handler")]
			set {
				if (id_setRenderType_Lorg_json_JSONArray_ == IntPtr.Zero)
					id_setRenderType_Lorg_json_JSONArray_ = JNIEnv.GetMethodID (class_ref, "setRenderType", "(Lorg/json/JSONArray;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// value's handle goes into the JValue; the finally block below keeps value
					// reachable while Java reads it.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRenderType_Lorg_json_JSONArray_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRenderType", "(Lorg/json/JSONArray;)V"), __args);
				} finally {
					// Kept alive for the same reason as in the Environment setter: the wrapper
					// must outlive the Java call that reads its handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getTimeout, whose signature returns a plain int, so no reference
		/// handling is involved.
		/// </summary>
		static Delegate cb_getTimeout;
#pragma warning disable 0169
		static Delegate GetGetTimeoutHandler ()
		{
			if (cb_getTimeout == null)
				cb_getTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTimeout);
			return cb_getTimeout;
		}

		/// <summary>
		/// The int is returned by value straight from the managed property; primitives cross JNI
		/// without references.
		/// </summary>
		static int n_GetTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Timeout;
		}
#pragma warning restore 0169

		static Delegate cb_setTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetTimeout_IHandler ()
		{
			if (cb_setTimeout_I == null)
				cb_setTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTimeout_I);
			return cb_setTimeout_I;
		}

		/// <summary>
		/// Forwards Java's jint argument unchanged to the virtual setter.
		/// </summary>
		static void n_SetTimeout_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Timeout = timeout;
		}
#pragma warning restore 0169

		static IntPtr id_getTimeout;
		static IntPtr id_setTimeout_I;
		/// <summary>
		/// The timeout held by the Java object. Any int is passed through unchanged, including zero
		/// or negative values, because this binding has no range check.
		/// </summary>
		public virtual unsafe int Timeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalConfigurationParameters']/method[@name='getTimeout' and count(parameter)=0]"
			[Register ("getTimeout", "()I", "GetGetTimeoutHandler")]
			get {
				if (id_getTimeout == IntPtr.Zero)
					id_getTimeout = JNIEnv.GetMethodID (class_ref, "getTimeout", "()I");
				try {

					// The Int call variants return the Java jint directly as a managed int.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getTimeout);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeout", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalConfigurationParameters']/method[@name='setTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTimeout", "(I)V", "GetSetTimeout_IHandler")]
			set {
				if (id_setTimeout_I == IntPtr.Zero)
					id_setTimeout_I = JNIEnv.GetMethodID (class_ref, "setTimeout", "(I)V");
				try {
					// The int is stored by value, so there is no reference to release and no
					// wrapper to keep alive.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setTimeout_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimeout", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getUICustomization callback.
		/// </summary>
		static Delegate cb_getUICustomization;
#pragma warning disable 0169
		static Delegate GetGetUICustomizationHandler ()
		{
			if (cb_getUICustomization == null)
				cb_getUICustomization = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUICustomization);
			return cb_getUICustomization;
		}

		/// <summary>
		/// Returns a new local reference to the customization's Java object.
		/// </summary>
		static IntPtr n_GetUICustomization (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UICustomization);
		}
#pragma warning restore 0169

		static Delegate cb_setUICustomization_Lcom_cardinalcommerce_shared_userinterfaces_UiCustomization_;
#pragma warning disable 0169
		static Delegate GetSetUICustomization_Lcom_cardinalcommerce_shared_userinterfaces_UiCustomization_Handler ()
		{
			if (cb_setUICustomization_Lcom_cardinalcommerce_shared_userinterfaces_UiCustomization_ == null)
				cb_setUICustomization_Lcom_cardinalcommerce_shared_userinterfaces_UiCustomization_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUICustomization_Lcom_cardinalcommerce_shared_userinterfaces_UiCustomization_);
			return cb_setUICustomization_Lcom_cardinalcommerce_shared_userinterfaces_UiCustomization_;
		}

		/// <summary>
		/// Wraps the Java-side UiCustomization argument without taking ownership, then passes it to
		/// the virtual setter.
		/// </summary>
		static void n_SetUICustomization_Lcom_cardinalcommerce_shared_userinterfaces_UiCustomization_ (IntPtr jnienv, IntPtr native__this, IntPtr native_UICustomization)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Cardinalcommerce.Shared.Userinterfaces.UiCustomization uICustomization = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Shared.Userinterfaces.UiCustomization> (native_UICustomization, JniHandleOwnership.DoNotTransfer);
			__this.UICustomization = uICustomization;
		}
#pragma warning restore 0169

		static IntPtr id_getUICustomization;
		static IntPtr id_setUICustomization_Lcom_cardinalcommerce_shared_userinterfaces_UiCustomization_;
		/// <summary>
		/// Its type lives in a different Java package from this class but is handled like the other
		/// object-valued properties: wrappers on read, handles on write.
		/// </summary>
		public virtual unsafe global::Com.Cardinalcommerce.Shared.Userinterfaces.UiCustomization UICustomization {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalConfigurationParameters']/method[@name='getUICustomization' and count(parameter)=0]"
			[Register ("getUICustomization", "()Lcom/cardinalcommerce/shared/userinterfaces/UiCustomization;", "GetGetUICustomizationHandler")]
			get {
				if (id_getUICustomization == IntPtr.Zero)
					id_getUICustomization = JNIEnv.GetMethodID (class_ref, "getUICustomization", "()Lcom/cardinalcommerce/shared/userinterfaces/UiCustomization;");
				try {

					// The local reference returned by the getter is transferred to the
					// UiCustomization wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Shared.Userinterfaces.UiCustomization> (JNIEnv.CallObjectMethod  (Handle, id_getUICustomization), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Shared.Userinterfaces.UiCustomization> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUICustomization", "()Lcom/cardinalcommerce/shared/userinterfaces/UiCustomization;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalConfigurationParameters']/method[@name='setUICustomization' and count(parameter)=1 and parameter[1][@type='com.cardinalcommerce.shared.userinterfaces.UiCustomization']]"
			[Register ("setUICustomization", "(Lcom/cardinalcommerce/shared/userinterfaces/UiCustomization;)V", "GetSetUICustomization_Lcom_cardinalcommerce_shared_userinterfaces_UiCustomization_Handler")]
			set {
				if (id_setUICustomization_Lcom_cardinalcommerce_shared_userinterfaces_UiCustomization_ == IntPtr.Zero)
					id_setUICustomization_Lcom_cardinalcommerce_shared_userinterfaces_UiCustomization_ = JNIEnv.GetMethodID (class_ref, "setUICustomization", "(Lcom/cardinalcommerce/shared/userinterfaces/UiCustomization;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Only the customization's raw handle goes into the JValue, so the wrapper is
					// kept alive in the finally block below.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setUICustomization_Lcom_cardinalcommerce_shared_userinterfaces_UiCustomization_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUICustomization", "(Lcom/cardinalcommerce/shared/userinterfaces/UiCustomization;)V"), __args);
				} finally {
					// Holds the customization wrapper until the Java setter has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getUiType callback.
		/// </summary>
		static Delegate cb_getUiType;
#pragma warning disable 0169
		static Delegate GetGetUiTypeHandler ()
		{
			if (cb_getUiType == null)
				cb_getUiType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUiType);
			return cb_getUiType;
		}

		/// <summary>
		/// Returns a new local reference to the Java CardinalUiType instance held by the managed
		/// property.
		/// </summary>
		static IntPtr n_GetUiType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UiType);
		}
#pragma warning restore 0169

		static Delegate cb_setUiType_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalUiType_;
#pragma warning disable 0169
		static Delegate GetSetUiType_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalUiType_Handler ()
		{
			if (cb_setUiType_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalUiType_ == null)
				cb_setUiType_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalUiType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUiType_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalUiType_);
			return cb_setUiType_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalUiType_;
		}

		/// <summary>
		/// The incoming CardinalUiType reference stays owned by the JNI frame; only a managed
		/// wrapper is obtained for it.
		/// </summary>
		static void n_SetUiType_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalUiType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uiType)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Enums.CardinalUiType uiType = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Enums.CardinalUiType> (native_uiType, JniHandleOwnership.DoNotTransfer);
			__this.UiType = uiType;
		}
#pragma warning restore 0169

		static IntPtr id_getUiType;
		static IntPtr id_setUiType_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalUiType_;
		/// <summary>
		/// Like Environment, this is a Java enum-class instance passed as an object reference
		/// rather than a managed enum.
		/// </summary>
		public virtual unsafe global::Com.Cardinalcommerce.Cardinalmobilesdk.Enums.CardinalUiType UiType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalConfigurationParameters']/method[@name='getUiType' and count(parameter)=0]"
			[Register ("getUiType", "()Lcom/cardinalcommerce/cardinalmobilesdk/enums/CardinalUiType;", "GetGetUiTypeHandler")]
			get {
				if (id_getUiType == IntPtr.Zero)
					id_getUiType = JNIEnv.GetMethodID (class_ref, "getUiType", "()Lcom/cardinalcommerce/cardinalmobilesdk/enums/CardinalUiType;");
				try {

					// Ownership of the returned local reference passes to the CardinalUiType
					// wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Cardinalcommerce.Cardinalmobilesdk.Enums.CardinalUiType> (JNIEnv.CallObjectMethod  (Handle, id_getUiType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Com.Cardinalcommerce.Cardinalmobilesdk.Enums.CardinalUiType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUiType", "()Lcom/cardinalcommerce/cardinalmobilesdk/enums/CardinalUiType;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalConfigurationParameters']/method[@name='setUiType' and count(parameter)=1 and parameter[1][@type='com.cardinalcommerce.cardinalmobilesdk.enums.CardinalUiType']]"
			[Register ("setUiType", "(Lcom/cardinalcommerce/cardinalmobilesdk/enums/CardinalUiType;)V", "GetSetUiType_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalUiType_Handler")]
			set {
				if (id_setUiType_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalUiType_ == IntPtr.Zero)
					id_setUiType_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalUiType_ = JNIEnv.GetMethodID (class_ref, "setUiType", "(Lcom/cardinalcommerce/cardinalmobilesdk/enums/CardinalUiType;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Only the raw handle of value is stored here, so the finally block below must
					// keep value reachable.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setUiType_Lcom_cardinalcommerce_cardinalmobilesdk_enums_CardinalUiType_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUiType", "(Lcom/cardinalcommerce/cardinalmobilesdk/enums/CardinalUiType;)V"), __args);
				} finally {
					// Keeps the UiType wrapper reachable until the Java setter has finished with
					// its handle.
					GC.KeepAlive (value);
				}
			}
		}

	}
}
