/*
 * Binds the result type of a Java people load: a read-only page token and person buffer read
 * through Java getters, plus the release and status members inherited from IReleasable and
 * IResult.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Plus {
	[Register ("com/google/android/gms/plus/People$LoadPeopleResult", "", "Android.Gms.Plus.IPeopleLoadPeopleResultInvoker")]
	public interface IPeopleLoadPeopleResult : global::Android.Gms.Common.Apis.IReleasable, global::Android.Gms.Common.Apis.IResult, IJavaObject {

		string NextPageToken {
			[Register ("getNextPageToken", "()Ljava/lang/String;", "GetGetNextPageTokenHandler:Android.Gms.Plus.IPeopleLoadPeopleResultInvoker, GooglePlayServicesLib")]
			get;
		}

		Android.Gms.Plus.Model.People.PersonBuffer PersonBuffer {
			[Register ("getPersonBuffer", "()Lcom/google/android/gms/plus/model/people/PersonBuffer;", "GetGetPersonBufferHandler:Android.Gms.Plus.IPeopleLoadPeopleResultInvoker, GooglePlayServicesLib")]
			get;
		}
	}
}
