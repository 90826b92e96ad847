namespace Android.Gms.Plus.Model.People {
	/// <summary>
	/// <para>URLs owned by the person or in the person's profile.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gms/plus/model/people/Person$Urls
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/plus/model/people/Person$Urls", "", "Android.Gms.Plus.Model.People.IPersonUrlsInvoker")]
	public partial interface IPersonUrls : global::Android.Gms.Common.Data.IFreezable, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Returns true if the <b scope="method">Person.Urls.getLabel()</b> member is set.</para>
		/// </summary>
		/// <returns>
		/// <para>True if the member is set.</para>
		/// </returns>
		/// <java-name>
		/// hasLabel
		/// </java-name>
		bool HasLabel {
			// Each Has* flag pairs with the getter of the same name; a false flag means the
			// matching getter holds no set value.
			[global::Android.Runtime.Register ("hasLabel", "()Z", "GetHasLabelHandler:Android.Gms.Plus.Model.People.IPersonUrlsInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// <para>Returns true if the <b scope="method">Person.Urls.getType()</b> member is set.</para>
		/// </summary>
		/// <returns>
		/// <para>True if the member is set.</para>
		/// </returns>
		/// <java-name>
		/// hasType
		/// </java-name>
		bool HasType {
			// Check HasType before trusting Type, since an unset int field still returns a number,
			// most likely zero.
			[global::Android.Runtime.Register ("hasType", "()Z", "GetHasTypeHandler:Android.Gms.Plus.Model.People.IPersonUrlsInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// <para>Returns true if the <b scope="method">Person.Urls.getValue()</b> member is set.</para>
		/// </summary>
		/// <returns>
		/// <para>True if the member is set.</para>
		/// </returns>
		/// <java-name>
		/// hasValue
		/// </java-name>
		bool HasValue {
			// HasValue guards Value; without it a null or empty address cannot be told apart from
			// a missing one.
			[global::Android.Runtime.Register ("hasValue", "()Z", "GetHasValueHandler:Android.Gms.Plus.Model.People.IPersonUrlsInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// <para>The label of the URL. For example, "profile" or "company home page".</para>
		/// </summary>
		/// <returns>
		/// <para>The label of the URL as a string.</para>
		/// </returns>
		/// <java-name>
		/// getLabel
		/// </java-name>
		string Label {
			// The handler string names the invoker type and the GooglePlayServicesLib assembly;
			// both must match the real names or the binding fails at runtime.
			[global::Android.Runtime.Register ("getLabel", "()Ljava/lang/String;", "GetGetLabelHandler:Android.Gms.Plus.Model.People.IPersonUrlsInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// <para>The type of URL. One of <b scope="field">#TYPE_PROFILE</b>, <b scope="field">#TYPE_CONTRIBUTOR</b>, <b scope="field">#TYPE_WEBSITE</b>, <b scope="field">#TYPE_OTHER</b>.</para>
		/// </summary>
		/// <returns>
		/// <para>The type of URL as a int.</para>
		/// </returns>
		/// <java-name>
		/// getType
		/// </java-name>
		int Type {
			// "()I" marks a Java int return; the value is one of the TYPE_* constants named in the
			// summary and is not mapped to a .NET enum.
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler:Android.Gms.Plus.Model.People.IPersonUrlsInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// <para>The URL’s address.</para>
		/// </summary>
		/// <returns>
		/// <para>A URL as a string.</para>
		/// </returns>
		/// <java-name>
		/// getValue
		/// </java-name>
		string Value {
			// Value holds the address itself, while Label holds its human-readable caption.
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler:Android.Gms.Plus.Model.People.IPersonUrlsInvoker, GooglePlayServicesLib")]
			get;
		}

	}

}
