using System;
using Android.Runtime;

namespace Com.Cardinalcommerce.Shared.Userinterfaces {
	/// <summary>
	/// How the challenge screens look; a caller creates one and sets it on CardinalConfigurationParameters.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cardinalcommerce.shared.userinterfaces']/class[@name='UiCustomization']"
	[global::Android.Runtime.Register ("com/cardinalcommerce/shared/userinterfaces/UiCustomization", DoNotGenerateAcw=true)]
	public class UiCustomization : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cardinalcommerce/shared/userinterfaces/UiCustomization", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UiCustomization); }
		}

		protected UiCustomization (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cardinalcommerce.shared.userinterfaces']/class[@name='UiCustomization']/constructor[@name='UiCustomization' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UiCustomization () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created from its own Java class, so that Java reaches its overrides.
			if (GetType () != typeof (UiCustomization)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
