using System;
using Android.Runtime;

namespace Com.Cardinalcommerce.Shared.Models {
	/// <summary>
	/// A warning about the device, an element of Cardinal.Warnings; its ToString is Java's toString.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cardinalcommerce.shared.models']/class[@name='Warning']"
	[global::Android.Runtime.Register ("com/cardinalcommerce/shared/models/Warning", DoNotGenerateAcw=true)]
	public sealed class Warning : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cardinalcommerce/shared/models/Warning", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Warning); }
		}

		internal Warning (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
