// Stand-in for namespaces the game names only in using lines (Mono, Mono.Android, Android.Provider,
// Android.Telephony): a namespace exists for another assembly only where it holds a type.
namespace Mono.Android { static class UsingOnly { } }
namespace Android.Provider { static class UsingOnly { } }
namespace Android.Telephony { static class UsingOnly { } }
