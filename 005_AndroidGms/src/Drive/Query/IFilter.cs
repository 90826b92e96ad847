using Android.Runtime;

namespace Android.Gms.Drive.Query
{
	/// <summary>
	/// <para>Interface for all Drive filters.</para>
	/// </summary>
	/// <remarks>
	/// <para>Interface for all Drive filters. See <see cref="T:Android.Gms.Drive.Query.Filters" /> for all static methods to create filters.</para>
	/// </remarks>
	[Register ("com/google/android/gms/drive/query/Filter", "", "Android.Gms.Drive.Query.IFilterInvoker")]
	public partial interface IFilter : IJavaObject {
	}
}
