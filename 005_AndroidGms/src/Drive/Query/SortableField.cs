/*
 * Exposes seven static sort keys of a Java class as managed properties, each typed as
 * ISortableMetadataField and accepted by SortOrder.Builder's AddSortAscending and
 * AddSortDescending. Every property reads or writes a Java static field by name through JNI and
 * caches that field's ID in its own static IntPtr the first time either accessor runs. All
 * accessors share the one class reference resolved by class_ref. The class can also be created
 * with its no-argument Java constructor or wrapped around an existing Java object.
 */
using System;

using Android.Runtime;

namespace Android.Gms.Drive.Query
{
	[Register ("com/google/android/gms/drive/query/SortableField", DoNotGenerateAcw=true)]
	public class SortableField : Java.Lang.Object
	{
		/// <summary>
		/// Field ID of CREATED_DATE; zero until the first get or set, and each of the other six
		/// properties keeps its own ID the same way.
		/// </summary>
		static IntPtr CREATED_DATE_jfieldId;

		[Register ("CREATED_DATE")]
		public unsafe static Android.Gms.Drive.MetadataTypes.ISortableMetadataField CreatedDate {
			// The Java field is read on every get rather than caching the object, so a value
			// stored through the setter is seen on the next read; TransferLocalRef gives the
			// wrapper ownership of the local reference.
			get {
				if (CREATED_DATE_jfieldId == IntPtr.Zero)
					CREATED_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATED_DATE", "Lcom/google/android/gms/drive/metadata/SortableMetadataField;");
				var __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, CREATED_DATE_jfieldId);
				return Java.Lang.Object.GetObject<Android.Gms.Drive.MetadataTypes.ISortableMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CREATED_DATE_jfieldId == IntPtr.Zero)
					CREATED_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATED_DATE", "Lcom/google/android/gms/drive/metadata/SortableMetadataField;");
				// The temporary local reference for value is released right after the store, since
				// the Java static field keeps its own reference.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, CREATED_DATE_jfieldId, __value);
			JNIEnv.DeleteLocalRef (__value);
			}
		}

		static IntPtr LAST_VIEWED_BY_ME_jfieldId;

		[Register ("LAST_VIEWED_BY_ME")]
		public unsafe static Android.Gms.Drive.MetadataTypes.ISortableMetadataField LastViewedByMe {
			// Same lazy lookup as CreatedDate, keyed on LAST_VIEWED_BY_ME; a wrong name or type
			// signature in these strings fails only when the property is first used, not when the
			// class loads.
			get {
				if (LAST_VIEWED_BY_ME_jfieldId == IntPtr.Zero)
					LAST_VIEWED_BY_ME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAST_VIEWED_BY_ME", "Lcom/google/android/gms/drive/metadata/SortableMetadataField;");
				var __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, LAST_VIEWED_BY_ME_jfieldId);
				return Java.Lang.Object.GetObject<Android.Gms.Drive.MetadataTypes.ISortableMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (LAST_VIEWED_BY_ME_jfieldId == IntPtr.Zero)
					LAST_VIEWED_BY_ME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAST_VIEWED_BY_ME", "Lcom/google/android/gms/drive/metadata/SortableMetadataField;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, LAST_VIEWED_BY_ME_jfieldId, __value);
			JNIEnv.DeleteLocalRef (__value);
			}
		}

		static IntPtr MODIFIED_BY_ME_DATE_jfieldId;

		[Register ("MODIFIED_BY_ME_DATE")]
		public unsafe static Android.Gms.Drive.MetadataTypes.ISortableMetadataField ModifiedByMeDate {
			// The field name string is the only link between this property and the Java value, so
			// it must match the Java field exactly, including case.
			get {
				if (MODIFIED_BY_ME_DATE_jfieldId == IntPtr.Zero)
					MODIFIED_BY_ME_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MODIFIED_BY_ME_DATE", "Lcom/google/android/gms/drive/metadata/SortableMetadataField;");
				var __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, MODIFIED_BY_ME_DATE_jfieldId);
				return Java.Lang.Object.GetObject<Android.Gms.Drive.MetadataTypes.ISortableMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MODIFIED_BY_ME_DATE_jfieldId == IntPtr.Zero)
					MODIFIED_BY_ME_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MODIFIED_BY_ME_DATE", "Lcom/google/android/gms/drive/metadata/SortableMetadataField;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, MODIFIED_BY_ME_DATE_jfieldId, __value);
			JNIEnv.DeleteLocalRef (__value);
			}
		}

		static IntPtr MODIFIED_DATE_jfieldId;

		[Register ("MODIFIED_DATE")]
		public unsafe static Android.Gms.Drive.MetadataTypes.ISortableMetadataField ModifiedDate {
			get {
				if (MODIFIED_DATE_jfieldId == IntPtr.Zero)
					MODIFIED_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MODIFIED_DATE", "Lcom/google/android/gms/drive/metadata/SortableMetadataField;");
				var __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, MODIFIED_DATE_jfieldId);
				return Java.Lang.Object.GetObject<Android.Gms.Drive.MetadataTypes.ISortableMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MODIFIED_DATE_jfieldId == IntPtr.Zero)
					MODIFIED_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MODIFIED_DATE", "Lcom/google/android/gms/drive/metadata/SortableMetadataField;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, MODIFIED_DATE_jfieldId, __value);
			JNIEnv.DeleteLocalRef (__value);
			}
		}

		static IntPtr QUOTA_USED_jfieldId;

		[Register ("QUOTA_USED")]
		public unsafe static Android.Gms.Drive.MetadataTypes.ISortableMetadataField QuotaUsed {
			// QuotaUsed follows the same read-per-access pattern, so repeated reads each cross
			// into Java once the ID is cached.
			get {
				if (QUOTA_USED_jfieldId == IntPtr.Zero)
					QUOTA_USED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUOTA_USED", "Lcom/google/android/gms/drive/metadata/SortableMetadataField;");
				var __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, QUOTA_USED_jfieldId);
				return Java.Lang.Object.GetObject<Android.Gms.Drive.MetadataTypes.ISortableMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (QUOTA_USED_jfieldId == IntPtr.Zero)
					QUOTA_USED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUOTA_USED", "Lcom/google/android/gms/drive/metadata/SortableMetadataField;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, QUOTA_USED_jfieldId, __value);
			JNIEnv.DeleteLocalRef (__value);
			}
		}

		static IntPtr SHARED_WITH_ME_DATE_jfieldId;

		[Register ("SHARED_WITH_ME_DATE")]
		public unsafe static Android.Gms.Drive.MetadataTypes.ISortableMetadataField SharedWithMeDate {
			get {
				if (SHARED_WITH_ME_DATE_jfieldId == IntPtr.Zero)
					SHARED_WITH_ME_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHARED_WITH_ME_DATE", "Lcom/google/android/gms/drive/metadata/SortableMetadataField;");
				var __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, SHARED_WITH_ME_DATE_jfieldId);
				return Java.Lang.Object.GetObject<Android.Gms.Drive.MetadataTypes.ISortableMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SHARED_WITH_ME_DATE_jfieldId == IntPtr.Zero)
					SHARED_WITH_ME_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHARED_WITH_ME_DATE", "Lcom/google/android/gms/drive/metadata/SortableMetadataField;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, SHARED_WITH_ME_DATE_jfieldId, __value);
			JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Title is the last of the seven keys; as with the others, both getter and setter repeat
		/// the zero-ID check, so whichever runs first does the lookup.
		/// </summary>
		static IntPtr TITLE_jfieldId;

		[Register ("TITLE")]
		public unsafe static Android.Gms.Drive.MetadataTypes.ISortableMetadataField Title {
			get {
				if (TITLE_jfieldId == IntPtr.Zero)
					TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TITLE", "Lcom/google/android/gms/drive/metadata/SortableMetadataField;");
				var __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TITLE_jfieldId);
				return Java.Lang.Object.GetObject<Android.Gms.Drive.MetadataTypes.ISortableMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TITLE_jfieldId == IntPtr.Zero)
					TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TITLE", "Lcom/google/android/gms/drive/metadata/SortableMetadataField;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TITLE_jfieldId, __value);
			JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Class reference shared by every property and the constructor; FindClass fills it on
		/// first use through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/drive/query/SortableField", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (SortableField); }
		}

		/// <summary>
		/// Wraps an existing Java object, with transfer saying whether this wrapper owns
		/// javaReference.
		/// </summary>
		protected SortableField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.drive.query']/class[@name='SortableField']/constructor[@name='SortableField' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SortableField () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound, so the constructor stops
			// without creating another.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance comes from the class registered for
			// GetType(), not from SortableField itself.
			if (GetType () != typeof (SortableField)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocation and the constructor call are separate so the handle is bound to this
			// wrapper before the Java no-argument constructor runs.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
