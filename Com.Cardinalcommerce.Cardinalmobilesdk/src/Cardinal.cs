/*
 * Wraps a Java Cardinal object so managed code can call its getInstance, getSDKVersion,
 * getWarnings, cca_continue, configure, init and processBin methods through JNI, and lets Java
 * call back into managed overrides of them. Calls going out work the same way in each public
 * member: it caches a JNI method ID on first use, turns managed strings into Java local
 * references, packs the arguments into a stack array and invokes the Java method. It then frees
 * those strings and keeps the argument wrappers alive until the call returns. Calls coming in
 * arrive through static n_ callbacks, which the runtime binds through the handler named in each
 * Register attribute; they unwrap the raw JNI handles and dispatch to the virtual managed member.
 * All instances share the cached class reference, method IDs and callback delegates held in static
 * fields, and the wrapper imposes no order on configure, init, processBin or cca_continue.
 */
namespace Com.Cardinalcommerce.Cardinalmobilesdk {

    /// <summary>
    /// Maps this managed type to the named Java class. DoNotGenerateAcw means no Java callable
    /// wrapper is emitted for this exact type, because the Java class already exists. Managed
    /// subclasses still get their own wrapper, which is why the constructor and every call below
    /// branch on GetType().
    /// </summary>
    [global::Android.Runtime.Register ("com/cardinalcommerce/cardinalmobilesdk/Cardinal", DoNotGenerateAcw = true)]
    public class Cardinal : global::Java.Lang.Object {

        /// <summary>
        /// Global reference to the Java class, filled in on the first read of class_ref; zero means
        /// it has not been resolved yet.
        /// </summary>
        internal static global::System.IntPtr java_class_handle;
        /// <summary>
        /// Resolves the Java class once and returns the cached handle afterwards. Every method ID
        /// lookup below goes through it, so a wrong class name here breaks every member.
        /// </summary>
        internal static global::System.IntPtr class_ref {
            get { return global::Android.Runtime.JNIEnv.FindClass ("com/cardinalcommerce/cardinalmobilesdk/Cardinal", ref java_class_handle); }
        }

        /// <summary>
        /// Tells the base class which Java class marks the boundary between this wrapper and a
        /// managed subclass; the non-virtual calls below use it to reach the Java implementation
        /// directly.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in every member. If they are equal the object is exactly
        /// Cardinal and a normal virtual JNI call is correct. If they differ the object is a
        /// managed subclass, which needs a non-virtual call so it does not loop back into its own
        /// override.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (Cardinal); }
        }

        /// <summary>
        /// The runtime uses this to wrap a Java object that already exists, such as the one
        /// returned by getInstance; transfer says whether this wrapper takes over the given JNI
        /// reference. It creates no new Java object.
        /// </summary>
        protected Cardinal (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached ID of the Java no-argument constructor, looked up only on the path that builds a
        /// plain Cardinal.
        /// </summary>
        static global::System.IntPtr id_ctor;

        /// <summary>
        /// Creates a new Java object and binds it to this wrapper. The base call starts with no
        /// handle, and the body fills one in by one of two routes.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public Cardinal () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when the runtime builds this wrapper for a Java object
            // created on the Java side, so no second Java object may be made.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // For a managed subclass the Java object must be an instance of the subclass's own
            // Java type, not plain Cardinal, so that Java calls to overridden methods reach the
            // managed overrides. Creation is split in two: StartCreateInstance allocates the
            // object, and the handle is set before FinishCreateInstance runs the Java constructor,
            // so the wrapper is bound before that constructor body runs.
            if (GetType () != typeof (Cardinal)) {
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", global::System.Array.Empty<global::Android.Runtime.JValue> ()),
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor on the allocated object; after it the
                // method returns without touching id_ctor.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", global::System.Array.Empty<global::Android.Runtime.JValue> ());
                return;
            }

            // Plain Cardinal path: the constructor ID is looked up once per process and reused by
            // later instances.
            if (id_ctor == global::System.IntPtr.Zero)
                id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // TransferLocalRef hands the local reference from the allocation to the wrapper, which
            // keeps its own reference and releases the local one.
            SetHandle (
                global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, global::System.Array.Empty<global::Android.Runtime.JValue> ()),
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Same two-step creation as above, but against the Cardinal class and the cached
            // constructor ID.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, global::System.Array.Empty<global::Android.Runtime.JValue> ());
        }

        /// <summary>
        /// Cached ID of the static getInstance method; it stays zero until the first read of
        /// Instance.
        /// </summary>
        static global::System.IntPtr id_getInstance;

        /// <summary>
        /// Each read calls getInstance in Java again. The wrapper caches only the method ID, so
        /// whether repeated reads give the same object depends on what getInstance returns.
        /// </summary>
        public static global::Com.Cardinalcommerce.Cardinalmobilesdk.Cardinal Instance {
            [global::Android.Runtime.Register ("getInstance", "()Lcom/cardinalcommerce/cardinalmobilesdk/Cardinal;", "")]
            get {
                if (id_getInstance == global::System.IntPtr.Zero)
                    id_getInstance = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/cardinalcommerce/cardinalmobilesdk/Cardinal;");
                // GetObject reuses the managed wrapper already registered for the returned Java
                // object, or else builds one through the protected (IntPtr, JniHandleOwnership)
                // constructor. TransferLocalRef lets it take over and release the local reference
                // the call returned.
                return global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Cardinal>(global::Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_getInstance), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the delegate for n_GetSDKVersion once it is built, so it is created only once and
        /// stays reachable while Java holds the native function pointer.
        /// </summary>
        static global::System.Delegate cb_getSDKVersion;

        /// <summary>
        /// Named in the Register attribute on SDKVersion. The runtime calls it when it registers
        /// natives for a managed subclass, so Java's getSDKVersion on that subclass lands in
        /// n_GetSDKVersion.
        /// </summary>
        static global::System.Delegate GetGetSDKVersionHandler ()
        {
            // CreateDelegate wraps n_GetSDKVersion so that a managed exception thrown inside it is
            // handled at the JNI boundary instead of escaping into native frames.
            if (cb_getSDKVersion == null)
                cb_getSDKVersion = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetSDKVersion);
            return cb_getSDKVersion;
        }

        /// <summary>
        /// Entry point from Java. jnienv is the caller's JNI environment and native__this is the
        /// Java object being called; both are borrowed, not owned.
        /// </summary>
        static global::System.IntPtr n_GetSDKVersion (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            // DoNotTransfer is used because the reference belongs to the Java caller. GetObject
            // finds the managed subclass instance bound to it, so the virtual property reaches the
            // override.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Cardinal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Reads the property, which may be overridden, and returns a new Java string as a
            // local reference that the JNI return passes back to the Java caller.
            return global::Android.Runtime.JNIEnv.NewString (__this.SDKVersion);
        }

        /// <summary>
        /// Method ID for getSDKVersion on Cardinal, cached on the first use of the property.
        /// </summary>
        static global::System.IntPtr id_getSDKVersion;

        /// <summary>
        /// Example: a managed class MySdk derives from Cardinal, overrides SDKVersion and calls
        /// base.SDKVersion. Java calls getSDKVersion, and the native method leads to
        /// n_GetSDKVersion, which calls the override. Inside it, base.SDKVersion sees that
        /// GetType() is MySdk, not Cardinal, and makes a non-virtual call to Cardinal's Java
        /// getSDKVersion. A virtual call there would dispatch to MySdk's Java override again and
        /// recurse without end.
        /// </summary>
        public virtual string SDKVersion {
            // The third Register argument names the handler that supplies the native callback when
            // a subclass is registered.
            [global::Android.Runtime.Register ("getSDKVersion", "()Ljava/lang/String;", "GetGetSDKVersionHandler")]
            get {
                if (id_getSDKVersion == global::System.IntPtr.Zero)
                    id_getSDKVersion = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getSDKVersion", "()Ljava/lang/String;");

                // Exact Cardinal: an ordinary virtual call using the cached ID. GetString converts
                // the result and releases the local reference it was given.
                if (GetType () == ThresholdType)
                    return global::Android.Runtime.JNIEnv.GetString (
                        global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getSDKVersion),
                        global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

                // Subclass path: the method ID is looked up on ThresholdClass on every call and is
                // not cached in id_getSDKVersion.
                return global::Android.Runtime.JNIEnv.GetString (
                    global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getSDKVersion", "()Ljava/lang/String;")),
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for n_GetWarnings, built once like cb_getSDKVersion.
        /// </summary>
        static global::System.Delegate cb_getWarnings;

        /// <summary>
        /// Handler named in the Register attribute on Warnings; it is used only when a managed
        /// subclass's Java type registers its native methods.
        /// </summary>
        static global::System.Delegate GetGetWarningsHandler ()
        {
            if (cb_getWarnings == null)
                cb_getWarnings = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetWarnings);
            return cb_getWarnings;
        }

        /// <summary>
        /// Called from Java when a managed subclass overrides getWarnings.
        /// </summary>
        static global::System.IntPtr n_GetWarnings (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Cardinal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Converts the managed IList returned by the property into a Java List local reference
            // for the JNI return.
            return global::Android.Runtime.JavaList<global::Com.Cardinalcommerce.Shared.Models.Warning>.ToLocalJniHandle (__this.Warnings);
        }

        /// <summary>
        /// Method ID for getWarnings, cached on the first read of Warnings.
        /// </summary>
        static global::System.IntPtr id_getWarnings;

        /// <summary>
        /// Each read calls getWarnings in Java again; the managed side does not cache the result.
        /// </summary>
        public virtual global::System.Collections.Generic.IList<global::Com.Cardinalcommerce.Shared.Models.Warning> Warnings {
            [global::Android.Runtime.Register ("getWarnings", "()Ljava/util/List;", "GetGetWarningsHandler")]
            get {
                if (id_getWarnings == global::System.IntPtr.Zero)
                    id_getWarnings = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getWarnings", "()Ljava/util/List;");

                // FromJniHandle wraps the returned Java List as a managed IList of Warning, and
                // TransferLocalRef gives it ownership of the local reference from the call.
                if (GetType () == ThresholdType)
                    return global::Android.Runtime.JavaList<global::Com.Cardinalcommerce.Shared.Models.Warning>.FromJniHandle (
                        global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getWarnings),
                        global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

                // Non-virtual path for managed subclasses, for the same reason as in SDKVersion.
                return global::Android.Runtime.JavaList<global::Com.Cardinalcommerce.Shared.Models.Warning>.FromJniHandle (
                    global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getWarnings", "()Ljava/util/List;")),
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the four-argument cca_continue callback. Each cca_continue overload
        /// has its own field, handler, callback and method ID, all keyed by the full JNI signature,
        /// because Java resolves overloads by signature.
        /// </summary>
        static global::System.Delegate cb_cca_continue_Ljava_lang_String_Ljava_lang_String_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_;

        /// <summary>
        /// Connector named in the Register attribute on the four-argument Cca_continue.
        /// </summary>
        static global::System.Delegate GetCca_continue_Ljava_lang_String_Ljava_lang_String_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_Handler ()
        {
            // Action with six IntPtr parameters: the JNI environment, the Java this, and one
            // handle per Java parameter in signature order.
            if (cb_cca_continue_Ljava_lang_String_Ljava_lang_String_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_ == null)
                cb_cca_continue_Ljava_lang_String_Ljava_lang_String_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Cca_continue_Ljava_lang_String_Ljava_lang_String_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_);
            return cb_cca_continue_Ljava_lang_String_Ljava_lang_String_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_;
        }

        /// <summary>
        /// Callback for Java calls to the four-argument cca_continue on a managed subclass. Every
        /// argument arrives as a borrowed reference, so each one is read with DoNotTransfer.
        /// </summary>
        static void n_Cca_continue_Ljava_lang_String_Ljava_lang_String_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_transactionId, global::System.IntPtr native_payload, global::System.IntPtr native_currentActivity, global::System.IntPtr native_cardinalValidateReceiver)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Cardinal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // String arguments are read into managed strings; the Java strings are left for the
            // caller to release.
            var transactionId = global::Android.Runtime.JNIEnv.GetString (native_transactionId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var payload = global::Android.Runtime.JNIEnv.GetString (native_payload, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Object arguments become managed wrappers, reusing one that already exists for that
            // Java object.
            var currentActivity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_currentActivity, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var cardinalValidateReceiver = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Services.ICardinalValidateReceiver> (native_cardinalValidateReceiver, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Dispatches virtually, so the managed override runs.
            __this.Cca_continue (transactionId, payload, currentActivity, cardinalValidateReceiver);
        }

        /// <summary>
        /// Method ID for this overload, cached on the first call.
        /// </summary>
        static global::System.IntPtr id_cca_continue_Ljava_lang_String_Ljava_lang_String_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_;

        /// <summary>
        /// Forwards transactionId, payload, the activity and the receiver to the Java cca_continue
        /// that takes four arguments. Trace for a plain Cardinal: two Java strings are created, a
        /// four-slot JValue array holds them and the two object handles, CallVoidMethod runs, and
        /// the finally block deletes both strings whether or not the call throws.
        /// </summary>
        [global::Android.Runtime.Register ("cca_continue", "(Ljava/lang/String;Ljava/lang/String;Landroid/app/Activity;Lcom/cardinalcommerce/cardinalmobilesdk/services/CardinalValidateReceiver;)V", "GetCca_continue_Ljava_lang_String_Ljava_lang_String_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_Handler")]
        public virtual unsafe void Cca_continue (string transactionId, string payload, global::Android.App.Activity currentActivity, global::Com.Cardinalcommerce.Cardinalmobilesdk.Services.ICardinalValidateReceiver cardinalValidateReceiver)
        {
            // One constant serves both the cached lookup and the subclass lookup, so the two paths
            // cannot resolve different overloads.
            const string signature = "(Ljava/lang/String;Ljava/lang/String;Landroid/app/Activity;Lcom/cardinalcommerce/cardinalmobilesdk/services/CardinalValidateReceiver;)V";
            if (id_cca_continue_Ljava_lang_String_Ljava_lang_String_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_ == global::System.IntPtr.Zero)
                id_cca_continue_Ljava_lang_String_Ljava_lang_String_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "cca_continue", signature);

            // Java copies of the two strings, created as local references before the try. This
            // method owns them and must delete them once the call is done.
            global::System.IntPtr native_transactionId = global::Android.Runtime.JNIEnv.NewString (transactionId);
            global::System.IntPtr native_payload = global::Android.Runtime.JNIEnv.NewString (payload);
            try {
                // Stack storage for exactly four JNI arguments. The slot order must match the
                // parameter order in signature, or Java receives values under the wrong types.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
                __args [0] = new global::Android.Runtime.JValue (native_transactionId);
                __args [1] = new global::Android.Runtime.JValue (native_payload);
                // Object arguments are passed by their existing JNI handles. Nothing is created
                // for them, so nothing is deleted for them later.
                __args [2] = new global::Android.Runtime.JValue (currentActivity);
                __args [3] = new global::Android.Runtime.JValue (cardinalValidateReceiver);

                // Same exact-type versus subclass dispatch as in SDKVersion, but with no return
                // value.
                if (GetType () == ThresholdType)
                    global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_cca_continue_Ljava_lang_String_Ljava_lang_String_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_, __args);
                else
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "cca_continue", signature), __args);
            } finally {
                // Local references are limited per native frame, so both strings are deleted here
                // even if the Java call throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transactionId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payload);
                // KeepAlive keeps the activity and receiver wrappers reachable until the call has
                // returned. Without it the collector could finalize them mid-call and release
                // handles Java is still using.
                global::System.GC.KeepAlive (currentActivity);
                global::System.GC.KeepAlive (cardinalValidateReceiver);
            }
        }

        /// <summary>
        /// Delegate cache for the overload that adds a DirectoryServerID between payload and
        /// activity.
        /// </summary>
        static global::System.Delegate cb_cca_continue_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_;

        /// <summary>
        /// Connector named in the Register attribute on the five-argument Cca_continue.
        /// </summary>
        static global::System.Delegate GetCca_continue_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_Handler ()
        {
            // Seven IntPtr parameters: the environment, this, and five argument handles.
            if (cb_cca_continue_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_ == null)
                cb_cca_continue_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Cca_continue_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_);
            return cb_cca_continue_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_;
        }

        /// <summary>
        /// Callback for Java calls to the five-argument cca_continue on a managed subclass.
        /// </summary>
        static void n_Cca_continue_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_transactionId, global::System.IntPtr native_payload, global::System.IntPtr native_directoryServerID, global::System.IntPtr native_currentActivity, global::System.IntPtr native_cardinalValidateReceiver)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Cardinal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var transactionId = global::Android.Runtime.JNIEnv.GetString (native_transactionId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var payload = global::Android.Runtime.JNIEnv.GetString (native_payload, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // directoryServerID is a Java object, not a primitive, so it is wrapped like the
            // activity rather than read as a value.
            var directoryServerID = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Shared.Models.Enums.DirectoryServerID> (native_directoryServerID, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var currentActivity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_currentActivity, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var cardinalValidateReceiver = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Services.ICardinalValidateReceiver> (native_cardinalValidateReceiver, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Calls the five-argument managed overload, so the override of this overload runs and
            // not another.
            __this.Cca_continue (transactionId, payload, directoryServerID, currentActivity, cardinalValidateReceiver);
        }

        /// <summary>
        /// Method ID for the five-argument overload.
        /// </summary>
        static global::System.IntPtr id_cca_continue_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_;

        /// <summary>
        /// Same flow as the four-argument overload, with directoryServerID passed as the third Java
        /// argument.
        /// </summary>
        [global::Android.Runtime.Register ("cca_continue", "(Ljava/lang/String;Ljava/lang/String;Lcom/cardinalcommerce/shared/models/enums/DirectoryServerID;Landroid/app/Activity;Lcom/cardinalcommerce/cardinalmobilesdk/services/CardinalValidateReceiver;)V", "GetCca_continue_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_Handler")]
        public virtual unsafe void Cca_continue (string transactionId, string payload, global::Com.Cardinalcommerce.Shared.Models.Enums.DirectoryServerID directoryServerID, global::Android.App.Activity currentActivity, global::Com.Cardinalcommerce.Cardinalmobilesdk.Services.ICardinalValidateReceiver cardinalValidateReceiver)
        {
            const string signature = "(Ljava/lang/String;Ljava/lang/String;Lcom/cardinalcommerce/shared/models/enums/DirectoryServerID;Landroid/app/Activity;Lcom/cardinalcommerce/cardinalmobilesdk/services/CardinalValidateReceiver;)V";
            if (id_cca_continue_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_ == global::System.IntPtr.Zero)
                id_cca_continue_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "cca_continue", signature);

            // Only the two strings need new Java references; directoryServerID, the activity and
            // the receiver already have handles.
            global::System.IntPtr native_transactionId = global::Android.Runtime.JNIEnv.NewString (transactionId);
            global::System.IntPtr native_payload = global::Android.Runtime.JNIEnv.NewString (payload);
            try {
                // Five slots, in order: transactionId, payload, directoryServerID, activity,
                // receiver.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [5];
                __args [0] = new global::Android.Runtime.JValue (native_transactionId);
                __args [1] = new global::Android.Runtime.JValue (native_payload);
                __args [2] = new global::Android.Runtime.JValue (directoryServerID);
                __args [3] = new global::Android.Runtime.JValue (currentActivity);
                __args [4] = new global::Android.Runtime.JValue (cardinalValidateReceiver);

                // Same dispatch choice as in the other members.
                if (GetType () == ThresholdType)
                    global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_cca_continue_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_, __args);
                else
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "cca_continue", signature), __args);
            } finally {
                // Deletes the two string references. The three object arguments are not owned
                // here, so they are kept alive below instead.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transactionId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payload);
                global::System.GC.KeepAlive (directoryServerID);
                global::System.GC.KeepAlive (currentActivity);
                global::System.GC.KeepAlive (cardinalValidateReceiver);
            }
        }

        /// <summary>
        /// Delegate cache for the six-argument overload, which adds acsUrl after payload.
        /// </summary>
        static global::System.Delegate cb_cca_continue_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_;

        /// <summary>
        /// Connector named in the Register attribute on the six-argument Cca_continue.
        /// </summary>
        static global::System.Delegate GetCca_continue_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_Handler ()
        {
            // Eight IntPtr parameters: the environment, this, and six argument handles.
            if (cb_cca_continue_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_ == null)
                cb_cca_continue_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Cca_continue_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_);
            return cb_cca_continue_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_;
        }

        /// <summary>
        /// Callback for Java calls to the six-argument cca_continue on a managed subclass.
        /// </summary>
        static void n_Cca_continue_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_transactionId, global::System.IntPtr native_payload, global::System.IntPtr native_acsUrl, global::System.IntPtr native_directoryServerID, global::System.IntPtr native_currentActivity, global::System.IntPtr native_cardinalValidateReceiver)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Cardinal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var transactionId = global::Android.Runtime.JNIEnv.GetString (native_transactionId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var payload = global::Android.Runtime.JNIEnv.GetString (native_payload, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // acsUrl is a third string, read the same way as transactionId and payload.
            var acsUrl = global::Android.Runtime.JNIEnv.GetString (native_acsUrl, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var directoryServerID = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Shared.Models.Enums.DirectoryServerID> (native_directoryServerID, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var currentActivity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_currentActivity, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var cardinalValidateReceiver = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Services.ICardinalValidateReceiver> (native_cardinalValidateReceiver, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Dispatches to the six-argument managed overload.
            __this.Cca_continue (transactionId, payload, acsUrl, directoryServerID, currentActivity, cardinalValidateReceiver);
        }

        /// <summary>
        /// Method ID for the six-argument overload.
        /// </summary>
        static global::System.IntPtr id_cca_continue_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_;

        /// <summary>
        /// Forwards to the Java cca_continue that takes three strings, a DirectoryServerID, an
        /// activity and a receiver. Example: for the six Java parameters the method makes three
        /// string references, fills six slots in the order transactionId, payload, acsUrl,
        /// directoryServerID, activity, receiver, and deletes the same three references in finally.
        /// </summary>
        [global::Android.Runtime.Register ("cca_continue", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/cardinalcommerce/shared/models/enums/DirectoryServerID;Landroid/app/Activity;Lcom/cardinalcommerce/cardinalmobilesdk/services/CardinalValidateReceiver;)V", "GetCca_continue_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_Handler")]
        public virtual unsafe void Cca_continue (string transactionId, string payload, string acsUrl, global::Com.Cardinalcommerce.Shared.Models.Enums.DirectoryServerID directoryServerID, global::Android.App.Activity currentActivity, global::Com.Cardinalcommerce.Cardinalmobilesdk.Services.ICardinalValidateReceiver cardinalValidateReceiver)
        {
            const string signature = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/cardinalcommerce/shared/models/enums/DirectoryServerID;Landroid/app/Activity;Lcom/cardinalcommerce/cardinalmobilesdk/services/CardinalValidateReceiver;)V";
            if (id_cca_continue_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_ == global::System.IntPtr.Zero)
                id_cca_continue_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "cca_continue", signature);

            // The three strings become Java local references owned by this method.
            global::System.IntPtr native_transactionId = global::Android.Runtime.JNIEnv.NewString (transactionId);
            global::System.IntPtr native_payload = global::Android.Runtime.JNIEnv.NewString (payload);
            global::System.IntPtr native_acsUrl = global::Android.Runtime.JNIEnv.NewString (acsUrl);
            try {
                // Six slots, matching the six parameters of signature.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [6];
                __args [0] = new global::Android.Runtime.JValue (native_transactionId);
                __args [1] = new global::Android.Runtime.JValue (native_payload);
                __args [2] = new global::Android.Runtime.JValue (native_acsUrl);
                __args [3] = new global::Android.Runtime.JValue (directoryServerID);
                __args [4] = new global::Android.Runtime.JValue (currentActivity);
                __args [5] = new global::Android.Runtime.JValue (cardinalValidateReceiver);

                // Same dispatch choice as above.
                if (GetType () == ThresholdType)
                    global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_cca_continue_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_shared_models_enums_DirectoryServerID_Landroid_app_Activity_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalValidateReceiver_, __args);
                else
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "cca_continue", signature), __args);
            } finally {
                // All three string references are freed here, whether the call succeeds or Java
                // throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transactionId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payload);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_acsUrl);
                // The three object wrappers are kept reachable until the call returns.
                global::System.GC.KeepAlive (directoryServerID);
                global::System.GC.KeepAlive (currentActivity);
                global::System.GC.KeepAlive (cardinalValidateReceiver);
            }
        }

        /// <summary>
        /// Delegate cache for the configure callback.
        /// </summary>
        static global::System.Delegate cb_configure_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_CardinalConfigurationParameters_;

        /// <summary>
        /// Connector named in the Register attribute on Configure.
        /// </summary>
        static global::System.Delegate GetConfigure_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_CardinalConfigurationParameters_Handler ()
        {
            if (cb_configure_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_CardinalConfigurationParameters_ == null)
                cb_configure_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_CardinalConfigurationParameters_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Configure_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_CardinalConfigurationParameters_);
            return cb_configure_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_CardinalConfigurationParameters_;
        }

        /// <summary>
        /// Callback for Java calls to configure on a managed subclass; both arguments are Java
        /// objects read with DoNotTransfer.
        /// </summary>
        static void n_Configure_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_CardinalConfigurationParameters_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_applicationContext, global::System.IntPtr native_configParameters)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Cardinal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var applicationContext = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_applicationContext, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var configParameters = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters> (native_configParameters, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Dispatches to the managed Configure, which may be overridden.
            __this.Configure (applicationContext, configParameters);
        }

        /// <summary>
        /// Method ID for configure, cached on the first call.
        /// </summary>
        static global::System.IntPtr id_configure_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_CardinalConfigurationParameters_;

        /// <summary>
        /// Passes the context and the configuration object to Java configure. There are no strings,
        /// so nothing is created or deleted; the try only ensures that both arguments are kept
        /// alive through the call.
        /// </summary>
        [global::Android.Runtime.Register ("configure", "(Landroid/content/Context;Lcom/cardinalcommerce/cardinalmobilesdk/models/CardinalConfigurationParameters;)V", "GetConfigure_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_CardinalConfigurationParameters_Handler")]
        public virtual unsafe void Configure (global::Android.Content.Context applicationContext, global::Com.Cardinalcommerce.Cardinalmobilesdk.Models.CardinalConfigurationParameters configParameters)
        {
            const string signature = "(Landroid/content/Context;Lcom/cardinalcommerce/cardinalmobilesdk/models/CardinalConfigurationParameters;)V";
            if (id_configure_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_CardinalConfigurationParameters_ == global::System.IntPtr.Zero)
                id_configure_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_CardinalConfigurationParameters_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "configure", signature);

            try {
                // Two slots: the context, then the configuration parameters.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
                __args [0] = new global::Android.Runtime.JValue (applicationContext);
                __args [1] = new global::Android.Runtime.JValue (configParameters);

                // An exact Cardinal uses the cached ID; a subclass makes a non-virtual call to
                // Cardinal's Java configure.
                if (GetType () == ThresholdType)
                    global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_configure_Landroid_content_Context_Lcom_cardinalcommerce_cardinalmobilesdk_models_CardinalConfigurationParameters_, __args);
                else
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "configure", signature), __args);
            } finally {
                // Keeps both wrappers reachable until Java has returned.
                global::System.GC.KeepAlive (applicationContext);
                global::System.GC.KeepAlive (configParameters);
            }
        }

        /// <summary>
        /// Delegate cache for the two-argument init callback.
        /// </summary>
        static global::System.Delegate cb_init_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_;

        /// <summary>
        /// Connector named in the Register attribute on the two-argument Init.
        /// </summary>
        static global::System.Delegate GetInit_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_Handler ()
        {
            if (cb_init_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_ == null)
                cb_init_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Init_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_);
            return cb_init_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_;
        }

        /// <summary>
        /// Callback for Java calls to init(jwt, service) on a managed subclass.
        /// </summary>
        static void n_Init_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_jwt, global::System.IntPtr native_cardinalInitService)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Cardinal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var jwt = global::Android.Runtime.JNIEnv.GetString (native_jwt, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var cardinalInitService = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Services.ICardinalInitService> (native_cardinalInitService, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Calls the two-argument managed Init so that its override runs.
            __this.Init (jwt, cardinalInitService);
        }

        /// <summary>
        /// Method ID for the two-argument init.
        /// </summary>
        static global::System.IntPtr id_init_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_;

        /// <summary>
        /// Sends the jwt string and the init service to Java init. The jwt becomes one Java local
        /// reference, deleted in finally; the service is passed by its handle and kept alive until
        /// the call returns.
        /// </summary>
        [global::Android.Runtime.Register ("init", "(Ljava/lang/String;Lcom/cardinalcommerce/cardinalmobilesdk/services/CardinalInitService;)V", "GetInit_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_Handler")]
        public virtual unsafe void Init (string jwt, global::Com.Cardinalcommerce.Cardinalmobilesdk.Services.ICardinalInitService cardinalInitService)
        {
            const string signature = "(Ljava/lang/String;Lcom/cardinalcommerce/cardinalmobilesdk/services/CardinalInitService;)V";
            if (id_init_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_ == global::System.IntPtr.Zero)
                id_init_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "init", signature);

            global::System.IntPtr native_jwt = global::Android.Runtime.JNIEnv.NewString (jwt);
            try {
                // Two slots: jwt, then the service.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
                __args [0] = new global::Android.Runtime.JValue (native_jwt);
                __args [1] = new global::Android.Runtime.JValue (cardinalInitService);

                // Same dispatch choice as in the other members.
                if (GetType () == ThresholdType)
                    global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_init_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_, __args);
                else
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "init", signature), __args);
            } finally {
                // Frees the jwt reference even if init throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jwt);
                global::System.GC.KeepAlive (cardinalInitService);
            }
        }

        /// <summary>
        /// Delegate cache for the three-argument init, which adds accountNumber.
        /// </summary>
        static global::System.Delegate cb_init_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_;

        /// <summary>
        /// Connector named in the Register attribute on the three-argument Init.
        /// </summary>
        static global::System.Delegate GetInit_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_Handler ()
        {
            if (cb_init_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_ == null)
                cb_init_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Init_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_);
            return cb_init_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_;
        }

        /// <summary>
        /// Callback for Java calls to init(jwt, accountNumber, service) on a managed subclass.
        /// </summary>
        static void n_Init_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_jwt, global::System.IntPtr native_accountNumber, global::System.IntPtr native_cardinalInitService)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Cardinal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var jwt = global::Android.Runtime.JNIEnv.GetString (native_jwt, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var accountNumber = global::Android.Runtime.JNIEnv.GetString (native_accountNumber, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var cardinalInitService = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Services.ICardinalInitService> (native_cardinalInitService, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Routes to the three-argument managed Init.
            __this.Init (jwt, accountNumber, cardinalInitService);
        }

        /// <summary>
        /// Method ID for the three-argument init, kept separate from the two-argument one because
        /// the signatures differ.
        /// </summary>
        static global::System.IntPtr id_init_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_;

        /// <summary>
        /// Works like the two-argument Init, with accountNumber as a second string. Two references
        /// are created, three slots are filled in the order jwt, accountNumber, service, and both
        /// references are deleted in finally.
        /// </summary>
        [global::Android.Runtime.Register ("init", "(Ljava/lang/String;Ljava/lang/String;Lcom/cardinalcommerce/cardinalmobilesdk/services/CardinalInitService;)V", "GetInit_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_Handler")]
        public virtual unsafe void Init (string jwt, string accountNumber, global::Com.Cardinalcommerce.Cardinalmobilesdk.Services.ICardinalInitService cardinalInitService)
        {
            const string signature = "(Ljava/lang/String;Ljava/lang/String;Lcom/cardinalcommerce/cardinalmobilesdk/services/CardinalInitService;)V";
            if (id_init_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_ == global::System.IntPtr.Zero)
                id_init_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "init", signature);

            global::System.IntPtr native_jwt = global::Android.Runtime.JNIEnv.NewString (jwt);
            global::System.IntPtr native_accountNumber = global::Android.Runtime.JNIEnv.NewString (accountNumber);
            try {
                // Three slots, matching signature.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
                __args [0] = new global::Android.Runtime.JValue (native_jwt);
                __args [1] = new global::Android.Runtime.JValue (native_accountNumber);
                __args [2] = new global::Android.Runtime.JValue (cardinalInitService);

                if (GetType () == ThresholdType)
                    global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_init_Ljava_lang_String_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalInitService_, __args);
                else
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "init", signature), __args);
            } finally {
                // Both string references are released here.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jwt);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_accountNumber);
                global::System.GC.KeepAlive (cardinalInitService);
            }
        }

        /// <summary>
        /// Delegate cache for the processBin callback.
        /// </summary>
        static global::System.Delegate cb_processBin_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalProcessBinService_;

        /// <summary>
        /// Connector named in the Register attribute on ProcessBin.
        /// </summary>
        static global::System.Delegate GetProcessBin_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalProcessBinService_Handler ()
        {
            if (cb_processBin_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalProcessBinService_ == null)
                cb_processBin_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalProcessBinService_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_ProcessBin_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalProcessBinService_);
            return cb_processBin_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalProcessBinService_;
        }

        /// <summary>
        /// Callback for Java calls to processBin on a managed subclass.
        /// </summary>
        static void n_ProcessBin_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalProcessBinService_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_accountNumber, global::System.IntPtr native_cardinalProcessBinService)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Cardinal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var accountNumber = global::Android.Runtime.JNIEnv.GetString (native_accountNumber, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var cardinalProcessBinService = global::Java.Lang.Object.GetObject<global::Com.Cardinalcommerce.Cardinalmobilesdk.Services.ICardinalProcessBinService> (native_cardinalProcessBinService, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Dispatches to the managed ProcessBin, which may be overridden.
            __this.ProcessBin (accountNumber, cardinalProcessBinService);
        }

        /// <summary>
        /// Method ID for processBin, cached on the first call.
        /// </summary>
        static global::System.IntPtr id_processBin_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalProcessBinService_;

        /// <summary>
        /// Sends accountNumber and the service to Java processBin. The string becomes one local
        /// reference, created before the try and deleted in finally; the service is passed by its
        /// handle and kept alive.
        /// </summary>
        [global::Android.Runtime.Register ("processBin", "(Ljava/lang/String;Lcom/cardinalcommerce/cardinalmobilesdk/services/CardinalProcessBinService;)V", "GetProcessBin_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalProcessBinService_Handler")]
        public virtual unsafe void ProcessBin (string accountNumber, global::Com.Cardinalcommerce.Cardinalmobilesdk.Services.ICardinalProcessBinService cardinalProcessBinService)
        {
            const string signature = "(Ljava/lang/String;Lcom/cardinalcommerce/cardinalmobilesdk/services/CardinalProcessBinService;)V";
            if (id_processBin_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalProcessBinService_ == global::System.IntPtr.Zero)
                id_processBin_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalProcessBinService_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "processBin", signature);

            global::System.IntPtr native_accountNumber = global::Android.Runtime.JNIEnv.NewString (accountNumber);
            try {
                // Two slots: accountNumber, then the service.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
                __args [0] = new global::Android.Runtime.JValue (native_accountNumber);
                __args [1] = new global::Android.Runtime.JValue (cardinalProcessBinService);

                // An exact Cardinal takes the virtual call; a subclass takes the non-virtual one
                // so its own override is not entered again.
                if (GetType () == ThresholdType)
                    global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_processBin_Ljava_lang_String_Lcom_cardinalcommerce_cardinalmobilesdk_services_CardinalProcessBinService_, __args);
                else
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "processBin", signature), __args);
            } finally {
                // Releases the accountNumber reference even when Java throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_accountNumber);
                global::System.GC.KeepAlive (cardinalProcessBinService);
            }
        }
    }
}
