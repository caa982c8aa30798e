/*
 * Exposes a Java enum to C#. Each static property reads one Java enum constant through JNI, and
 * the static methods call the Java class's getActionCode, valueOf and values methods. All members
 * find the Java class through class_ref. Each member caches its JNI field or method ID in a static
 * IntPtr on first use, so later calls skip the lookup. Returned Java references are passed with
 * TransferLocalRef, so the receiving wrapper owns the local reference and releases it.
 */
using System;
using Android.Runtime;

namespace Com.Cardinalcommerce.Cardinalmobilesdk.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalActionCode']"
	[global::Android.Runtime.Register ("com/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode", DoNotGenerateAcw=true)]
	public sealed class CardinalActionCode : global::Java.Lang.Enum {

		/// <summary>
		/// Stays IntPtr.Zero until Cancel is first read, then holds the JNI field ID. A field ID
		/// stays valid while its class is loaded, so it is looked up only once.
		/// </summary>
		static IntPtr CANCEL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalActionCode']/field[@name='CANCEL']"
		[Register ("CANCEL")]
		public static global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode Cancel {
			get {
				// The lookup runs only while the cached ID is still IntPtr.Zero. The ERROR,
				// FAILURE, NOACTION and SUCCESS getters below follow the same pattern.
				if (CANCEL_jfieldId == IntPtr.Zero)
					CANCEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCEL", "Lcom/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode;");
				// Only the ID is cached. The field value itself is read from Java on every access.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CANCEL_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, so this getter does
				// not delete it. The ! only silences the nullable warning and adds no runtime
				// check.
				return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same lazy field-ID cache as for Cancel, here for the ERROR constant.
		/// </summary>
		static IntPtr ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalActionCode']/field[@name='ERROR']"
		[Register ("ERROR")]
		public static global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode Error {
			get {
				if (ERROR_jfieldId == IntPtr.Zero)
					ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR", "Lcom/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr FAILURE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalActionCode']/field[@name='FAILURE']"
		[Register ("FAILURE")]
		public static global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode Failure {
			get {
				if (FAILURE_jfieldId == IntPtr.Zero)
					FAILURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILURE", "Lcom/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FAILURE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr NOACTION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalActionCode']/field[@name='NOACTION']"
		[Register ("NOACTION")]
		public static global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode Noaction {
			get {
				if (NOACTION_jfieldId == IntPtr.Zero)
					NOACTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOACTION", "Lcom/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOACTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same lazy field-ID cache, here for the SUCCESS constant.
		/// </summary>
		static IntPtr SUCCESS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalActionCode']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode Success {
			get {
				if (SUCCESS_jfieldId == IntPtr.Zero)
					SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS", "Lcom/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUCCESS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// FindClass takes this field by ref and stores the class reference from the first lookup
		/// in it. Later class_ref reads reuse that reference instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base this wrapper's own Java
		/// class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CardinalActionCode); }
		}

		/// <summary>
		/// This is the only constructor. It is internal and wraps an existing Java handle, so
		/// instances come only from Java constants or method results.
		/// </summary>
		internal CardinalActionCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getString;
		/// <summary>
		/// Calls Java getString on this constant's Handle, and converts the returned Java string to
		/// a managed string while taking over its local reference.
		/// </summary>
		public unsafe string String {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalActionCode']/method[@name='getString' and count(parameter)=0]"
			[Register ("getString", "()Ljava/lang/String;", "")]
			get {
				if (id_getString == IntPtr.Zero)
					id_getString = JNIEnv.GetMethodID (class_ref, "getString", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getString), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static IntPtr id_getActionCode_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalActionCode']/method[@name='getActionCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getActionCode", "(Ljava/lang/String;)Lcom/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode;", "")]
		public static unsafe global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode? GetActionCode (string? actionCodeString)
		{
			if (id_getActionCode_Ljava_lang_String_ == IntPtr.Zero)
				id_getActionCode_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getActionCode", "(Ljava/lang/String;)Lcom/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode;");
			// This method creates a local Java string here, and its finally block deletes it even
			// when the Java call throws.
			IntPtr native_actionCodeString = JNIEnv.NewString (actionCodeString);
			try {
				// A one-slot argument array on the stack holds the string handle. It lives only in
				// this frame and needs no cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_actionCodeString);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getActionCode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Deletes only the argument string. The returned reference has already been handed
				// to the wrapper.
				JNIEnv.DeleteLocalRef (native_actionCodeString);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalActionCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode;", "")]
		public static unsafe global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode? ValueOf (string? name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode;");
			// Same local-string handling as GetActionCode: created here and deleted in the finally
			// block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='CardinalActionCode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode;", "")]
		public static unsafe global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/cardinalcommerce/cardinalmobilesdk/models/CardinalActionCode;");
			try {
				// GetArray builds a managed array, creating each element as a wrapper of the type
				// given by the typeof argument. TransferLocalRef lets it release the Java array
				// reference.
				return (global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalActionCode));
			} finally {
			}
		}

	}
}
