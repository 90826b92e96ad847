/*
 * Declares a logger with an adjustable integer level and one call per severity. Each call is bound
 * to a Java method that takes a single argument and returns void.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Analytics
{
	[Register ("com/google/android/gms/analytics/Logger", "", "Android.Gms.Analytics.ILoggerInvoker")]
	public interface ILogger : IJavaObject, IDisposable
	{
		/// <summary>
		/// Readable and writable: the getter and setter map to separate Java methods. The level is
		/// a raw int with no constants declared here.
		/// </summary>
		int LogLevel {
			[Register ("getLogLevel", "()I", "GetGetLogLevelHandler:Android.Gms.Analytics.ILoggerInvoker, GooglePlayServicesLib")]
			get;
			[Register ("setLogLevel", "(I)V", "GetSetLogLevel_IHandler:Android.Gms.Analytics.ILoggerInvoker, GooglePlayServicesLib")]
			set;
		}

		/// <summary>
		/// Error is overloaded, and Java tells this Exception form apart from the String form below
		/// only by JNI signature. Each form has its own connector handler.
		/// </summary>
		[Register ("error", "(Ljava/lang/Exception;)V", "GetError_Ljava_lang_Exception_Handler:Android.Gms.Analytics.ILoggerInvoker, GooglePlayServicesLib")]
		void Error (Java.Lang.Exception exception);
		[Register ("error", "(Ljava/lang/String;)V", "GetError_Ljava_lang_String_Handler:Android.Gms.Analytics.ILoggerInvoker, GooglePlayServicesLib")]
		void Error (string message);
		[Register ("info", "(Ljava/lang/String;)V", "GetInfo_Ljava_lang_String_Handler:Android.Gms.Analytics.ILoggerInvoker, GooglePlayServicesLib")]
		void Info (string message);
		/// <summary>
		/// Verbose, info, warn and error each take one message string and are registered as
		/// separate Java methods.
		/// </summary>
		[Register ("verbose", "(Ljava/lang/String;)V", "GetVerbose_Ljava_lang_String_Handler:Android.Gms.Analytics.ILoggerInvoker, GooglePlayServicesLib")]
		void Verbose (string message);
		[Register ("warn", "(Ljava/lang/String;)V", "GetWarn_Ljava_lang_String_Handler:Android.Gms.Analytics.ILoggerInvoker, GooglePlayServicesLib")]
		void Warn (string message);
	}
}
