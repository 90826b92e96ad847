/*
 * Lets code supply its own text description of a Java exception, given the thread name and the
 * Throwable.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Analytics
{
	[Register ("com/google/android/gms/analytics/ExceptionParser", "", "Android.Gms.Analytics.IExceptionParserInvoker")]
	public interface IExceptionParser : IJavaObject, IDisposable
	{
		/// <summary>
		/// The returned Java string is seen on the managed side as a .NET string.
		/// </summary>
		[Register ("getDescription", "(Ljava/lang/String;Ljava/lang/Throwable;)Ljava/lang/String;", "GetGetDescription_Ljava_lang_String_Ljava_lang_Throwable_Handler:Android.Gms.Analytics.IExceptionParserInvoker, GooglePlayServicesLib")]
		string GetDescription (string threadName, Java.Lang.Throwable t);
	}
}
