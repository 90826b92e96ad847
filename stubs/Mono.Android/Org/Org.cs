// Stand-ins for the org.apache.http types the bindings name.
using Android.Runtime;

namespace Org.Apache.Http.Client
{
    [Register("org/apache/http/client/HttpClient", "", "Org.Apache.Http.Client.IHttpClientInvoker")]
    public interface IHttpClient : IJavaObject { }
}
