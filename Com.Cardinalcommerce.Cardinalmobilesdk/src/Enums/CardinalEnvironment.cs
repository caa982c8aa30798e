/*
 * Wraps the Java enum's two constants, Production and Staging, as managed objects over JNI. Each
 * getter looks up its static field ID on first use and keeps it in its own static IntPtr. It then
 * reads the field through class_ref and wraps the local reference that comes back. class_ref finds
 * the Java class by name once and returns the cached handle after that. ThresholdClass and
 * ThresholdType report that class and this managed type to the base class.
 */
using System;
using Android.Runtime;

namespace Com.Cardinalcommerce.Cardinalmobilesdk.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.enums']/class[@name='CardinalEnvironment']"
	[global::Android.Runtime.Register ("com/cardinalcommerce/cardinalmobilesdk/enums/CardinalEnvironment", DoNotGenerateAcw=true)]
	public sealed class CardinalEnvironment : global::Java.Lang.Enum {

		static IntPtr PRODUCTION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.enums']/class[@name='CardinalEnvironment']/field[@name='PRODUCTION']"
		[Register ("PRODUCTION")]
		public static global::Com.Cardinalcommerce.Cardinalmobilesdk.Enums.CardinalEnvironment Production {
			get {
				// IntPtr.Zero marks an ID that has not been looked up yet, so only the first read
				// pays for GetStaticFieldID.
				if (PRODUCTION_jfieldId == IntPtr.Zero)
					PRODUCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRODUCTION", "Lcom/cardinalcommerce/cardinalmobilesdk/enums/CardinalEnvironment;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRODUCTION_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, which releases it, so
				// the getter leaves no JNI reference behind.
				return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Enums.CardinalEnvironment> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr STAGING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.enums']/class[@name='CardinalEnvironment']/field[@name='STAGING']"
		[Register ("STAGING")]
		public static global::Com.Cardinalcommerce.Cardinalmobilesdk.Enums.CardinalEnvironment Staging {
			get {
				if (STAGING_jfieldId == IntPtr.Zero)
					STAGING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STAGING", "Lcom/cardinalcommerce/cardinalmobilesdk/enums/CardinalEnvironment;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STAGING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Enums.CardinalEnvironment> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cardinalcommerce/cardinalmobilesdk/enums/CardinalEnvironment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CardinalEnvironment); }
		}

		/// <summary>
		/// Internal, so code outside this assembly gets instances only through the two static
		/// properties.
		/// </summary>
		internal CardinalEnvironment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
