using System;
using Android.Runtime;
using Android.Gms.Drive.Query;

namespace Android.Gms.Drive.Query
{
	/// <summary>
	/// <para>Factory for creating <see cref="T:Android.Gms.Drive.Query.IFilter" />s.</para>
	/// </summary>
	/// <remarks>
	/// <para>Factory for creating <see cref="T:Android.Gms.Drive.Query.IFilter" />s. To create a query, pass <see cref="T:Android.Gms.Drive.Query.IFilter" />s to <c>Android.Gms.Drive.Query.Query.Builder.AddFilter(Android.Gms.Drive.Query.IFilter)</c>. To make more complex queries, use filter combinators to nest filters. For example, the following snippet constructs a <see cref="T:Android.Gms.Drive.Query.Query" /> for PNG image files that have either "GDD" or "Google Drive Dashboard" in their title:</para>
	/// <example><code>
	///  Query query = new Query.Builder()
	///    .AddFilter(Filters.Eq(SearchableField.IS_FOLDER, false))
	///    .AddFilter(Filters.Eq(SearchableField.MIME_TYPE, "image/png"))
	///    .AddFilter(Filters.Or(Filters.Contains(SearchableField.TITLE, "GDD"),
	///      Filters.Contains(SearchableField.TITLE, "Google Drive Dashboard")))
	///    .Build();
	/// </code></example>
	/// </remarks>
	[global::Android.Runtime.Register ("com/google/android/gms/drive/query/Filters", DoNotGenerateAcw=true)]
	public class Filters : global::Java.Lang.Object {

		/// <summary>
		/// <para>Create a filter that performs an `and` operation on the provided filters.</para>
		/// </summary>
		/// <param name="filter">the required first filter</param>
		/// <param name="additionalFilters">additional optional filters</param>
		/// <returns>a filter that performs `and(filter, additionalFilters...)`</returns>
		/// <java-name>
		/// and
		/// </java-name>
		[Register ("and", "(Lcom/google/android/gms/drive/query/Filter;[Lcom/google/android/gms/drive/query/Filter;)Lcom/google/android/gms/drive/query/Filter;", "")]
		public static global::Android.Gms.Drive.Query.IFilter And (global::Android.Gms.Drive.Query.IFilter filter, params global::Android.Gms.Drive.Query.IFilter[] additionalFilters)
		{
			if (id_and_Lcom_google_android_gms_drive_query_Filter_arrayLcom_google_android_gms_drive_query_Filter_ == IntPtr.Zero)
				id_and_Lcom_google_android_gms_drive_query_Filter_arrayLcom_google_android_gms_drive_query_Filter_ = JNIEnv.GetStaticMethodID (class_ref, "and", "(Lcom/google/android/gms/drive/query/Filter;[Lcom/google/android/gms/drive/query/Filter;)Lcom/google/android/gms/drive/query/Filter;");
			// The managed params array becomes a new Java array local reference. Only
			// additionalFilters is converted; filter goes through JValue as is.
			IntPtr native_additionalFilters = JNIEnv.NewArray (additionalFilters);
			// TransferLocalRef hands the returned local reference to the wrapper, so it must not
			// be deleted here.
			global::Android.Gms.Drive.Query.IFilter __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.Query.IFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_and_Lcom_google_android_gms_drive_query_Filter_arrayLcom_google_android_gms_drive_query_Filter_, new JValue (filter), new JValue (native_additionalFilters)), JniHandleOwnership.TransferLocalRef);
			// Copying back and deleting happen only for a non-null array; the Java side may change
			// elements, and CopyArray brings them back into the caller's array.
			if (additionalFilters != null) {
				JNIEnv.CopyArray (native_additionalFilters, additionalFilters);
				JNIEnv.DeleteLocalRef (native_additionalFilters);
			}
			return __ret;
		}

		/// <summary>
		/// <para>Create a filter that performs an `and` operation on the provided filters.</para>
		/// </summary>
		/// <param name="filters">a required iterable of filters</param>
		/// <returns>a filter that performs `and(filters)`</returns>
		/// <java-name>
		/// and
		/// </java-name>
		[Register ("and", "(Ljava/lang/Iterable;)Lcom/google/android/gms/drive/query/Filter;", "")]
		public static global::Android.Gms.Drive.Query.IFilter And (global::Java.Lang.IIterable filters)
		{
			// The Iterable overload passes the whole collection through one JValue; no array is
			// built, so nothing needs copying back or deleting.
			if (id_and_Ljava_lang_Iterable_ == IntPtr.Zero)
				id_and_Ljava_lang_Iterable_ = JNIEnv.GetStaticMethodID (class_ref, "and", "(Ljava/lang/Iterable;)Lcom/google/android/gms/drive/query/Filter;");
			global::Android.Gms.Drive.Query.IFilter __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.Query.IFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_and_Ljava_lang_Iterable_, new JValue (filters)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// <para>Create a filter that matches Drive files for which the specified <c><field /></c> contains the (possibly empty) string <c><value /></c>.</para>
		/// </summary>
		/// <param name="field">the field to compare</param>
		/// <param name="value">the value to compare against</param>
		/// <returns>a filter that performs `field contains value`</returns>
		/// <java-name>
		/// contains
		/// </java-name>
		[Register ("contains", "(Lcom/google/android/gms/drive/metadata/SearchableMetadataField;Ljava/lang/String;)Lcom/google/android/gms/drive/query/Filter;", "")]
		public static global::Android.Gms.Drive.Query.IFilter Contains (global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField field, string value)
		{
			// Uses the Java signature with a String value; field must be a searchable metadata
			// field.
			if (id_contains_Lcom_google_android_gms_drive_metadata_SearchableMetadataField_Ljava_lang_String_ == IntPtr.Zero)
				id_contains_Lcom_google_android_gms_drive_metadata_SearchableMetadataField_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "contains", "(Lcom/google/android/gms/drive/metadata/SearchableMetadataField;Ljava/lang/String;)Lcom/google/android/gms/drive/query/Filter;");
			// Converts value to a new Java string local reference. An empty string is a valid
			// value, per the summary above.
			IntPtr native_value = JNIEnv.NewString (value);
			global::Android.Gms.Drive.Query.IFilter __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.Query.IFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_contains_Lcom_google_android_gms_drive_metadata_SearchableMetadataField_Ljava_lang_String_, new JValue (field), new JValue (native_value)), JniHandleOwnership.TransferLocalRef);
			// Releases the temporary string once the call returns, so repeated filter building
			// does not fill the local reference table.
			JNIEnv.DeleteLocalRef (native_value);
			return __ret;
		}

		/// <summary>
		/// <para>Create a filter that matches Drive files for which the specified <c><field /></c> matches the provided <c><value /></c> value.</para>
		/// </summary>
		/// <param name="field">the field to compare</param>
		/// <param name="value">the value to compare against</param>
		/// <returns>a filter that performs `field = value`</returns>
		/// <java-name>
		/// eq
		/// </java-name>
		[Register ("eq", "(Lcom/google/android/gms/drive/metadata/SearchableMetadataField;Ljava/lang/Object;)Lcom/google/android/gms/drive/query/Filter;", "")]
		public static global::Android.Gms.Drive.Query.IFilter Eq (global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField field, global::Java.Lang.Object value)
		{
			// Eq takes any Java object, so the field's expected value type is not checked on the
			// managed side.
			if (id_eq_Lcom_google_android_gms_drive_metadata_SearchableMetadataField_Ljava_lang_Object_ == IntPtr.Zero)
				id_eq_Lcom_google_android_gms_drive_metadata_SearchableMetadataField_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "eq", "(Lcom/google/android/gms/drive/metadata/SearchableMetadataField;Ljava/lang/Object;)Lcom/google/android/gms/drive/query/Filter;");
			// ToLocalJniHandle gives a fresh local reference that this method owns and frees
			// below, separate from the managed value's own handle.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			global::Android.Gms.Drive.Query.IFilter __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.Query.IFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_eq_Lcom_google_android_gms_drive_metadata_SearchableMetadataField_Ljava_lang_Object_, new JValue (field), new JValue (native_value)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_value);
			return __ret;
		}

		/// <summary>
		/// <para>Create a filter that matches Drive files for which the specified <c><field /></c> matches a value greater than the provided <c><value /></c>.</para>
		/// </summary>
		/// <param name="field">the field to compare</param>
		/// <param name="value">the value to compare against</param>
		/// <returns>a filter that performs `field > value`</returns>
		/// <java-name>
		/// greaterThan
		/// </java-name>
		[Register ("greaterThan", "(Lcom/google/android/gms/drive/metadata/SearchableOrderedMetadataField;Ljava/lang/Comparable;)Lcom/google/android/gms/drive/query/Filter;", "")]
		public static global::Android.Gms.Drive.Query.IFilter GreaterThan (global::Android.Gms.Drive.MetadataTypes.ISearchableOrderedMetadataField field, global::Java.Lang.Object value)
		{
			// The Java method takes a Comparable although the managed parameter is Object. A value
			// whose Java class does not implement Comparable does not match the signature.
			if (id_greaterThan_Lcom_google_android_gms_drive_metadata_SearchableOrderedMetadataField_Ljava_lang_Comparable_ == IntPtr.Zero)
				id_greaterThan_Lcom_google_android_gms_drive_metadata_SearchableOrderedMetadataField_Ljava_lang_Comparable_ = JNIEnv.GetStaticMethodID (class_ref, "greaterThan", "(Lcom/google/android/gms/drive/metadata/SearchableOrderedMetadataField;Ljava/lang/Comparable;)Lcom/google/android/gms/drive/query/Filter;");
			// Same ownership rule as Eq: a local handle made for this call only.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			global::Android.Gms.Drive.Query.IFilter __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.Query.IFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_greaterThan_Lcom_google_android_gms_drive_metadata_SearchableOrderedMetadataField_Ljava_lang_Comparable_, new JValue (field), new JValue (native_value)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_value);
			return __ret;
		}

		/// <summary>
		/// <para>Create a filter that matches Drive files for which the specified <c><field /></c> matches a value greater than or equal to the provided <c><value /></c>.</para>
		/// </summary>
		/// <param name="field">the field to compare</param>
		/// <param name="value">the value to compare against</param>
		/// <returns>a filter that performs `field >= value`</returns>
		/// <java-name>
		/// greaterThanEquals
		/// </java-name>
		[Register ("greaterThanEquals", "(Lcom/google/android/gms/drive/metadata/SearchableOrderedMetadataField;Ljava/lang/Comparable;)Lcom/google/android/gms/drive/query/Filter;", "")]
		public static global::Android.Gms.Drive.Query.IFilter GreaterThanEquals (global::Android.Gms.Drive.MetadataTypes.ISearchableOrderedMetadataField field, global::Java.Lang.Object value)
		{
			// Same as GreaterThan, but the match also includes equal values (`>=`). The field must
			// be an ordered searchable field.
			if (id_greaterThanEquals_Lcom_google_android_gms_drive_metadata_SearchableOrderedMetadataField_Ljava_lang_Comparable_ == IntPtr.Zero)
				id_greaterThanEquals_Lcom_google_android_gms_drive_metadata_SearchableOrderedMetadataField_Ljava_lang_Comparable_ = JNIEnv.GetStaticMethodID (class_ref, "greaterThanEquals", "(Lcom/google/android/gms/drive/metadata/SearchableOrderedMetadataField;Ljava/lang/Comparable;)Lcom/google/android/gms/drive/query/Filter;");
			// Local handle for the call, deleted right after it.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			global::Android.Gms.Drive.Query.IFilter __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.Query.IFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_greaterThanEquals_Lcom_google_android_gms_drive_metadata_SearchableOrderedMetadataField_Ljava_lang_Comparable_, new JValue (field), new JValue (native_value)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_value);
			return __ret;
		}

		/// <summary>
		/// <para>Create a filter that matches Drive files for which the specified <c><field /></c> contains the specified <c><value /></c> value.</para>
		/// </summary>
		/// <param name="field">the field to compare</param>
		/// <param name="value">the value to compare against</param>
		/// <returns>a filter that performs `field in value`</returns>
		/// <java-name>
		/// in
		/// </java-name>
		[Register ("in", "(Lcom/google/android/gms/drive/metadata/SearchableCollectionMetadataField;Ljava/lang/Object;)Lcom/google/android/gms/drive/query/Filter;", "")]
		public static global::Android.Gms.Drive.Query.IFilter In (global::Android.Gms.Drive.MetadataTypes.ISearchableCollectionMetadataField field, global::Java.Lang.Object value)
		{
			// In needs a collection field; value is the single element looked for within it, not a
			// set of candidates.
			if (id_in_Lcom_google_android_gms_drive_metadata_SearchableCollectionMetadataField_Ljava_lang_Object_ == IntPtr.Zero)
				id_in_Lcom_google_android_gms_drive_metadata_SearchableCollectionMetadataField_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "in", "(Lcom/google/android/gms/drive/metadata/SearchableCollectionMetadataField;Ljava/lang/Object;)Lcom/google/android/gms/drive/query/Filter;");
			// Local handle made for the call and released after it returns.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			global::Android.Gms.Drive.Query.IFilter __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.Query.IFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_in_Lcom_google_android_gms_drive_metadata_SearchableCollectionMetadataField_Ljava_lang_Object_, new JValue (field), new JValue (native_value)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_value);
			return __ret;
		}

		/// <summary>
		/// <para>Create a filter that matches Drive files for which the specified <c><field /></c> matches a value less than the provided <c><value /></c>.</para>
		/// </summary>
		/// <param name="field">the field to compare</param>
		/// <param name="value">the value to compare against</param>
		/// <returns>a filter that performs `field &lt; value`</returns>
		/// <java-name>
		/// lessThan
		/// </java-name>
		[Register ("lessThan", "(Lcom/google/android/gms/drive/metadata/SearchableOrderedMetadataField;Ljava/lang/Comparable;)Lcom/google/android/gms/drive/query/Filter;", "")]
		public static global::Android.Gms.Drive.Query.IFilter LessThan (global::Android.Gms.Drive.MetadataTypes.ISearchableOrderedMetadataField field, global::Java.Lang.Object value)
		{
			// Ordered-field comparison; value must be Comparable on the Java side, as for
			// GreaterThan.
			if (id_lessThan_Lcom_google_android_gms_drive_metadata_SearchableOrderedMetadataField_Ljava_lang_Comparable_ == IntPtr.Zero)
				id_lessThan_Lcom_google_android_gms_drive_metadata_SearchableOrderedMetadataField_Ljava_lang_Comparable_ = JNIEnv.GetStaticMethodID (class_ref, "lessThan", "(Lcom/google/android/gms/drive/metadata/SearchableOrderedMetadataField;Ljava/lang/Comparable;)Lcom/google/android/gms/drive/query/Filter;");
			// Local handle owned by this method, freed after the call.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			global::Android.Gms.Drive.Query.IFilter __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.Query.IFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_lessThan_Lcom_google_android_gms_drive_metadata_SearchableOrderedMetadataField_Ljava_lang_Comparable_, new JValue (field), new JValue (native_value)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_value);
			return __ret;
		}

		/// <summary>
		/// <para>Create a filter that matches Drive files for which the specified <c><field /></c> matches a value less than or equal to the provided <c><value /></c>.</para>
		/// </summary>
		/// <param name="field">the field to compare</param>
		/// <param name="value">the value to compare against</param>
		/// <returns>a filter that performs `field &lt;= value`</returns>
		/// <java-name>
		/// lessThanEquals
		/// </java-name>
		[Register ("lessThanEquals", "(Lcom/google/android/gms/drive/metadata/SearchableOrderedMetadataField;Ljava/lang/Comparable;)Lcom/google/android/gms/drive/query/Filter;", "")]
		public static global::Android.Gms.Drive.Query.IFilter LessThanEquals (global::Android.Gms.Drive.MetadataTypes.ISearchableOrderedMetadataField field, global::Java.Lang.Object value)
		{
			// Inclusive form of LessThan (`<=`).
			if (id_lessThanEquals_Lcom_google_android_gms_drive_metadata_SearchableOrderedMetadataField_Ljava_lang_Comparable_ == IntPtr.Zero)
				id_lessThanEquals_Lcom_google_android_gms_drive_metadata_SearchableOrderedMetadataField_Ljava_lang_Comparable_ = JNIEnv.GetStaticMethodID (class_ref, "lessThanEquals", "(Lcom/google/android/gms/drive/metadata/SearchableOrderedMetadataField;Ljava/lang/Comparable;)Lcom/google/android/gms/drive/query/Filter;");
			// Same local-reference lifetime as the other comparison methods.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			global::Android.Gms.Drive.Query.IFilter __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.Query.IFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_lessThanEquals_Lcom_google_android_gms_drive_metadata_SearchableOrderedMetadataField_Ljava_lang_Comparable_, new JValue (field), new JValue (native_value)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_value);
			return __ret;
		}

		/// <summary>
		/// <para>Create a filter that performs the negation of the given filter.</para>
		/// </summary>
		/// <param name="toNegate">a required filter</param>
		/// <returns>a filter that performs `not(toNegate)`</returns>
		/// <java-name>
		/// not
		/// </java-name>
		[Register ("not", "(Lcom/google/android/gms/drive/query/Filter;)Lcom/google/android/gms/drive/query/Filter;", "")]
		public static global::Android.Gms.Drive.Query.IFilter Not (global::Android.Gms.Drive.Query.IFilter toNegate)
		{
			// The filter is passed by its existing handle; no temporary reference is created, so
			// none is deleted.
			if (id_not_Lcom_google_android_gms_drive_query_Filter_ == IntPtr.Zero)
				id_not_Lcom_google_android_gms_drive_query_Filter_ = JNIEnv.GetStaticMethodID (class_ref, "not", "(Lcom/google/android/gms/drive/query/Filter;)Lcom/google/android/gms/drive/query/Filter;");
			global::Android.Gms.Drive.Query.IFilter __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.Query.IFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_not_Lcom_google_android_gms_drive_query_Filter_, new JValue (toNegate)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// <para>Create a filter that performs an `or` operation on the provided filters.</para>
		/// </summary>
		/// <param name="filter">the required first filter</param>
		/// <param name="additionalFilters">additional optional filters</param>
		/// <returns>a filter that performs `or(filter, additionalFilters...)`</returns>
		/// <java-name>
		/// or
		/// </java-name>
		[Register ("or", "(Lcom/google/android/gms/drive/query/Filter;[Lcom/google/android/gms/drive/query/Filter;)Lcom/google/android/gms/drive/query/Filter;", "")]
		public static global::Android.Gms.Drive.Query.IFilter Or (global::Android.Gms.Drive.Query.IFilter filter, params global::Android.Gms.Drive.Query.IFilter[] additionalFilters)
		{
			// Same pattern as the params `And` overload, using the Java `or` method.
			if (id_or_Lcom_google_android_gms_drive_query_Filter_arrayLcom_google_android_gms_drive_query_Filter_ == IntPtr.Zero)
				id_or_Lcom_google_android_gms_drive_query_Filter_arrayLcom_google_android_gms_drive_query_Filter_ = JNIEnv.GetStaticMethodID (class_ref, "or", "(Lcom/google/android/gms/drive/query/Filter;[Lcom/google/android/gms/drive/query/Filter;)Lcom/google/android/gms/drive/query/Filter;");
			// New Java array local reference built from the managed array.
			IntPtr native_additionalFilters = JNIEnv.NewArray (additionalFilters);
			global::Android.Gms.Drive.Query.IFilter __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.Query.IFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_or_Lcom_google_android_gms_drive_query_Filter_arrayLcom_google_android_gms_drive_query_Filter_, new JValue (filter), new JValue (native_additionalFilters)), JniHandleOwnership.TransferLocalRef);
			// Copies elements back and frees the array only when a managed array was supplied.
			if (additionalFilters != null) {
				JNIEnv.CopyArray (native_additionalFilters, additionalFilters);
				JNIEnv.DeleteLocalRef (native_additionalFilters);
			}
			return __ret;
		}

		/// <summary>
		/// <para>Create a filter that performs an `or` operation on the provided filters.</para>
		/// </summary>
		/// <param name="filters">a required iterable of filters</param>
		/// <returns>a filter that performs `or(filters)`</returns>
		/// <java-name>
		/// or
		/// </java-name>
		[Register ("or", "(Ljava/lang/Iterable;)Lcom/google/android/gms/drive/query/Filter;", "")]
		public static global::Android.Gms.Drive.Query.IFilter Or (global::Java.Lang.IIterable filters)
		{
			// Iterable form of `or`; the collection is passed straight through.
			if (id_or_Ljava_lang_Iterable_ == IntPtr.Zero)
				id_or_Ljava_lang_Iterable_ = JNIEnv.GetStaticMethodID (class_ref, "or", "(Ljava/lang/Iterable;)Lcom/google/android/gms/drive/query/Filter;");
			global::Android.Gms.Drive.Query.IFilter __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.Query.IFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_or_Ljava_lang_Iterable_, new JValue (filters)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// <para>Creates a filter that matches all shared files.</para>
		/// </summary>
		/// <returns>a filter that performs `field is 'sharedWithMe'`</returns>
		/// <java-name>
		/// sharedWithMe
		/// </java-name>
		[Register ("sharedWithMe", "()Lcom/google/android/gms/drive/query/Filter;", "")]
		public static global::Android.Gms.Drive.Query.IFilter SharedWithMe ()
		{
			// Takes no arguments, so the only cached state is the method ID.
			if (id_sharedWithMe == IntPtr.Zero)
				id_sharedWithMe = JNIEnv.GetStaticMethodID (class_ref, "sharedWithMe", "()Lcom/google/android/gms/drive/query/Filter;");
			// The result wrapper takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.Query.IFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sharedWithMe), JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Holds the cached class reference that FindClass fills on first use; `new` hides the base
		/// class member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass looks the class up once and stores it in java_class_handle; later
				// reads reuse the stored reference.
				return JNIEnv.FindClass ("com/google/android/gms/drive/query/Filters", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class of this binding to the base type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; it lets the base type tell this class from
		/// managed subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Filters); }
		}

		/// <summary>
		/// Used when wrapping an existing Java instance; ownership of javaReference follows
		/// transfer.
		/// </summary>
		protected Filters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method IDs, filled lazily by each method above. They stay zero until first use.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_and_Lcom_google_android_gms_drive_query_Filter_arrayLcom_google_android_gms_drive_query_Filter_;
		static IntPtr id_and_Ljava_lang_Iterable_;
		static IntPtr id_contains_Lcom_google_android_gms_drive_metadata_SearchableMetadataField_Ljava_lang_String_;
		static IntPtr id_eq_Lcom_google_android_gms_drive_metadata_SearchableMetadataField_Ljava_lang_Object_;
		static IntPtr id_greaterThan_Lcom_google_android_gms_drive_metadata_SearchableOrderedMetadataField_Ljava_lang_Comparable_;
		static IntPtr id_greaterThanEquals_Lcom_google_android_gms_drive_metadata_SearchableOrderedMetadataField_Ljava_lang_Comparable_;
		static IntPtr id_in_Lcom_google_android_gms_drive_metadata_SearchableCollectionMetadataField_Ljava_lang_Object_;
		static IntPtr id_lessThan_Lcom_google_android_gms_drive_metadata_SearchableOrderedMetadataField_Ljava_lang_Comparable_;
		static IntPtr id_lessThanEquals_Lcom_google_android_gms_drive_metadata_SearchableOrderedMetadataField_Ljava_lang_Comparable_;
		static IntPtr id_not_Lcom_google_android_gms_drive_query_Filter_;
		static IntPtr id_or_Lcom_google_android_gms_drive_query_Filter_arrayLcom_google_android_gms_drive_query_Filter_;
		static IntPtr id_or_Ljava_lang_Iterable_;
		static IntPtr id_sharedWithMe;
		[Register (".ctor", "()V", "")]
		public Filters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the object is being built around an existing Java
			// instance, so no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java peer of its own generated type, so creation goes
				// by the runtime type rather than this class's constructor ID.
				if (GetType () != typeof (Filters)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Only the exact Filters type uses the cached `<init>()V` ID of the bound Java
				// class.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
