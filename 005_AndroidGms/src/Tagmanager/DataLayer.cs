/*
 * Exposes the Java DataLayer class to .NET. Each instance method looks up its JNI method ID lazily
 * and converts its arguments to local JNI references. It then calls the Java method, wraps any
 * returned reference and deletes the local references in a finally block. For Get, Push and
 * PushEvent, a static n_ callback plus a handler getter let Java calls reach a managed override.
 * The wrapper then checks whether the object's runtime type is exactly DataLayer and makes a
 * virtual Java call if it is, or a nonvirtual call to DataLayer's own Java method if it is a
 * managed subclass. ListOf, MapOf and ObjectNotPresent are static and go through class_ref without
 * an instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Android.Gms.Tagmanager {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='DataLayer']"
	[global::Android.Runtime.Register ("com/google/android/gms/tagmanager/DataLayer", DoNotGenerateAcw=true)]
	public partial class DataLayer : global::Java.Lang.Object {
		/// <summary>
		/// A constant, so its value is copied into calling assemblies at their compile time.
		/// </summary>
		[Register ("EVENT_KEY")]
		public const string EventKey = "event";

		/// <summary>
		/// Filled in on the first get or set of ObjectNotPresent and reused after that.
		/// </summary>
		static IntPtr OBJECT_NOT_PRESENT_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='DataLayer']/field[@name='OBJECT_NOT_PRESENT']"
		[Register ("OBJECT_NOT_PRESENT")]
		public static Java.Lang.Object ObjectNotPresent {
			get {
				if (OBJECT_NOT_PRESENT_jfieldId == IntPtr.Zero)
					OBJECT_NOT_PRESENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OBJECT_NOT_PRESENT", "Ljava/lang/Object;");
				// The field is read from Java on every access, and TransferLocalRef lets the
				// returned wrapper take ownership of the local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OBJECT_NOT_PRESENT_jfieldId);
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (OBJECT_NOT_PRESENT_jfieldId == IntPtr.Zero)
					OBJECT_NOT_PRESENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OBJECT_NOT_PRESENT", "Ljava/lang/Object;");
				// The local handle exists only for the SetStaticField call and is deleted straight
				// afterwards, since the Java field holds its own reference to the object.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, OBJECT_NOT_PRESENT_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Set by FindClass on the first class_ref access, so later accesses reuse the handle
		/// instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/tagmanager/DataLayer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataLayer); }
		}

		/// <summary>
		/// Wraps an existing Java DataLayer reference; no other constructor is declared here.
		/// </summary>
		protected DataLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		static Delegate cb_get_Ljava_lang_String_;
		/// <summary>
		/// Creates and caches the delegate Java uses to reach n_Get_Ljava_lang_String_.
		/// </summary>
		static Delegate GetGet_Ljava_lang_String_Handler ()
		{
			if (cb_get_Ljava_lang_String_ == null)
				cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_String_);
			return cb_get_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java into a managed Get override: the key is read without taking ownership,
		/// and the managed result is converted into a new local handle returned to Java.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Android.Gms.Tagmanager.DataLayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.DataLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (key));
			return __ret;
		}

		/// <summary>
		/// Static because the ID is resolved against class_ref, which is the same for every
		/// instance.
		/// </summary>
		static IntPtr id_get_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='DataLayer']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("get", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGet_Ljava_lang_String_Handler")]
		public virtual Java.Lang.Object Get (string key)
		{
			if (id_get_Ljava_lang_String_ == IntPtr.Zero)
				id_get_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;)Ljava/lang/Object;");
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_key);
				Java.Lang.Object __ret;
				// If the runtime type is exactly DataLayer, the virtual call is made. A managed
				// subclass that overrides Get and calls base.Get gets the nonvirtual call instead,
				// which runs DataLayer's Java get rather than dispatching back into the override
				// through n_Get. That branch looks up its method ID on every call instead of
				// caching it.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Ljava/lang/String;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deleting the key reference in finally releases it even when the Java call or the
				// result wrapping throws.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static IntPtr id_listOf_arrayLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='DataLayer']/method[@name='listOf' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
		[Register ("listOf", "([Ljava/lang/Object;)Ljava/util/List;", "")]
		public static global::System.Collections.Generic.IList<Java.Lang.Object> ListOf (params Java.Lang.Object[] objects)
		{
			if (id_listOf_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_listOf_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "listOf", "([Ljava/lang/Object;)Ljava/util/List;");
			// The params array is copied into a new Java array, so callers may pass the items one
			// by one or as an array.
			IntPtr native_objects = JNIEnv.NewArray (objects);
			// The returned Java list is wrapped as an IList, and the wrapper takes ownership of
			// the returned local reference.
			global::System.Collections.Generic.IList<Java.Lang.Object> __ret = global::Android.Runtime.JavaList<Java.Lang.Object>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_listOf_arrayLjava_lang_Object_, new JValue (native_objects)), JniHandleOwnership.TransferLocalRef);
			// When an array was given, its Java copy is copied back into it so that changes Java
			// made to the array elements are visible to the caller, and then the Java array
			// reference is released.
			if (objects != null) {
				JNIEnv.CopyArray (native_objects, objects);
				JNIEnv.DeleteLocalRef (native_objects);
			}
			return __ret;
		}

		static IntPtr id_mapOf_arrayLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='DataLayer']/method[@name='mapOf' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
		[Register ("mapOf", "([Ljava/lang/Object;)Ljava/util/Map;", "")]
		public static global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> MapOf (params Java.Lang.Object[] objects)
		{
			if (id_mapOf_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_mapOf_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "mapOf", "([Ljava/lang/Object;)Ljava/util/Map;");
			// Same marshalling as ListOf: the params array becomes a Java array that is copied
			// back into the caller's array and deleted after the call.
			IntPtr native_objects = JNIEnv.NewArray (objects);
			// The returned Java map is wrapped as a string-keyed dictionary that owns the returned
			// local reference.
			global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> __ret = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_mapOf_arrayLjava_lang_Object_, new JValue (native_objects)), JniHandleOwnership.TransferLocalRef);
			if (objects != null) {
				JNIEnv.CopyArray (native_objects, objects);
				JNIEnv.DeleteLocalRef (native_objects);
			}
			return __ret;
		}

		static Delegate cb_push_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate GetPush_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_push_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_push_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Push_Ljava_lang_String_Ljava_lang_Object_);
			return cb_push_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry from Java into a managed Push(key, value) override; key and value are converted
		/// without taking ownership of Java's references.
		/// </summary>
		static void n_Push_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::Android.Gms.Tagmanager.DataLayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.DataLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Push (key, value);
		}

		static IntPtr id_push_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='DataLayer']/method[@name='push' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("push", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetPush_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual void Push (string key, Java.Lang.Object value)
		{
			if (id_push_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_push_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "push", "(Ljava/lang/String;Ljava/lang/Object;)V");
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (native_key);
				// The value is placed in the argument array directly and no separate local
				// reference is created for it, so only the key needs deleting in finally.
				__args [1] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_push_Ljava_lang_String_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "push", "(Ljava/lang/String;Ljava/lang/Object;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate cb_push_Ljava_util_Map_;
		static Delegate GetPush_Ljava_util_Map_Handler ()
		{
			if (cb_push_Ljava_util_Map_ == null)
				cb_push_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Push_Ljava_util_Map_);
			return cb_push_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry from Java into a managed Push(map) override; the map is wrapped as a dictionary
		/// without taking ownership, so it refers to Java's map.
		/// </summary>
		static void n_Push_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_update)
		{
			global::Android.Gms.Tagmanager.DataLayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.DataLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> update = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_update, JniHandleOwnership.DoNotTransfer);
			__this.Push (update);
		}

		static IntPtr id_push_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='DataLayer']/method[@name='push' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("push", "(Ljava/util/Map;)V", "GetPush_Ljava_util_Map_Handler")]
		public virtual void Push (global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> update)
		{
			if (id_push_Ljava_util_Map_ == IntPtr.Zero)
				id_push_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "push", "(Ljava/util/Map;)V");
			// The dictionary is converted into a local Java map handle that is deleted in finally
			// once the call returns.
			IntPtr native_update = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (update);
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_update);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_push_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "push", "(Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_update);
			}
		}

		static Delegate cb_pushEvent_Ljava_lang_String_Ljava_util_Map_;
		static Delegate GetPushEvent_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_pushEvent_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_pushEvent_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PushEvent_Ljava_lang_String_Ljava_util_Map_);
			return cb_pushEvent_Ljava_lang_String_Ljava_util_Map_;
		}

		static void n_PushEvent_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventName, IntPtr native_update)
		{
			global::Android.Gms.Tagmanager.DataLayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.DataLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string eventName = JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> update = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_update, JniHandleOwnership.DoNotTransfer);
			__this.PushEvent (eventName, update);
		}

		static IntPtr id_pushEvent_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='DataLayer']/method[@name='pushEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[Register ("pushEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "GetPushEvent_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual void PushEvent (string eventName, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> update)
		{
			if (id_pushEvent_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_pushEvent_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "pushEvent", "(Ljava/lang/String;Ljava/util/Map;)V");
			// Two local references are created here, one for the event name and one for the map,
			// and both are released in the finally block.
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			IntPtr native_update = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (update);
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (native_eventName);
				__args [1] = new JValue (native_update);
				// Same dispatch choice as Get: a virtual call for an exact DataLayer, or a
				// nonvirtual call to the Java pushEvent for a managed subclass.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_pushEvent_Ljava_lang_String_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pushEvent", "(Ljava/lang/String;Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventName);
				JNIEnv.DeleteLocalRef (native_update);
			}
		}

	}
}
