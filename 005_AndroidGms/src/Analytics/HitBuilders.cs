/*
 * Binds the Java hit-builder classes of the Play services analytics library to .NET on Android, so
 * managed code can assemble analytics hits by calling through JNI into Java objects. Every nested
 * builder derives from HitBuilder and keeps its own static cache of its Java class reference and
 * method IDs, filled lazily on first use. Managed calls go through the public methods, which turn
 * strings and dictionaries into JNI references, invoke Java, wrap the result and release the
 * temporaries. Java calls come back through static callbacks, which handler methods supply as
 * cached delegates when a managed subclass overrides a member. Typical use chains setters and then
 * calls Build, which returns Java's map as a string dictionary.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Android.Gms.Analytics {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders']"
	[global::Android.Runtime.Register ("com/google/android/gms/analytics/HitBuilders", DoNotGenerateAcw=true)]
	public class HitBuilders : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference for the outer Java class once class_ref has resolved it.
		/// JNIEnv.FindClass receives it by ref and fills it on first use, so later lookups reuse
		/// the stored handle. It is declared new to hide the inherited field, which gives this type
		/// a cache separate from Java.Lang.Object's.
		/// </summary>
		internal	new	static	IntPtr	java_class_handle;

		/// <summary>
		/// Method ID of the no-argument Java constructor; zero means it has not been looked up yet.
		/// Only the direct construction path needs it, where the managed type is exactly
		/// HitBuilders, so a program that only subclasses never fills it.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public HitBuilders () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the base constructor already bound a Java object to this
			// instance, as happens when the runtime wraps an object that was created on the Java
			// side. In that case this constructor creates no Java object of its own.
			if (Handle != IntPtr.Zero)
				return;

 
			// Case choice: new HitBuilders() has GetType() equal to typeof(HitBuilders) and goes
			// to the direct path below. A managed subclass such as class MyBuilders : HitBuilders
			// makes them differ, and the Java object is then created from the Java class generated
			// for that managed type, using the same "()V" signature, which means no arguments and
			// a void result.
			if (GetType () != typeof (HitBuilders)) {
				// StartCreateInstance allocates the Java object, and SetHandle adopts its local
				// reference (TransferLocalRef) and registers this managed instance as its peer.
				// Only after that does FinishCreateInstance run the Java constructor, so a
				// callback made during that constructor can already find the managed object.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returning here keeps the direct path below from creating a second Java object
				// for the same managed instance.
				return;
			}

			// The constructor ID is stored in a static field shared by all instances, so once the
			// lookup has succeeded, later constructions skip GetMethodID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Direct path: the same allocate-then-construct sequence as above, but aimed at the
			// bound Java class with the cached constructor ID rather than at a generated subclass
			// found from the managed type.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Resolves com/google/android/gms/analytics/HitBuilders through java_class_handle. The
		/// method ID lookup, the direct constructor path and ThresholdClass all get the Java class
		/// from this property.
		/// </summary>
		internal	new	static	IntPtr	class_ref {
			get { return JNIEnv.FindClass ("com/google/android/gms/analytics/HitBuilders", ref java_class_handle); }
		}

		/// <summary>
		/// Returns the bound Java class. The nested types use their own override of this value as
		/// the target of nonvirtual calls when the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns the exact managed type this binding was made for. The nested types compare
		/// GetType() against their own override of it to tell a plain instance from a managed
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (HitBuilders); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object. transfer says
		/// whether the wrapper takes over the reference, as with TransferLocalRef, or leaves it
		/// with the caller, as with DoNotTransfer.
		/// </summary>
		protected HitBuilders (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.AppViewBuilder']"
		[Obsolete ("This class is obsoleted in this android platform")]
		[global::Android.Runtime.Register ("com/google/android/gms/analytics/HitBuilders$AppViewBuilder", DoNotGenerateAcw=true)]
		public class AppViewBuilder : global::Android.Gms.Analytics.HitBuilders.HitBuilder {
			/// <summary>
			/// Peer for HitBuilders$AppViewBuilder, marked Obsolete so every use of it is flagged.
			/// To HitBuilder it adds only its own constructor, class cache and a Build override.
			/// This field hides HitBuilder's java_class_handle, so class_ref below caches the
			/// AppViewBuilder class instead of reusing the reference of the base class.
			/// </summary>
			internal	new	static	IntPtr	java_class_handle;

			/// <summary>
			/// Constructor ID cached per nested class. An ID looked up on HitBuilders or HitBuilder
			/// would construct those Java classes, not this one.
			/// </summary>
			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public AppViewBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call passes IntPtr.Zero with DoNotTransfer, so Handle is normally still
				// zero here. A nonzero value means a Java object was already attached, and nothing
				// more is created.
				if (Handle != IntPtr.Zero)
					return;

 
				// Same split as the outer class: an exact AppViewBuilder is built from the bound
				// Java class, and a managed subclass from the generated Java class that is found
				// from GetType().
				if (GetType () != typeof (AppViewBuilder)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Uses the binary name of the nested Java class, with $ between outer and inner class,
			/// because that is the form JNI class lookup expects for HitBuilders$AppViewBuilder.
			/// </summary>
			internal	new	static	IntPtr	class_ref {
				get { return JNIEnv.FindClass ("com/google/android/gms/analytics/HitBuilders$AppViewBuilder", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AppViewBuilder); }
			}

			/// <summary>
			/// Used by the runtime when a Java AppViewBuilder reference needs a managed wrapper and
			/// none exists yet. The reference and its ownership pass unchanged to HitBuilder's
			/// matching constructor.
			/// </summary>
			protected AppViewBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			/// <summary>
			/// Cached delegate for Java-to-managed build calls. Keeping it in a static field keeps
			/// it reachable for as long as native code may hold the function pointer made from it.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Referenced by name from the Register attribute on Build. When a managed subclass
			/// overrides Build, the runtime asks this method for the native callback.
			/// JNINativeWrapper.CreateDelegate wraps n_Build in the runtime's exception handling
			/// for JNI entry points, and the result is created once and reused.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Runs when Java calls build() on an object whose managed peer overrides Build.
			/// native__this belongs to the JNI frame, so the peer is looked up with DoNotTransfer.
			/// The managed dictionary becomes a new local reference to a Java map, which Java
			/// receives as the return value.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Gms.Analytics.HitBuilders.AppViewBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.AppViewBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaDictionary<string, string>.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID of build on AppViewBuilder's own Java class, looked up on the first
			/// call.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.AppViewBuilder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Ljava/util/Map;", "GetBuildHandler")]
			public override global::System.Collections.Generic.IDictionary<string, string> Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Ljava/util/Map;");
				// An exact AppViewBuilder gets an ordinary virtual call. For a managed subclass
				// the call goes nonvirtually to ThresholdClass, so base.Build() from an override
				// runs Java's AppViewBuilder.build instead of dispatching to the Java-side
				// override, which would call back into the managed override again. That branch
				// looks the method ID up again on every call. Either way the dictionary wrapper
				// takes over the returned map's local reference (TransferLocalRef).
				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.EventBuilder']"
		[global::Android.Runtime.Register ("com/google/android/gms/analytics/HitBuilders$EventBuilder", DoNotGenerateAcw=true)]
		public class EventBuilder : global::Android.Gms.Analytics.HitBuilders.HitBuilder {
			/// <summary>
			/// Peer for HitBuilders$EventBuilder. Besides Build it has setters for action,
			/// category, label and value that return EventBuilder, so chains keep the concrete
			/// type, plus a constructor that takes category and action up front. Like every nested
			/// builder, it keeps a class cache separate from HitBuilder's.
			/// </summary>
			internal	new	static	IntPtr	java_class_handle;

			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public EventBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

 
				// Example: new EventBuilder() matches typeof(EventBuilder) and skips this branch.
				// A managed subclass enters it and creates the Java instance from its generated
				// class with the "()V" signature.
				if (GetType () != typeof (EventBuilder)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Cache for the ID of the (String, String) constructor. It is kept apart from id_ctor
			/// because a JNI method ID belongs to a single signature, and the no-argument ID would
			/// invoke the wrong constructor.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public EventBuilder (string category, string action) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early exit as the no-argument constructor. It comes before any Java string
				// is made, so nothing has to be released on this path.
				if (Handle != IntPtr.Zero)
					return;

				// Both strings become Java local references before the branch, because both
				// creation paths pass them to the constructor. Each path deletes them before it
				// leaves.
				IntPtr native_category = JNIEnv.NewString (category);
				IntPtr native_action = JNIEnv.NewString (action);
 
				// A managed subclass calling this constructor is created through its generated
				// Java class with the signature "(Ljava/lang/String;Ljava/lang/String;)V": two
				// strings and no result, with category first and action second.
				if (GetType () != typeof (EventBuilder)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", new JValue (native_category), new JValue (native_action)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", new JValue (native_category), new JValue (native_action));
					// The Java constructor has finished, so the argument strings can go. A local
					// reference otherwise stays alive until control returns to Java, and the table
					// that holds them is limited in size.
					JNIEnv.DeleteLocalRef (native_category);
					JNIEnv.DeleteLocalRef (native_action);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
				// Direct path, for example new EventBuilder("video", "play"): allocate the
				// EventBuilder object, adopt it, then run the (String, String) constructor with
				// the Java strings for "video" and "play" as JValue arguments in that order.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, new JValue (native_category), new JValue (native_action)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, new JValue (native_category), new JValue (native_action));
				// Released only after FinishCreateInstance, because the constructor still reads
				// the strings until then.
				JNIEnv.DeleteLocalRef (native_category);
				JNIEnv.DeleteLocalRef (native_action);
			}

			/// <summary>
			/// Resolves HitBuilders$EventBuilder. The IDs of setAction and the other setters are
			/// looked up on this class, where their signatures return EventBuilder.
			/// </summary>
			internal	new	static	IntPtr	class_ref {
				get { return JNIEnv.FindClass ("com/google/android/gms/analytics/HitBuilders$EventBuilder", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (EventBuilder); }
			}

			protected EventBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Gms.Analytics.HitBuilders.EventBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.EventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaDictionary<string, string>.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.EventBuilder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Ljava/util/Map;", "GetBuildHandler")]
			public override global::System.Collections.Generic.IDictionary<string, string> Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Ljava/util/Map;");
				// Same dispatch rule as AppViewBuilder.Build, but bound to EventBuilder's class,
				// so the nonvirtual branch runs EventBuilder's build.
				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the setAction callback, filled the first time the handler below
			/// is asked for it.
			/// </summary>
			static Delegate cb_setAction_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Named in SetAction's Register attribute. It supplies the native entry point when a
			/// managed subclass overrides SetAction. The delegate type Func&lt;IntPtr, IntPtr,
			/// IntPtr, IntPtr&gt; matches the JNI shape: environment, this, the string argument and
			/// an object result.
			/// </summary>
			static Delegate GetSetAction_Ljava_lang_String_Handler ()
			{
				if (cb_setAction_Ljava_lang_String_ == null)
					cb_setAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAction_Ljava_lang_String_);
				return cb_setAction_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for setAction. The incoming java.lang.String is read into a
			/// managed string without taking its reference, the managed SetAction runs, and its
			/// result goes back to Java as a new local reference that Java owns as the return
			/// value.
			/// </summary>
			static IntPtr n_SetAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
			{
				global::Android.Gms.Analytics.HitBuilders.EventBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.EventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAction (action));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID of setAction. The signature ends in HitBuilders$EventBuilder, so it names
			/// EventBuilder's own setAction and not a method of the same name on another builder.
			/// </summary>
			static IntPtr id_setAction_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.EventBuilder']/method[@name='setAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAction", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$EventBuilder;", "GetSetAction_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.EventBuilder SetAction (string action)
			{
				// The ID is looked up on class_ref, not on ThresholdClass, so it belongs to
				// EventBuilder even when this instance is a managed subclass.
				if (id_setAction_Ljava_lang_String_ == IntPtr.Zero)
					id_setAction_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAction", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$EventBuilder;");
				// The managed action becomes a Java string for the length of the call.
				IntPtr native_action = JNIEnv.NewString (action);
				global::Android.Gms.Analytics.HitBuilders.EventBuilder __ret;
				// GetObject takes over the returned local reference (TransferLocalRef) and gives
				// back a managed EventBuilder for it. That is what lets calls chain, for example
				// new EventBuilder().SetCategory("video").SetAction("play").
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.EventBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setAction_Ljava_lang_String_, new JValue (native_action)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.EventBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAction", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$EventBuilder;"), new JValue (native_action)), JniHandleOwnership.TransferLocalRef);
				// Released in both branches once setAction has returned, since Java no longer
				// needs the argument.
				JNIEnv.DeleteLocalRef (native_action);
				return __ret;
			}

			static Delegate cb_setCategory_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetCategory_Ljava_lang_String_Handler ()
			{
				if (cb_setCategory_Ljava_lang_String_ == null)
					cb_setCategory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCategory_Ljava_lang_String_);
				return cb_setCategory_Ljava_lang_String_;
			}

			/// <summary>
			/// Mirror of the setAction callback for setCategory. The returned builder becomes a
			/// local reference that Java owns as the return value.
			/// </summary>
			static IntPtr n_SetCategory_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_category)
			{
				global::Android.Gms.Analytics.HitBuilders.EventBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.EventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string category = JNIEnv.GetString (native_category, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCategory (category));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setCategory_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.EventBuilder']/method[@name='setCategory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCategory", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$EventBuilder;", "GetSetCategory_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.EventBuilder SetCategory (string category)
			{
				// Category setter: the same shape as SetAction, one string in and the builder out,
				// with its own cached ID because the method name differs.
				if (id_setCategory_Ljava_lang_String_ == IntPtr.Zero)
					id_setCategory_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCategory", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$EventBuilder;");
				IntPtr native_category = JNIEnv.NewString (category);
				global::Android.Gms.Analytics.HitBuilders.EventBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.EventBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setCategory_Ljava_lang_String_, new JValue (native_category)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.EventBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategory", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$EventBuilder;"), new JValue (native_category)), JniHandleOwnership.TransferLocalRef);
				// Deleting the argument after each call keeps a long chain of calls from piling up
				// local references.
				JNIEnv.DeleteLocalRef (native_category);
				return __ret;
			}

			static Delegate cb_setLabel_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetLabel_Ljava_lang_String_Handler ()
			{
				if (cb_setLabel_Ljava_lang_String_ == null)
					cb_setLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLabel_Ljava_lang_String_);
				return cb_setLabel_Ljava_lang_String_;
			}

			static IntPtr n_SetLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_label)
			{
				global::Android.Gms.Analytics.HitBuilders.EventBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.EventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string label = JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLabel (label));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setLabel_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.EventBuilder']/method[@name='setLabel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setLabel", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$EventBuilder;", "GetSetLabel_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.EventBuilder SetLabel (string label)
			{
				// Label setter, EventBuilder's third string setter. The flow matches SetAction:
				// convert the argument, call, wrap the result, release the argument.
				if (id_setLabel_Ljava_lang_String_ == IntPtr.Zero)
					id_setLabel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLabel", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$EventBuilder;");
				IntPtr native_label = JNIEnv.NewString (label);
				global::Android.Gms.Analytics.HitBuilders.EventBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.EventBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setLabel_Ljava_lang_String_, new JValue (native_label)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.EventBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLabel", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$EventBuilder;"), new JValue (native_label)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_label);
				return __ret;
			}

			/// <summary>
			/// Callback cache for setValue. Its delegate takes a long directly, because a Java long
			/// arrives as a plain 64-bit value.
			/// </summary>
			static Delegate cb_setValue_J;
#pragma warning disable 0169
			static Delegate GetSetValue_JHandler ()
			{
				if (cb_setValue_J == null)
					cb_setValue_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetValue_J);
				return cb_setValue_J;
			}

			/// <summary>
			/// No conversion is needed, since value is already a C# long that matches Java's J
			/// type, so only the peer lookup comes before the managed SetValue call.
			/// </summary>
			static IntPtr n_SetValue_J (IntPtr jnienv, IntPtr native__this, long value)
			{
				global::Android.Gms.Analytics.HitBuilders.EventBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.EventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetValue (value));
			}
#pragma warning restore 0169

			static IntPtr id_setValue_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.EventBuilder']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setValue", "(J)Lcom/google/android/gms/analytics/HitBuilders$EventBuilder;", "GetSetValue_JHandler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.EventBuilder SetValue (long value)
			{
				// setValue takes a Java long (J) and returns EventBuilder. SetValue(42) puts 42
				// into a JValue unchanged. No local reference is made for the argument, so unlike
				// the string setters nothing is deleted afterwards.
				if (id_setValue_J == IntPtr.Zero)
					id_setValue_J = JNIEnv.GetMethodID (class_ref, "setValue", "(J)Lcom/google/android/gms/analytics/HitBuilders$EventBuilder;");
				// Same dispatch choice as the other setters. GetObject adopts the returned builder
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.EventBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setValue_J, new JValue (value)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.EventBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValue", "(J)Lcom/google/android/gms/analytics/HitBuilders$EventBuilder;"), new JValue (value)), JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.ExceptionBuilder']"
		[global::Android.Runtime.Register ("com/google/android/gms/analytics/HitBuilders$ExceptionBuilder", DoNotGenerateAcw=true)]
		public class ExceptionBuilder : global::Android.Gms.Analytics.HitBuilders.HitBuilder {
			/// <summary>
			/// Peer for HitBuilders$ExceptionBuilder, with Build plus setters for a description
			/// string and a fatal flag; both setters return ExceptionBuilder for chaining. It keeps
			/// its own class and method ID caches like the other builders.
			/// </summary>
			internal	new	static	IntPtr	java_class_handle;

			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public ExceptionBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

 
				// This builder has only the parameterless constructor, so the description and the
				// fatal flag are set through the setters after construction.
				if (GetType () != typeof (ExceptionBuilder)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			internal	new	static	IntPtr	class_ref {
				get { return JNIEnv.FindClass ("com/google/android/gms/analytics/HitBuilders$ExceptionBuilder", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ExceptionBuilder); }
			}

			protected ExceptionBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Gms.Analytics.HitBuilders.ExceptionBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ExceptionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaDictionary<string, string>.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.ExceptionBuilder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Ljava/util/Map;", "GetBuildHandler")]
			public override global::System.Collections.Generic.IDictionary<string, string> Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Ljava/util/Map;");
				// Exact ExceptionBuilder: virtual call. Managed subclass: ExceptionBuilder's build
				// is called nonvirtually on ThresholdClass.
				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler cache for setDescription, created on first request and kept reachable in
			/// this static field.
			/// </summary>
			static Delegate cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetDescription_Ljava_lang_String_Handler ()
			{
				if (cb_setDescription_Ljava_lang_String_ == null)
					cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDescription_Ljava_lang_String_);
				return cb_setDescription_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads the description from the Java string without owning it, calls the managed
			/// SetDescription and returns its result to Java as a new local reference.
			/// </summary>
			static IntPtr n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
			{
				global::Android.Gms.Analytics.HitBuilders.ExceptionBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ExceptionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDescription (description));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setDescription_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.ExceptionBuilder']/method[@name='setDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDescription", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$ExceptionBuilder;", "GetSetDescription_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.ExceptionBuilder SetDescription (string description)
			{
				// Signature: one java.lang.String in, HitBuilders$ExceptionBuilder out.
				if (id_setDescription_Ljava_lang_String_ == IntPtr.Zero)
					id_setDescription_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDescription", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$ExceptionBuilder;");
				// The description becomes a Java string here and is deleted after the call in both
				// branches.
				IntPtr native_description = JNIEnv.NewString (description);
				global::Android.Gms.Analytics.HitBuilders.ExceptionBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ExceptionBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setDescription_Ljava_lang_String_, new JValue (native_description)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ExceptionBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDescription", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$ExceptionBuilder;"), new JValue (native_description)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_description);
				return __ret;
			}

			static Delegate cb_setFatal_Z;
#pragma warning disable 0169
			/// <summary>
			/// The delegate type Func&lt;IntPtr, IntPtr, bool, IntPtr&gt; must match the JNI shape
			/// of setFatal: environment, this, a boolean and an object result.
			/// </summary>
			static Delegate GetSetFatal_ZHandler ()
			{
				if (cb_setFatal_Z == null)
					cb_setFatal_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetFatal_Z);
				return cb_setFatal_Z;
			}

			/// <summary>
			/// The boolean needs no conversion, so this is only the peer lookup and the managed
			/// SetFatal call.
			/// </summary>
			static IntPtr n_SetFatal_Z (IntPtr jnienv, IntPtr native__this, bool fatal)
			{
				global::Android.Gms.Analytics.HitBuilders.ExceptionBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ExceptionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetFatal (fatal));
			}
#pragma warning restore 0169

			static IntPtr id_setFatal_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.ExceptionBuilder']/method[@name='setFatal' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setFatal", "(Z)Lcom/google/android/gms/analytics/HitBuilders$ExceptionBuilder;", "GetSetFatal_ZHandler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.ExceptionBuilder SetFatal (bool fatal)
			{
				// Z in the signature is a Java boolean. SetFatal(true) passes true in a JValue,
				// and since no reference is made there is nothing to release.
				if (id_setFatal_Z == IntPtr.Zero)
					id_setFatal_Z = JNIEnv.GetMethodID (class_ref, "setFatal", "(Z)Lcom/google/android/gms/analytics/HitBuilders$ExceptionBuilder;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ExceptionBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setFatal_Z, new JValue (fatal)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ExceptionBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFatal", "(Z)Lcom/google/android/gms/analytics/HitBuilders$ExceptionBuilder;"), new JValue (fatal)), JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.HitBuilder']"
		[global::Android.Runtime.Register ("com/google/android/gms/analytics/HitBuilders$HitBuilder", DoNotGenerateAcw=true)]
		public class HitBuilder : global::Java.Lang.Object {
			/// <summary>
			/// Base peer for HitBuilders$HitBuilder, carrying the members shared by all hit types:
			/// impressions, products, promotions, custom dimensions and metrics, campaign
			/// parameters, session and interaction flags, hit type, and raw Get, Set and SetAll.
			/// Its setters return Java.Lang.Object, matching the java.lang.Object return in the
			/// Java signatures, so a chain that calls one of them loses the concrete builder type
			/// and needs a cast before a type-specific setter.
			/// </summary>
			internal	new	static	IntPtr	java_class_handle;

			/// <summary>
			/// Constructor ID for the base Java class, used only when the managed type is exactly
			/// HitBuilder.
			/// </summary>
			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			protected HitBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The parameterless constructor is protected, so it is reached from managed
				// classes that derive from HitBuilder, and those take the GetType() branch below.
				// The nested builders here chain to the (IntPtr, JniHandleOwnership) constructor
				// instead and do not run this body.
				if (Handle != IntPtr.Zero)
					return;

 
				if (GetType () != typeof (HitBuilder)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Resolves HitBuilders$HitBuilder. IDs looked up here belong to the base class; the
			/// nested builders resolve their own build and setter IDs through their own class_ref.
			/// </summary>
			internal	new	static	IntPtr	class_ref {
				get { return JNIEnv.FindClass ("com/google/android/gms/analytics/HitBuilders$HitBuilder", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (HitBuilder); }
			}

			/// <summary>
			/// The constructor every nested builder chains to with IntPtr.Zero. It hands the
			/// reference and the ownership flag to Java.Lang.Object unchanged.
			/// </summary>
			protected HitBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			/// <summary>
			/// Handler cache for addImpression. Its delegate takes two references, the Product and
			/// the impression list name.
			/// </summary>
			static Delegate cb_addImpression_Lcom_google_android_gms_analytics_ecommerce_Product_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetAddImpression_Lcom_google_android_gms_analytics_ecommerce_Product_Ljava_lang_String_Handler ()
			{
				if (cb_addImpression_Lcom_google_android_gms_analytics_ecommerce_Product_Ljava_lang_String_ == null)
					cb_addImpression_Lcom_google_android_gms_analytics_ecommerce_Product_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddImpression_Lcom_google_android_gms_analytics_ecommerce_Product_Ljava_lang_String_);
				return cb_addImpression_Lcom_google_android_gms_analytics_ecommerce_Product_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for addImpression. The Product reference is wrapped as a
			/// managed Product with DoNotTransfer because it belongs to the JNI frame, the string
			/// is read without ownership, and the managed result returns as a new local reference.
			/// </summary>
			static IntPtr n_AddImpression_Lcom_google_android_gms_analytics_ecommerce_Product_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_product, IntPtr native_impressionList)
			{
				global::Android.Gms.Analytics.HitBuilders.HitBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.HitBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Analytics.Ecommerce.Product product = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.Ecommerce.Product> (native_product, JniHandleOwnership.DoNotTransfer);
				string impressionList = JNIEnv.GetString (native_impressionList, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddImpression (product, impressionList));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_addImpression_Lcom_google_android_gms_analytics_ecommerce_Product_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.HitBuilder']/method[@name='addImpression' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.analytics.ecommerce.Product'] and parameter[2][@type='java.lang.String']]"
			[Register ("addImpression", "(Lcom/google/android/gms/analytics/ecommerce/Product;Ljava/lang/String;)Ljava/lang/Object;", "GetAddImpression_Lcom_google_android_gms_analytics_ecommerce_Product_Ljava_lang_String_Handler")]
			public virtual unsafe global::Java.Lang.Object AddImpression (global::Android.Gms.Analytics.Ecommerce.Product product, string impressionList)
			{
				// Signature: a Product and a String in, java.lang.Object out.
				if (id_addImpression_Lcom_google_android_gms_analytics_ecommerce_Product_Ljava_lang_String_ == IntPtr.Zero)
					id_addImpression_Lcom_google_android_gms_analytics_ecommerce_Product_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addImpression", "(Lcom/google/android/gms/analytics/ecommerce/Product;Ljava/lang/String;)Ljava/lang/Object;");
				// Only impressionList needs a new local reference. product is already a Java peer,
				// so its JValue carries the existing handle.
				IntPtr native_impressionList = JNIEnv.NewString (impressionList);
				global::Java.Lang.Object __ret;
				// Arguments go in signature order: product first, then the list name.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_addImpression_Lcom_google_android_gms_analytics_ecommerce_Product_Ljava_lang_String_, new JValue (product), new JValue (native_impressionList)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addImpression", "(Lcom/google/android/gms/analytics/ecommerce/Product;Ljava/lang/String;)Ljava/lang/Object;"), new JValue (product), new JValue (native_impressionList)), JniHandleOwnership.TransferLocalRef);
				// Only the string made above is deleted; the product's reference belongs to its
				// managed wrapper.
				JNIEnv.DeleteLocalRef (native_impressionList);
				return __ret;
			}

			static Delegate cb_addProduct_Lcom_google_android_gms_analytics_ecommerce_Product_;
#pragma warning disable 0169
			static Delegate GetAddProduct_Lcom_google_android_gms_analytics_ecommerce_Product_Handler ()
			{
				if (cb_addProduct_Lcom_google_android_gms_analytics_ecommerce_Product_ == null)
					cb_addProduct_Lcom_google_android_gms_analytics_ecommerce_Product_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddProduct_Lcom_google_android_gms_analytics_ecommerce_Product_);
				return cb_addProduct_Lcom_google_android_gms_analytics_ecommerce_Product_;
			}

			/// <summary>
			/// Wraps the incoming Product without taking ownership and returns the managed result
			/// as a new local reference.
			/// </summary>
			static IntPtr n_AddProduct_Lcom_google_android_gms_analytics_ecommerce_Product_ (IntPtr jnienv, IntPtr native__this, IntPtr native_product)
			{
				global::Android.Gms.Analytics.HitBuilders.HitBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.HitBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Analytics.Ecommerce.Product product = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.Ecommerce.Product> (native_product, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddProduct (product));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_addProduct_Lcom_google_android_gms_analytics_ecommerce_Product_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.HitBuilder']/method[@name='addProduct' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.analytics.ecommerce.Product']]"
			[Register ("addProduct", "(Lcom/google/android/gms/analytics/ecommerce/Product;)Ljava/lang/Object;", "GetAddProduct_Lcom_google_android_gms_analytics_ecommerce_Product_Handler")]
			public virtual unsafe global::Java.Lang.Object AddProduct (global::Android.Gms.Analytics.Ecommerce.Product product)
			{
				// addProduct takes one Product and returns java.lang.Object.
				if (id_addProduct_Lcom_google_android_gms_analytics_ecommerce_Product_ == IntPtr.Zero)
					id_addProduct_Lcom_google_android_gms_analytics_ecommerce_Product_ = JNIEnv.GetMethodID (class_ref, "addProduct", "(Lcom/google/android/gms/analytics/ecommerce/Product;)Ljava/lang/Object;");
				global::Java.Lang.Object __ret;
				// No temporary reference is made, so unlike AddImpression there is nothing to
				// release after the call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_addProduct_Lcom_google_android_gms_analytics_ecommerce_Product_, new JValue (product)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addProduct", "(Lcom/google/android/gms/analytics/ecommerce/Product;)Ljava/lang/Object;"), new JValue (product)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static Delegate cb_addPromotion_Lcom_google_android_gms_analytics_ecommerce_Promotion_;
#pragma warning disable 0169
			static Delegate GetAddPromotion_Lcom_google_android_gms_analytics_ecommerce_Promotion_Handler ()
			{
				if (cb_addPromotion_Lcom_google_android_gms_analytics_ecommerce_Promotion_ == null)
					cb_addPromotion_Lcom_google_android_gms_analytics_ecommerce_Promotion_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPromotion_Lcom_google_android_gms_analytics_ecommerce_Promotion_);
				return cb_addPromotion_Lcom_google_android_gms_analytics_ecommerce_Promotion_;
			}

			/// <summary>
			/// Same flow as the addProduct callback, for a Promotion argument.
			/// </summary>
			static IntPtr n_AddPromotion_Lcom_google_android_gms_analytics_ecommerce_Promotion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_promotion)
			{
				global::Android.Gms.Analytics.HitBuilders.HitBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.HitBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Analytics.Ecommerce.Promotion promotion = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.Ecommerce.Promotion> (native_promotion, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPromotion (promotion));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_addPromotion_Lcom_google_android_gms_analytics_ecommerce_Promotion_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.HitBuilder']/method[@name='addPromotion' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.analytics.ecommerce.Promotion']]"
			[Register ("addPromotion", "(Lcom/google/android/gms/analytics/ecommerce/Promotion;)Ljava/lang/Object;", "GetAddPromotion_Lcom_google_android_gms_analytics_ecommerce_Promotion_Handler")]
			public virtual unsafe global::Java.Lang.Object AddPromotion (global::Android.Gms.Analytics.Ecommerce.Promotion promotion)
			{
				// addPromotion takes one Promotion and returns java.lang.Object. The argument goes
				// in by its existing handle, so no cleanup follows.
				if (id_addPromotion_Lcom_google_android_gms_analytics_ecommerce_Promotion_ == IntPtr.Zero)
					id_addPromotion_Lcom_google_android_gms_analytics_ecommerce_Promotion_ = JNIEnv.GetMethodID (class_ref, "addPromotion", "(Lcom/google/android/gms/analytics/ecommerce/Promotion;)Ljava/lang/Object;");
				global::Java.Lang.Object __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_addPromotion_Lcom_google_android_gms_analytics_ecommerce_Promotion_, new JValue (promotion)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPromotion", "(Lcom/google/android/gms/analytics/ecommerce/Promotion;)Ljava/lang/Object;"), new JValue (promotion)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Callback for build on the base class. The returned dictionary goes back to Java as a
			/// local reference to a map.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Gms.Analytics.HitBuilders.HitBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.HitBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaDictionary<string, string>.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// build's ID on the base Java class. The nested builders override Build and keep their
			/// own id_build, looked up on their own class.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.HitBuilder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Ljava/util/Map;", "GetBuildHandler")]
			public virtual global::System.Collections.Generic.IDictionary<string, string> Build ()
			{
				// Virtual, and overridden by each nested builder here with the same plumbing bound
				// to its own class.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Ljava/util/Map;");
				// Exact HitBuilder: virtual call. Managed subclass: HitBuilder's build is called
				// nonvirtually on ThresholdClass.
				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler cache for get, the one callback in this class whose result is a string
			/// rather than an object.
			/// </summary>
			static Delegate cb_get_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetGet_Ljava_lang_String_Handler ()
			{
				if (cb_get_Ljava_lang_String_ == null)
					cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_String_);
				return cb_get_Ljava_lang_String_;
			}

			/// <summary>
			/// Because Get returns a managed string, the result is made into a new Java string with
			/// NewString instead of being converted from a peer. Java receives that reference as
			/// the return value.
			/// </summary>
			static IntPtr n_Get_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paramName)
			{
				global::Android.Gms.Analytics.HitBuilders.HitBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.HitBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string paramName = JNIEnv.GetString (native_paramName, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewString (__this.Get (paramName));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// get's ID: one String in, one String out.
			/// </summary>
			static IntPtr id_get_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.HitBuilder']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("get", "(Ljava/lang/String;)Ljava/lang/String;", "GetGet_Ljava_lang_String_Handler")]
			protected virtual unsafe string Get (string paramName)
			{
				// Protected and virtual: reads one parameter from the Java builder by name. The
				// Java result comes back as a string reference that GetString adopts
				// (TransferLocalRef) and converts.
				if (id_get_Ljava_lang_String_ == IntPtr.Zero)
					id_get_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;)Ljava/lang/String;");
				// The parameter name becomes a Java string for the call and is deleted afterwards.
				IntPtr native_paramName = JNIEnv.NewString (paramName);
				string __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_get_Ljava_lang_String_, new JValue (native_paramName)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_paramName)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_paramName);
				return __ret;
			}

			/// <summary>
			/// set's ID. Set and SetAll have an empty handler name in their Register attributes and
			/// are not virtual, so no Java-to-managed callback exists for either of them.
			/// </summary>
			static IntPtr id_set_Ljava_lang_String_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.HitBuilder']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("set", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object Set (string paramName, string paramValue)
			{
				// Set cannot be overridden, so there is no ThresholdType check: the call below is
				// always an ordinary virtual Java call.
				if (id_set_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_set_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Object;");
				// Both name and value become Java strings, and both are deleted after the call.
				IntPtr native_paramName = JNIEnv.NewString (paramName);
				IntPtr native_paramValue = JNIEnv.NewString (paramValue);
				// Example: Set("name", "blue") makes two Java strings, calls set with them in that
				// order, adopts the returned object reference, then releases both strings.
				global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_set_Ljava_lang_String_Ljava_lang_String_, new JValue (native_paramName), new JValue (native_paramValue)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_paramName);
				JNIEnv.DeleteLocalRef (native_paramValue);
				return __ret;
			}

			/// <summary>
			/// setAll's ID: one java.util.Map in, java.lang.Object out.
			/// </summary>
			static IntPtr id_setAll_Ljava_util_Map_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.HitBuilder']/method[@name='setAll' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
			[Register ("setAll", "(Ljava/util/Map;)Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object SetAll (global::System.Collections.Generic.IDictionary<string, string> @params)
			{
				if (id_setAll_Ljava_util_Map_ == IntPtr.Zero)
					id_setAll_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAll", "(Ljava/util/Map;)Ljava/lang/Object;");
				// The managed dictionary is turned into a local reference to a Java Map for the
				// call, and that reference is deleted once setAll returns.
				IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
				global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_setAll_Ljava_util_Map_, new JValue (native_params)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_params);
				return __ret;
			}

			/// <summary>
			/// Handler cache for setCampaignParamsFromUrl.
			/// </summary>
			static Delegate cb_setCampaignParamsFromUrl_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetCampaignParamsFromUrl_Ljava_lang_String_Handler ()
			{
				if (cb_setCampaignParamsFromUrl_Ljava_lang_String_ == null)
					cb_setCampaignParamsFromUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCampaignParamsFromUrl_Ljava_lang_String_);
				return cb_setCampaignParamsFromUrl_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads the URL parameter string without ownership, calls the managed method and
			/// returns its result as a new local reference.
			/// </summary>
			static IntPtr n_SetCampaignParamsFromUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_utmParams)
			{
				global::Android.Gms.Analytics.HitBuilders.HitBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.HitBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string utmParams = JNIEnv.GetString (native_utmParams, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCampaignParamsFromUrl (utmParams));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setCampaignParamsFromUrl_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.HitBuilder']/method[@name='setCampaignParamsFromUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCampaignParamsFromUrl", "(Ljava/lang/String;)Ljava/lang/Object;", "GetSetCampaignParamsFromUrl_Ljava_lang_String_Handler")]
			public virtual unsafe global::Java.Lang.Object SetCampaignParamsFromUrl (string utmParams)
			{
				// One String in, java.lang.Object out.
				if (id_setCampaignParamsFromUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setCampaignParamsFromUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCampaignParamsFromUrl", "(Ljava/lang/String;)Ljava/lang/Object;");
				// Converted for the call and deleted after it in both branches.
				IntPtr native_utmParams = JNIEnv.NewString (utmParams);
				global::Java.Lang.Object __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_setCampaignParamsFromUrl_Ljava_lang_String_, new JValue (native_utmParams)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCampaignParamsFromUrl", "(Ljava/lang/String;)Ljava/lang/Object;"), new JValue (native_utmParams)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_utmParams);
				return __ret;
			}

			/// <summary>
			/// Handler cache for setCustomDimension. Its delegate takes an int and a string
			/// reference, matching (ILjava/lang/String;).
			/// </summary>
			static Delegate cb_setCustomDimension_ILjava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetCustomDimension_ILjava_lang_String_Handler ()
			{
				if (cb_setCustomDimension_ILjava_lang_String_ == null)
					cb_setCustomDimension_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SetCustomDimension_ILjava_lang_String_);
				return cb_setCustomDimension_ILjava_lang_String_;
			}

			/// <summary>
			/// index arrives as a plain int and needs no conversion; only dimension is read from
			/// its Java string.
			/// </summary>
			static IntPtr n_SetCustomDimension_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_dimension)
			{
				global::Android.Gms.Analytics.HitBuilders.HitBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.HitBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string dimension = JNIEnv.GetString (native_dimension, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCustomDimension (index, dimension));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setCustomDimension_ILjava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.HitBuilder']/method[@name='setCustomDimension' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
			[Register ("setCustomDimension", "(ILjava/lang/String;)Ljava/lang/Object;", "GetSetCustomDimension_ILjava_lang_String_Handler")]
			public virtual unsafe global::Java.Lang.Object SetCustomDimension (int index, string dimension)
			{
				// (ILjava/lang/String;) is a Java int followed by a string, returning
				// java.lang.Object.
				if (id_setCustomDimension_ILjava_lang_String_ == IntPtr.Zero)
					id_setCustomDimension_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCustomDimension", "(ILjava/lang/String;)Ljava/lang/Object;");
				// Only the dimension text needs a local reference; index is passed by value.
				IntPtr native_dimension = JNIEnv.NewString (dimension);
				global::Java.Lang.Object __ret;
				// Example: SetCustomDimension(1, "blue") passes 1 as a JValue int and then the new
				// Java string for "blue", in the signature's order.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_setCustomDimension_ILjava_lang_String_, new JValue (index), new JValue (native_dimension)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomDimension", "(ILjava/lang/String;)Ljava/lang/Object;"), new JValue (index), new JValue (native_dimension)), JniHandleOwnership.TransferLocalRef);
				// The dimension string is released after the call in either branch.
				JNIEnv.DeleteLocalRef (native_dimension);
				return __ret;
			}

			/// <summary>
			/// Handler cache for setCustomMetric. The delegate takes an int and a float directly.
			/// </summary>
			static Delegate cb_setCustomMetric_IF;
#pragma warning disable 0169
			static Delegate GetSetCustomMetric_IFHandler ()
			{
				if (cb_setCustomMetric_IF == null)
					cb_setCustomMetric_IF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float, IntPtr>) n_SetCustomMetric_IF);
				return cb_setCustomMetric_IF;
			}

			/// <summary>
			/// Both arguments are primitives, so the callback only finds the peer and forwards
			/// index and metric.
			/// </summary>
			static IntPtr n_SetCustomMetric_IF (IntPtr jnienv, IntPtr native__this, int index, float metric)
			{
				global::Android.Gms.Analytics.HitBuilders.HitBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.HitBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetCustomMetric (index, metric));
			}
#pragma warning restore 0169

			static IntPtr id_setCustomMetric_IF;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.HitBuilder']/method[@name='setCustomMetric' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
			[Register ("setCustomMetric", "(IF)Ljava/lang/Object;", "GetSetCustomMetric_IFHandler")]
			public virtual unsafe global::Java.Lang.Object SetCustomMetric (int index, float metric)
			{
				// (IF) is a Java int and a float. SetCustomMetric(2, 3.5f) passes 2 and 3.5
				// unchanged. No reference is made, so nothing is released.
				if (id_setCustomMetric_IF == IntPtr.Zero)
					id_setCustomMetric_IF = JNIEnv.GetMethodID (class_ref, "setCustomMetric", "(IF)Ljava/lang/Object;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_setCustomMetric_IF, new JValue (index), new JValue (metric)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomMetric", "(IF)Ljava/lang/Object;"), new JValue (index), new JValue (metric)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler cache for setHitType.
			/// </summary>
			static Delegate cb_setHitType_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetHitType_Ljava_lang_String_Handler ()
			{
				if (cb_setHitType_Ljava_lang_String_ == null)
					cb_setHitType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetHitType_Ljava_lang_String_);
				return cb_setHitType_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads the hit type string without ownership and forwards it to the managed
			/// SetHitType.
			/// </summary>
			static IntPtr n_SetHitType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hitType)
			{
				global::Android.Gms.Analytics.HitBuilders.HitBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.HitBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string hitType = JNIEnv.GetString (native_hitType, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetHitType (hitType));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setHitType_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.HitBuilder']/method[@name='setHitType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setHitType", "(Ljava/lang/String;)Ljava/lang/Object;", "GetSetHitType_Ljava_lang_String_Handler")]
			protected virtual unsafe global::Java.Lang.Object SetHitType (string hitType)
			{
				// Protected and virtual: only subclasses can call it, and when a managed subclass
				// overrides it, Java calls reach the override through the handler.
				if (id_setHitType_Ljava_lang_String_ == IntPtr.Zero)
					id_setHitType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHitType", "(Ljava/lang/String;)Ljava/lang/Object;");
				// Converted to a Java string for the call and deleted afterwards.
				IntPtr native_hitType = JNIEnv.NewString (hitType);
				global::Java.Lang.Object __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_setHitType_Ljava_lang_String_, new JValue (native_hitType)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHitType", "(Ljava/lang/String;)Ljava/lang/Object;"), new JValue (native_hitType)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_hitType);
				return __ret;
			}

			/// <summary>
			/// Handler cache for setNewSession. The delegate takes only environment and this.
			/// </summary>
			static Delegate cb_setNewSession;
#pragma warning disable 0169
			static Delegate GetSetNewSessionHandler ()
			{
				if (cb_setNewSession == null)
					cb_setNewSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SetNewSession);
				return cb_setNewSession;
			}

			/// <summary>
			/// No arguments to convert; the callback finds the peer, calls SetNewSession and
			/// returns the result as a new local reference.
			/// </summary>
			static IntPtr n_SetNewSession (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Gms.Analytics.HitBuilders.HitBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.HitBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetNewSession ());
			}
#pragma warning restore 0169

			static IntPtr id_setNewSession;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.HitBuilder']/method[@name='setNewSession' and count(parameter)=0]"
			[Register ("setNewSession", "()Ljava/lang/Object;", "GetSetNewSessionHandler")]
			public virtual global::Java.Lang.Object SetNewSession ()
			{
				// ()Ljava/lang/Object; takes no arguments, so the call passes only the object
				// handle and the method ID.
				if (id_setNewSession == IntPtr.Zero)
					id_setNewSession = JNIEnv.GetMethodID (class_ref, "setNewSession", "()Ljava/lang/Object;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_setNewSession), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNewSession", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler cache for setNonInteraction, whose delegate takes a bool.
			/// </summary>
			static Delegate cb_setNonInteraction_Z;
#pragma warning disable 0169
			static Delegate GetSetNonInteraction_ZHandler ()
			{
				if (cb_setNonInteraction_Z == null)
					cb_setNonInteraction_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetNonInteraction_Z);
				return cb_setNonInteraction_Z;
			}

			/// <summary>
			/// Forwards the boolean as received to the managed SetNonInteraction.
			/// </summary>
			static IntPtr n_SetNonInteraction_Z (IntPtr jnienv, IntPtr native__this, bool nonInteraction)
			{
				global::Android.Gms.Analytics.HitBuilders.HitBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.HitBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetNonInteraction (nonInteraction));
			}
#pragma warning restore 0169

			static IntPtr id_setNonInteraction_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.HitBuilder']/method[@name='setNonInteraction' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setNonInteraction", "(Z)Ljava/lang/Object;", "GetSetNonInteraction_ZHandler")]
			public virtual unsafe global::Java.Lang.Object SetNonInteraction (bool nonInteraction)
			{
				// (Z) is one Java boolean. SetNonInteraction(true) passes true with no reference
				// to release.
				if (id_setNonInteraction_Z == IntPtr.Zero)
					id_setNonInteraction_Z = JNIEnv.GetMethodID (class_ref, "setNonInteraction", "(Z)Ljava/lang/Object;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_setNonInteraction_Z, new JValue (nonInteraction)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNonInteraction", "(Z)Ljava/lang/Object;"), new JValue (nonInteraction)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler cache for setProductAction.
			/// </summary>
			static Delegate cb_setProductAction_Lcom_google_android_gms_analytics_ecommerce_ProductAction_;
#pragma warning disable 0169
			static Delegate GetSetProductAction_Lcom_google_android_gms_analytics_ecommerce_ProductAction_Handler ()
			{
				if (cb_setProductAction_Lcom_google_android_gms_analytics_ecommerce_ProductAction_ == null)
					cb_setProductAction_Lcom_google_android_gms_analytics_ecommerce_ProductAction_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProductAction_Lcom_google_android_gms_analytics_ecommerce_ProductAction_);
				return cb_setProductAction_Lcom_google_android_gms_analytics_ecommerce_ProductAction_;
			}

			/// <summary>
			/// Wraps the incoming ProductAction with DoNotTransfer, since the JNI frame owns that
			/// reference.
			/// </summary>
			static IntPtr n_SetProductAction_Lcom_google_android_gms_analytics_ecommerce_ProductAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
			{
				global::Android.Gms.Analytics.HitBuilders.HitBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.HitBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Analytics.Ecommerce.ProductAction action = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.Ecommerce.ProductAction> (native_action, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProductAction (action));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setProductAction_Lcom_google_android_gms_analytics_ecommerce_ProductAction_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.HitBuilder']/method[@name='setProductAction' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.analytics.ecommerce.ProductAction']]"
			[Register ("setProductAction", "(Lcom/google/android/gms/analytics/ecommerce/ProductAction;)Ljava/lang/Object;", "GetSetProductAction_Lcom_google_android_gms_analytics_ecommerce_ProductAction_Handler")]
			public virtual unsafe global::Java.Lang.Object SetProductAction (global::Android.Gms.Analytics.Ecommerce.ProductAction action)
			{
				// One ProductAction in, java.lang.Object out. The argument goes in by its existing
				// handle, so no cleanup follows.
				if (id_setProductAction_Lcom_google_android_gms_analytics_ecommerce_ProductAction_ == IntPtr.Zero)
					id_setProductAction_Lcom_google_android_gms_analytics_ecommerce_ProductAction_ = JNIEnv.GetMethodID (class_ref, "setProductAction", "(Lcom/google/android/gms/analytics/ecommerce/ProductAction;)Ljava/lang/Object;");
				global::Java.Lang.Object __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_setProductAction_Lcom_google_android_gms_analytics_ecommerce_ProductAction_, new JValue (action)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProductAction", "(Lcom/google/android/gms/analytics/ecommerce/ProductAction;)Ljava/lang/Object;"), new JValue (action)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Handler cache for setPromotionAction.
			/// </summary>
			static Delegate cb_setPromotionAction_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetPromotionAction_Ljava_lang_String_Handler ()
			{
				if (cb_setPromotionAction_Ljava_lang_String_ == null)
					cb_setPromotionAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPromotionAction_Ljava_lang_String_);
				return cb_setPromotionAction_Ljava_lang_String_;
			}

			/// <summary>
			/// Unlike the setProductAction callback, this one receives a string, not an object, so
			/// it reads text instead of wrapping a peer.
			/// </summary>
			static IntPtr n_SetPromotionAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
			{
				global::Android.Gms.Analytics.HitBuilders.HitBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.HitBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPromotionAction (action));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setPromotionAction_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.HitBuilder']/method[@name='setPromotionAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPromotionAction", "(Ljava/lang/String;)Ljava/lang/Object;", "GetSetPromotionAction_Ljava_lang_String_Handler")]
			public virtual unsafe global::Java.Lang.Object SetPromotionAction (string action)
			{
				// One String in, java.lang.Object out. The string is made here and released after
				// the call.
				if (id_setPromotionAction_Ljava_lang_String_ == IntPtr.Zero)
					id_setPromotionAction_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPromotionAction", "(Ljava/lang/String;)Ljava/lang/Object;");
				IntPtr native_action = JNIEnv.NewString (action);
				global::Java.Lang.Object __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_setPromotionAction_Ljava_lang_String_, new JValue (native_action)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPromotionAction", "(Ljava/lang/String;)Ljava/lang/Object;"), new JValue (native_action)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_action);
				return __ret;
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.ItemBuilder']"
		[Obsolete ("This class is obsoleted in this android platform")]
		[global::Android.Runtime.Register ("com/google/android/gms/analytics/HitBuilders$ItemBuilder", DoNotGenerateAcw=true)]
		public class ItemBuilder : global::Android.Gms.Analytics.HitBuilders.HitBuilder {
			/// <summary>
			/// Obsolete peer for HitBuilders$ItemBuilder, with setters for category, currency code,
			/// name, price, quantity, SKU and transaction ID, each returning ItemBuilder. It has
			/// only the parameterless constructor, so every value is set through the setters.
			/// </summary>
			internal	new	static	IntPtr	java_class_handle;

			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public ItemBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

 
				if (GetType () != typeof (ItemBuilder)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			internal	new	static	IntPtr	class_ref {
				// Resolves HitBuilders$ItemBuilder; the IDs of its setters are looked up on this
				// class.
				get { return JNIEnv.FindClass ("com/google/android/gms/analytics/HitBuilders$ItemBuilder", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ItemBuilder); }
			}

			protected ItemBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Gms.Analytics.HitBuilders.ItemBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaDictionary<string, string>.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.ItemBuilder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Ljava/util/Map;", "GetBuildHandler")]
			public override global::System.Collections.Generic.IDictionary<string, string> Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Ljava/util/Map;");
				// Exact ItemBuilder: virtual call. Managed subclass: ItemBuilder's build is called
				// nonvirtually on ThresholdClass.
				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler cache for ItemBuilder's setCategory, separate from the caches of
			/// EventBuilder and TimingBuilder.
			/// </summary>
			static Delegate cb_setCategory_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetCategory_Ljava_lang_String_Handler ()
			{
				if (cb_setCategory_Ljava_lang_String_ == null)
					cb_setCategory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCategory_Ljava_lang_String_);
				return cb_setCategory_Ljava_lang_String_;
			}

			/// <summary>
			/// Forwards the category from Java to a managed override and returns the builder as a
			/// new local reference.
			/// </summary>
			static IntPtr n_SetCategory_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_category)
			{
				global::Android.Gms.Analytics.HitBuilders.ItemBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string category = JNIEnv.GetString (native_category, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCategory (category));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Kept separate from the setCategory IDs of EventBuilder and TimingBuilder: here the
			/// signature returns ItemBuilder and the ID is looked up on ItemBuilder's class, and
			/// JNI method IDs are specific to class and signature.
			/// </summary>
			static IntPtr id_setCategory_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.ItemBuilder']/method[@name='setCategory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCategory", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;", "GetSetCategory_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.ItemBuilder SetCategory (string category)
			{
				if (id_setCategory_Ljava_lang_String_ == IntPtr.Zero)
					id_setCategory_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCategory", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;");
				// Converted for the call and released after it.
				IntPtr native_category = JNIEnv.NewString (category);
				global::Android.Gms.Analytics.HitBuilders.ItemBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setCategory_Ljava_lang_String_, new JValue (native_category)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategory", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;"), new JValue (native_category)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_category);
				return __ret;
			}

			/// <summary>
			/// Handler cache for setCurrencyCode.
			/// </summary>
			static Delegate cb_setCurrencyCode_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetCurrencyCode_Ljava_lang_String_Handler ()
			{
				if (cb_setCurrencyCode_Ljava_lang_String_ == null)
					cb_setCurrencyCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCurrencyCode_Ljava_lang_String_);
				return cb_setCurrencyCode_Ljava_lang_String_;
			}

			static IntPtr n_SetCurrencyCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currencyCode)
			{
				global::Android.Gms.Analytics.HitBuilders.ItemBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string currencyCode = JNIEnv.GetString (native_currencyCode, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCurrencyCode (currencyCode));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setCurrencyCode_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.ItemBuilder']/method[@name='setCurrencyCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCurrencyCode", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;", "GetSetCurrencyCode_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.ItemBuilder SetCurrencyCode (string currencyCode)
			{
				// One String in, ItemBuilder out, with the same convert, call, wrap and release
				// flow as SetCategory.
				if (id_setCurrencyCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setCurrencyCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrencyCode", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;");
				IntPtr native_currencyCode = JNIEnv.NewString (currencyCode);
				global::Android.Gms.Analytics.HitBuilders.ItemBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setCurrencyCode_Ljava_lang_String_, new JValue (native_currencyCode)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrencyCode", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;"), new JValue (native_currencyCode)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_currencyCode);
				return __ret;
			}

			/// <summary>
			/// Handler cache for setName.
			/// </summary>
			static Delegate cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetName_Ljava_lang_String_Handler ()
			{
				if (cb_setName_Ljava_lang_String_ == null)
					cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
				return cb_setName_Ljava_lang_String_;
			}

			static IntPtr n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
			{
				global::Android.Gms.Analytics.HitBuilders.ItemBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetName (name));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setName_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.ItemBuilder']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setName", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;", "GetSetName_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.ItemBuilder SetName (string name)
			{
				// Name setter: one String in, ItemBuilder out.
				if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
					id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;");
				IntPtr native_name = JNIEnv.NewString (name);
				global::Android.Gms.Analytics.HitBuilders.ItemBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setName_Ljava_lang_String_, new JValue (native_name)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setName", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;"), new JValue (native_name)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_name);
				return __ret;
			}

			/// <summary>
			/// Handler cache for setPrice. The delegate takes a double directly.
			/// </summary>
			static Delegate cb_setPrice_D;
#pragma warning disable 0169
			static Delegate GetSetPrice_DHandler ()
			{
				if (cb_setPrice_D == null)
					cb_setPrice_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_SetPrice_D);
				return cb_setPrice_D;
			}

			/// <summary>
			/// price arrives as a plain double and is forwarded unchanged.
			/// </summary>
			static IntPtr n_SetPrice_D (IntPtr jnienv, IntPtr native__this, double price)
			{
				global::Android.Gms.Analytics.HitBuilders.ItemBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetPrice (price));
			}
#pragma warning restore 0169

			static IntPtr id_setPrice_D;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.ItemBuilder']/method[@name='setPrice' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setPrice", "(D)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;", "GetSetPrice_DHandler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.ItemBuilder SetPrice (double price)
			{
				// (D) is one Java double. SetPrice(9.99) passes 9.99 in a JValue; no reference is
				// made, so nothing is released.
				if (id_setPrice_D == IntPtr.Zero)
					id_setPrice_D = JNIEnv.GetMethodID (class_ref, "setPrice", "(D)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setPrice_D, new JValue (price)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrice", "(D)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;"), new JValue (price)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler cache for setQuantity. The delegate takes a long.
			/// </summary>
			static Delegate cb_setQuantity_J;
#pragma warning disable 0169
			static Delegate GetSetQuantity_JHandler ()
			{
				if (cb_setQuantity_J == null)
					cb_setQuantity_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetQuantity_J);
				return cb_setQuantity_J;
			}

			static IntPtr n_SetQuantity_J (IntPtr jnienv, IntPtr native__this, long quantity)
			{
				global::Android.Gms.Analytics.HitBuilders.ItemBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetQuantity (quantity));
			}
#pragma warning restore 0169

			static IntPtr id_setQuantity_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.ItemBuilder']/method[@name='setQuantity' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setQuantity", "(J)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;", "GetSetQuantity_JHandler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.ItemBuilder SetQuantity (long quantity)
			{
				// (J) is one Java long. SetQuantity(3) passes 3 unchanged and returns ItemBuilder
				// for chaining.
				if (id_setQuantity_J == IntPtr.Zero)
					id_setQuantity_J = JNIEnv.GetMethodID (class_ref, "setQuantity", "(J)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setQuantity_J, new JValue (quantity)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setQuantity", "(J)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;"), new JValue (quantity)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler cache for setSku.
			/// </summary>
			static Delegate cb_setSku_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetSku_Ljava_lang_String_Handler ()
			{
				if (cb_setSku_Ljava_lang_String_ == null)
					cb_setSku_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSku_Ljava_lang_String_);
				return cb_setSku_Ljava_lang_String_;
			}

			static IntPtr n_SetSku_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sku)
			{
				global::Android.Gms.Analytics.HitBuilders.ItemBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string sku = JNIEnv.GetString (native_sku, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSku (sku));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setSku_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.ItemBuilder']/method[@name='setSku' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSku", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;", "GetSetSku_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.ItemBuilder SetSku (string sku)
			{
				// One String in, ItemBuilder out.
				if (id_setSku_Ljava_lang_String_ == IntPtr.Zero)
					id_setSku_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSku", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;");
				IntPtr native_sku = JNIEnv.NewString (sku);
				global::Android.Gms.Analytics.HitBuilders.ItemBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setSku_Ljava_lang_String_, new JValue (native_sku)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSku", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;"), new JValue (native_sku)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_sku);
				return __ret;
			}

			/// <summary>
			/// Handler cache for setTransactionId.
			/// </summary>
			static Delegate cb_setTransactionId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetTransactionId_Ljava_lang_String_Handler ()
			{
				if (cb_setTransactionId_Ljava_lang_String_ == null)
					cb_setTransactionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTransactionId_Ljava_lang_String_);
				return cb_setTransactionId_Ljava_lang_String_;
			}

			static IntPtr n_SetTransactionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionid)
			{
				global::Android.Gms.Analytics.HitBuilders.ItemBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string transactionid = JNIEnv.GetString (native_transactionid, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTransactionId (transactionid));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setTransactionId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.ItemBuilder']/method[@name='setTransactionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTransactionId", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;", "GetSetTransactionId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.ItemBuilder SetTransactionId (string transactionid)
			{
				// Transaction ID setter. TransactionBuilder has its own setTransactionId with a
				// separate ID, since that signature returns TransactionBuilder.
				if (id_setTransactionId_Ljava_lang_String_ == IntPtr.Zero)
					id_setTransactionId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTransactionId", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;");
				IntPtr native_transactionid = JNIEnv.NewString (transactionid);
				global::Android.Gms.Analytics.HitBuilders.ItemBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setTransactionId_Ljava_lang_String_, new JValue (native_transactionid)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ItemBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransactionId", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$ItemBuilder;"), new JValue (native_transactionid)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_transactionid);
				return __ret;
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.ScreenViewBuilder']"
		[global::Android.Runtime.Register ("com/google/android/gms/analytics/HitBuilders$ScreenViewBuilder", DoNotGenerateAcw=true)]
		public class ScreenViewBuilder : global::Android.Gms.Analytics.HitBuilders.HitBuilder {
			/// <summary>
			/// Peer for HitBuilders$ScreenViewBuilder. It adds only a parameterless constructor,
			/// its class cache and a Build override, so any value on a screen view hit is set
			/// through the inherited HitBuilder members.
			/// </summary>
			internal	new	static	IntPtr	java_class_handle;

			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public ScreenViewBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

 
				if (GetType () != typeof (ScreenViewBuilder)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			internal	new	static	IntPtr	class_ref {
				// Resolves HitBuilders$ScreenViewBuilder for the constructor and Build lookups.
				get { return JNIEnv.FindClass ("com/google/android/gms/analytics/HitBuilders$ScreenViewBuilder", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ScreenViewBuilder); }
			}

			protected ScreenViewBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Gms.Analytics.HitBuilders.ScreenViewBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.ScreenViewBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaDictionary<string, string>.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.ScreenViewBuilder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Ljava/util/Map;", "GetBuildHandler")]
			public override global::System.Collections.Generic.IDictionary<string, string> Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Ljava/util/Map;");
				// An exact type gets a virtual call. A managed subclass gets ScreenViewBuilder's
				// build called nonvirtually, so base.Build() from an override does not come back
				// into that override.
				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.SocialBuilder']"
		[global::Android.Runtime.Register ("com/google/android/gms/analytics/HitBuilders$SocialBuilder", DoNotGenerateAcw=true)]
		public class SocialBuilder : global::Android.Gms.Analytics.HitBuilders.HitBuilder {
			/// <summary>
			/// Peer for HitBuilders$SocialBuilder, with Build and setters for action, network and
			/// target that each return SocialBuilder.
			/// </summary>
			internal	new	static	IntPtr	java_class_handle;

			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public SocialBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

 
				if (GetType () != typeof (SocialBuilder)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			internal	new	static	IntPtr	class_ref {
				get { return JNIEnv.FindClass ("com/google/android/gms/analytics/HitBuilders$SocialBuilder", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SocialBuilder); }
			}

			protected SocialBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Gms.Analytics.HitBuilders.SocialBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.SocialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaDictionary<string, string>.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.SocialBuilder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Ljava/util/Map;", "GetBuildHandler")]
			public override global::System.Collections.Generic.IDictionary<string, string> Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Ljava/util/Map;");
				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler cache for SocialBuilder's setAction, independent of EventBuilder's cache of
			/// the same name.
			/// </summary>
			static Delegate cb_setAction_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetAction_Ljava_lang_String_Handler ()
			{
				if (cb_setAction_Ljava_lang_String_ == null)
					cb_setAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAction_Ljava_lang_String_);
				return cb_setAction_Ljava_lang_String_;
			}

			static IntPtr n_SetAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
			{
				global::Android.Gms.Analytics.HitBuilders.SocialBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.SocialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAction (action));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// SocialBuilder's setAction: its signature returns HitBuilders$SocialBuilder, so its
			/// ID differs from EventBuilder's setAction.
			/// </summary>
			static IntPtr id_setAction_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.SocialBuilder']/method[@name='setAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAction", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$SocialBuilder;", "GetSetAction_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.SocialBuilder SetAction (string action)
			{
				if (id_setAction_Ljava_lang_String_ == IntPtr.Zero)
					id_setAction_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAction", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$SocialBuilder;");
				IntPtr native_action = JNIEnv.NewString (action);
				global::Android.Gms.Analytics.HitBuilders.SocialBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.SocialBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setAction_Ljava_lang_String_, new JValue (native_action)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.SocialBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAction", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$SocialBuilder;"), new JValue (native_action)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_action);
				return __ret;
			}

			/// <summary>
			/// Handler cache for setNetwork.
			/// </summary>
			static Delegate cb_setNetwork_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetNetwork_Ljava_lang_String_Handler ()
			{
				if (cb_setNetwork_Ljava_lang_String_ == null)
					cb_setNetwork_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNetwork_Ljava_lang_String_);
				return cb_setNetwork_Ljava_lang_String_;
			}

			static IntPtr n_SetNetwork_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_network)
			{
				global::Android.Gms.Analytics.HitBuilders.SocialBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.SocialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string network = JNIEnv.GetString (native_network, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetNetwork (network));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setNetwork_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.SocialBuilder']/method[@name='setNetwork' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNetwork", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$SocialBuilder;", "GetSetNetwork_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.SocialBuilder SetNetwork (string network)
			{
				// One String in, SocialBuilder out. The string is made for the call and deleted
				// after it.
				if (id_setNetwork_Ljava_lang_String_ == IntPtr.Zero)
					id_setNetwork_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setNetwork", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$SocialBuilder;");
				IntPtr native_network = JNIEnv.NewString (network);
				global::Android.Gms.Analytics.HitBuilders.SocialBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.SocialBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setNetwork_Ljava_lang_String_, new JValue (native_network)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.SocialBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNetwork", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$SocialBuilder;"), new JValue (native_network)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_network);
				return __ret;
			}

			/// <summary>
			/// Handler cache for setTarget.
			/// </summary>
			static Delegate cb_setTarget_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetTarget_Ljava_lang_String_Handler ()
			{
				if (cb_setTarget_Ljava_lang_String_ == null)
					cb_setTarget_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTarget_Ljava_lang_String_);
				return cb_setTarget_Ljava_lang_String_;
			}

			static IntPtr n_SetTarget_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_target)
			{
				global::Android.Gms.Analytics.HitBuilders.SocialBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.SocialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string target = JNIEnv.GetString (native_target, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTarget (target));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setTarget_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.SocialBuilder']/method[@name='setTarget' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTarget", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$SocialBuilder;", "GetSetTarget_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.SocialBuilder SetTarget (string target)
			{
				// One String in, SocialBuilder out.
				if (id_setTarget_Ljava_lang_String_ == IntPtr.Zero)
					id_setTarget_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTarget", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$SocialBuilder;");
				IntPtr native_target = JNIEnv.NewString (target);
				global::Android.Gms.Analytics.HitBuilders.SocialBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.SocialBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setTarget_Ljava_lang_String_, new JValue (native_target)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.SocialBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTarget", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$SocialBuilder;"), new JValue (native_target)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_target);
				return __ret;
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.TimingBuilder']"
		[global::Android.Runtime.Register ("com/google/android/gms/analytics/HitBuilders$TimingBuilder", DoNotGenerateAcw=true)]
		public class TimingBuilder : global::Android.Gms.Analytics.HitBuilders.HitBuilder {
			/// <summary>
			/// Peer for HitBuilders$TimingBuilder, with Build, setters for category, label, value
			/// and variable, and a constructor that takes category, variable and value together.
			/// </summary>
			internal	new	static	IntPtr	java_class_handle;

			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public TimingBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

 
				if (GetType () != typeof (TimingBuilder)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// ID for the (String, String, long) constructor, kept apart from id_ctor because its
			/// signature differs.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_J;
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;J)V", "")]
			public TimingBuilder (string category, string variable, long value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Only the two strings need local references; value is a primitive long and goes
				// straight into a JValue.
				IntPtr native_category = JNIEnv.NewString (category);
				IntPtr native_variable = JNIEnv.NewString (variable);
 
				// Example: new TimingBuilder("load", "images", 250) takes the direct path below
				// with the signature "(Ljava/lang/String;Ljava/lang/String;J)V". A managed
				// subclass takes this branch with the same signature on its generated Java class.
				if (GetType () != typeof (TimingBuilder)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;J)V", new JValue (native_category), new JValue (native_variable), new JValue (value)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;J)V", new JValue (native_category), new JValue (native_variable), new JValue (value));
					// Both strings are released once the constructor has run; value needs no
					// release.
					JNIEnv.DeleteLocalRef (native_category);
					JNIEnv.DeleteLocalRef (native_variable);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;J)V");
				// Arguments in signature order: category, variable, then value as a jlong.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_J, new JValue (native_category), new JValue (native_variable), new JValue (value)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_J, new JValue (native_category), new JValue (native_variable), new JValue (value));
				JNIEnv.DeleteLocalRef (native_category);
				JNIEnv.DeleteLocalRef (native_variable);
			}

			internal	new	static	IntPtr	class_ref {
				// Resolves HitBuilders$TimingBuilder.
				get { return JNIEnv.FindClass ("com/google/android/gms/analytics/HitBuilders$TimingBuilder", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TimingBuilder); }
			}

			protected TimingBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Gms.Analytics.HitBuilders.TimingBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TimingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaDictionary<string, string>.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.TimingBuilder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Ljava/util/Map;", "GetBuildHandler")]
			public override global::System.Collections.Generic.IDictionary<string, string> Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Ljava/util/Map;");
				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler cache for TimingBuilder's setCategory.
			/// </summary>
			static Delegate cb_setCategory_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetCategory_Ljava_lang_String_Handler ()
			{
				if (cb_setCategory_Ljava_lang_String_ == null)
					cb_setCategory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCategory_Ljava_lang_String_);
				return cb_setCategory_Ljava_lang_String_;
			}

			static IntPtr n_SetCategory_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_category)
			{
				global::Android.Gms.Analytics.HitBuilders.TimingBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TimingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string category = JNIEnv.GetString (native_category, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCategory (category));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setCategory_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.TimingBuilder']/method[@name='setCategory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCategory", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$TimingBuilder;", "GetSetCategory_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.TimingBuilder SetCategory (string category)
			{
				// The signature returns TimingBuilder, so this ID is TimingBuilder's own and is
				// not shared with EventBuilder or ItemBuilder.
				if (id_setCategory_Ljava_lang_String_ == IntPtr.Zero)
					id_setCategory_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCategory", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$TimingBuilder;");
				IntPtr native_category = JNIEnv.NewString (category);
				global::Android.Gms.Analytics.HitBuilders.TimingBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TimingBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setCategory_Ljava_lang_String_, new JValue (native_category)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TimingBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategory", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$TimingBuilder;"), new JValue (native_category)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_category);
				return __ret;
			}

			/// <summary>
			/// Handler cache for TimingBuilder's setLabel.
			/// </summary>
			static Delegate cb_setLabel_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetLabel_Ljava_lang_String_Handler ()
			{
				if (cb_setLabel_Ljava_lang_String_ == null)
					cb_setLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLabel_Ljava_lang_String_);
				return cb_setLabel_Ljava_lang_String_;
			}

			static IntPtr n_SetLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_label)
			{
				global::Android.Gms.Analytics.HitBuilders.TimingBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TimingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string label = JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLabel (label));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setLabel_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.TimingBuilder']/method[@name='setLabel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setLabel", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$TimingBuilder;", "GetSetLabel_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.TimingBuilder SetLabel (string label)
			{
				// One String in, TimingBuilder out.
				if (id_setLabel_Ljava_lang_String_ == IntPtr.Zero)
					id_setLabel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLabel", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$TimingBuilder;");
				IntPtr native_label = JNIEnv.NewString (label);
				global::Android.Gms.Analytics.HitBuilders.TimingBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TimingBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setLabel_Ljava_lang_String_, new JValue (native_label)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TimingBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLabel", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$TimingBuilder;"), new JValue (native_label)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_label);
				return __ret;
			}

			/// <summary>
			/// Handler cache for setValue. The delegate takes a long.
			/// </summary>
			static Delegate cb_setValue_J;
#pragma warning disable 0169
			static Delegate GetSetValue_JHandler ()
			{
				if (cb_setValue_J == null)
					cb_setValue_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetValue_J);
				return cb_setValue_J;
			}

			static IntPtr n_SetValue_J (IntPtr jnienv, IntPtr native__this, long value)
			{
				global::Android.Gms.Analytics.HitBuilders.TimingBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TimingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetValue (value));
			}
#pragma warning restore 0169

			static IntPtr id_setValue_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.TimingBuilder']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setValue", "(J)Lcom/google/android/gms/analytics/HitBuilders$TimingBuilder;", "GetSetValue_JHandler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.TimingBuilder SetValue (long value)
			{
				// (J) is a Java long. SetValue(250) passes 250 unchanged. This ID is separate from
				// EventBuilder's setValue because the return type differs.
				if (id_setValue_J == IntPtr.Zero)
					id_setValue_J = JNIEnv.GetMethodID (class_ref, "setValue", "(J)Lcom/google/android/gms/analytics/HitBuilders$TimingBuilder;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TimingBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setValue_J, new JValue (value)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TimingBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValue", "(J)Lcom/google/android/gms/analytics/HitBuilders$TimingBuilder;"), new JValue (value)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler cache for setVariable.
			/// </summary>
			static Delegate cb_setVariable_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetVariable_Ljava_lang_String_Handler ()
			{
				if (cb_setVariable_Ljava_lang_String_ == null)
					cb_setVariable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetVariable_Ljava_lang_String_);
				return cb_setVariable_Ljava_lang_String_;
			}

			static IntPtr n_SetVariable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_variable)
			{
				global::Android.Gms.Analytics.HitBuilders.TimingBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TimingBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string variable = JNIEnv.GetString (native_variable, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetVariable (variable));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setVariable_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.TimingBuilder']/method[@name='setVariable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setVariable", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$TimingBuilder;", "GetSetVariable_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.TimingBuilder SetVariable (string variable)
			{
				// One String in, TimingBuilder out; converted for the call and released after it.
				if (id_setVariable_Ljava_lang_String_ == IntPtr.Zero)
					id_setVariable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVariable", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$TimingBuilder;");
				IntPtr native_variable = JNIEnv.NewString (variable);
				global::Android.Gms.Analytics.HitBuilders.TimingBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TimingBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setVariable_Ljava_lang_String_, new JValue (native_variable)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TimingBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVariable", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$TimingBuilder;"), new JValue (native_variable)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_variable);
				return __ret;
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.TransactionBuilder']"
		[Obsolete ("This class is obsoleted in this android platform")]
		[global::Android.Runtime.Register ("com/google/android/gms/analytics/HitBuilders$TransactionBuilder", DoNotGenerateAcw=true)]
		public class TransactionBuilder : global::Android.Gms.Analytics.HitBuilders.HitBuilder {
			/// <summary>
			/// Obsolete peer for HitBuilders$TransactionBuilder, with Build and setters for
			/// affiliation, currency code, revenue, shipping, tax and transaction ID, each
			/// returning TransactionBuilder.
			/// </summary>
			internal	new	static	IntPtr	java_class_handle;

			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public TransactionBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

 
				if (GetType () != typeof (TransactionBuilder)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			internal	new	static	IntPtr	class_ref {
				// Resolves HitBuilders$TransactionBuilder.
				get { return JNIEnv.FindClass ("com/google/android/gms/analytics/HitBuilders$TransactionBuilder", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TransactionBuilder); }
			}

			protected TransactionBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Gms.Analytics.HitBuilders.TransactionBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TransactionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaDictionary<string, string>.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.TransactionBuilder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Ljava/util/Map;", "GetBuildHandler")]
			public override global::System.Collections.Generic.IDictionary<string, string> Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Ljava/util/Map;");
				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler cache for setAffiliation.
			/// </summary>
			static Delegate cb_setAffiliation_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetAffiliation_Ljava_lang_String_Handler ()
			{
				if (cb_setAffiliation_Ljava_lang_String_ == null)
					cb_setAffiliation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAffiliation_Ljava_lang_String_);
				return cb_setAffiliation_Ljava_lang_String_;
			}

			static IntPtr n_SetAffiliation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_affiliation)
			{
				global::Android.Gms.Analytics.HitBuilders.TransactionBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TransactionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string affiliation = JNIEnv.GetString (native_affiliation, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAffiliation (affiliation));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setAffiliation_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.TransactionBuilder']/method[@name='setAffiliation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAffiliation", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$TransactionBuilder;", "GetSetAffiliation_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.TransactionBuilder SetAffiliation (string affiliation)
			{
				// One String in, TransactionBuilder out.
				if (id_setAffiliation_Ljava_lang_String_ == IntPtr.Zero)
					id_setAffiliation_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAffiliation", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$TransactionBuilder;");
				IntPtr native_affiliation = JNIEnv.NewString (affiliation);
				global::Android.Gms.Analytics.HitBuilders.TransactionBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TransactionBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setAffiliation_Ljava_lang_String_, new JValue (native_affiliation)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TransactionBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAffiliation", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$TransactionBuilder;"), new JValue (native_affiliation)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_affiliation);
				return __ret;
			}

			/// <summary>
			/// Handler cache for TransactionBuilder's setCurrencyCode, separate from ItemBuilder's.
			/// </summary>
			static Delegate cb_setCurrencyCode_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetCurrencyCode_Ljava_lang_String_Handler ()
			{
				if (cb_setCurrencyCode_Ljava_lang_String_ == null)
					cb_setCurrencyCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCurrencyCode_Ljava_lang_String_);
				return cb_setCurrencyCode_Ljava_lang_String_;
			}

			static IntPtr n_SetCurrencyCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currencyCode)
			{
				global::Android.Gms.Analytics.HitBuilders.TransactionBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TransactionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string currencyCode = JNIEnv.GetString (native_currencyCode, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCurrencyCode (currencyCode));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setCurrencyCode_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.TransactionBuilder']/method[@name='setCurrencyCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCurrencyCode", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$TransactionBuilder;", "GetSetCurrencyCode_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.TransactionBuilder SetCurrencyCode (string currencyCode)
			{
				// The signature returns TransactionBuilder, and the ID is looked up on this class.
				if (id_setCurrencyCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setCurrencyCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrencyCode", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$TransactionBuilder;");
				IntPtr native_currencyCode = JNIEnv.NewString (currencyCode);
				global::Android.Gms.Analytics.HitBuilders.TransactionBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TransactionBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setCurrencyCode_Ljava_lang_String_, new JValue (native_currencyCode)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TransactionBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrencyCode", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$TransactionBuilder;"), new JValue (native_currencyCode)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_currencyCode);
				return __ret;
			}

			/// <summary>
			/// Handler cache for setRevenue. The delegate takes a double.
			/// </summary>
			static Delegate cb_setRevenue_D;
#pragma warning disable 0169
			static Delegate GetSetRevenue_DHandler ()
			{
				if (cb_setRevenue_D == null)
					cb_setRevenue_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_SetRevenue_D);
				return cb_setRevenue_D;
			}

			static IntPtr n_SetRevenue_D (IntPtr jnienv, IntPtr native__this, double revenue)
			{
				global::Android.Gms.Analytics.HitBuilders.TransactionBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TransactionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetRevenue (revenue));
			}
#pragma warning restore 0169

			static IntPtr id_setRevenue_D;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.TransactionBuilder']/method[@name='setRevenue' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setRevenue", "(D)Lcom/google/android/gms/analytics/HitBuilders$TransactionBuilder;", "GetSetRevenue_DHandler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.TransactionBuilder SetRevenue (double revenue)
			{
				// (D) is a Java double. SetRevenue(120.5) passes 120.5 unchanged, and no reference
				// is made.
				if (id_setRevenue_D == IntPtr.Zero)
					id_setRevenue_D = JNIEnv.GetMethodID (class_ref, "setRevenue", "(D)Lcom/google/android/gms/analytics/HitBuilders$TransactionBuilder;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TransactionBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setRevenue_D, new JValue (revenue)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TransactionBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRevenue", "(D)Lcom/google/android/gms/analytics/HitBuilders$TransactionBuilder;"), new JValue (revenue)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler cache for setShipping.
			/// </summary>
			static Delegate cb_setShipping_D;
#pragma warning disable 0169
			static Delegate GetSetShipping_DHandler ()
			{
				if (cb_setShipping_D == null)
					cb_setShipping_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_SetShipping_D);
				return cb_setShipping_D;
			}

			static IntPtr n_SetShipping_D (IntPtr jnienv, IntPtr native__this, double shipping)
			{
				global::Android.Gms.Analytics.HitBuilders.TransactionBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TransactionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetShipping (shipping));
			}
#pragma warning restore 0169

			static IntPtr id_setShipping_D;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.TransactionBuilder']/method[@name='setShipping' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setShipping", "(D)Lcom/google/android/gms/analytics/HitBuilders$TransactionBuilder;", "GetSetShipping_DHandler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.TransactionBuilder SetShipping (double shipping)
			{
				// (D): SetShipping(4.25) passes 4.25 as a double.
				if (id_setShipping_D == IntPtr.Zero)
					id_setShipping_D = JNIEnv.GetMethodID (class_ref, "setShipping", "(D)Lcom/google/android/gms/analytics/HitBuilders$TransactionBuilder;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TransactionBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setShipping_D, new JValue (shipping)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TransactionBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShipping", "(D)Lcom/google/android/gms/analytics/HitBuilders$TransactionBuilder;"), new JValue (shipping)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler cache for setTax.
			/// </summary>
			static Delegate cb_setTax_D;
#pragma warning disable 0169
			static Delegate GetSetTax_DHandler ()
			{
				if (cb_setTax_D == null)
					cb_setTax_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_SetTax_D);
				return cb_setTax_D;
			}

			static IntPtr n_SetTax_D (IntPtr jnienv, IntPtr native__this, double tax)
			{
				global::Android.Gms.Analytics.HitBuilders.TransactionBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TransactionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetTax (tax));
			}
#pragma warning restore 0169

			static IntPtr id_setTax_D;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.TransactionBuilder']/method[@name='setTax' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setTax", "(D)Lcom/google/android/gms/analytics/HitBuilders$TransactionBuilder;", "GetSetTax_DHandler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.TransactionBuilder SetTax (double tax)
			{
				// (D): SetTax(9.6) passes 9.6 as a double; with no reference made there is nothing
				// to release.
				if (id_setTax_D == IntPtr.Zero)
					id_setTax_D = JNIEnv.GetMethodID (class_ref, "setTax", "(D)Lcom/google/android/gms/analytics/HitBuilders$TransactionBuilder;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TransactionBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setTax_D, new JValue (tax)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TransactionBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTax", "(D)Lcom/google/android/gms/analytics/HitBuilders$TransactionBuilder;"), new JValue (tax)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler cache for setTransactionId.
			/// </summary>
			static Delegate cb_setTransactionId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetTransactionId_Ljava_lang_String_Handler ()
			{
				if (cb_setTransactionId_Ljava_lang_String_ == null)
					cb_setTransactionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTransactionId_Ljava_lang_String_);
				return cb_setTransactionId_Ljava_lang_String_;
			}

			static IntPtr n_SetTransactionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionid)
			{
				global::Android.Gms.Analytics.HitBuilders.TransactionBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TransactionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string transactionid = JNIEnv.GetString (native_transactionid, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTransactionId (transactionid));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setTransactionId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='HitBuilders.TransactionBuilder']/method[@name='setTransactionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTransactionId", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$TransactionBuilder;", "GetSetTransactionId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Analytics.HitBuilders.TransactionBuilder SetTransactionId (string transactionid)
			{
				// The signature returns TransactionBuilder, so this ID is distinct from
				// ItemBuilder's setTransactionId.
				if (id_setTransactionId_Ljava_lang_String_ == IntPtr.Zero)
					id_setTransactionId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTransactionId", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$TransactionBuilder;");
				IntPtr native_transactionid = JNIEnv.NewString (transactionid);
				global::Android.Gms.Analytics.HitBuilders.TransactionBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TransactionBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setTransactionId_Ljava_lang_String_, new JValue (native_transactionid)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.HitBuilders.TransactionBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransactionId", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/HitBuilders$TransactionBuilder;"), new JValue (native_transactionid)), JniHandleOwnership.TransferLocalRef);
				// The transaction ID string is released after the call in both branches.
				JNIEnv.DeleteLocalRef (native_transactionid);
				return __ret;
			}
		}
	}
}
