// Stand-in for the Google Drive API types that the binding (005) names but does not hold
// (Android.Gms.Drive, .Drive.Events, .Drive.MetadataTypes, .Drive.Query).
using System;
using Android.Gms.Common.Apis;
using Android.Gms.Drive.Events;
using Android.Runtime;

namespace Android.Gms.Drive
{
    [Register("com/google/android/gms/drive/DriveApi", "", "Android.Gms.Drive.IDriveApiInvoker")]
    public partial interface IDriveApi : IJavaObject
    {
        /// <summary>
        /// The Register attribute names an invoker class that this stub does not declare, unlike a
        /// Xamarin binding, which generates an invoker for each bound interface.
        /// </summary>
        IPendingResult DiscardContents(IGoogleApiClient apiClient, Contents contents);
        IPendingResult FetchDriveId(IGoogleApiClient apiClient, string resourceId);
        IDriveFolder GetAppFolder(IGoogleApiClient apiClient);
        IDriveFile GetFile(IGoogleApiClient apiClient, DriveId id);
        IDriveFolder GetFolder(IGoogleApiClient apiClient, DriveId id);
        IDriveFolder GetRootFolder(IGoogleApiClient apiClient);
        IPendingResult NewContents(IGoogleApiClient apiClient);
        CreateFileActivityBuilder NewCreateFileActivityBuilder();
        OpenFileActivityBuilder NewOpenFileActivityBuilder();
        IPendingResult Query(IGoogleApiClient apiClient, Android.Gms.Drive.Query.QueryClass query);
        IPendingResult RequestSync(IGoogleApiClient apiClient);
    }

    [Register("com/google/android/gms/drive/DriveResource", "", "")]
    public partial interface IDriveResource : IJavaObject
    {
        DriveId DriveId { get; }
        IPendingResult AddChangeListener(IGoogleApiClient apiClient, IDriveEventListener listener);
        IPendingResult GetMetadata(IGoogleApiClient apiClient);
        IPendingResult ListParents(IGoogleApiClient apiClient);
        IPendingResult RemoveChangeListener(IGoogleApiClient apiClient, IDriveEventListener listener);
        IPendingResult UpdateMetadata(IGoogleApiClient apiClient, MetadataChangeSet changeSet);
    }

    [Register("com/google/android/gms/drive/DriveFolder", "", "Android.Gms.Drive.IDriveFolderInvoker")]
    public partial interface IDriveFolder : IDriveResource
    {
        IPendingResult CreateFile(IGoogleApiClient apiClient, MetadataChangeSet changeSet, Contents contents);
        IPendingResult CreateFolder(IGoogleApiClient apiClient, MetadataChangeSet changeSet);
        IPendingResult ListChildren(IGoogleApiClient apiClient);
        IPendingResult QueryChildren(IGoogleApiClient apiClient, Android.Gms.Drive.Query.QueryClass query);
    }

    [Register("com/google/android/gms/drive/DriveFile", "", "Android.Gms.Drive.IDriveFileInvoker")]
    public partial interface IDriveFile : IDriveResource
    {
        IPendingResult CommitAndCloseContents(IGoogleApiClient apiClient, Contents contents);
        IPendingResult CommitAndCloseContents(IGoogleApiClient apiClient, Contents contents, MetadataChangeSet changeSet);
        IPendingResult DiscardContents(IGoogleApiClient apiClient, Contents contents);
        IPendingResult OpenContents(IGoogleApiClient apiClient, int mode, IDriveFileDownloadProgressListener listener);
    }

    [Register("com/google/android/gms/drive/DriveFile$DownloadProgressListener", "", "")]
    public partial interface IDriveFileDownloadProgressListener : IJavaObject { }

    [Register("com/google/android/gms/drive/Contents", DoNotGenerateAcw = true)]
    public sealed partial class Contents : Java.Lang.Object
    {
        internal Contents(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/drive/DriveId", DoNotGenerateAcw = true)]
    public partial class DriveId : Java.Lang.Object
    {
        protected DriveId(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/drive/CreateFileActivityBuilder", DoNotGenerateAcw = true)]
    public partial class CreateFileActivityBuilder : Java.Lang.Object
    {
        protected CreateFileActivityBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Gms.Drive.Events
{
    [Register("com/google/android/gms/drive/events/DriveEvent$Listener", "", "")]
    public partial interface IDriveEventListener : IJavaObject { }
}

namespace Android.Gms.Drive.MetadataTypes
{
    [Register("com/google/android/gms/drive/metadata/MetadataField", "", "")]
    public partial interface IMetadataField : IJavaObject { }

    [Register("com/google/android/gms/drive/metadata/SearchableMetadataField", "", "")]
    public partial interface ISearchableMetadataField : IMetadataField { }

    [Register("com/google/android/gms/drive/metadata/SearchableOrderedMetadataField", "", "")]
    public partial interface ISearchableOrderedMetadataField : ISearchableMetadataField { }

    [Register("com/google/android/gms/drive/metadata/SearchableCollectionMetadataField", "", "")]
    public partial interface ISearchableCollectionMetadataField : ISearchableMetadataField { }

    [Register("com/google/android/gms/drive/metadata/SortableMetadataField", "", "")]
    public partial interface ISortableMetadataField : IMetadataField { }
}

namespace Android.Gms.Drive.Query
{
    [Register("com/google/android/gms/drive/query/Query", DoNotGenerateAcw = true)]
    public partial class QueryClass : Java.Lang.Object
    {
        protected QueryClass(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
