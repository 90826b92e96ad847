/*
 * Wraps a Java Street View panorama object so C# code can drive it through the Java Native
 * Interface (JNI). Each property and method caches a JNI method ID, then calls into Java. It makes
 * a plain virtual call for an exact StreetViewPanorama instance and a nonvirtual call for a
 * managed subclass. In the other direction, static Get...Handler/n_ connector pairs let Java reach
 * managed overrides by turning raw handles back into managed peers. Each of the three listener
 * interfaces has an invoker, which wraps a Java-side listener for C# callers, and an implementor,
 * a Java-visible object that forwards callbacks to a C# EventHandler. The three C# events create
 * an implementor on first subscription and register it through the matching Set...Listener call;
 * their remove path passes null to that call.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Android.Gms.Maps {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama']"
	[global::Android.Runtime.Register ("com/google/android/gms/maps/StreetViewPanorama", DoNotGenerateAcw=true)]
	public class StreetViewPanorama : global::Java.Lang.Object {
		/// <summary>
		/// Holds the cached JNI class handle for the Java StreetViewPanorama class. It starts as
		/// IntPtr.Zero and is filled by the FindClass overload that takes it by ref, so the class
		/// lookup is paid once and every later class_ref read reuses it. It is static, so all
		/// instances share it.
		/// </summary>
		internal 	new 	static 	IntPtr 	java_class_handle;
	
		/// <summary>
		/// Resolves the Java class used for every method-ID lookup in this type. The ref argument
		/// lets the lookup store its result in java_class_handle on the first access and return the
		/// stored value afterwards.
		/// </summary>
		internal 	new 	static 	IntPtr 	class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/maps/StreetViewPanorama", ref java_class_handle);
			}
		}
	
		/// <summary>
		/// Names the Java class that nonvirtual calls are bound to. When a managed subclass calls a
		/// member, the call goes to this class's implementation rather than dispatching back into
		/// the subclass's override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		/// <summary>
		/// Serves as the comparison point for every GetType() check in this type. Only an instance
		/// whose runtime type is exactly StreetViewPanorama takes the plain virtual JNI call; any
		/// managed subclass takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (StreetViewPanorama); }
		}
	
		/// <summary>
		/// Wraps a Java object that already exists, identified by its JNI reference. The transfer
		/// value tells the base class whether to take ownership of that reference or leave it with
		/// the caller.
		/// </summary>
		protected StreetViewPanorama (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		/// <summary>
		/// Caches the delegate built by GetGetLocationHandler so it is created only once; it stays
		/// null until the runtime first asks for the connector.
		/// </summary>
		static Delegate cb_getLocation;
#pragma warning disable 0169
		/// <summary>
		/// Serves as the connector named in the Register attribute on Location's getter. When Java
		/// calls getLocation on an object backed by a managed subclass, the runtime uses this
		/// delegate to reach n_GetLocation. The null check makes creation lazy, and later calls
		/// return the same delegate.
		/// </summary>
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}
	
		/// <summary>
		/// Runs when Java invokes getLocation on a managed-backed instance. It looks up the managed
		/// peer for native__this without taking ownership, because the handle belongs to the Java
		/// caller. It reads Location, which may be an override, and converts the result to a fresh
		/// local reference that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.StreetViewPanorama __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.StreetViewPanorama> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
#pragma warning restore 0169
		/// <summary>
		/// Holds the JNI method ID for getLocation, shared by all instances because it is resolved
		/// against the static class_ref; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_getLocation;
		/// <summary>
		/// Returns the panorama's current location by calling Java's getLocation. The returned
		/// object is wrapped with TransferLocalRef, so the wrapper takes over the local reference
		/// the call produced.
		/// </summary>
		public virtual unsafe global::Android.Gms.Maps.Model.StreetViewPanoramaLocation Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama']/method[@name='getLocation' and count(parameter)=0]"
			[Register ("getLocation", "()Lcom/google/android/gms/maps/model/StreetViewPanoramaLocation;", "GetGetLocationHandler")]
			get {
				// Resolves the method ID lazily on first use; later reads skip the lookup.
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Lcom/google/android/gms/maps/model/StreetViewPanoramaLocation;");
				// Example: for a managed class MyPanorama deriving from StreetViewPanorama,
				// GetType() is MyPanorama, which differs from ThresholdType, so the else branch
				// runs. That branch calls getLocation nonvirtually on ThresholdClass, so Java does
				// not dispatch back into MyPanorama's override and recurse. It looks up the method
				// ID on each call instead of using the cached field.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.StreetViewPanoramaLocation> (JNIEnv.CallObjectMethod (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.StreetViewPanoramaLocation> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocation", "()Lcom/google/android/gms/maps/model/StreetViewPanoramaLocation;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	
		/// <summary>
		/// Caches the connector delegate for isPanningGesturesEnabled. It is built once on demand,
		/// following the same lazy pattern as cb_getLocation.
		/// </summary>
		static Delegate cb_isPanningGesturesEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Returns the connector named by the PanningGesturesEnabled getter's Register attribute. A
		/// Func returning bool matches the JNI signature "()Z".
		/// </summary>
		static Delegate GetIsPanningGesturesEnabledHandler ()
		{
			if (cb_isPanningGesturesEnabled == null)
				cb_isPanningGesturesEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPanningGesturesEnabled);
			return cb_isPanningGesturesEnabled;
		}
	
		/// <summary>
		/// Lets Java read PanningGesturesEnabled from a managed-backed instance; the bool result is
		/// returned to Java directly as a primitive, with no handle conversion.
		/// </summary>
		static bool n_IsPanningGesturesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.StreetViewPanorama __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.StreetViewPanorama> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PanningGesturesEnabled;
		}
#pragma warning restore 0169
		/// <summary>
		/// Caches the connector delegate for setPanningGesturesEnabled; the "_Z" suffix mirrors the
		/// single boolean parameter in the JNI signature "(Z)V".
		/// </summary>
		static Delegate cb_setPanningGesturesEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Provides the setter connector; an Action is used because the Java method returns void.
		/// </summary>
		static Delegate GetSetPanningGesturesEnabled_ZHandler ()
		{
			if (cb_setPanningGesturesEnabled_Z == null)
				cb_setPanningGesturesEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPanningGesturesEnabled_Z);
			return cb_setPanningGesturesEnabled_Z;
		}
	
		/// <summary>
		/// Forwards Java's setPanningGesturesEnabled call to the managed setter, so an override of
		/// the property in a subclass receives the value.
		/// </summary>
		static void n_SetPanningGesturesEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enablePanning)
		{
			global::Android.Gms.Maps.StreetViewPanorama __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.StreetViewPanorama> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PanningGesturesEnabled = enablePanning;
		}
#pragma warning restore 0169
		/// <summary>
		/// Holds the getter and setter method IDs as separate fields because they are distinct Java
		/// methods; each one is resolved independently on first use.
		/// </summary>
		static IntPtr id_isPanningGesturesEnabled;
		static IntPtr id_setPanningGesturesEnabled_Z;
		/// <summary>
		/// Reads or writes whether panning gestures are enabled on the Java panorama. Both
		/// accessors follow the same exact-type versus subclass dispatch as Location.
		/// </summary>
		public virtual unsafe bool PanningGesturesEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama']/method[@name='isPanningGesturesEnabled' and count(parameter)=0]"
			[Register ("isPanningGesturesEnabled", "()Z", "GetIsPanningGesturesEnabledHandler")]
			get {
				// Caches the getter's method ID the first time the property is read.
				if (id_isPanningGesturesEnabled == IntPtr.Zero)
					id_isPanningGesturesEnabled = JNIEnv.GetMethodID (class_ref, "isPanningGesturesEnabled", "()Z");
				// Uses CallBooleanMethod for an exact instance and CallNonvirtualBooleanMethod
				// bound to ThresholdClass for a managed subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isPanningGesturesEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPanningGesturesEnabled", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama']/method[@name='setPanningGesturesEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setPanningGesturesEnabled", "(Z)V", "GetSetPanningGesturesEnabled_ZHandler")]
			set {
				// Caches the setter's method ID independently of the getter's, so a write before
				// any read still works.
				if (id_setPanningGesturesEnabled_Z == IntPtr.Zero)
					id_setPanningGesturesEnabled_Z = JNIEnv.GetMethodID (class_ref, "setPanningGesturesEnabled", "(Z)V");
				// Wraps the bool in a JValue as the single JNI argument, and applies the same
				// dispatch rule as the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPanningGesturesEnabled_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPanningGesturesEnabled", "(Z)V"), new JValue (value));
			}
		}
	
		/// <summary>
		/// Caches the connector delegate for getPanoramaCamera, created on first request.
		/// </summary>
		static Delegate cb_getPanoramaCamera;
#pragma warning disable 0169
		/// <summary>
		/// Provides the connector named by the PanoramaCamera getter's Register attribute. Its Func
		/// signature returns an IntPtr because the Java result is an object reference.
		/// </summary>
		static Delegate GetGetPanoramaCameraHandler ()
		{
			if (cb_getPanoramaCamera == null)
				cb_getPanoramaCamera = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPanoramaCamera);
			return cb_getPanoramaCamera;
		}
	
		/// <summary>
		/// Answers Java's getPanoramaCamera call on a managed-backed instance. ToLocalJniHandle
		/// turns the managed camera into a local reference that Java receives.
		/// </summary>
		static IntPtr n_GetPanoramaCamera (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.StreetViewPanorama __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.StreetViewPanorama> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PanoramaCamera);
		}
#pragma warning restore 0169
		/// <summary>
		/// Holds the method ID for getPanoramaCamera, shared across instances.
		/// </summary>
		static IntPtr id_getPanoramaCamera;
		/// <summary>
		/// Reads the panorama's current camera from Java and wraps it, taking ownership of the
		/// returned local reference.
		/// </summary>
		public virtual unsafe global::Android.Gms.Maps.Model.StreetViewPanoramaCamera PanoramaCamera {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama']/method[@name='getPanoramaCamera' and count(parameter)=0]"
			[Register ("getPanoramaCamera", "()Lcom/google/android/gms/maps/model/StreetViewPanoramaCamera;", "GetGetPanoramaCameraHandler")]
			get {
				if (id_getPanoramaCamera == IntPtr.Zero)
					id_getPanoramaCamera = JNIEnv.GetMethodID (class_ref, "getPanoramaCamera", "()Lcom/google/android/gms/maps/model/StreetViewPanoramaCamera;");
				// Applies the same exact-type test as the other members; a subclass takes the
				// nonvirtual path with an uncached method-ID lookup.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.StreetViewPanoramaCamera> (JNIEnv.CallObjectMethod (Handle, id_getPanoramaCamera), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.StreetViewPanoramaCamera> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPanoramaCamera", "()Lcom/google/android/gms/maps/model/StreetViewPanoramaCamera;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	
		/// <summary>
		/// Caches the connector delegate for isStreetNamesEnabled.
		/// </summary>
		static Delegate cb_isStreetNamesEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Provides the getter connector for StreetNamesEnabled, built lazily and then reused.
		/// </summary>
		static Delegate GetIsStreetNamesEnabledHandler ()
		{
			if (cb_isStreetNamesEnabled == null)
				cb_isStreetNamesEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStreetNamesEnabled);
			return cb_isStreetNamesEnabled;
		}
	
		/// <summary>
		/// Forwards Java's isStreetNamesEnabled call on a managed-backed instance to the managed
		/// property.
		/// </summary>
		static bool n_IsStreetNamesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.StreetViewPanorama __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.StreetViewPanorama> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StreetNamesEnabled;
		}
#pragma warning restore 0169
		/// <summary>
		/// Caches the connector delegate for setStreetNamesEnabled.
		/// </summary>
		static Delegate cb_setStreetNamesEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Provides the setter connector for StreetNamesEnabled.
		/// </summary>
		static Delegate GetSetStreetNamesEnabled_ZHandler ()
		{
			if (cb_setStreetNamesEnabled_Z == null)
				cb_setStreetNamesEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStreetNamesEnabled_Z);
			return cb_setStreetNamesEnabled_Z;
		}
	
		/// <summary>
		/// Passes the boolean from Java into the managed StreetNamesEnabled setter.
		/// </summary>
		static void n_SetStreetNamesEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enableStreetNames)
		{
			global::Android.Gms.Maps.StreetViewPanorama __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.StreetViewPanorama> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StreetNamesEnabled = enableStreetNames;
		}
#pragma warning restore 0169
		/// <summary>
		/// Holds the getter and setter method IDs for the street-names toggle; they are filled
		/// separately on first use.
		/// </summary>
		static IntPtr id_isStreetNamesEnabled;
		static IntPtr id_setStreetNamesEnabled_Z;
		/// <summary>
		/// Reads or writes whether street names are enabled on the Java panorama, using boolean JNI
		/// calls with the usual dispatch rule.
		/// </summary>
		public virtual unsafe bool StreetNamesEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama']/method[@name='isStreetNamesEnabled' and count(parameter)=0]"
			[Register ("isStreetNamesEnabled", "()Z", "GetIsStreetNamesEnabledHandler")]
			get {
				// Resolves the getter ID on the first read.
				if (id_isStreetNamesEnabled == IntPtr.Zero)
					id_isStreetNamesEnabled = JNIEnv.GetMethodID (class_ref, "isStreetNamesEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isStreetNamesEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStreetNamesEnabled", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama']/method[@name='setStreetNamesEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setStreetNamesEnabled", "(Z)V", "GetSetStreetNamesEnabled_ZHandler")]
			set {
				// Resolves the setter ID on the first write.
				if (id_setStreetNamesEnabled_Z == IntPtr.Zero)
					id_setStreetNamesEnabled_Z = JNIEnv.GetMethodID (class_ref, "setStreetNamesEnabled", "(Z)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setStreetNamesEnabled_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStreetNamesEnabled", "(Z)V"), new JValue (value));
			}
		}
	
		/// <summary>
		/// Caches the connector delegate for isUserNavigationEnabled.
		/// </summary>
		static Delegate cb_isUserNavigationEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Provides the getter connector for UserNavigationEnabled.
		/// </summary>
		static Delegate GetIsUserNavigationEnabledHandler ()
		{
			if (cb_isUserNavigationEnabled == null)
				cb_isUserNavigationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUserNavigationEnabled);
			return cb_isUserNavigationEnabled;
		}
	
		/// <summary>
		/// Forwards Java's isUserNavigationEnabled call on a managed-backed instance to the managed
		/// property.
		/// </summary>
		static bool n_IsUserNavigationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.StreetViewPanorama __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.StreetViewPanorama> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UserNavigationEnabled;
		}
#pragma warning restore 0169
		/// <summary>
		/// Caches the connector delegate for setUserNavigationEnabled.
		/// </summary>
		static Delegate cb_setUserNavigationEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Provides the setter connector for UserNavigationEnabled.
		/// </summary>
		static Delegate GetSetUserNavigationEnabled_ZHandler ()
		{
			if (cb_setUserNavigationEnabled_Z == null)
				cb_setUserNavigationEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUserNavigationEnabled_Z);
			return cb_setUserNavigationEnabled_Z;
		}
	
		/// <summary>
		/// Passes Java's boolean argument into the managed UserNavigationEnabled setter.
		/// </summary>
		static void n_SetUserNavigationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enableUserNavigation)
		{
			global::Android.Gms.Maps.StreetViewPanorama __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.StreetViewPanorama> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UserNavigationEnabled = enableUserNavigation;
		}
#pragma warning restore 0169
		/// <summary>
		/// Holds the getter and setter method IDs for user navigation.
		/// </summary>
		static IntPtr id_isUserNavigationEnabled;
		static IntPtr id_setUserNavigationEnabled_Z;
		/// <summary>
		/// Reads or writes whether user navigation is enabled on the Java panorama.
		/// </summary>
		public virtual unsafe bool UserNavigationEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama']/method[@name='isUserNavigationEnabled' and count(parameter)=0]"
			[Register ("isUserNavigationEnabled", "()Z", "GetIsUserNavigationEnabledHandler")]
			get {
				// Resolves the getter ID lazily.
				if (id_isUserNavigationEnabled == IntPtr.Zero)
					id_isUserNavigationEnabled = JNIEnv.GetMethodID (class_ref, "isUserNavigationEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isUserNavigationEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUserNavigationEnabled", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama']/method[@name='setUserNavigationEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUserNavigationEnabled", "(Z)V", "GetSetUserNavigationEnabled_ZHandler")]
			set {
				// Resolves the setter ID lazily.
				if (id_setUserNavigationEnabled_Z == IntPtr.Zero)
					id_setUserNavigationEnabled_Z = JNIEnv.GetMethodID (class_ref, "setUserNavigationEnabled", "(Z)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setUserNavigationEnabled_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserNavigationEnabled", "(Z)V"), new JValue (value));
			}
		}
	
		/// <summary>
		/// Caches the connector delegate for isZoomGesturesEnabled.
		/// </summary>
		static Delegate cb_isZoomGesturesEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Provides the getter connector for ZoomGesturesEnabled.
		/// </summary>
		static Delegate GetIsZoomGesturesEnabledHandler ()
		{
			if (cb_isZoomGesturesEnabled == null)
				cb_isZoomGesturesEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsZoomGesturesEnabled);
			return cb_isZoomGesturesEnabled;
		}
	
		/// <summary>
		/// Forwards Java's isZoomGesturesEnabled call on a managed-backed instance to the managed
		/// property.
		/// </summary>
		static bool n_IsZoomGesturesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.StreetViewPanorama __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.StreetViewPanorama> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomGesturesEnabled;
		}
#pragma warning restore 0169
		/// <summary>
		/// Caches the connector delegate for setZoomGesturesEnabled.
		/// </summary>
		static Delegate cb_setZoomGesturesEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Provides the setter connector for ZoomGesturesEnabled.
		/// </summary>
		static Delegate GetSetZoomGesturesEnabled_ZHandler ()
		{
			if (cb_setZoomGesturesEnabled_Z == null)
				cb_setZoomGesturesEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetZoomGesturesEnabled_Z);
			return cb_setZoomGesturesEnabled_Z;
		}
	
		/// <summary>
		/// Passes Java's boolean argument into the managed ZoomGesturesEnabled setter.
		/// </summary>
		static void n_SetZoomGesturesEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enableZoom)
		{
			global::Android.Gms.Maps.StreetViewPanorama __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.StreetViewPanorama> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ZoomGesturesEnabled = enableZoom;
		}
#pragma warning restore 0169
		/// <summary>
		/// Holds the getter and setter method IDs for zoom gestures.
		/// </summary>
		static IntPtr id_isZoomGesturesEnabled;
		static IntPtr id_setZoomGesturesEnabled_Z;
		/// <summary>
		/// Reads or writes whether zoom gestures are enabled on the Java panorama, with the same
		/// per-accessor caching and dispatch as the other toggles.
		/// </summary>
		public virtual unsafe bool ZoomGesturesEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama']/method[@name='isZoomGesturesEnabled' and count(parameter)=0]"
			[Register ("isZoomGesturesEnabled", "()Z", "GetIsZoomGesturesEnabledHandler")]
			get {
				if (id_isZoomGesturesEnabled == IntPtr.Zero)
					id_isZoomGesturesEnabled = JNIEnv.GetMethodID (class_ref, "isZoomGesturesEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isZoomGesturesEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isZoomGesturesEnabled", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama']/method[@name='setZoomGesturesEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setZoomGesturesEnabled", "(Z)V", "GetSetZoomGesturesEnabled_ZHandler")]
			set {
				if (id_setZoomGesturesEnabled_Z == IntPtr.Zero)
					id_setZoomGesturesEnabled_Z = JNIEnv.GetMethodID (class_ref, "setZoomGesturesEnabled", "(Z)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setZoomGesturesEnabled_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomGesturesEnabled", "(Z)V"), new JValue (value));
			}
		}
	
		/// <summary>
		/// Caches the connector for animateTo. The "_J" suffix reflects the trailing Java long
		/// parameter in the signature.
		/// </summary>
		static Delegate cb_animateTo_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_J;
#pragma warning disable 0169
		/// <summary>
		/// Provides the animateTo connector. Its Action takes the camera as an IntPtr and the
		/// duration as a long, matching the JNI signature "(L...StreetViewPanoramaCamera;J)V".
		/// </summary>
		static Delegate GetAnimateTo_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_JHandler ()
		{
			if (cb_animateTo_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_J == null)
				cb_animateTo_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_AnimateTo_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_J);
			return cb_animateTo_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_J;
		}
	
		/// <summary>
		/// Runs when Java calls animateTo on a managed-backed instance. It wraps both the target
		/// object and the camera argument with DoNotTransfer, because Java still owns those
		/// references, then calls the managed AnimateTo.
		/// </summary>
		static void n_AnimateTo_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_J (IntPtr jnienv, IntPtr native__this, IntPtr native_camera, long duration)
		{
			global::Android.Gms.Maps.StreetViewPanorama __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.StreetViewPanorama> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.StreetViewPanoramaCamera camera = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.StreetViewPanoramaCamera> (native_camera, JniHandleOwnership.DoNotTransfer);
			__this.AnimateTo (camera, duration);
		}
#pragma warning restore 0169
		/// <summary>
		/// Holds the method ID for animateTo, shared by all instances.
		/// </summary>
		static IntPtr id_animateTo_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama']/method[@name='animateTo' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.maps.model.StreetViewPanoramaCamera'] and parameter[2][@type='long']]"
		[Register ("animateTo", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaCamera;J)V", "GetAnimateTo_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_JHandler")]
		public virtual unsafe void AnimateTo (global::Android.Gms.Maps.Model.StreetViewPanoramaCamera camera, long duration)
		{
			// Looks up the two-argument animateTo on first use; the signature string must match
			// the Java method exactly, or the lookup fails.
			if (id_animateTo_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_J == IntPtr.Zero)
				id_animateTo_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_J = JNIEnv.GetMethodID (class_ref, "animateTo", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaCamera;J)V");
			// Passes the camera and the duration as two JValue arguments. Both branches send the
			// same arguments in the same order.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_animateTo_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_J, new JValue (camera), new JValue (duration));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateTo", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaCamera;J)V"), new JValue (camera), new JValue (duration));
		}
	
		/// <summary>
		/// Caches the connector for orientationToPoint.
		/// </summary>
		static Delegate cb_orientationToPoint_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the orientationToPoint connector. Its Func takes one object handle and returns
		/// one.
		/// </summary>
		static Delegate GetOrientationToPoint_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_Handler ()
		{
			if (cb_orientationToPoint_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_ == null)
				cb_orientationToPoint_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OrientationToPoint_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_);
			return cb_orientationToPoint_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_;
		}
	
		/// <summary>
		/// Answers Java's orientationToPoint call on a managed-backed instance. It wraps the
		/// orientation argument without taking ownership, calls the managed OrientationToPoint, and
		/// returns the resulting Point as a new local reference.
		/// </summary>
		static IntPtr n_OrientationToPoint_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orientation)
		{
			global::Android.Gms.Maps.StreetViewPanorama __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.StreetViewPanorama> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.StreetViewPanoramaOrientation orientation = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.StreetViewPanoramaOrientation> (native_orientation, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OrientationToPoint (orientation));
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// Holds the method ID for orientationToPoint.
		/// </summary>
		static IntPtr id_orientationToPoint_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama']/method[@name='orientationToPoint' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.StreetViewPanoramaOrientation']]"
		[Register ("orientationToPoint", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaOrientation;)Landroid/graphics/Point;", "GetOrientationToPoint_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_Handler")]
		public virtual unsafe global::Android.Graphics.Point OrientationToPoint (global::Android.Gms.Maps.Model.StreetViewPanoramaOrientation orientation)
		{
			// Resolves the orientationToPoint method ID on first call.
			if (id_orientationToPoint_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_ == IntPtr.Zero)
				id_orientationToPoint_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_ = JNIEnv.GetMethodID (class_ref, "orientationToPoint", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaOrientation;)Landroid/graphics/Point;");
			// Converts the orientation through Java and wraps the returned android.graphics.Point,
			// taking ownership of its local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (JNIEnv.CallObjectMethod (Handle, id_orientationToPoint_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_, new JValue (orientation)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "orientationToPoint", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaOrientation;)Landroid/graphics/Point;"), new JValue (orientation)), JniHandleOwnership.TransferLocalRef);
		}
	
		/// <summary>
		/// Caches the connector for pointToOrientation, the inverse of orientationToPoint.
		/// </summary>
		static Delegate cb_pointToOrientation_Landroid_graphics_Point_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the pointToOrientation connector.
		/// </summary>
		static Delegate GetPointToOrientation_Landroid_graphics_Point_Handler ()
		{
			if (cb_pointToOrientation_Landroid_graphics_Point_ == null)
				cb_pointToOrientation_Landroid_graphics_Point_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PointToOrientation_Landroid_graphics_Point_);
			return cb_pointToOrientation_Landroid_graphics_Point_;
		}
	
		/// <summary>
		/// Answers Java's pointToOrientation call on a managed-backed instance. It wraps the Point
		/// argument, calls the managed PointToOrientation, and hands back the orientation as a
		/// fresh local reference.
		/// </summary>
		static IntPtr n_PointToOrientation_Landroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::Android.Gms.Maps.StreetViewPanorama __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.StreetViewPanorama> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Point point = global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (native_point, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PointToOrientation (point));
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// Holds the method ID for pointToOrientation.
		/// </summary>
		static IntPtr id_pointToOrientation_Landroid_graphics_Point_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama']/method[@name='pointToOrientation' and count(parameter)=1 and parameter[1][@type='android.graphics.Point']]"
		[Register ("pointToOrientation", "(Landroid/graphics/Point;)Lcom/google/android/gms/maps/model/StreetViewPanoramaOrientation;", "GetPointToOrientation_Landroid_graphics_Point_Handler")]
		public virtual unsafe global::Android.Gms.Maps.Model.StreetViewPanoramaOrientation PointToOrientation (global::Android.Graphics.Point point)
		{
			// Resolves the pointToOrientation method ID on first call.
			if (id_pointToOrientation_Landroid_graphics_Point_ == IntPtr.Zero)
				id_pointToOrientation_Landroid_graphics_Point_ = JNIEnv.GetMethodID (class_ref, "pointToOrientation", "(Landroid/graphics/Point;)Lcom/google/android/gms/maps/model/StreetViewPanoramaOrientation;");
			// Converts the screen point through Java and wraps the returned orientation, taking
			// ownership of the local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.StreetViewPanoramaOrientation> (JNIEnv.CallObjectMethod (Handle, id_pointToOrientation_Landroid_graphics_Point_, new JValue (point)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.StreetViewPanoramaOrientation> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pointToOrientation", "(Landroid/graphics/Point;)Lcom/google/android/gms/maps/model/StreetViewPanoramaOrientation;"), new JValue (point)), JniHandleOwnership.TransferLocalRef);
		}
	
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama.OnStreetViewPanoramaCameraChangeListener']"
		[global::Android.Runtime.Register ("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaCameraChangeListener", DoNotGenerateAcw=true)]
		internal class IOnStreetViewPanoramaCameraChangeListenerInvoker : global::Java.Lang.Object, IOnStreetViewPanoramaCameraChangeListener {
		
			/// <summary>
			/// Resolves the Java listener interface once, when this nested type initializes.
			/// Validate uses it to reject handles to objects that do not implement the interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaCameraChangeListener");
			/// <summary>
			/// Holds the concrete runtime class of the wrapped Java object, not the interface. It
			/// is per instance because different listener objects can have different classes. It is
			/// a global reference that Dispose releases.
			/// </summary>
			IntPtr class_ref;
		
			/// <summary>
			/// Wraps an existing Java listener. Validate runs inside the base-constructor argument,
			/// so a handle of the wrong type throws InvalidCastException before the base class
			/// stores it.
			/// </summary>
			public IOnStreetViewPanoramaCameraChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is only valid for the current
				// JNI frame. It is promoted to a global reference so method lookups after this
				// constructor still work, and the temporary local reference is then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		
			/// <summary>
			/// Returns the wrapped object's own class. Method IDs in this invoker are looked up on
			/// that class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
		
			/// <summary>
			/// Reports the invoker type itself as the threshold type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IOnStreetViewPanoramaCameraChangeListenerInvoker); }
			}
		
			/// <summary>
			/// Hides the base GetObject so callers get the handle back typed as the listener
			/// interface; this just delegates to the generic lookup.
			/// </summary>
			public static new IOnStreetViewPanoramaCameraChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnStreetViewPanoramaCameraChangeListener> (handle, transfer);
			}
		
			/// <summary>
			/// Example: if the handle refers to a java.lang.String, IsInstanceOf fails and the
			/// exception message names the String class alongside the listener interface. Otherwise
			/// the handle passes through unchanged.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.maps.StreetViewPanorama.OnStreetViewPanoramaCameraChangeListener"));
				return handle;
			}
		
			/// <summary>
			/// Releases the global class reference before base disposal. Zeroing the field makes a
			/// second Dispose skip DeleteGlobalRef instead of freeing the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
		
			/// <summary>
			/// Caches the connector that lets Java call onStreetViewPanoramaCameraChange on a
			/// managed implementation of this interface.
			/// </summary>
			static Delegate cb_onStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_;
#pragma warning disable 0169
			/// <summary>
			/// Serves as the connector that the interface's Register attribute names together with
			/// this invoker type, built lazily and then reused.
			/// </summary>
			static Delegate GetOnStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_Handler ()
			{
				if (cb_onStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_ == null)
					cb_onStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_);
				return cb_onStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_;
			}
		
			/// <summary>
			/// Runs when Java delivers a camera change to a managed listener. It wraps the listener
			/// and the camera without taking ownership and forwards the camera to the managed
			/// OnStreetViewPanoramaCameraChange.
			/// </summary>
			static void n_OnStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_ (IntPtr jnienv, IntPtr native__this, IntPtr native_camera)
			{
				global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaCameraChangeListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaCameraChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Maps.Model.StreetViewPanoramaCamera camera = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.StreetViewPanoramaCamera> (native_camera, JniHandleOwnership.DoNotTransfer);
				__this.OnStreetViewPanoramaCameraChange (camera);
			}
#pragma warning restore 0169
		
			/// <summary>
			/// Holds the method ID for onStreetViewPanoramaCameraChange. It is an instance field
			/// because it is resolved against this instance's class_ref, which may differ from one
			/// wrapped listener to the next.
			/// </summary>
			IntPtr id_onStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_;
			/// <summary>
			/// Forwards a camera change to the wrapped Java listener. The call is always virtual
			/// because the invoker only ever wraps Java objects, so no managed override can be
			/// reached by mistake.
			/// </summary>
			public unsafe void OnStreetViewPanoramaCameraChange (global::Android.Gms.Maps.Model.StreetViewPanoramaCamera camera)
			{
				if (id_onStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_ == IntPtr.Zero)
					id_onStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_ = JNIEnv.GetMethodID (class_ref, "onStreetViewPanoramaCameraChange", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaCamera;)V");
				JNIEnv.CallVoidMethod  (Handle, id_onStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_, new JValue (camera));
			}
		
		}
		
		/// <summary>
		/// Carries the camera from a camera-change callback to C# event handlers. The value is
		/// fixed at construction and exposed read-only.
		/// </summary>
		public class StreetViewPanoramaCameraChangeEventArgs : global::System.EventArgs {
		
			public StreetViewPanoramaCameraChangeEventArgs (global::Android.Gms.Maps.Model.StreetViewPanoramaCamera camera)
			{
				this.camera = camera;
			}
		
			global::Android.Gms.Maps.Model.StreetViewPanoramaCamera camera;
			public global::Android.Gms.Maps.Model.StreetViewPanoramaCamera Camera {
				get { return camera; }
			}
		}
		
		/// <summary>
		/// Registers a Java class under the mono/ package that the runtime pairs with this managed
		/// type. Java therefore holds a real object whose callbacks land in
		/// OnStreetViewPanoramaCameraChange below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/google/android/gms/maps/StreetViewPanorama_OnStreetViewPanoramaCameraChangeListenerImplementor")]
		internal sealed class IOnStreetViewPanoramaCameraChangeListenerImplementor : global::Java.Lang.Object, IOnStreetViewPanoramaCameraChangeListener {
		
			/// <summary>
			/// Holds the object reported as the sender of each event; the panorama passes itself
			/// when it creates the implementor.
			/// </summary>
			object sender;
		
			/// <summary>
			/// Starts creating the paired Java object with its no-argument constructor and takes
			/// ownership of the resulting local reference. FinishCreateInstance then completes the
			/// construction on that handle, and only after that is the sender stored.
			/// </summary>
			public IOnStreetViewPanoramaCameraChangeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/maps/StreetViewPanorama_OnStreetViewPanoramaCameraChangeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}
		
			/// <summary>
			/// Holds the multicast delegate that the StreetViewPanoramaCameraChange event adds to
			/// and removes from. Null means there are no subscribers.
			/// </summary>
			public EventHandler<StreetViewPanoramaCameraChangeEventArgs> Handler;
		
			/// <summary>
			/// Called from Java on each camera change. It copies Handler to a local first so that a
			/// concurrent removal of the last subscriber cannot null it between the check and the
			/// invoke; with no subscribers the callback does nothing.
			/// </summary>
			public void OnStreetViewPanoramaCameraChange (global::Android.Gms.Maps.Model.StreetViewPanoramaCamera camera)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new StreetViewPanoramaCameraChangeEventArgs (camera));
			}
		
			/// <summary>
			/// Reports whether the implementor has no subscribers left. The event's remove path
			/// passes this method so the listener can be unregistered once the last handler goes.
			/// </summary>
			internal static bool __IsEmpty (IOnStreetViewPanoramaCameraChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	
	
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama.OnStreetViewPanoramaChangeListener']"
		[global::Android.Runtime.Register ("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaChangeListener", DoNotGenerateAcw=true)]
		internal class IOnStreetViewPanoramaChangeListenerInvoker : global::Java.Lang.Object, IOnStreetViewPanoramaChangeListener {
		
			/// <summary>
			/// Resolves the location-change listener interface once, for the instance checks made
			/// in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaChangeListener");
			/// <summary>
			/// Holds the wrapped listener's own class as a global reference that Dispose releases.
			/// </summary>
			IntPtr class_ref;
		
			/// <summary>
			/// Validates the handle before wrapping it, then turns the object's class into a global
			/// reference for method lookups after construction, as the camera-change invoker does.
			/// </summary>
			public IOnStreetViewPanoramaChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		
			/// <summary>
			/// Returns the wrapped object's class for method lookups.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
		
			protected override global::System.Type ThresholdType {
				get { return typeof (IOnStreetViewPanoramaChangeListenerInvoker); }
			}
		
			/// <summary>
			/// Returns the handle typed as the location-change listener interface.
			/// </summary>
			public static new IOnStreetViewPanoramaChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnStreetViewPanoramaChangeListener> (handle, transfer);
			}
		
			/// <summary>
			/// Throws InvalidCastException, naming both classes, when the handle's object does not
			/// implement OnStreetViewPanoramaChangeListener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.maps.StreetViewPanorama.OnStreetViewPanoramaChangeListener"));
				return handle;
			}
		
			/// <summary>
			/// Frees the global class reference once and zeroes it before base disposal.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
		
			/// <summary>
			/// Caches the connector for onStreetViewPanoramaChange.
			/// </summary>
			static Delegate cb_onStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_;
#pragma warning disable 0169
			/// <summary>
			/// Provides the connector that the location-change interface's Register attribute
			/// names.
			/// </summary>
			static Delegate GetOnStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_Handler ()
			{
				if (cb_onStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_ == null)
					cb_onStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_);
				return cb_onStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_;
			}
		
			/// <summary>
			/// Runs when Java reports a new panorama location to a managed listener. The location
			/// is wrapped without taking ownership and forwarded.
			/// </summary>
			static void n_OnStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_location)
			{
				global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaChangeListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Maps.Model.StreetViewPanoramaLocation location = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.StreetViewPanoramaLocation> (native_location, JniHandleOwnership.DoNotTransfer);
				__this.OnStreetViewPanoramaChange (location);
			}
#pragma warning restore 0169
		
			/// <summary>
			/// Holds the per-instance method ID, resolved against this listener's own class.
			/// </summary>
			IntPtr id_onStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_;
			/// <summary>
			/// Forwards a location change to the wrapped Java listener through a virtual call.
			/// </summary>
			public unsafe void OnStreetViewPanoramaChange (global::Android.Gms.Maps.Model.StreetViewPanoramaLocation location)
			{
				if (id_onStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_ == IntPtr.Zero)
					id_onStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_ = JNIEnv.GetMethodID (class_ref, "onStreetViewPanoramaChange", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaLocation;)V");
				JNIEnv.CallVoidMethod  (Handle, id_onStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_, new JValue (location));
			}
		
		}
		
		/// <summary>
		/// Carries the new panorama location to C# handlers of StreetViewPanoramaChange.
		/// </summary>
		public class StreetViewPanoramaChangeEventArgs : global::System.EventArgs {
		
			public StreetViewPanoramaChangeEventArgs (global::Android.Gms.Maps.Model.StreetViewPanoramaLocation location)
			{
				this.location = location;
			}
		
			global::Android.Gms.Maps.Model.StreetViewPanoramaLocation location;
			public global::Android.Gms.Maps.Model.StreetViewPanoramaLocation Location {
				get { return location; }
			}
		}
		
		/// <summary>
		/// Registers the Java-visible class whose onStreetViewPanoramaChange callbacks are routed
		/// to this implementor.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/google/android/gms/maps/StreetViewPanorama_OnStreetViewPanoramaChangeListenerImplementor")]
		internal sealed class IOnStreetViewPanoramaChangeListenerImplementor : global::Java.Lang.Object, IOnStreetViewPanoramaChangeListener {
		
			/// <summary>
			/// Holds the sender passed to each location-change handler.
			/// </summary>
			object sender;
		
			/// <summary>
			/// Builds the paired Java object through the two-step create sequence, then records the
			/// sender.
			/// </summary>
			public IOnStreetViewPanoramaChangeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/maps/StreetViewPanorama_OnStreetViewPanoramaChangeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}
		
			/// <summary>
			/// Holds the subscribers of StreetViewPanoramaChange; the event's add and remove
			/// accessors change it.
			/// </summary>
			public EventHandler<StreetViewPanoramaChangeEventArgs> Handler;
		
			/// <summary>
			/// Copies Handler before checking it, then raises the event with the new location; with
			/// no subscribers it does nothing.
			/// </summary>
			public void OnStreetViewPanoramaChange (global::Android.Gms.Maps.Model.StreetViewPanoramaLocation location)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new StreetViewPanoramaChangeEventArgs (location));
			}
		
			/// <summary>
			/// Reports true once every location-change subscriber is gone, which lets the remove
			/// path detach the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IOnStreetViewPanoramaChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	
	
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama.OnStreetViewPanoramaClickListener']"
		[global::Android.Runtime.Register ("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaClickListener", DoNotGenerateAcw=true)]
		internal class IOnStreetViewPanoramaClickListenerInvoker : global::Java.Lang.Object, IOnStreetViewPanoramaClickListener {
		
			/// <summary>
			/// Resolves the click listener interface once, for Validate's instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaClickListener");
			/// <summary>
			/// Holds the wrapped click listener's class as a global reference.
			/// </summary>
			IntPtr class_ref;
		
			/// <summary>
			/// Validates the handle and promotes the object's class to a global reference, matching
			/// the other two invokers.
			/// </summary>
			public IOnStreetViewPanoramaClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		
			/// <summary>
			/// Returns the wrapped object's class for method lookups.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
		
			protected override global::System.Type ThresholdType {
				get { return typeof (IOnStreetViewPanoramaClickListenerInvoker); }
			}
		
			/// <summary>
			/// Returns the handle typed as the click listener interface.
			/// </summary>
			public static new IOnStreetViewPanoramaClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnStreetViewPanoramaClickListener> (handle, transfer);
			}
		
			/// <summary>
			/// Throws InvalidCastException when the handle's object does not implement
			/// OnStreetViewPanoramaClickListener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.maps.StreetViewPanorama.OnStreetViewPanoramaClickListener"));
				return handle;
			}
		
			/// <summary>
			/// Frees the global class reference once, zeroes it, and then lets the base class
			/// dispose.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
		
			/// <summary>
			/// Caches the connector for onStreetViewPanoramaClick.
			/// </summary>
			static Delegate cb_onStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_;
#pragma warning disable 0169
			/// <summary>
			/// Provides the connector that the click interface's Register attribute names.
			/// </summary>
			static Delegate GetOnStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_Handler ()
			{
				if (cb_onStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_ == null)
					cb_onStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_);
				return cb_onStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_;
			}
		
			/// <summary>
			/// Runs when Java reports a click to a managed listener. The orientation of the click
			/// is wrapped without taking ownership and forwarded.
			/// </summary>
			static void n_OnStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orientation)
			{
				global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaClickListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Maps.Model.StreetViewPanoramaOrientation orientation = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.StreetViewPanoramaOrientation> (native_orientation, JniHandleOwnership.DoNotTransfer);
				__this.OnStreetViewPanoramaClick (orientation);
			}
#pragma warning restore 0169
		
			/// <summary>
			/// Holds the per-instance method ID for onStreetViewPanoramaClick.
			/// </summary>
			IntPtr id_onStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_;
			/// <summary>
			/// Forwards a click orientation to the wrapped Java listener through a virtual call.
			/// </summary>
			public unsafe void OnStreetViewPanoramaClick (global::Android.Gms.Maps.Model.StreetViewPanoramaOrientation orientation)
			{
				if (id_onStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_ == IntPtr.Zero)
					id_onStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_ = JNIEnv.GetMethodID (class_ref, "onStreetViewPanoramaClick", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaOrientation;)V");
				JNIEnv.CallVoidMethod  (Handle, id_onStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_, new JValue (orientation));
			}
		
		}
		
		/// <summary>
		/// Carries the orientation of a click to C# handlers of StreetViewPanoramaClick.
		/// </summary>
		public class StreetViewPanoramaClickEventArgs : global::System.EventArgs {
		
			public StreetViewPanoramaClickEventArgs (global::Android.Gms.Maps.Model.StreetViewPanoramaOrientation orientation)
			{
				this.orientation = orientation;
			}
		
			global::Android.Gms.Maps.Model.StreetViewPanoramaOrientation orientation;
			public global::Android.Gms.Maps.Model.StreetViewPanoramaOrientation Orientation {
				get { return orientation; }
			}
		}
		
		/// <summary>
		/// Registers the Java-visible class whose onStreetViewPanoramaClick callbacks are routed to
		/// this implementor.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/google/android/gms/maps/StreetViewPanorama_OnStreetViewPanoramaClickListenerImplementor")]
		internal sealed class IOnStreetViewPanoramaClickListenerImplementor : global::Java.Lang.Object, IOnStreetViewPanoramaClickListener {
		
			/// <summary>
			/// Holds the sender passed to each click handler.
			/// </summary>
			object sender;
		
			/// <summary>
			/// Creates the paired Java object and records the sender once construction has
			/// finished.
			/// </summary>
			public IOnStreetViewPanoramaClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/maps/StreetViewPanorama_OnStreetViewPanoramaClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}
		
			/// <summary>
			/// Holds the subscribers of StreetViewPanoramaClick.
			/// </summary>
			public EventHandler<StreetViewPanoramaClickEventArgs> Handler;
		
			/// <summary>
			/// Raises the click event from a local copy of Handler; with no subscribers it does
			/// nothing.
			/// </summary>
			public void OnStreetViewPanoramaClick (global::Android.Gms.Maps.Model.StreetViewPanoramaOrientation orientation)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new StreetViewPanoramaClickEventArgs (orientation));
			}
		
			/// <summary>
			/// Reports true when no click handlers remain.
			/// </summary>
			internal static bool __IsEmpty (IOnStreetViewPanoramaClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Holds the method ID for setOnStreetViewPanoramaCameraChangeListener, shared by all
		/// instances.
		/// </summary>
		static IntPtr id_setOnStreetViewPanoramaCameraChangeListener_Lcom_google_android_gms_maps_StreetViewPanorama_OnStreetViewPanoramaCameraChangeListener_;
		/// <summary>
		/// Tracks the implementor created for the camera-change event through a WeakReference. The
		/// panorama itself does not keep the implementor alive, and the add accessor can tell
		/// whether one is still in use.
		/// </summary>
		WeakReference weak_implementor_SetOnStreetViewPanoramaCameraChangeListener;
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama']/method[@name='setOnStreetViewPanoramaCameraChangeListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.StreetViewPanorama.OnStreetViewPanoramaCameraChangeListener']]"
		[Register ("setOnStreetViewPanoramaCameraChangeListener", "(Lcom/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaCameraChangeListener;)V", "")]
		public unsafe void SetOnStreetViewPanoramaCameraChangeListener (global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaCameraChangeListener listener)
		{
			// Unlike the other members, this method is not virtual and has an empty connector in
			// its Register attribute, so it always makes a plain virtual JNI call without the
			// exact-type check.
			if (id_setOnStreetViewPanoramaCameraChangeListener_Lcom_google_android_gms_maps_StreetViewPanorama_OnStreetViewPanoramaCameraChangeListener_ == IntPtr.Zero)
				id_setOnStreetViewPanoramaCameraChangeListener_Lcom_google_android_gms_maps_StreetViewPanorama_OnStreetViewPanoramaCameraChangeListener_ = JNIEnv.GetMethodID (class_ref, "setOnStreetViewPanoramaCameraChangeListener", "(Lcom/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaCameraChangeListener;)V");
			// Passes the listener as one JValue. A null listener, as sent by the event's remove
			// path, clears the Java-side listener.
			JNIEnv.CallVoidMethod  (Handle, id_setOnStreetViewPanoramaCameraChangeListener_Lcom_google_android_gms_maps_StreetViewPanorama_OnStreetViewPanoramaCameraChangeListener_, new JValue (listener));
		}
	
		/// <summary>
		/// Exposes camera changes as a C# event backed by an implementor object.
		/// </summary>
		public event EventHandler<global::Android.Gms.Maps.StreetViewPanorama.StreetViewPanoramaCameraChangeEventArgs> StreetViewPanoramaCameraChange {
			add {
				// On add, the helper receives the weak reference, a factory for a new implementor,
				// and this type's setter. A new implementor can then be created and registered
				// with Java before the handler is appended to its Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaCameraChangeListener, global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaCameraChangeListenerImplementor>(
						ref weak_implementor_SetOnStreetViewPanoramaCameraChangeListener,
						__CreateIOnStreetViewPanoramaCameraChangeListenerImplementor,
						SetOnStreetViewPanoramaCameraChangeListener,
						__h => __h.Handler += value);
			}
			remove {
				// On remove, the handler is taken off the implementor. __IsEmpty and the lambda
				// that calls the setter with null let the helper unregister the Java listener once
				// no handlers remain.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaCameraChangeListener, global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaCameraChangeListenerImplementor>(
						ref weak_implementor_SetOnStreetViewPanoramaCameraChangeListener,
						global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaCameraChangeListenerImplementor.__IsEmpty,
						__v => SetOnStreetViewPanoramaCameraChangeListener (null),
						__h => __h.Handler -= value);
			}
		}
		
	
		/// <summary>
		/// Holds the method ID for setOnStreetViewPanoramaChangeListener.
		/// </summary>
		static IntPtr id_setOnStreetViewPanoramaChangeListener_Lcom_google_android_gms_maps_StreetViewPanorama_OnStreetViewPanoramaChangeListener_;
		/// <summary>
		/// Tracks, through a weak reference, the implementor behind StreetViewPanoramaChange.
		/// </summary>
		WeakReference weak_implementor_SetOnStreetViewPanoramaChangeListener;
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama']/method[@name='setOnStreetViewPanoramaChangeListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.StreetViewPanorama.OnStreetViewPanoramaChangeListener']]"
		[Register ("setOnStreetViewPanoramaChangeListener", "(Lcom/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaChangeListener;)V", "")]
		public unsafe void SetOnStreetViewPanoramaChangeListener (global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaChangeListener listener)
		{
			// Resolves the setter's method ID on first call; this method skips the exact-type
			// check and always calls virtually.
			if (id_setOnStreetViewPanoramaChangeListener_Lcom_google_android_gms_maps_StreetViewPanorama_OnStreetViewPanoramaChangeListener_ == IntPtr.Zero)
				id_setOnStreetViewPanoramaChangeListener_Lcom_google_android_gms_maps_StreetViewPanorama_OnStreetViewPanoramaChangeListener_ = JNIEnv.GetMethodID (class_ref, "setOnStreetViewPanoramaChangeListener", "(Lcom/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaChangeListener;)V");
			// Registers the given location-change listener with Java; null clears it.
			JNIEnv.CallVoidMethod  (Handle, id_setOnStreetViewPanoramaChangeListener_Lcom_google_android_gms_maps_StreetViewPanorama_OnStreetViewPanoramaChangeListener_, new JValue (listener));
		}
	
		/// <summary>
		/// Exposes panorama location changes as a C# event.
		/// </summary>
		public event EventHandler<global::Android.Gms.Maps.StreetViewPanorama.StreetViewPanoramaChangeEventArgs> StreetViewPanoramaChange {
			add {
				// Lets the helper reuse a live implementor or create and register a new one, then
				// adds the handler to it.
				global::Java.Interop.EventHelper.AddEventHandler<global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaChangeListener, global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaChangeListenerImplementor>(
						ref weak_implementor_SetOnStreetViewPanoramaChangeListener,
						__CreateIOnStreetViewPanoramaChangeListenerImplementor,
						SetOnStreetViewPanoramaChangeListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler; once __IsEmpty reports no subscribers, null is passed to
				// the setter so Java stops calling the implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaChangeListener, global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaChangeListenerImplementor>(
						ref weak_implementor_SetOnStreetViewPanoramaChangeListener,
						global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaChangeListenerImplementor.__IsEmpty,
						__v => SetOnStreetViewPanoramaChangeListener (null),
						__h => __h.Handler -= value);
			}
		}
		
	
		/// <summary>
		/// Holds the method ID for setOnStreetViewPanoramaClickListener.
		/// </summary>
		static IntPtr id_setOnStreetViewPanoramaClickListener_Lcom_google_android_gms_maps_StreetViewPanorama_OnStreetViewPanoramaClickListener_;
		/// <summary>
		/// Tracks, through a weak reference, the implementor behind StreetViewPanoramaClick.
		/// </summary>
		WeakReference weak_implementor_SetOnStreetViewPanoramaClickListener;
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama']/method[@name='setOnStreetViewPanoramaClickListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.StreetViewPanorama.OnStreetViewPanoramaClickListener']]"
		[Register ("setOnStreetViewPanoramaClickListener", "(Lcom/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaClickListener;)V", "")]
		public unsafe void SetOnStreetViewPanoramaClickListener (global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaClickListener listener)
		{
			// Resolves the click setter's method ID on first call; like the other listener
			// setters, it does not branch on the runtime type.
			if (id_setOnStreetViewPanoramaClickListener_Lcom_google_android_gms_maps_StreetViewPanorama_OnStreetViewPanoramaClickListener_ == IntPtr.Zero)
				id_setOnStreetViewPanoramaClickListener_Lcom_google_android_gms_maps_StreetViewPanorama_OnStreetViewPanoramaClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnStreetViewPanoramaClickListener", "(Lcom/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaClickListener;)V");
			// Registers the given click listener with Java; null clears it.
			JNIEnv.CallVoidMethod  (Handle, id_setOnStreetViewPanoramaClickListener_Lcom_google_android_gms_maps_StreetViewPanorama_OnStreetViewPanoramaClickListener_, new JValue (listener));
		}
	
		/// <summary>
		/// Exposes panorama clicks as a C# event.
		/// </summary>
		public event EventHandler<global::Android.Gms.Maps.StreetViewPanorama.StreetViewPanoramaClickEventArgs> StreetViewPanoramaClick {
			add {
				// Lets the helper create and register a click implementor if none is live, then
				// adds the handler to it.
				global::Java.Interop.EventHelper.AddEventHandler<global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaClickListener, global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaClickListenerImplementor>(
						ref weak_implementor_SetOnStreetViewPanoramaClickListener,
						__CreateIOnStreetViewPanoramaClickListenerImplementor,
						SetOnStreetViewPanoramaClickListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the click handler and, once none remain, passes null to the setter.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaClickListener, global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaClickListenerImplementor>(
						ref weak_implementor_SetOnStreetViewPanoramaClickListener,
						global::Android.Gms.Maps.StreetViewPanorama.IOnStreetViewPanoramaClickListenerImplementor.__IsEmpty,
						__v => SetOnStreetViewPanoramaClickListener (null),
						__h => __h.Handler -= value);
			}
		}
		
	
		/// <summary>
		/// Caches the connector for the one-argument setPosition that takes a LatLng. The suffix
		/// tells it apart from the two other setPosition overloads.
		/// </summary>
		static Delegate cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the connector for setPosition(LatLng). The overloads need separate connectors
		/// because the runtime matches them by JNI signature.
		/// </summary>
		static Delegate GetSetPosition_Lcom_google_android_gms_maps_model_LatLng_Handler ()
		{
			if (cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_ == null)
				cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPosition_Lcom_google_android_gms_maps_model_LatLng_);
			return cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_;
		}
	
		/// <summary>
		/// Runs when Java calls setPosition(LatLng) on a managed-backed instance. The position is
		/// wrapped without taking ownership and passed to the managed overload.
		/// </summary>
		static void n_SetPosition_Lcom_google_android_gms_maps_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_position)
		{
			global::Android.Gms.Maps.StreetViewPanorama __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.StreetViewPanorama> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.LatLng position = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (native_position, JniHandleOwnership.DoNotTransfer);
			__this.SetPosition (position);
		}
#pragma warning restore 0169
		/// <summary>
		/// Holds the method ID for setPosition with the signature "(L...LatLng;)V".
		/// </summary>
		static IntPtr id_setPosition_Lcom_google_android_gms_maps_model_LatLng_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama']/method[@name='setPosition' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.LatLng']]"
		[Register ("setPosition", "(Lcom/google/android/gms/maps/model/LatLng;)V", "GetSetPosition_Lcom_google_android_gms_maps_model_LatLng_Handler")]
		public virtual unsafe void SetPosition (global::Android.Gms.Maps.Model.LatLng position)
		{
			// Resolves the one-argument LatLng overload by its full signature, because the
			// overloads share the name setPosition.
			if (id_setPosition_Lcom_google_android_gms_maps_model_LatLng_ == IntPtr.Zero)
				id_setPosition_Lcom_google_android_gms_maps_model_LatLng_ = JNIEnv.GetMethodID (class_ref, "setPosition", "(Lcom/google/android/gms/maps/model/LatLng;)V");
			// Moves the panorama to a coordinate, choosing the virtual or nonvirtual call by
			// runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPosition_Lcom_google_android_gms_maps_model_LatLng_, new JValue (position));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPosition", "(Lcom/google/android/gms/maps/model/LatLng;)V"), new JValue (position));
		}
	
		/// <summary>
		/// Caches the connector for setPosition(LatLng, int); the trailing "I" marks the Java int
		/// radius.
		/// </summary>
		static Delegate cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_I;
#pragma warning disable 0169
		/// <summary>
		/// Provides the connector for the overload that adds a radius.
		/// </summary>
		static Delegate GetSetPosition_Lcom_google_android_gms_maps_model_LatLng_IHandler ()
		{
			if (cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_I == null)
				cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetPosition_Lcom_google_android_gms_maps_model_LatLng_I);
			return cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_I;
		}
	
		/// <summary>
		/// Forwards Java's position and int radius to the managed two-argument SetPosition.
		/// </summary>
		static void n_SetPosition_Lcom_google_android_gms_maps_model_LatLng_I (IntPtr jnienv, IntPtr native__this, IntPtr native_position, int radius)
		{
			global::Android.Gms.Maps.StreetViewPanorama __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.StreetViewPanorama> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.LatLng position = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (native_position, JniHandleOwnership.DoNotTransfer);
			__this.SetPosition (position, radius);
		}
#pragma warning restore 0169
		/// <summary>
		/// Holds the method ID for the "(L...LatLng;I)V" overload.
		/// </summary>
		static IntPtr id_setPosition_Lcom_google_android_gms_maps_model_LatLng_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama']/method[@name='setPosition' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.maps.model.LatLng'] and parameter[2][@type='int']]"
		[Register ("setPosition", "(Lcom/google/android/gms/maps/model/LatLng;I)V", "GetSetPosition_Lcom_google_android_gms_maps_model_LatLng_IHandler")]
		public virtual unsafe void SetPosition (global::Android.Gms.Maps.Model.LatLng position, int radius)
		{
			// Resolves the LatLng-plus-radius overload on first call.
			if (id_setPosition_Lcom_google_android_gms_maps_model_LatLng_I == IntPtr.Zero)
				id_setPosition_Lcom_google_android_gms_maps_model_LatLng_I = JNIEnv.GetMethodID (class_ref, "setPosition", "(Lcom/google/android/gms/maps/model/LatLng;I)V");
			// Passes the position and the radius as two JValue arguments, in the order the
			// signature declares.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPosition_Lcom_google_android_gms_maps_model_LatLng_I, new JValue (position), new JValue (radius));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPosition", "(Lcom/google/android/gms/maps/model/LatLng;I)V"), new JValue (position), new JValue (radius));
		}
	
		/// <summary>
		/// Caches the connector for setPosition(String), the overload that takes a panorama ID.
		/// </summary>
		static Delegate cb_setPosition_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the connector for the String overload.
		/// </summary>
		static Delegate GetSetPosition_Ljava_lang_String_Handler ()
		{
			if (cb_setPosition_Ljava_lang_String_ == null)
				cb_setPosition_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPosition_Ljava_lang_String_);
			return cb_setPosition_Ljava_lang_String_;
		}
	
		/// <summary>
		/// Handles Java's setPosition(String) on a managed-backed instance. The Java string is
		/// converted to a managed string without taking ownership of its reference, then passed to
		/// SetPosition.
		/// </summary>
		static void n_SetPosition_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_panoId)
		{
			global::Android.Gms.Maps.StreetViewPanorama __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.StreetViewPanorama> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string panoId = JNIEnv.GetString (native_panoId, JniHandleOwnership.DoNotTransfer);
			__this.SetPosition (panoId);
		}
#pragma warning restore 0169
		/// <summary>
		/// Holds the method ID for the "(Ljava/lang/String;)V" overload.
		/// </summary>
		static IntPtr id_setPosition_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama']/method[@name='setPosition' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPosition", "(Ljava/lang/String;)V", "GetSetPosition_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPosition (string panoId)
		{
			// Resolves the String overload on first call.
			if (id_setPosition_Ljava_lang_String_ == IntPtr.Zero)
				id_setPosition_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPosition", "(Ljava/lang/String;)V");
			// Copies the managed string into a new Java string, because JNI needs an object
			// reference rather than a C# string. This creates a local reference that this method
			// owns.
			IntPtr native_panoId = JNIEnv.NewString (panoId);
			// Passes the Java string handle in either branch, so the same local reference is used
			// however the call is dispatched.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPosition_Ljava_lang_String_, new JValue (native_panoId));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPosition", "(Ljava/lang/String;)V"), new JValue (native_panoId));
			// Deletes the local string reference after the call. Without this, each call would
			// leave a reference held until the JNI frame ends.
			JNIEnv.DeleteLocalRef (native_panoId);
		}
	
		/// <summary>
		/// Serves as the factory the StreetViewPanoramaCameraChange add accessor passes to the
		/// helper. It creates an implementor whose sender is this panorama.
		/// </summary>
		IOnStreetViewPanoramaCameraChangeListenerImplementor __CreateIOnStreetViewPanoramaCameraChangeListenerImplementor ()
		{
			return new IOnStreetViewPanoramaCameraChangeListenerImplementor (this);
		}
	
		/// <summary>
		/// Serves as the factory for StreetViewPanoramaChange, creating an implementor that reports
		/// this panorama as the sender.
		/// </summary>
		IOnStreetViewPanoramaChangeListenerImplementor __CreateIOnStreetViewPanoramaChangeListenerImplementor ()
		{
			return new IOnStreetViewPanoramaChangeListenerImplementor (this);
		}
	
		/// <summary>
		/// Serves as the factory for StreetViewPanoramaClick, creating an implementor that reports
		/// this panorama as the sender.
		/// </summary>
		IOnStreetViewPanoramaClickListenerImplementor __CreateIOnStreetViewPanoramaClickListenerImplementor ()
		{
			return new IOnStreetViewPanoramaClickListenerImplementor (this);
		}
	
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama.OnStreetViewPanoramaCameraChangeListener']"
		[global::Android.Runtime.Register ("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaCameraChangeListener", "", "Android.Gms.Maps.StreetViewPanorama/IOnStreetViewPanoramaCameraChangeListenerInvoker")]
		public interface IOnStreetViewPanoramaCameraChangeListener : IJavaObject, IDisposable {
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama.OnStreetViewPanoramaCameraChangeListener']/method[@name='onStreetViewPanoramaCameraChange' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.StreetViewPanoramaCamera']]"
			[Register ("onStreetViewPanoramaCameraChange", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaCamera;)V", "GetOnStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_Handler:Android.Gms.Maps.StreetViewPanorama/IOnStreetViewPanoramaCameraChangeListenerInvoker, GooglePlayServicesLib")]
			void OnStreetViewPanoramaCameraChange (global::Android.Gms.Maps.Model.StreetViewPanoramaCamera camera);
		}
	
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama.OnStreetViewPanoramaChangeListener']"
		[global::Android.Runtime.Register ("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaChangeListener", "", "Android.Gms.Maps.StreetViewPanorama/IOnStreetViewPanoramaChangeListenerInvoker")]
		public interface IOnStreetViewPanoramaChangeListener : IJavaObject, IDisposable {
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama.OnStreetViewPanoramaChangeListener']/method[@name='onStreetViewPanoramaChange' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.StreetViewPanoramaLocation']]"
			[Register ("onStreetViewPanoramaChange", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaLocation;)V", "GetOnStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_Handler:Android.Gms.Maps.StreetViewPanorama/IOnStreetViewPanoramaChangeListenerInvoker, GooglePlayServicesLib")]
			void OnStreetViewPanoramaChange (global::Android.Gms.Maps.Model.StreetViewPanoramaLocation location);
		}
	
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama.OnStreetViewPanoramaClickListener']"
		[global::Android.Runtime.Register ("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaClickListener", "", "Android.Gms.Maps.StreetViewPanorama/IOnStreetViewPanoramaClickListenerInvoker")]
		public interface IOnStreetViewPanoramaClickListener : IJavaObject, IDisposable {
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.maps']/class[@name='StreetViewPanorama.OnStreetViewPanoramaClickListener']/method[@name='onStreetViewPanoramaClick' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.StreetViewPanoramaOrientation']]"
			[Register ("onStreetViewPanoramaClick", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaOrientation;)V", "GetOnStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_Handler:Android.Gms.Maps.StreetViewPanorama/IOnStreetViewPanoramaClickListenerInvoker, GooglePlayServicesLib")]
			void OnStreetViewPanoramaClick (global::Android.Gms.Maps.Model.StreetViewPanoramaOrientation orientation);
		}
	
	}
}
#pragma warning restore 1591
