/*
 * Presents the Java enum's Mastercard and Visa constants as managed objects. Each getter caches
 * its static field ID after the first lookup, then reads the field on every call and wraps the
 * returned local reference, whose ownership passes to the wrapper. All lookups go through
 * class_ref, which finds the class by its JNI name and caches the handle.
 */
using System;
using Android.Runtime;

namespace Com.Cardinalcommerce.Shared.Models.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cardinalcommerce.shared.models.enums']/class[@name='DirectoryServerID']"
	[global::Android.Runtime.Register ("com/cardinalcommerce/shared/models/enums/DirectoryServerID", DoNotGenerateAcw=true)]
	public sealed class DirectoryServerID : global::Java.Lang.Enum {

		static IntPtr MASTERCARD_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cardinalcommerce.shared.models.enums']/class[@name='DirectoryServerID']/field[@name='MASTERCARD']"
		[Register ("MASTERCARD")]
		public static global::Com.Cardinalcommerce.Shared.Models.Enums.DirectoryServerID Mastercard {
			get {
				// A zero ID means Mastercard has not been read yet; the signature string must
				// match the field's Java type, or the lookup fails.
				if (MASTERCARD_jfieldId == IntPtr.Zero)
					MASTERCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MASTERCARD", "Lcom/cardinalcommerce/shared/models/enums/DirectoryServerID;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MASTERCARD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Shared.Models.Enums.DirectoryServerID> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr VISA_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cardinalcommerce.shared.models.enums']/class[@name='DirectoryServerID']/field[@name='VISA']"
		[Register ("VISA")]
		public static global::Com.Cardinalcommerce.Shared.Models.Enums.DirectoryServerID Visa {
			get {
				if (VISA_jfieldId == IntPtr.Zero)
					VISA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VISA", "Lcom/cardinalcommerce/shared/models/enums/DirectoryServerID;");
				// Visa follows the same path, and repeated reads wrap the same Java static field
				// value.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VISA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Shared.Models.Enums.DirectoryServerID> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cardinalcommerce/shared/models/enums/DirectoryServerID", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DirectoryServerID); }
		}

		/// <summary>
		/// Internal activation constructor, so callers get values only from Mastercard and Visa.
		/// </summary>
		internal DirectoryServerID (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
