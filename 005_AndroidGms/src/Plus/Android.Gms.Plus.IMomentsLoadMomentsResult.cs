/*
 * Binds the result type of a Java moments load. It exposes three read-only values through Java
 * getters and inherits IReleasable and IResult, so it can be handled like other client results.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Plus {
	[Register ("com/google/android/gms/plus/Moments$LoadMomentsResult", "", "Android.Gms.Plus.IMomentsLoadMomentsResultInvoker")]
	public interface IMomentsLoadMomentsResult : global::Android.Gms.Common.Apis.IReleasable, global::Android.Gms.Common.Apis.IResult, IJavaObject {

		Android.Gms.Plus.Model.Moments.MomentBuffer MomentBuffer {
			[Register ("getMomentBuffer", "()Lcom/google/android/gms/plus/model/moments/MomentBuffer;", "GetGetMomentBufferHandler:Android.Gms.Plus.IMomentsLoadMomentsResultInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// This String has the same type as the pageToken parameter that IMoments.Load accepts.
		/// </summary>
		string NextPageToken {
			[Register ("getNextPageToken", "()Ljava/lang/String;", "GetGetNextPageTokenHandler:Android.Gms.Plus.IMomentsLoadMomentsResultInvoker, GooglePlayServicesLib")]
			get;
		}

		string Updated {
			[Register ("getUpdated", "()Ljava/lang/String;", "GetGetUpdatedHandler:Android.Gms.Plus.IMomentsLoadMomentsResultInvoker, GooglePlayServicesLib")]
			get;
		}
	}
}
