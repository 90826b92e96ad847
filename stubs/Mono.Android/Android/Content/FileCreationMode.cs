// Stand-in for the file modes of android.content.Context (MODE_*).
namespace Android.Content
{
    public enum FileCreationMode
    {
        Private = 0,
    }
}
