/*
 * Wraps a Java ExtendedData object and declares no members of its own; its class handle is looked
 * up once through class_ref and cached in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Com.Cardinalcommerce.Cardinalmobilesdk.Models {
	/// <summary>
	/// The payment's extended data; its ToString is Java's toString.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cardinalcommerce.cardinalmobilesdk.models']/class[@name='ExtendedData']"
	[global::Android.Runtime.Register ("com/cardinalcommerce/cardinalmobilesdk/models/ExtendedData", DoNotGenerateAcw=true)]
	public class ExtendedData : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cardinalcommerce/cardinalmobilesdk/models/ExtendedData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ExtendedData); }
		}

		/// <summary>
		/// Protected rather than internal, since the class is not sealed and a subclass must chain
		/// to it.
		/// </summary>
		protected ExtendedData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
