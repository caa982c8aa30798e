/*
 * Exposes the three constants of a Java enum, Both, Html and Native, as managed wrapper objects
 * read over JNI. The three getters share one pattern: look up and cache a static field ID, read
 * the static field from the class found through class_ref, and wrap the result. class_ref and
 * java_class_handle hold the one cached class handle that the getters and ThresholdClass all go
 * through.
 */
using System;
using Android.Runtime;

namespace Com.Cardinalcommerce.Cardinalmobilesdk.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.enums']/class[@name='CardinalUiType']"
	[global::Android.Runtime.Register ("com/cardinalcommerce/cardinalmobilesdk/enums/CardinalUiType", DoNotGenerateAcw=true)]
	public sealed class CardinalUiType : global::Java.Lang.Enum {

		/// <summary>
		/// Stays IntPtr.Zero until Both is first read; each constant keeps its own cached ID this
		/// way.
		/// </summary>
		static IntPtr BOTH_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.enums']/class[@name='CardinalUiType']/field[@name='BOTH']"
		[Register ("BOTH")]
		public static global::Com.Cardinalcommerce.Cardinalmobilesdk.Enums.CardinalUiType Both {
			get {
				if (BOTH_jfieldId == IntPtr.Zero)
					BOTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTH", "Lcom/cardinalcommerce/cardinalmobilesdk/enums/CardinalUiType;");
				// The field is read on every call, so only the ID is cached, not the returned
				// object.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BOTH_jfieldId);
				// The wrapper takes over the local reference from GetStaticObjectField and frees
				// it; the trailing ! only silences the nullable warning.
				return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Enums.CardinalUiType> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr HTML_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.enums']/class[@name='CardinalUiType']/field[@name='HTML']"
		[Register ("HTML")]
		public static global::Com.Cardinalcommerce.Cardinalmobilesdk.Enums.CardinalUiType Html {
			get {
				if (HTML_jfieldId == IntPtr.Zero)
					HTML_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HTML", "Lcom/cardinalcommerce/cardinalmobilesdk/enums/CardinalUiType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HTML_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Enums.CardinalUiType> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr NATIVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.enums']/class[@name='CardinalUiType']/field[@name='NATIVE']"
		[Register ("NATIVE")]
		public static global::Com.Cardinalcommerce.Cardinalmobilesdk.Enums.CardinalUiType Native {
			get {
				if (NATIVE_jfieldId == IntPtr.Zero)
					NATIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NATIVE", "Lcom/cardinalcommerce/cardinalmobilesdk/enums/CardinalUiType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NATIVE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Enums.CardinalUiType> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The ref argument lets FindClass store the handle in java_class_handle on the
				// first lookup and reuse it later.
				return JNIEnv.FindClass ("com/cardinalcommerce/cardinalmobilesdk/enums/CardinalUiType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CardinalUiType); }
		}

		/// <summary>
		/// Activation constructor that wraps an existing Java reference; transfer says whether the
		/// wrapper takes ownership of it.
		/// </summary>
		internal CardinalUiType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
