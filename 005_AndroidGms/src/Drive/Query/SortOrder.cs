/*
 * Exposes a Java sort-order object and its nested builder to managed code through JNI. Callers
 * create a Builder, add sortable fields in ascending or descending direction, and call Build to
 * get a SortOrder. Each managed call forwards to the Java method of the same name and wraps the
 * Java reference it returns. Both classes cache their Java class reference and method IDs in
 * static fields on first use, so later calls skip the lookup. Each virtual method also has a
 * static pair, a Get...Handler and an n_ method, through which Java reaches a managed override
 * when a subclass replaces that method.
 */
using System;

using Android.Runtime;

namespace Android.Gms.Drive.Query
{
	[Register ("com/google/android/gms/drive/query/SortOrder", DoNotGenerateAcw=true)]
	public class SortOrder : Java.Lang.Object
	{
		/// <summary>
		/// Field ID of the Java static CREATOR field; zero means not looked up yet, and whichever
		/// accessor of Creator runs first fills it.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		/// <summary>
		/// Class reference that JNIEnv.FindClass stores through class_ref; zero until the first
		/// lookup, then reused by every SortOrder member (Builder keeps its own).
		/// </summary>
		internal static IntPtr java_class_handle;

		[Register ("CREATOR")]
		public unsafe static Android.OS.IParcelableCreator Creator {
			// GetStaticObjectField returns a local reference, and TransferLocalRef hands it to the
			// returned wrapper, so no DeleteLocalRef is needed here.
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				var __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// ToLocalJniHandle makes a temporary local reference for the value; once the Java
				// field holds it, the local reference is deleted so it does not pile up in the
				// current JNI frame.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, __value);
			JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Resolves the Java class by name once and keeps the result in java_class_handle for all
		/// later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/drive/query/SortOrder", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType decide dispatch below: when the runtime type is exactly
		/// SortOrder, methods call Java virtually; for a managed subclass they call the Java
		/// SortOrder implementation nonvirtually, so an override that calls base does not loop back
		/// into itself through Java dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (SortOrder); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected SortOrder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of describeContents, built once by
		/// GetDescribeContentsHandler, which the Register attribute on DescribeContents names.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Runs when Java calls describeContents on an object with a managed override: it finds the
		/// managed wrapper without taking over the caller's reference and returns the virtual
		/// DescribeContents result.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			SortOrder __this = Java.Lang.Object.GetObject<Android.Gms.Drive.Query.SortOrder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		static IntPtr id_describeContents;
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public unsafe virtual int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			// Only the virtual branch uses the cached ID; the nonvirtual branch looks up the
			// method ID on ThresholdClass on every call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_describeContents);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Both the SortOrder and the Parcel are wrapped with DoNotTransfer because Java still owns
		/// those references during the call; flags are passed on unchanged.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int flags)
		{
			SortOrder __this = Java.Lang.Object.GetObject<Android.Gms.Drive.Query.SortOrder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.OS.Parcel __out = Java.Lang.Object.GetObject<Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer);
			__this.WriteToParcel (__out, flags);
		}
#pragma warning restore 0169

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public unsafe virtual void WriteToParcel (Android.OS.Parcel @out, int flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// The parcel and flags are packed as JValue arguments, and the same pair goes to
			// whichever Java call the type check picks.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, new JValue (@out), new JValue (flags));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), new JValue (@out), new JValue (flags));
		}

		/// <summary>
		/// Each Add method returns a builder, so calls chain: new
		/// Builder().AddSortAscending(SortableField.Title).AddSortDescending(SortableField.ModifiedDate).Build()
		/// forwards Title and then ModifiedDate to Java in that order and wraps the Java SortOrder
		/// that build returns.
		/// </summary>
		[Register ("com/google/android/gms/drive/query/SortOrder$Builder", DoNotGenerateAcw=true)]
		public class Builder : Java.Lang.Object
		{
			/// <summary>
			/// Builder's own cached class reference, separate from SortOrder's because it names the
			/// nested Java class.
			/// </summary>
			internal static IntPtr java_class_handle;

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/drive/query/SortOrder$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (Builder); }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.drive.query']/class[@name='SortOrder.Builder']/constructor[@name='SortOrder.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means a Java peer is already bound to this wrapper, so no
				// second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass is created through the Java class registered for GetType(),
				// so Java-side calls on it can reach managed overrides.
				if (GetType () != typeof (Builder)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation is split: StartCreateInstance allocates the Java object and SetHandle
				// binds it to this wrapper before FinishCreateInstance runs the Java constructor.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			static Delegate cb_addSortAscending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_;
#pragma warning disable 0169
			static Delegate GetAddSortAscending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_Handler ()
			{
				if (cb_addSortAscending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_ == null)
					cb_addSortAscending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSortAscending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_);
				return cb_addSortAscending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_;
			}

			/// <summary>
			/// Runs when a managed subclass overrides AddSortAscending; the managed result is
			/// turned into a new local reference that Java receives as the return value.
			/// </summary>
			static IntPtr n_AddSortAscending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sortField)
			{
				SortOrder.Builder __this = Java.Lang.Object.GetObject<Android.Gms.Drive.Query.SortOrder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Gms.Drive.MetadataTypes.ISortableMetadataField sortField = Java.Lang.Object.GetObject<Android.Gms.Drive.MetadataTypes.ISortableMetadataField> (native_sortField, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddSortAscending (sortField));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_addSortAscending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.drive.query']/class[@name='SortOrder.Builder']/method[@name='addSortAscending' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.drive.metadata.SortableMetadataField']]"
			[Register ("addSortAscending", "(Lcom/google/android/gms/drive/metadata/SortableMetadataField;)Lcom/google/android/gms/drive/query/SortOrder$Builder;", "GetAddSortAscending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_Handler")]
			public unsafe virtual Android.Gms.Drive.Query.SortOrder.Builder AddSortAscending (Android.Gms.Drive.MetadataTypes.ISortableMetadataField sortField)
			{
				if (id_addSortAscending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_ == IntPtr.Zero)
					id_addSortAscending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_ = JNIEnv.GetMethodID (class_ref, "addSortAscending", "(Lcom/google/android/gms/drive/metadata/SortableMetadataField;)Lcom/google/android/gms/drive/query/SortOrder$Builder;");
				Android.Gms.Drive.Query.SortOrder.Builder __ret;
				// Java returns a local reference to a builder, and TransferLocalRef makes the
				// returned wrapper its owner.
				if (GetType () == ThresholdType)
					__ret = Java.Lang.Object.GetObject<Android.Gms.Drive.Query.SortOrder.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addSortAscending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_, new JValue (sortField)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = Java.Lang.Object.GetObject<Android.Gms.Drive.Query.SortOrder.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSortAscending", "(Lcom/google/android/gms/drive/metadata/SortableMetadataField;)Lcom/google/android/gms/drive/query/SortOrder$Builder;"), new JValue (sortField)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static Delegate cb_addSortDescending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_;
#pragma warning disable 0169
			static Delegate GetAddSortDescending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_Handler ()
			{
				if (cb_addSortDescending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_ == null)
					cb_addSortDescending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSortDescending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_);
				return cb_addSortDescending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_;
			}

			/// <summary>
			/// Same path as the ascending callback, differing only in the managed method it calls.
			/// </summary>
			static IntPtr n_AddSortDescending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sortField)
			{
				SortOrder.Builder __this = Java.Lang.Object.GetObject<Android.Gms.Drive.Query.SortOrder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Gms.Drive.MetadataTypes.ISortableMetadataField sortField = Java.Lang.Object.GetObject<Android.Gms.Drive.MetadataTypes.ISortableMetadataField> (native_sortField, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddSortDescending (sortField));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_addSortDescending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.drive.query']/class[@name='SortOrder.Builder']/method[@name='addSortDescending' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.drive.metadata.SortableMetadataField']]"
			[Register ("addSortDescending", "(Lcom/google/android/gms/drive/metadata/SortableMetadataField;)Lcom/google/android/gms/drive/query/SortOrder$Builder;", "GetAddSortDescending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_Handler")]
			public unsafe virtual Android.Gms.Drive.Query.SortOrder.Builder AddSortDescending (Android.Gms.Drive.MetadataTypes.ISortableMetadataField sortField)
			{
				if (id_addSortDescending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_ == IntPtr.Zero)
					id_addSortDescending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_ = JNIEnv.GetMethodID (class_ref, "addSortDescending", "(Lcom/google/android/gms/drive/metadata/SortableMetadataField;)Lcom/google/android/gms/drive/query/SortOrder$Builder;");
				Android.Gms.Drive.Query.SortOrder.Builder __ret;
				// Mirrors AddSortAscending: a cached ID for the exact type, a per-call lookup on
				// ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					__ret = Java.Lang.Object.GetObject<Android.Gms.Drive.Query.SortOrder.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addSortDescending_Lcom_google_android_gms_drive_metadata_SortableMetadataField_, new JValue (sortField)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = Java.Lang.Object.GetObject<Android.Gms.Drive.Query.SortOrder.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSortDescending", "(Lcom/google/android/gms/drive/metadata/SortableMetadataField;)Lcom/google/android/gms/drive/query/SortOrder$Builder;"), new JValue (sortField)), JniHandleOwnership.TransferLocalRef);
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
			/// Hands the managed Build result back to Java as a new local reference, leaving the
			/// Java-owned builder reference untouched.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				SortOrder.Builder __this = Java.Lang.Object.GetObject<Android.Gms.Drive.Query.SortOrder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.drive.query']/class[@name='SortOrder.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/google/android/gms/drive/query/SortOrder;", "GetBuildHandler")]
			public unsafe virtual Android.Gms.Drive.Query.SortOrder Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/drive/query/SortOrder;");
				// The returned SortOrder wrapper owns the local reference that build produced.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Android.Gms.Drive.Query.SortOrder> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Android.Gms.Drive.Query.SortOrder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/google/android/gms/drive/query/SortOrder;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
