/*
 * Wraps a Java ValidateResponse, which managed code can create either from four result values or
 * from a single jwt string, and exposes its validation result. ConsumerSessionId and Validated
 * read and write Java instance fields directly through cached field IDs, with no subclass
 * dispatch. The remaining read-only properties call Java getter methods, using a virtual call for
 * exact ValidateResponse instances and a non-virtual call through ThresholdClass for managed
 * subclasses. The static handler methods supply cached delegates through which Java reaches
 * managed overrides of those getters. The Payment getter returns its result as the Payment wrapper
 * type.
 */
using System;
using Android.Runtime;

namespace Com.Cardinalcommerce.Cardinalmobilesdk.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='ValidateResponse']"
	[global::Android.Runtime.Register ("com/cardinalcommerce/cardinalmobilesdk/models/ValidateResponse", DoNotGenerateAcw=true)]
	public class ValidateResponse : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='ValidateResponse']/field[@name='consumerSessionId']"
		[Register ("consumerSessionId")]
		public string ConsumerSessionId {
			// Reads the Java field directly, bypassing any Java getter; the field ID is shared by
			// the getter and the setter and looked up by whichever runs first.
			get {
				if (consumerSessionId_jfieldId == IntPtr.Zero)
					consumerSessionId_jfieldId = JNIEnv.GetFieldID (class_ref, "consumerSessionId", "Ljava/lang/String;");
				// The local reference from GetObjectField is released by GetString through
				// TransferLocalRef.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, consumerSessionId_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (consumerSessionId_jfieldId == IntPtr.Zero)
					consumerSessionId_jfieldId = JNIEnv.GetFieldID (class_ref, "consumerSessionId", "Ljava/lang/String;");
				// The Java string is a local reference deleted after the field is stored, on
				// success or failure.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, consumerSessionId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID cache for consumerSessionId; a static field, so all instances share it.
		/// </summary>
		static IntPtr consumerSessionId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='ValidateResponse']/field[@name='validated']"
		[Register ("validated")]
		public bool Validated {
			get {
				if (validated_jfieldId == IntPtr.Zero)
					validated_jfieldId = JNIEnv.GetFieldID (class_ref, "validated", "Z");
				return JNIEnv.GetBooleanField (Handle, validated_jfieldId);
			}
			set {
				if (validated_jfieldId == IntPtr.Zero)
					validated_jfieldId = JNIEnv.GetFieldID (class_ref, "validated", "Z");
				// Writes the primitive value straight into the field; no reference has to be
				// created or freed.
				JNIEnv.SetField (Handle, validated_jfieldId, value);
			}
		}
		static IntPtr validated_jfieldId;

		/// <summary>
		/// java_class_handle is declared further down, but that order has no effect, because it is
		/// only read when this getter runs.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cardinalcommerce/cardinalmobilesdk/models/ValidateResponse", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used for the non-virtual getter calls made when the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ValidateResponse); }
		}

		/// <summary>
		/// Class reference cache behind class_ref, filled on first use.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Wraps an existing Java reference; transfer sets who owns that reference afterwards.
		/// </summary>
		protected ValidateResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the four-argument Java constructor, cached separately from the jwt
		/// constructor's ID.
		/// </summary>
		static IntPtr id_ctor_ZLcom_cardinalcommerce_cardinalmobilesdk_models_CardinalActionCode_ILjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='ValidateResponse']/constructor[@name='ValidateResponse' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='com.cardinalcommerce.cardinalmobilesdk.models.CardinalActionCode'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(ZLcom/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode;ILjava/lang/String;)V", "")]
		public unsafe ValidateResponse (bool validated, global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode cardinalActionCode, int errorNumber, string errorDescription) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already attached a Java object, no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The only argument that needs a temporary Java reference; the other three either are
			// primitives or already have one.
			IntPtr native_errorDescription = JNIEnv.NewString (errorDescription);
			try {
				// Slots follow the Java signature order: boolean, action code object, int, string;
				// reordering them would break the call.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (validated);
				// The action code wrapper is passed by its Java handle.
				__args [1] = new JValue (cardinalActionCode);
				__args [2] = new JValue (errorNumber);
				__args [3] = new JValue (native_errorDescription);
				// A managed subclass creates a Java object of its own Java class from GetType()
				// and the signature, then returns early.
				if (GetType () != typeof (ValidateResponse)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(ZLcom/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode;ILjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(ZLcom/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode;ILjava/lang/String;)V", __args);
					return;
				}

				// Lazy lookup on the first exact ValidateResponse construction.
				if (id_ctor_ZLcom_cardinalcommerce_cardinalmobilesdk_models_CardinalActionCode_ILjava_lang_String_ == IntPtr.Zero)
					id_ctor_ZLcom_cardinalcommerce_cardinalmobilesdk_models_CardinalActionCode_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ZLcom/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode;ILjava/lang/String;)V");
				// The handle is set between the allocation and the constructor call, so the
				// wrapper owns the reference before the Java constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ZLcom_cardinalcommerce_cardinalmobilesdk_models_CardinalActionCode_ILjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ZLcom_cardinalcommerce_cardinalmobilesdk_models_CardinalActionCode_ILjava_lang_String_, __args);
			} finally {
				// Deletes the temporary string on every path; KeepAlive holds the action code
				// wrapper until the Java constructor has finished with its handle.
				JNIEnv.DeleteLocalRef (native_errorDescription);
				GC.KeepAlive (cardinalActionCode);
			}
		}

		/// <summary>
		/// Method ID of the one-string Java constructor.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='ValidateResponse']/constructor[@name='ValidateResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ValidateResponse (string jwt) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The jwt string goes to Java as a local reference that the finally block deletes.
			IntPtr native_jwt = JNIEnv.NewString (jwt);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_jwt);
				// Same subclass branch as the four-argument constructor, with the one-string
				// signature.
				if (GetType () != typeof (ValidateResponse)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_jwt);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getActionCode on an overriding managed subclass.
		/// </summary>
		static Delegate cb_getActionCode;
#pragma warning disable 0169
		static Delegate GetGetActionCodeHandler ()
		{
			if (cb_getActionCode == null)
				cb_getActionCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionCode);
			return cb_getActionCode;
		}

		/// <summary>
		/// Looks up the managed wrapper without taking ownership, then returns a new local
		/// reference to the action code's Java object.
		/// </summary>
		static IntPtr n_GetActionCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ValidateResponse __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ValidateResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ActionCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getActionCode; this property has only a getter.
		/// </summary>
		static IntPtr id_getActionCode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='ValidateResponse']/method[@name='getActionCode' and count(parameter)=0]"
		public virtual unsafe global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode ActionCode {
			// A null Java result becomes a null wrapper; the local reference is released by
			// GetObject through TransferLocalRef.
			[Register ("getActionCode", "()Lcom/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode;", "GetGetActionCodeHandler")]
			get {
				if (id_getActionCode == IntPtr.Zero)
					id_getActionCode = JNIEnv.GetMethodID (class_ref, "getActionCode", "()Lcom/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode> (JNIEnv.CallObjectMethod (Handle, id_getActionCode), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActionCode", "()Lcom/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getErrorDescription on an overriding managed subclass.
		/// </summary>
		static Delegate cb_getErrorDescription;
#pragma warning disable 0169
		static Delegate GetGetErrorDescriptionHandler ()
		{
			if (cb_getErrorDescription == null)
				cb_getErrorDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorDescription);
			return cb_getErrorDescription;
		}

		/// <summary>
		/// Returns the managed string to Java as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetErrorDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ValidateResponse __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ValidateResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ErrorDescription);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getErrorDescription.
		/// </summary>
		static IntPtr id_getErrorDescription;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='ValidateResponse']/method[@name='getErrorDescription' and count(parameter)=0]"
		public virtual unsafe string ErrorDescription {
			[Register ("getErrorDescription", "()Ljava/lang/String;", "GetGetErrorDescriptionHandler")]
			get {
				if (id_getErrorDescription == IntPtr.Zero)
					id_getErrorDescription = JNIEnv.GetMethodID (class_ref, "getErrorDescription", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getErrorDescription), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrorDescription", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getErrorNumber on an overriding managed subclass.
		/// </summary>
		static Delegate cb_getErrorNumber;
#pragma warning disable 0169
		static Delegate GetGetErrorNumberHandler ()
		{
			if (cb_getErrorNumber == null)
				cb_getErrorNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetErrorNumber);
			return cb_getErrorNumber;
		}

		/// <summary>
		/// The int goes back to Java directly, with no reference to create.
		/// </summary>
		static int n_GetErrorNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ValidateResponse __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ValidateResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ErrorNumber;
		}
#pragma warning restore 0169

		static IntPtr id_getErrorNumber;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='ValidateResponse']/method[@name='getErrorNumber' and count(parameter)=0]"
		public virtual unsafe int ErrorNumber {
			// "()I" is a no-argument Java method returning int; the value needs no conversion or
			// release.
			[Register ("getErrorNumber", "()I", "GetGetErrorNumberHandler")]
			get {
				if (id_getErrorNumber == IntPtr.Zero)
					id_getErrorNumber = JNIEnv.GetMethodID (class_ref, "getErrorNumber", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getErrorNumber);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrorNumber", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isValidated on an overriding managed subclass.
		/// </summary>
		static Delegate cb_isValidated;
#pragma warning disable 0169
		static Delegate GetIsValidatedHandler ()
		{
			if (cb_isValidated == null)
				cb_isValidated = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValidated);
			return cb_isValidated;
		}

		/// <summary>
		/// Returns the result of the IsValidated getter, not the Validated field property.
		/// </summary>
		static bool n_IsValidated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ValidateResponse __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ValidateResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValidated;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for isValidated.
		/// </summary>
		static IntPtr id_isValidated;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='ValidateResponse']/method[@name='isValidated' and count(parameter)=0]"
		public virtual unsafe bool IsValidated {
			// Unlike Validated, which reads the field directly, this getter goes through the Java
			// isValidated method and any override of it.
			[Register ("isValidated", "()Z", "GetIsValidatedHandler")]
			get {
				if (id_isValidated == IntPtr.Zero)
					id_isValidated = JNIEnv.GetMethodID (class_ref, "isValidated", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isValidated);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValidated", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getPayment on an overriding managed subclass.
		/// </summary>
		static Delegate cb_getPayment;
#pragma warning disable 0169
		static Delegate GetGetPaymentHandler ()
		{
			if (cb_getPayment == null)
				cb_getPayment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPayment);
			return cb_getPayment;
		}

		/// <summary>
		/// Hands Java a new local reference to the Payment wrapper's Java object.
		/// </summary>
		static IntPtr n_GetPayment (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ValidateResponse __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ValidateResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Payment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getPayment.
		/// </summary>
		static IntPtr id_getPayment;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='ValidateResponse']/method[@name='getPayment' and count(parameter)=0]"
		public virtual unsafe global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.Payment Payment {
			// The result is wrapped as the Payment type from Payment.cs, and a null Java result
			// gives null.
			[Register ("getPayment", "()Lcom/cardinalcommerce/cardinalmobilesdk/models/Payment;", "GetGetPaymentHandler")]
			get {
				if (id_getPayment == IntPtr.Zero)
					id_getPayment = JNIEnv.GetMethodID (class_ref, "getPayment", "()Lcom/cardinalcommerce/cardinalmobilesdk/models/Payment;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.Payment> (JNIEnv.CallObjectMethod (Handle, id_getPayment), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.Payment> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPayment", "()Lcom/cardinalcommerce/cardinalmobilesdk/models/Payment;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
