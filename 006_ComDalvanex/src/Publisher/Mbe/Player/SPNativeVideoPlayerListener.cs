/*
 * Declares a bound Java listener that receives native video player events as single strings.
 */
using System;
using Android.Runtime;

using Java.Interop;

namespace Com.Dalvanex.Publisher.Mbe.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.player']/interface[@name='SPNativeVideoPlayerListener']"
	[Register ("com/sponsorpay/publisher/mbe/player/SPNativeVideoPlayerListener", "", "Com.Sponsorpay.Publisher.Mbe.Player.ISPNativeVideoPlayerListenerInvoker")]
	public interface ISPNativeVideoPlayerListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// Signature (Ljava/lang/String;)V takes one String and returns nothing. Calls from Java
		/// arrive through the named handler on the invoker type.
		/// </summary>
		[Register ("nativeVideoPlayerEventOccurred", "(Ljava/lang/String;)V", "GetNativeVideoPlayerEventOccurred_Ljava_lang_String_Handler:Com.Sponsorpay.Publisher.Mbe.Player.ISPNativeVideoPlayerListenerInvoker, FyberBindingLibrary")]
		void NativeVideoPlayerEventOccurred (string value);

	}
}
