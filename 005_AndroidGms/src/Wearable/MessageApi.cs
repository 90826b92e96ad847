/*
 * Holds the managed form of the Java MessageApi constant UNKNOWN_REQUEST_ID, whose value is -1.
 * The constructors limit MessageApi to subclasses within this assembly and prevent
 * MessageApiConsts from being subclassed at all.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace Android.Gms.Wearable {
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/MessageApi")]
	public abstract class MessageApi {
		[global::Android.Runtime.Register ("UNKNOWN_REQUEST_ID")]
		public const int UnknownRequestId = -1;
		internal MessageApi () { }
	}

	[global::System.ObsoleteAttribute (@"Use the 'MessageApi' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class MessageApiConsts : global::Android.Gms.Wearable.MessageApi {
		private MessageApiConsts () { }
	}
}
