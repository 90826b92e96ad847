/*
 * Wraps the Java MetadataChangeSet class and its nested Builder for managed code, forwarding every
 * member through JNI to the Java object behind each wrapper's Handle. A caller builds a Builder
 * (optionally from a Context), chains setters that each return a Builder wrapper, then calls Build
 * to get a MetadataChangeSet whose getters read the values back from Java. Each type resolves its
 * Java class once through class_ref and caches every field and method ID in a static IntPtr on
 * first use, so later calls skip the lookup. Builder also exposes n_-prefixed static callbacks,
 * reached through the handler names in its Register attributes, so Java calls can reach managed
 * overrides of the setters and Build.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Drive {
	/// <summary>
	/// Managed peer of the Java class; DoNotGenerateAcw means no Java wrapper class is emitted for
	/// it, and sealing it lets every getter call the Java method directly without the subclass
	/// check that Builder performs.
	/// </summary>
	[Register ("com/google/android/gms/drive/MetadataChangeSet", DoNotGenerateAcw=true)]
	public sealed class MetadataChangeSet : Java.Lang.Object {
		/// <summary>
		/// JNI field ID for the static Java field HS, looked up once on the first read or write of
		/// Hs and reused afterwards.
		/// </summary>
		static IntPtr HS_jfieldId;

		/// <summary>
		/// Reads and writes the Java static field HS directly on the class, not on any instance, so
		/// all managed code shares one value.
		/// </summary>
		[Register ("HS")]
		public static Android.Gms.Drive.MetadataChangeSet Hs {
			get {
				// Both accessors run this same lazy lookup, so whichever one is used first fills
				// the cached ID.
				if (HS_jfieldId == IntPtr.Zero)
					HS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HS", "Lcom/google/android/gms/drive/MetadataChangeSet;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HS_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// returned wrapper, which then owns and releases it; a zero handle comes back as
				// null.
				return Java.Lang.Object.GetObject<Android.Gms.Drive.MetadataChangeSet> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (HS_jfieldId == IntPtr.Zero)
					HS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HS", "Lcom/google/android/gms/drive/MetadataChangeSet;");
				// The managed value is turned into a fresh local JNI reference just for the store;
				// SetStaticField makes the field hold its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, HS_jfieldId, native_value);
				// Deleting the temporary local reference right after the store keeps repeated
				// writes from piling up local references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached handle of the Java class, filled by the first class_ref read and shared by every
		/// member of this type.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass takes the cache by ref, so the class lookup by name happens once and
				// later reads return the stored handle.
				return JNIEnv.FindClass ("com/google/android/gms/drive/MetadataChangeSet", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base Java.Lang.Object which Java class this wrapper binds, for use in JNI
		/// calls that need the class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type bound to ThresholdClass; code compares GetType() against this to tell
		/// the bound type from a subclass.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (MetadataChangeSet); }
		}

		/// <summary>
		/// Wraps an existing Java reference, such as one returned by Build or the Hs getter;
		/// transfer says whether the wrapper takes over that reference or leaves it to the caller.
		/// </summary>
		internal MetadataChangeSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java constructor taking one Object, cached after the first construction
		/// through the exact type.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_Object_;
		/// <summary>
		/// Creates a new Java MetadataChangeSet by calling its one-argument constructor with p0
		/// passed as a Java object reference.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public MetadataChangeSet (Java.Lang.Object p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already being set means the Java object exists and this managed peer is
			// being attached to it, so no second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass would need its own Java class found from its managed type; the else
			// branch uses the cached constructor ID of the bound class.
			if (GetType () != typeof (MetadataChangeSet)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Object;)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Object;)V", new JValue (p0));
			} else {
					// The constructor ID is looked up only on the first construction through this
					// path.
					if (id_ctor_Ljava_lang_Object_ == IntPtr.Zero)
						id_ctor_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Object;)V");
				// Creation is split so SetHandle binds the managed object to the newly allocated
				// Java object before FinishCreateInstance runs the Java constructor with p0.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Object_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Object_, new JValue (p0));
			}
		}

		static IntPtr id_getDescription;
		/// <summary>
		/// Getter only; each read calls Java getDescription, so the value is never cached on the
		/// managed side.
		/// </summary>
		public string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				// GetString converts the returned Java string into a managed string and, because
				// of TransferLocalRef, releases the local reference afterwards.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getIndexableText;
		/// <summary>
		/// Same pattern as Description, calling Java getIndexableText on every read.
		/// </summary>
		public string IndexableText {
			[Register ("getIndexableText", "()Ljava/lang/String;", "GetGetIndexableTextHandler")]
			get {
				if (id_getIndexableText == IntPtr.Zero)
					id_getIndexableText = JNIEnv.GetMethodID (class_ref, "getIndexableText", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIndexableText), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getLastViewedByMeDate;
		/// <summary>
		/// Returns a Java.Util.Date wrapper instead of a managed DateTime; the wrapper owns the
		/// local reference returned by Java.
		/// </summary>
		public Java.Util.Date LastViewedByMeDate {
			[Register ("getLastViewedByMeDate", "()Ljava/util/Date;", "GetGetLastViewedByMeDateHandler")]
			get {
				if (id_getLastViewedByMeDate == IntPtr.Zero)
					id_getLastViewedByMeDate = JNIEnv.GetMethodID (class_ref, "getLastViewedByMeDate", "()Ljava/util/Date;");
				return Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getLastViewedByMeDate), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getMimeType;
		/// <summary>
		/// Same pattern as Description, calling Java getMimeType on every read.
		/// </summary>
		public string MimeType {
			[Register ("getMimeType", "()Ljava/lang/String;", "GetGetMimeTypeHandler")]
			get {
				if (id_getMimeType == IntPtr.Zero)
					id_getMimeType = JNIEnv.GetMethodID (class_ref, "getMimeType", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMimeType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getTitle;
		/// <summary>
		/// Same pattern as Description, calling Java getTitle on every read.
		/// </summary>
		public string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_isPinned;
		/// <summary>
		/// Returns the boxed Java Boolean, not a bool, so a null returned by Java comes back as
		/// null and callers must check for it before reading the value.
		/// </summary>
		[Register ("isPinned", "()Ljava/lang/Boolean;", "")]
		public Java.Lang.Boolean IsPinned ()
		{
			if (id_isPinned == IntPtr.Zero)
				id_isPinned = JNIEnv.GetMethodID (class_ref, "isPinned", "()Ljava/lang/Boolean;");
			return Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_isPinned), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_isStarred;
		/// <summary>
		/// Same boxed-Boolean pattern as IsPinned, calling Java isStarred.
		/// </summary>
		[Register ("isStarred", "()Ljava/lang/Boolean;", "")]
		public Java.Lang.Boolean IsStarred ()
		{
			if (id_isStarred == IntPtr.Zero)
				id_isStarred = JNIEnv.GetMethodID (class_ref, "isStarred", "()Ljava/lang/Boolean;");
			return Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_isStarred), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_isViewed;
		/// <summary>
		/// Same boxed-Boolean pattern as IsPinned, calling Java isViewed.
		/// </summary>
		[Register ("isViewed", "()Ljava/lang/Boolean;", "")]
		public Java.Lang.Boolean IsViewed ()
		{
			if (id_isViewed == IntPtr.Zero)
				id_isViewed = JNIEnv.GetMethodID (class_ref, "isViewed", "()Ljava/lang/Boolean;");
			return Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_isViewed), JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Managed peer of the Java Builder class; unlike the outer class it is not sealed, so its
		/// virtual setters and Build can be overridden, which is why each has a callback and a
		/// subclass-aware call path.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/drive/MetadataChangeSet$Builder", DoNotGenerateAcw=true)]
		public class Builder : Java.Lang.Object {
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Builder keeps its own class cache, separate from the outer class's
			/// java_class_handle, since it binds a different Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/drive/MetadataChangeSet$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Used when Java hands back an existing Builder reference, such as the result of each
			/// setter, to wrap it without creating a new Java object.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			/// <summary>
			/// Calls the Java no-argument constructor; both public constructors follow the same
			/// three-step pattern.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A preset handle means the Java object already exists, so construction stops here
				// and no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// For a subclass such as a MyBuilder type, GetType() differs from Builder, so the
				// Java class is found from the subclass's type rather than from the cached Builder
				// class.
				if (GetType () != typeof (Builder)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
				} else {
						if (id_ctor == IntPtr.Zero)
							id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Allocation and constructor call are split so the managed peer is bound to
					// its handle before the Java constructor body runs.
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				}
			}

			static IntPtr id_ctor_Landroid_content_Context_;
			/// <summary>
			/// Same pattern as the no-argument constructor, passing the Context p0 to the Java
			/// constructor as an object reference.
			/// </summary>
			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public Builder (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Builder)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
				} else {
						if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
							id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
				}
			}

			/// <summary>
			/// Cached delegate for n_Build, created on the first GetBuildHandler call and reused by
			/// all later ones.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Build; returns the delegate that lets Java's
			/// build call reach n_Build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Entry point for Java calls to build on a managed Builder subclass; it routes the
			/// call into the managed Build, which may be overridden.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because the reference to this object belongs to the Java caller,
				// so the wrapper must not release it.
				global::Android.Gms.Drive.MetadataChangeSet.Builder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The result goes back to Java as a new local reference; a null result becomes a
				// zero handle.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static IntPtr id_build;
			/// <summary>
			/// Registers Build against Java build and names GetBuildHandler as its callback source.
			/// </summary>
			[Register ("build", "()Lcom/google/android/gms/drive/MetadataChangeSet;", "GetBuildHandler")]
			public virtual unsafe global::Android.Gms.Drive.MetadataChangeSet Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/drive/MetadataChangeSet;");
				// When the runtime type is exactly Builder a normal virtual call is used; for a
				// subclass a nonvirtual call to Builder's own Java method is used, since a virtual
				// call would go back through n_Build into the managed override and recurse when
				// that override calls base.Build().
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/google/android/gms/drive/MetadataChangeSet;")), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the delegate that maps Java setDescription calls onto
			/// n_SetDescription_Ljava_lang_String_.
			/// </summary>
			static Delegate GetSetDescription_Ljava_lang_String_Handler ()
			{
				if (cb_setDescription_Ljava_lang_String_ == null)
					cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDescription_Ljava_lang_String_);
				return cb_setDescription_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for setDescription: wraps this object and the incoming string,
			/// calls the managed SetDescription, and returns its Builder as a local reference.
			/// </summary>
			static IntPtr n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
			{
				global::Android.Gms.Drive.MetadataChangeSet.Builder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The string reference belongs to the Java caller, so DoNotTransfer copies it into
				// a managed string without releasing the reference.
				string description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDescription (description));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setDescription_Ljava_lang_String_;
			[Register ("setDescription", "(Ljava/lang/String;)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;", "GetSetDescription_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Drive.MetadataChangeSet.Builder SetDescription (string description)
			{
				if (id_setDescription_Ljava_lang_String_ == IntPtr.Zero)
					id_setDescription_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDescription", "(Ljava/lang/String;)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;");
				// The managed string becomes a new local Java string that this method owns and
				// must delete after the call.
				IntPtr native_description = JNIEnv.NewString (description);
				global::Android.Gms.Drive.MetadataChangeSet.Builder __ret;
				// Same dispatch choice as Build: with a subclass such as MyBuilder, GetType() is
				// not ThresholdType, so the nonvirtual call is made and its method ID is looked up
				// on each call in that branch.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setDescription_Ljava_lang_String_, new JValue (native_description)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDescription", "(Ljava/lang/String;)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;"), new JValue (native_description)), JniHandleOwnership.TransferLocalRef);
				// Deleted only after the call returns, since Java needs the string during the
				// call; the returned Builder wrapper is unaffected.
				JNIEnv.DeleteLocalRef (native_description);
				return __ret;
			}

			static Delegate cb_setIndexableText_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the delegate for the Java setIndexableText callback.
			/// </summary>
			static Delegate GetSetIndexableText_Ljava_lang_String_Handler ()
			{
				if (cb_setIndexableText_Ljava_lang_String_ == null)
					cb_setIndexableText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetIndexableText_Ljava_lang_String_);
				return cb_setIndexableText_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for setIndexableText, mirroring
			/// n_SetDescription_Ljava_lang_String_ with the text argument.
			/// </summary>
			static IntPtr n_SetIndexableText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
			{
				global::Android.Gms.Drive.MetadataChangeSet.Builder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetIndexableText (text));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setIndexableText_Ljava_lang_String_;
			[Register ("setIndexableText", "(Ljava/lang/String;)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;", "GetSetIndexableText_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Drive.MetadataChangeSet.Builder SetIndexableText (string text)
			{
				if (id_setIndexableText_Ljava_lang_String_ == IntPtr.Zero)
					id_setIndexableText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIndexableText", "(Ljava/lang/String;)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;");
				// Local Java string created for text; it is released after the call, as in
				// SetDescription.
				IntPtr native_text = JNIEnv.NewString (text);
				global::Android.Gms.Drive.MetadataChangeSet.Builder __ret;
				// Exact Builder uses a virtual call, a subclass uses the nonvirtual path to avoid
				// re-entering its own override.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setIndexableText_Ljava_lang_String_, new JValue (native_text)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIndexableText", "(Ljava/lang/String;)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;"), new JValue (native_text)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_text);
				return __ret;
			}

			static Delegate cb_setLastViewedByMeDate_Ljava_util_Date_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the delegate for the Java setLastViewedByMeDate callback.
			/// </summary>
			static Delegate GetSetLastViewedByMeDate_Ljava_util_Date_Handler ()
			{
				if (cb_setLastViewedByMeDate_Ljava_util_Date_ == null)
					cb_setLastViewedByMeDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLastViewedByMeDate_Ljava_util_Date_);
				return cb_setLastViewedByMeDate_Ljava_util_Date_;
			}

			static IntPtr n_SetLastViewedByMeDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
			{
				global::Android.Gms.Drive.MetadataChangeSet.Builder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Date argument is wrapped without taking ownership, since the reference
				// belongs to the Java caller.
				global::Java.Util.Date date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLastViewedByMeDate (date));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setLastViewedByMeDate_Ljava_util_Date_;
			[Register ("setLastViewedByMeDate", "(Ljava/util/Date;)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;", "GetSetLastViewedByMeDate_Ljava_util_Date_Handler")]
			public virtual unsafe global::Android.Gms.Drive.MetadataChangeSet.Builder SetLastViewedByMeDate (global::Java.Util.Date date)
			{
				// Unlike the string setters, the Date is already a Java object, so its handle goes
				// straight into the JValue and no temporary local reference is created or deleted.
				if (id_setLastViewedByMeDate_Ljava_util_Date_ == IntPtr.Zero)
					id_setLastViewedByMeDate_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setLastViewedByMeDate", "(Ljava/util/Date;)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;");
				global::Android.Gms.Drive.MetadataChangeSet.Builder __ret;
				// Same virtual-or-nonvirtual choice as the other setters.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setLastViewedByMeDate_Ljava_util_Date_, new JValue (date)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLastViewedByMeDate", "(Ljava/util/Date;)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;"), new JValue (date)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static Delegate cb_setMimeType_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the delegate for the Java setMimeType callback.
			/// </summary>
			static Delegate GetSetMimeType_Ljava_lang_String_Handler ()
			{
				if (cb_setMimeType_Ljava_lang_String_ == null)
					cb_setMimeType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMimeType_Ljava_lang_String_);
				return cb_setMimeType_Ljava_lang_String_;
			}

			static IntPtr n_SetMimeType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mimeType)
			{
				global::Android.Gms.Drive.MetadataChangeSet.Builder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the incoming Java string into a managed string; the Java caller keeps
				// ownership of the reference.
				string mimeType = JNIEnv.GetString (native_mimeType, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMimeType (mimeType));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setMimeType_Ljava_lang_String_;
			[Register ("setMimeType", "(Ljava/lang/String;)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;", "GetSetMimeType_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Drive.MetadataChangeSet.Builder SetMimeType (string mimeType)
			{
				if (id_setMimeType_Ljava_lang_String_ == IntPtr.Zero)
					id_setMimeType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMimeType", "(Ljava/lang/String;)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;");
				// Temporary local Java string for mimeType, deleted once the Java call returns.
				IntPtr native_mimeType = JNIEnv.NewString (mimeType);
				global::Android.Gms.Drive.MetadataChangeSet.Builder __ret;
				// Same dispatch choice as the other setters, keyed on whether GetType() equals
				// ThresholdType.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setMimeType_Ljava_lang_String_, new JValue (native_mimeType)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMimeType", "(Ljava/lang/String;)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;"), new JValue (native_mimeType)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_mimeType);
				return __ret;
			}

			static Delegate cb_setPinned_Z;
#pragma warning disable 0169
			/// <summary>
			/// The Func takes a bool third parameter because the Java signature (Z) passes a
			/// primitive boolean, not an object reference.
			/// </summary>
			static Delegate GetSetPinned_ZHandler ()
			{
				if (cb_setPinned_Z == null)
					cb_setPinned_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetPinned_Z);
				return cb_setPinned_Z;
			}

			/// <summary>
			/// Receives the primitive boolean directly from Java, so there is no reference to
			/// convert or release.
			/// </summary>
			static IntPtr n_SetPinned_Z (IntPtr jnienv, IntPtr native__this, bool pinned)
			{
				global::Android.Gms.Drive.MetadataChangeSet.Builder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetPinned (pinned));
			}
#pragma warning restore 0169

			static IntPtr id_setPinned_Z;
			[Register ("setPinned", "(Z)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;", "GetSetPinned_ZHandler")]
			public virtual unsafe global::Android.Gms.Drive.MetadataChangeSet.Builder SetPinned (bool pinned)
			{
				// A bool argument needs no local reference, so there is nothing to delete after
				// the call, unlike the string setters.
				if (id_setPinned_Z == IntPtr.Zero)
					id_setPinned_Z = JNIEnv.GetMethodID (class_ref, "setPinned", "(Z)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;");
				// Exact Builder uses a virtual call; a subclass calls Builder's Java setPinned
				// nonvirtually so its own override is not re-entered.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setPinned_Z, new JValue (pinned)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPinned", "(Z)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;"), new JValue (pinned)), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setStarred_Z;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the delegate for the Java setStarred callback, using the
			/// same bool signature as setPinned.
			/// </summary>
			static Delegate GetSetStarred_ZHandler ()
			{
				if (cb_setStarred_Z == null)
					cb_setStarred_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetStarred_Z);
				return cb_setStarred_Z;
			}

			/// <summary>
			/// Java-to-managed path for setStarred; the primitive flag is passed straight to the
			/// managed SetStarred.
			/// </summary>
			static IntPtr n_SetStarred_Z (IntPtr jnienv, IntPtr native__this, bool starred)
			{
				global::Android.Gms.Drive.MetadataChangeSet.Builder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetStarred (starred));
			}
#pragma warning restore 0169

			static IntPtr id_setStarred_Z;
			[Register ("setStarred", "(Z)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;", "GetSetStarred_ZHandler")]
			public virtual unsafe global::Android.Gms.Drive.MetadataChangeSet.Builder SetStarred (bool starred)
			{
				// Same pattern as SetPinned: cached method ID, bool packed directly into the
				// JValue.
				if (id_setStarred_Z == IntPtr.Zero)
					id_setStarred_Z = JNIEnv.GetMethodID (class_ref, "setStarred", "(Z)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setStarred_Z, new JValue (starred)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStarred", "(Z)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;"), new JValue (starred)), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the delegate for the Java setTitle callback.
			/// </summary>
			static Delegate GetSetTitle_Ljava_lang_String_Handler ()
			{
				if (cb_setTitle_Ljava_lang_String_ == null)
					cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTitle_Ljava_lang_String_);
				return cb_setTitle_Ljava_lang_String_;
			}

			static IntPtr n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
			{
				global::Android.Gms.Drive.MetadataChangeSet.Builder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the caller-owned Java title string into a managed string without
				// releasing it.
				string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTitle (title));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setTitle_Ljava_lang_String_;
			[Register ("setTitle", "(Ljava/lang/String;)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;", "GetSetTitle_Ljava_lang_String_Handler")]
			public virtual unsafe global::Android.Gms.Drive.MetadataChangeSet.Builder SetTitle (string title)
			{
				if (id_setTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTitle", "(Ljava/lang/String;)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;");
				// Temporary local Java string for title, released after the call as in the other
				// string setters.
				IntPtr native_title = JNIEnv.NewString (title);
				global::Android.Gms.Drive.MetadataChangeSet.Builder __ret;
				// Same dispatch choice as the other setters, keyed on whether GetType() equals
				// ThresholdType.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setTitle_Ljava_lang_String_, new JValue (native_title)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitle", "(Ljava/lang/String;)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;"), new JValue (native_title)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_title);
				return __ret;
			}

			static Delegate cb_setViewed_Z;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the delegate for the Java setViewed callback.
			/// </summary>
			static Delegate GetSetViewed_ZHandler ()
			{
				if (cb_setViewed_Z == null)
					cb_setViewed_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetViewed_Z);
				return cb_setViewed_Z;
			}

			/// <summary>
			/// Java-to-managed path for setViewed, passing the primitive flag to the managed
			/// SetViewed and returning its Builder as a local reference.
			/// </summary>
			static IntPtr n_SetViewed_Z (IntPtr jnienv, IntPtr native__this, bool viewed)
			{
				global::Android.Gms.Drive.MetadataChangeSet.Builder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetViewed (viewed));
			}
#pragma warning restore 0169

			static IntPtr id_setViewed_Z;
			[Register ("setViewed", "(Z)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;", "GetSetViewed_ZHandler")]
			public virtual unsafe global::Android.Gms.Drive.MetadataChangeSet.Builder SetViewed (bool viewed)
			{
				// Same pattern as SetPinned: cached method ID and no temporary reference to clean
				// up.
				if (id_setViewed_Z == IntPtr.Zero)
					id_setViewed_Z = JNIEnv.GetMethodID (class_ref, "setViewed", "(Z)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setViewed_Z, new JValue (viewed)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setViewed", "(Z)Lcom/google/android/gms/drive/MetadataChangeSet$Builder;"), new JValue (viewed)), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
