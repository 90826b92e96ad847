/*
 * Maps the static fields of the Java class com.google.android.gms.drive.query.SearchableField onto
 * C# static properties, and can also create Java instances of that class. Each property reads or
 * writes its Java field through JNI. Each property keeps its own cached field ID. The ID is looked
 * up against class_ref, which resolves and caches the Java class handle. Getters wrap the returned
 * local reference in a managed interface wrapper that takes ownership of it. Setters turn the
 * managed value into a temporary local handle, store it in the Java field, then release the
 * handle.
 */
using System;
using MonoAndroid = Android;
using Android.Runtime;

namespace Android.Gms.Drive.Query {
	[global::Android.Runtime.Register ("com/google/android/gms/drive/query/SearchableField", DoNotGenerateAcw=true)]
	public class SearchableField : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for IS_PINNED. Zero means it has not been looked up yet. The getter
		/// and setter share it, so whichever runs first does the lookup and the other reuses it.
		/// </summary>
		static IntPtr IS_PINNED_jfieldId;
		[global::Android.Runtime.Register ("IS_PINNED")]
		public static global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField IsPinned {
			get {
				// The lookup happens lazily on first use. The signature string must match the Java
				// field's declared type exactly, or the lookup fails.
				if (IS_PINNED_jfieldId == IntPtr.Zero)
					IS_PINNED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_PINNED", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IS_PINNED_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, which becomes
				// responsible for freeing it. That is why this getter has no DeleteLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IS_PINNED_jfieldId == IntPtr.Zero)
					IS_PINNED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_PINNED", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				// ToLocalJniHandle creates a new local reference that this setter owns. The Java
				// static field holds its own reference once set, so the temporary one is no longer
				// needed afterwards.
				IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IS_PINNED_jfieldId, __tmp);
				// Deleting the temporary handle keeps local references from piling up in the
				// current JNI frame when the setter is called many times.
				JNIEnv.DeleteLocalRef (__tmp);
			}
		}

		/// <summary>
		/// Follows the same cache-then-access pattern as IsPinned. The Java field here is declared
		/// as SearchableOrderedMetadataField, so both the signature string and the wrapper
		/// interface differ from the IsPinned pair.
		/// </summary>
		static IntPtr KF_jfieldId;
		[global::Android.Runtime.Register ("KF")]
		public static global::Android.Gms.Drive.MetadataTypes.ISearchableOrderedMetadataField Kf {
			get {
				if (KF_jfieldId == IntPtr.Zero)
					KF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KF", "Lcom/google/android/gms/drive/metadata/SearchableOrderedMetadataField;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.ISearchableOrderedMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (KF_jfieldId == IntPtr.Zero)
					KF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KF", "Lcom/google/android/gms/drive/metadata/SearchableOrderedMetadataField;");
				IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, KF_jfieldId, __tmp);
				JNIEnv.DeleteLocalRef (__tmp);
			}
		}

		/// <summary>
		/// Declared as a plain SearchableMetadataField. Its signature therefore matches IsPinned,
		/// not Kf.
		/// </summary>
		static IntPtr KG_jfieldId;
		[global::Android.Runtime.Register ("KG")]
		public static global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField Kg {
			get {
				if (KG_jfieldId == IntPtr.Zero)
					KG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KG", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KG_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (KG_jfieldId == IntPtr.Zero)
					KG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KG", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, KG_jfieldId, __tmp);
				JNIEnv.DeleteLocalRef (__tmp);
			}
		}

		/// <summary>
		/// An ordered field. Its signature and wrapper type must both name
		/// SearchableOrderedMetadataField, or the field lookup or the cast of the wrapper will not
		/// match.
		/// </summary>
		static IntPtr LAST_VIEWED_BY_ME_jfieldId;
		[global::Android.Runtime.Register ("LAST_VIEWED_BY_ME")]
		public static global::Android.Gms.Drive.MetadataTypes.ISearchableOrderedMetadataField LastViewedByMe {
			get {
				if (LAST_VIEWED_BY_ME_jfieldId == IntPtr.Zero)
					LAST_VIEWED_BY_ME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAST_VIEWED_BY_ME", "Lcom/google/android/gms/drive/metadata/SearchableOrderedMetadataField;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LAST_VIEWED_BY_ME_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.ISearchableOrderedMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (LAST_VIEWED_BY_ME_jfieldId == IntPtr.Zero)
					LAST_VIEWED_BY_ME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAST_VIEWED_BY_ME", "Lcom/google/android/gms/drive/metadata/SearchableOrderedMetadataField;");
				IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, LAST_VIEWED_BY_ME_jfieldId, __tmp);
				JNIEnv.DeleteLocalRef (__tmp);
			}
		}

		/// <summary>
		/// Uses the SearchableMetadataField signature. Its ID cache is separate from every other
		/// property's, even where the signatures are identical, because field IDs are per field
		/// name.
		/// </summary>
		static IntPtr MIME_TYPE_jfieldId;
		[global::Android.Runtime.Register ("MIME_TYPE")]
		public static global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField MimeType {
			get {
				if (MIME_TYPE_jfieldId == IntPtr.Zero)
					MIME_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MIME_TYPE", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MIME_TYPE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MIME_TYPE_jfieldId == IntPtr.Zero)
					MIME_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MIME_TYPE", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MIME_TYPE_jfieldId, __tmp);
				JNIEnv.DeleteLocalRef (__tmp);
			}
		}

		/// <summary>
		/// Another ordered field. Its getter and setter must keep the same signature string, since
		/// whichever runs first stores the ID both use.
		/// </summary>
		static IntPtr MODIFIED_DATE_jfieldId;
		[global::Android.Runtime.Register ("MODIFIED_DATE")]
		public static global::Android.Gms.Drive.MetadataTypes.ISearchableOrderedMetadataField ModifiedDate {
			get {
				if (MODIFIED_DATE_jfieldId == IntPtr.Zero)
					MODIFIED_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MODIFIED_DATE", "Lcom/google/android/gms/drive/metadata/SearchableOrderedMetadataField;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MODIFIED_DATE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.ISearchableOrderedMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MODIFIED_DATE_jfieldId == IntPtr.Zero)
					MODIFIED_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MODIFIED_DATE", "Lcom/google/android/gms/drive/metadata/SearchableOrderedMetadataField;");
				IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MODIFIED_DATE_jfieldId, __tmp);
				JNIEnv.DeleteLocalRef (__tmp);
			}
		}

		/// <summary>
		/// The only property here typed as SearchableCollectionMetadataField. The signature and the
		/// GetObject type argument both use that collection type.
		/// </summary>
		static IntPtr PARENTS_jfieldId;
		[global::Android.Runtime.Register ("PARENTS")]
		public static global::Android.Gms.Drive.MetadataTypes.ISearchableCollectionMetadataField Parents {
			get {
				if (PARENTS_jfieldId == IntPtr.Zero)
					PARENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PARENTS", "Lcom/google/android/gms/drive/metadata/SearchableCollectionMetadataField;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PARENTS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.ISearchableCollectionMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PARENTS_jfieldId == IntPtr.Zero)
					PARENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PARENTS", "Lcom/google/android/gms/drive/metadata/SearchableCollectionMetadataField;");
				IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PARENTS_jfieldId, __tmp);
				JNIEnv.DeleteLocalRef (__tmp);
			}
		}

		/// <summary>
		/// Same pattern as IsPinned. The lookup is keyed by the Java field name STARRED.
		/// </summary>
		static IntPtr STARRED_jfieldId;
		[global::Android.Runtime.Register ("STARRED")]
		public static global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField Starred {
			get {
				if (STARRED_jfieldId == IntPtr.Zero)
					STARRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STARRED", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STARRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (STARRED_jfieldId == IntPtr.Zero)
					STARRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STARRED", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, STARRED_jfieldId, __tmp);
				JNIEnv.DeleteLocalRef (__tmp);
			}
		}

		/// <summary>
		/// Same pattern, keyed by the Java field name TITLE.
		/// </summary>
		static IntPtr TITLE_jfieldId;
		[global::Android.Runtime.Register ("TITLE")]
		public static global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField Title {
			get {
				if (TITLE_jfieldId == IntPtr.Zero)
					TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TITLE", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TITLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TITLE_jfieldId == IntPtr.Zero)
					TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TITLE", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TITLE_jfieldId, __tmp);
				JNIEnv.DeleteLocalRef (__tmp);
			}
		}

		/// <summary>
		/// Same pattern, keyed by the Java field name TRASHED. It is the last field accessor before
		/// the class-handle plumbing.
		/// </summary>
		static IntPtr TRASHED_jfieldId;
		[global::Android.Runtime.Register ("TRASHED")]
		public static global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField Trashed {
			get {
				if (TRASHED_jfieldId == IntPtr.Zero)
					TRASHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRASHED", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRASHED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TRASHED_jfieldId == IntPtr.Zero)
					TRASHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRASHED", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TRASHED_jfieldId, __tmp);
				JNIEnv.DeleteLocalRef (__tmp);
			}
		}

		/// <summary>
		/// Holds the Java class reference that FindClass fills through ref. The new modifier hides
		/// the base class member of the same name, so this class keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing java_class_handle by ref means the class is looked up once, and the
				// cached handle is returned on later calls. Every field ID lookup and the
				// constructor depend on this handle.
				return JNIEnv.FindClass ("com/google/android/gms/drive/query/SearchableField", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's Java handle, so the base can tell calls on
		/// this exact type apart from calls on a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. The base class compares it against the
		/// runtime type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SearchableField); }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer says whether the wrapper takes ownership of
		/// that reference or leaves it with the caller.
		/// </summary>
		protected SearchableField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor. It is used only when the exact
		/// SearchableField type is being created.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public SearchableField () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is called with IntPtr.Zero. A handle present here means a Java
			// peer is already attached, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own
				// registered Java type, not from SearchableField. This lets the Java side reach
				// the subclass's overrides.
				if (GetType () != typeof (SearchableField)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the ()V constructor on the object
					// StartCreateInstance allocated. SetHandle must come first, because this call
					// reads Handle.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor's method ID is resolved once and reused by later constructions
				// of the exact type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The allocate step and the construct step stay separate so that Handle is
				// attached before the Java constructor body runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
