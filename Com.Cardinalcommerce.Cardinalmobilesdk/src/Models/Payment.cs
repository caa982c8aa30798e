/*
 * Wraps a Java Payment object so managed code can build one from a string and read or write its
 * extended data, processor transaction id and type through JNI. Each property accessor looks up
 * its Java method ID once and caches it in a static field. It then calls the Java method virtually
 * when the instance is exactly Payment, or calls the Payment implementation non-virtually through
 * ThresholdClass when it is a managed subclass. The static handler methods build cached delegates
 * through which Java calls back into a managed subclass's overrides. Strings passed to Java are
 * turned into Java local references, which are deleted after each call.
 */
using System;
using Android.Runtime;

namespace Com.Cardinalcommerce.Cardinalmobilesdk.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='Payment']"
	[global::Android.Runtime.Register ("com/cardinalcommerce/cardinalmobilesdk/models/Payment", DoNotGenerateAcw=true)]
	public class Payment : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Cached Java class reference, filled by JNIEnv.FindClass the first time class_ref is read
		/// and shared by every Payment instance.
		/// </summary>
		static IntPtr java_class_handle;

		/// <summary>
		/// Every method ID lookup and every non-virtual call in this class resolves the Java class
		/// through this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cardinalcommerce/cardinalmobilesdk/models/Payment", ref java_class_handle);
			}
		}

		/// <summary>
		/// Accessors use this class for non-virtual calls when the managed object's type is not
		/// exactly Payment.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor; only an exact match takes the plain virtual
		/// JNI call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Payment); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected Payment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up on the first direct Payment construction and reused
		/// afterwards.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='Payment']/constructor[@name='Payment' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Payment (string paymentString) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already attached a Java object, no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference owned by this constructor; the finally block
			// deletes it on every path, including the early return for subclasses.
			IntPtr native_paymentString = JNIEnv.NewString (paymentString);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_paymentString);
				// A managed subclass needs a Java object of its own Java class, so creation goes
				// by GetType() and the signature rather than by the cached Payment constructor ID.
				if (GetType () != typeof (Payment)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// Lazy lookup: the cached ID stays zero until the first exact Payment is built
				// here.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				// Creation is split into two calls with SetHandle between them, so the wrapper
				// owns the new reference before the Java constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_paymentString);
			}
		}

		/// <summary>
		/// Delegate created on first request and reused for every later one.
		/// </summary>
		static Delegate cb_getExtendedData;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ExtendedData getter, which lets the runtime route
		/// a Java getExtendedData call to a managed override.
		/// </summary>
		static Delegate GetGetExtendedDataHandler ()
		{
			if (cb_getExtendedData == null)
				cb_getExtendedData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtendedData);
			return cb_getExtendedData;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java this-reference without taking ownership of it,
		/// reads the property and returns a new local reference for Java to consume.
		/// </summary>
		static IntPtr n_GetExtendedData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.Payment __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.Payment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExtendedData);
		}
#pragma warning restore 0169

		static Delegate cb_setExtendedData_Lcom_cardinalcommerce_cardinalmobilesdk_models_ExtendedData_;
#pragma warning disable 0169
		static Delegate GetSetExtendedData_Lcom_cardinalcommerce_cardinalmobilesdk_models_ExtendedData_Handler ()
		{
			if (cb_setExtendedData_Lcom_cardinalcommerce_cardinalmobilesdk_models_ExtendedData_ == null)
				cb_setExtendedData_Lcom_cardinalcommerce_cardinalmobilesdk_models_ExtendedData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtendedData_Lcom_cardinalcommerce_cardinalmobilesdk_models_ExtendedData_);
			return cb_setExtendedData_Lcom_cardinalcommerce_cardinalmobilesdk_models_ExtendedData_;
		}

		/// <summary>
		/// Java setExtendedData callback; both incoming references belong to the JNI call, hence
		/// DoNotTransfer for the receiver and for the argument.
		/// </summary>
		static void n_SetExtendedData_Lcom_cardinalcommerce_cardinalmobilesdk_models_ExtendedData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extendedData)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.Payment __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.Payment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ExtendedData extendedData = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ExtendedData> (native_extendedData, JniHandleOwnership.DoNotTransfer);
			__this.ExtendedData = extendedData;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for the ExtendedData getter and setter, each filled on first use.
		/// </summary>
		static IntPtr id_getExtendedData;
		static IntPtr id_setExtendedData_Lcom_cardinalcommerce_cardinalmobilesdk_models_ExtendedData_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='Payment']/property[@name='ExtendedData']"
		public virtual unsafe global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ExtendedData ExtendedData {
			// The returned local reference is handed to GetObject with TransferLocalRef, so the
			// lookup releases it; a null Java result yields null.
			[Register ("getExtendedData", "()Lcom/cardinalcommerce/cardinalmobilesdk/models/ExtendedData;", "GetGetExtendedDataHandler")]
			get {
				if (id_getExtendedData == IntPtr.Zero)
					id_getExtendedData = JNIEnv.GetMethodID (class_ref, "getExtendedData", "()Lcom/cardinalcommerce/cardinalmobilesdk/models/ExtendedData;");
				try {

					// The non-virtual branch looks up the method ID on ThresholdClass on every
					// call, because the cached ID belongs to class_ref.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ExtendedData> (JNIEnv.CallObjectMethod (Handle, id_getExtendedData), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.ExtendedData> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtendedData", "()Lcom/cardinalcommerce/cardinalmobilesdk/models/ExtendedData;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExtendedData", "(Lcom/cardinalcommerce/cardinalmobilesdk/models/ExtendedData;)V", "GetSetExtendedData_Lcom_cardinalcommerce_cardinalmobilesdk_models_ExtendedData_Handler")]
			set {
				if (id_setExtendedData_Lcom_cardinalcommerce_cardinalmobilesdk_models_ExtendedData_ == IntPtr.Zero)
					id_setExtendedData_Lcom_cardinalcommerce_cardinalmobilesdk_models_ExtendedData_ = JNIEnv.GetMethodID (class_ref, "setExtendedData", "(Lcom/cardinalcommerce/cardinalmobilesdk/models/ExtendedData;)V");
				try {
					// Single-slot argument array on the stack, valid only for this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setExtendedData_Lcom_cardinalcommerce_cardinalmobilesdk_models_ExtendedData_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtendedData", "(Lcom/cardinalcommerce/cardinalmobilesdk/models/ExtendedData;)V"), __args);
				} finally {
					// Keeps the value's wrapper reachable until the Java call has returned, so its
					// Java reference stays valid while Java reads it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getProcessorTransactionId on an overriding managed
		/// subclass.
		/// </summary>
		static Delegate cb_getProcessorTransactionId;
#pragma warning disable 0169
		static Delegate GetGetProcessorTransactionIdHandler ()
		{
			if (cb_getProcessorTransactionId == null)
				cb_getProcessorTransactionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProcessorTransactionId);
			return cb_getProcessorTransactionId;
		}

		static IntPtr n_GetProcessorTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.Payment __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.Payment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new Java string local reference that is returned
			// to Java.
			return JNIEnv.NewString (__this.ProcessorTransactionId);
		}
#pragma warning restore 0169

		static Delegate cb_setProcessorTransactionId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProcessorTransactionId_Ljava_lang_String_Handler ()
		{
			if (cb_setProcessorTransactionId_Ljava_lang_String_ == null)
				cb_setProcessorTransactionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProcessorTransactionId_Ljava_lang_String_);
			return cb_setProcessorTransactionId_Ljava_lang_String_;
		}

		static void n_SetProcessorTransactionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_processorTransactionId)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.Payment __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.Payment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the JNI call frame, so it is converted without
			// being released.
			string processorTransactionId = JNIEnv.GetString (native_processorTransactionId, JniHandleOwnership.DoNotTransfer);
			__this.ProcessorTransactionId = processorTransactionId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for the ProcessorTransactionId getter and setter.
		/// </summary>
		static IntPtr id_getProcessorTransactionId;
		static IntPtr id_setProcessorTransactionId_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='Payment']/property[@name='ProcessorTransactionId']"
		public virtual unsafe string ProcessorTransactionId {
			// TransferLocalRef makes GetString release the returned Java string after converting
			// it.
			[Register ("getProcessorTransactionId", "()Ljava/lang/String;", "GetGetProcessorTransactionIdHandler")]
			get {
				if (id_getProcessorTransactionId == IntPtr.Zero)
					id_getProcessorTransactionId = JNIEnv.GetMethodID (class_ref, "getProcessorTransactionId", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getProcessorTransactionId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProcessorTransactionId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setProcessorTransactionId", "(Ljava/lang/String;)V", "GetSetProcessorTransactionId_Ljava_lang_String_Handler")]
			set {
				if (id_setProcessorTransactionId_Ljava_lang_String_ == IntPtr.Zero)
					id_setProcessorTransactionId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProcessorTransactionId", "(Ljava/lang/String;)V");
				// The Java copy of value is a local reference created per call and deleted in the
				// finally block, even if the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setProcessorTransactionId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProcessorTransactionId", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getType on an overriding managed subclass.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Reads the managed Type property, which is distinct from GetType(), and returns it as a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.Payment __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.Payment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		static Delegate cb_setType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetType_Ljava_lang_String_Handler ()
		{
			if (cb_setType_Ljava_lang_String_ == null)
				cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetType_Ljava_lang_String_);
			return cb_setType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java setType callback; it converts the borrowed string argument and assigns it to Type.
		/// </summary>
		static void n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.Payment __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.Payment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			__this.Type = type;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for the Type getter and setter.
		/// </summary>
		static IntPtr id_getType;
		static IntPtr id_setType_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='Payment']/property[@name='Type']"
		public virtual unsafe string Type {
			// GetType() below is the runtime type test used by every accessor, not the Java
			// getType method behind this property.
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
			set {
				if (id_setType_Ljava_lang_String_ == IntPtr.Zero)
					id_setType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setType", "(Ljava/lang/String;)V");
				// Created per call and deleted in finally; the branch chosen below does not affect
				// that cleanup.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setType_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setType", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
