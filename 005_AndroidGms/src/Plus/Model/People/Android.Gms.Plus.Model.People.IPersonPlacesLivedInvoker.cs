namespace Android.Gms.Plus.Model.People {
	/// <summary>
	/// <para>Represent a place the person has lived or is living in.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gms/plus/model/people/Person$PlacesLived
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/plus/model/people/Person$PlacesLived", "", "Android.Gms.Plus.Model.People.IPersonPlacesLivedInvoker")]
	public partial interface IPersonPlacesLived : global::Android.Gms.Common.Data.IFreezable, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Returns true if the primary metadata is set.</para>
		/// </summary>
		/// <returns>
		/// <para>True if the metadata member is set.</para>
		/// </returns>
		/// <java-name>
		/// hasPrimary
		/// </java-name>
		bool HasPrimary {
			// The JNI signature "()Z" marks a Java boolean return; renaming the Java method or
			// changing the signature here breaks the lookup of the handler named in the third
			// argument.
			[global::Android.Runtime.Register ("hasPrimary", "()Z", "GetHasPrimaryHandler:Android.Gms.Plus.Model.People.IPersonPlacesLivedInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// <para>Returns true if value string is set.</para>
		/// </summary>
		/// <returns>
		/// <para>True if the member is set.</para>
		/// </returns>
		/// <java-name>
		/// hasValue
		/// </java-name>
		bool HasValue {
			// HasValue reports whether Value was set, so check it before reading Value to tell an
			// unset field from an empty one.
			[global::Android.Runtime.Register ("hasValue", "()Z", "GetHasValueHandler:Android.Gms.Plus.Model.People.IPersonPlacesLivedInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// <para>Whether this is the current residence.</para>
		/// </summary>
		/// <returns>
		/// <para>True if this is the current residence.</para>
		/// </returns>
		/// <java-name>
		/// isPrimary
		/// </java-name>
		bool IsPrimary {
			// IsPrimary only carries meaning when HasPrimary is true; an unset flag also reads as
			// false.
			[global::Android.Runtime.Register ("isPrimary", "()Z", "GetIsPrimaryHandler:Android.Gms.Plus.Model.People.IPersonPlacesLivedInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// <para>The place where the person has lived or is living.</para>
		/// </summary>
		/// <returns>
		/// <para>The place as a string.</para>
		/// </returns>
		/// <java-name>
		/// getValue
		/// </java-name>
		string Value {
			// "()Ljava/lang/String;" marks a Java String return, which is marshalled to a .NET
			// string and may be null when HasValue is false.
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler:Android.Gms.Plus.Model.People.IPersonPlacesLivedInvoker, GooglePlayServicesLib")]
			get;
		}

	}

}
