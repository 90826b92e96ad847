/*
 * Exposes a Java Drive file metadata object to managed code: each property read becomes a JNI call
 * to the matching Java getter, and calls made from Java can come back into managed overrides. Each
 * getter caches its Java method ID in a static field on first use. It then makes a virtual call
 * when the instance's runtime type equals ThresholdType, or a non-virtual call on ThresholdClass
 * otherwise. The Get...Handler methods named in the Register attributes build and cache delegates
 * around the static n_ methods, which map the Java reference back to the managed object and read
 * its property. IsDataValid, Freeze and A are abstract and must be supplied by subclasses.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Android.Gms.Drive {
	/// <summary>
	///  <para> A snapshot of a Google Drive file's metadata at the time it was fetched. See the <a href="http://developer.android.com/google/play-services/drive.html#metadata">Metadata</a> guide. </para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gms/drive/Metadata
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/drive/Metadata", DoNotGenerateAcw=true)]
	public abstract class Metadata : global::Java.Lang.Object, global::Android.Gms.Common.Data.IFreezable {
		/// <summary>
		///  <para>Indicates that content is stored locally.</para>
		/// </summary>
		[global::Android.Runtime.Register ("CONTENT_AVAILABLE_LOCALLY")]
		public const int ContentAvailableLocally = 1;

		/// <summary>
		///  <para>Indicates that content is not stored locally.</para>
		/// </summary>
		[global::Android.Runtime.Register ("CONTENT_NOT_AVAILABLE_LOCALLY")]
		public const int ContentNotAvailableLocally = 0;

		/// <summary>
		/// Cached JNI reference to the Java class. It starts at zero, is filled by the first
		/// FindClass call made through class_ref, and is reused by every later lookup. The `new`
		/// modifier hides the base class's field of the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on demand. Because java_class_handle is passed by ref, FindClass
		/// can store its result there, so only the first access pays for the lookup. All the cached
		/// method IDs below are looked up against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/drive/Metadata", ref java_class_handle);
			}
		}

		/// <summary>
		/// Target class for non-virtual calls. When the runtime type is not ThresholdType, the
		/// getters pass this class to CallNonvirtual...Method so that the Java implementation
		/// declared on it runs, not a Java-side override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each getter compares this against GetType(). If they are equal, a plain virtual JNI call
		/// is used; any other runtime type takes the non-virtual path through ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Metadata); }
		}

		/// <summary>
		/// Binds a wrapper to an existing Java object without running a Java constructor. The
		/// transfer argument decides whether the wrapper takes over the given reference or leaves
		/// it with the caller.
		/// </summary>
		protected Metadata (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is zero until the first construction
		/// that takes the final branch of the constructor, and is reused after that.
		/// </summary>
		static IntPtr id_ctor;

		/// <java-name>
		/// Metadata
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public Metadata ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the base call already bound this wrapper to a Java object.
			// Creating another Java instance here would replace that binding, so the constructor
			// stops.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be of the subclass's own Java type so
			// that calls from Java reach its overrides. StartCreateInstance is therefore given the
			// managed type and the "()V" signature rather than this class's constructor ID.
			if (GetType () != typeof (Metadata)) {
				// TransferLocalRef lets the wrapper take over the new local reference, so its
				// lifetime follows the managed object.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// The handle is stored before FinishCreateInstance runs the Java constructor, so
				// the wrapper is already bound to its Java object while that constructor executes.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returns early so the subclass path never reaches the lookup of this class's own
				// constructor below.
				return;
			}

			// A zero value means the constructor ID has not been looked up yet; after the first
			// lookup the cached value is reused.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Same two-step creation as the subclass branch, but this one targets class_ref with
			// the cached constructor ID.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Method ID for getAlternateLink. It stays zero until AlternateLink is first read and is
		/// shared by all instances.
		/// </summary>
		static IntPtr id_getAlternateLink;

		/// <summary>
		///  <para>Returns the file's <a href="http://developers.google.com/drive/v2/reference/files#resource">alternateLink</a> value, a link to open the file in a relevant Google editor or viewer.</para>
		/// </summary>
		/// <java-name>
		/// getAlternateLink
		/// </java-name>
		public virtual string AlternateLink {
			// The third Register argument names GetGetAlternateLinkHandler, which supplies the
			// delegate Java calls when a managed subclass overrides this property.
			[global::Android.Runtime.Register ("getAlternateLink", "()Ljava/lang/String;", "GetGetAlternateLinkHandler")]
			get {
				// The lookup runs once against class_ref. The cached ID is used only on the
				// virtual branch that follows.
				if (id_getAlternateLink == IntPtr.Zero)
					id_getAlternateLink = JNIEnv.GetMethodID (class_ref, "getAlternateLink", "()Ljava/lang/String;");
				// With a managed subclass, a virtual call would reach the Java override, then
				// n_GetAlternateLink, then the managed override again. An override that reads
				// base.AlternateLink would recurse without end, so the other branch calls
				// non-virtually on ThresholdClass. That branch looks up its method ID on every
				// call rather than using the cached one.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAlternateLink), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlternateLink", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getContentAvailability, cached on the first read.
		/// </summary>
		static IntPtr id_getContentAvailability;

		/// <summary>
		///  <para>{@link #CONTENT_AVAILABLE_LOCALLY} if the file's content is available locally, or {@link #CONTENT_NOT_AVAILABLE_LOCALLY} if the content is only available from the cloud.</para>
		/// </summary>
		/// <java-name>
		/// getContentAvailability
		/// </java-name>
		public virtual int ContentAvailability {
			// Registered with the "()I" signature, which means the Java getter returns an int.
			[global::Android.Runtime.Register ("getContentAvailability", "()I", "GetGetContentAvailabilityHandler")]
			get {
				// Cached on first use, like the other getters; the lookup is against class_ref,
				// not ThresholdClass.
				if (id_getContentAvailability == IntPtr.Zero)
					id_getContentAvailability = JNIEnv.GetMethodID (class_ref, "getContentAvailability", "()I");
				// The result is the raw int, so callers compare it with ContentAvailableLocally
				// (1) or ContentNotAvailableLocally (0). For example, a return of 1 matches
				// ContentAvailableLocally. Primitives need no reference release, unlike the string
				// and object getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getContentAvailability);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentAvailability", "()I"));
			}
		}

		/// <summary>
		/// Method ID for getCreatedDate, cached on the first read.
		/// </summary>
		static IntPtr id_getCreatedDate;

		/// <summary>
		///  <para>Returns the file's <a href="http://developers.google.com/drive/v2/reference/files#resource">createdDate</a>, the date the file was uploaded.</para>
		/// </summary>
		/// <java-name>
		/// getCreatedDate
		/// </java-name>
		public virtual global::Java.Util.Date CreatedDate {
			// The "()Ljava/util/Date;" signature means the Java getter returns a java.util.Date
			// object reference.
			[global::Android.Runtime.Register ("getCreatedDate", "()Ljava/util/Date;", "GetGetCreatedDateHandler")]
			get {
				if (id_getCreatedDate == IntPtr.Zero)
					id_getCreatedDate = JNIEnv.GetMethodID (class_ref, "getCreatedDate", "()Ljava/util/Date;");
				// GetObject<Date> wraps the returned reference in a managed Java.Util.Date. With
				// TransferLocalRef it takes over the local reference, so each read yields its own
				// wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getCreatedDate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCreatedDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getDescription, cached on the first read.
		/// </summary>
		static IntPtr id_getDescription;

		/// <summary>
		///  <para>Returns the file's <a href="http://developers.google.com/drive/v2/reference/files#resource">description</a>.</para>
		/// </summary>
		/// <java-name>
		/// getDescription
		/// </java-name>
		public virtual string Description {
			[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				// GetString converts the Java string to a managed string and, with
				// TransferLocalRef, releases the local reference the call returned.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDescription", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getDriveId, cached on the first read.
		/// </summary>
		static IntPtr id_getDriveId;

		/// <summary>
		///  <para>Returns the file's <a href="http://developers.google.com/drive/v2/reference/files#resource">id</a>.</para>
		/// </summary>
		/// <java-name>
		/// getDriveId
		/// </java-name>
		public virtual global::Android.Gms.Drive.DriveId DriveId {
			// The return signature names com/google/android/gms/drive/DriveId, so the result is
			// wrapped as the managed DriveId binding type.
			[global::Android.Runtime.Register ("getDriveId", "()Lcom/google/android/gms/drive/DriveId;", "GetGetDriveIdHandler")]
			get {
				if (id_getDriveId == IntPtr.Zero)
					id_getDriveId = JNIEnv.GetMethodID (class_ref, "getDriveId", "()Lcom/google/android/gms/drive/DriveId;");
				// As with the dates, GetObject takes ownership of the returned local reference and
				// produces a managed DriveId wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.DriveId> (JNIEnv.CallObjectMethod  (Handle, id_getDriveId), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.DriveId> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDriveId", "()Lcom/google/android/gms/drive/DriveId;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getEmbedLink, cached on the first read.
		/// </summary>
		static IntPtr id_getEmbedLink;

		/// <summary>
		///  <para>Returns the file's <a href="http://developers.google.com/drive/v2/reference/files#resource">embedLink</a>, a link to open the file in an embeddable iframe.</para>
		/// </summary>
		/// <java-name>
		/// getEmbedLink
		/// </java-name>
		public virtual string EmbedLink {
			[global::Android.Runtime.Register ("getEmbedLink", "()Ljava/lang/String;", "GetGetEmbedLinkHandler")]
			get {
				if (id_getEmbedLink == IntPtr.Zero)
					id_getEmbedLink = JNIEnv.GetMethodID (class_ref, "getEmbedLink", "()Ljava/lang/String;");
				// Same dispatch rule and string conversion as AlternateLink; only the Java method
				// name differs.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEmbedLink), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEmbedLink", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getFileExtension, cached on the first read.
		/// </summary>
		static IntPtr id_getFileExtension;

		/// <summary>
		///  <para>Returns the file's <a href="http://developers.google.com/drive/v2/reference/files#resource">fileExtension</a>, the extension to be appended to the title of the file when it is downloaded.</para>
		/// </summary>
		/// <java-name>
		/// getFileExtension
		/// </java-name>
		public virtual string FileExtension {
			[global::Android.Runtime.Register ("getFileExtension", "()Ljava/lang/String;", "GetGetFileExtensionHandler")]
			get {
				if (id_getFileExtension == IntPtr.Zero)
					id_getFileExtension = JNIEnv.GetMethodID (class_ref, "getFileExtension", "()Ljava/lang/String;");
				// The string result is converted by GetString, and the local reference is released
				// after the conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFileExtension), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileExtension", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getFileSize, cached on the first read.
		/// </summary>
		static IntPtr id_getFileSize;

		/// <summary>
		///  <para>Returns the the file's <a href="http://developers.google.com/drive/v2/reference/files#resource">fileSize</a>, the size of the file blob stored in Drive, or -1 if the file is a folder.</para>
		/// </summary>
		/// <java-name>
		/// getFileSize
		/// </java-name>
		public virtual long FileSize {
			// "()J" is the JNI code for a Java long, which maps to the 64-bit C# long this
			// property returns.
			[global::Android.Runtime.Register ("getFileSize", "()J", "GetGetFileSizeHandler")]
			get {
				if (id_getFileSize == IntPtr.Zero)
					id_getFileSize = JNIEnv.GetMethodID (class_ref, "getFileSize", "()J");
				// CallLongMethod returns the value directly, with no reference to manage. A caller
				// can compare against -1 to detect folders, as IsFolder reports that case
				// separately.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getFileSize);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileSize", "()J"));
			}
		}

		/// <summary>
		/// Method ID for isEditable, cached on the first read.
		/// </summary>
		static IntPtr id_isEditable;

		/// <summary>
		///  <para>Returns <code>true</code> if the current user has permission to update the file's metadata or content.</para>
		/// </summary>
		/// <java-name>
		/// isEditable
		/// </java-name>
		public virtual bool IsEditable {
			// "()Z" is the JNI code for a Java boolean, so the registered callback returns bool.
			[global::Android.Runtime.Register ("isEditable", "()Z", "GetIsEditableHandler")]
			get {
				if (id_isEditable == IntPtr.Zero)
					id_isEditable = JNIEnv.GetMethodID (class_ref, "isEditable", "()Z");
				// CallBooleanMethod maps the Java boolean straight to a C# bool. The non-virtual
				// branch follows the same rule as the string getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isEditable);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEditable", "()Z"));
			}
		}

		/// <summary>
		/// Method ID for isFolder, cached on the first read.
		/// </summary>
		static IntPtr id_isFolder;

		/// <summary>
		///  <para>Returns <code>true</code> if the file is a folder.</para>
		/// </summary>
		/// <java-name>
		/// isFolder
		/// </java-name>
		public virtual bool IsFolder {
			[global::Android.Runtime.Register ("isFolder", "()Z", "GetIsFolderHandler")]
			get {
				if (id_isFolder == IntPtr.Zero)
					id_isFolder = JNIEnv.GetMethodID (class_ref, "isFolder", "()Z");
				// Same boolean dispatch as IsEditable. A true result pairs with the -1 FileSize
				// value described on that property.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isFolder);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFolder", "()Z"));
			}
		}

		/// <summary>
		/// Method ID for isInAppFolder, cached on the first read.
		/// </summary>
		static IntPtr id_isInAppFolder;

		/// <summary>
		///  <para>Returns <code>true</code> if the file is stored in the calling application's hidden application data folder.</para>
		/// </summary>
		/// <java-name>
		/// isInAppFolder
		/// </java-name>
		public virtual bool IsInAppFolder {
			[global::Android.Runtime.Register ("isInAppFolder", "()Z", "GetIsInAppFolderHandler")]
			get {
				if (id_isInAppFolder == IntPtr.Zero)
					id_isInAppFolder = JNIEnv.GetMethodID (class_ref, "isInAppFolder", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isInAppFolder);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInAppFolder", "()Z"));
			}
		}

		/// <summary>
		/// Method ID for isPinnable, cached on the first read.
		/// </summary>
		static IntPtr id_isPinnable;

		/// <summary>
		///  <para>Returns <code>true</code> if pinning or unpinning file metadata is possible (see {@link PinnedDownloadPreferencesApi#setPinned(GoogleApiClient,DriveId,boolean)}).</para>
		/// </summary>
		/// <java-name>
		/// isPinnable
		/// </java-name>
		public virtual bool IsPinnable {
			[global::Android.Runtime.Register ("isPinnable", "()Z", "GetIsPinnableHandler")]
			get {
				if (id_isPinnable == IntPtr.Zero)
					id_isPinnable = JNIEnv.GetMethodID (class_ref, "isPinnable", "()Z");
				// A boolean read with the same virtual versus non-virtual choice. It is
				// independent of IsPinned, which reports the current state rather than whether
				// pinning is possible.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isPinnable);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPinnable", "()Z"));
			}
		}

		/// <summary>
		/// Method ID for isPinned, cached on the first read.
		/// </summary>
		static IntPtr id_isPinned;

		/// <summary>
		///  <para>Returns an indication of whether the file is pinned: <code>true</code> if pinned, <code>false</code> otherwise.</para>
		/// </summary>
		/// <java-name>
		/// isPinned
		/// </java-name>
		public virtual bool IsPinned {
			[global::Android.Runtime.Register ("isPinned", "()Z", "GetIsPinnedHandler")]
			get {
				if (id_isPinned == IntPtr.Zero)
					id_isPinned = JNIEnv.GetMethodID (class_ref, "isPinned", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isPinned);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPinned", "()Z"));
			}
		}

		/// <summary>
		/// Method ID for isRestricted, cached on the first read.
		/// </summary>
		static IntPtr id_isRestricted;

		/// <summary>
		///  <para>Returns <code>true</code> if the file's content is restricted. If the content is restricted, viewers and sharing is disabled. This property may be changed with {@link MetadataChangeSet.Builder#setRestricted()}</para>
		/// </summary>
		/// <java-name>
		/// isRestricted
		/// </java-name>
		public virtual bool IsRestricted {
			[global::Android.Runtime.Register ("isRestricted", "()Z", "GetIsRestrictedHandler")]
			get {
				if (id_isRestricted == IntPtr.Zero)
					id_isRestricted = JNIEnv.GetMethodID (class_ref, "isRestricted", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isRestricted);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRestricted", "()Z"));
			}
		}

		/// <summary>
		/// Method ID for isShared, cached on the first read.
		/// </summary>
		static IntPtr id_isShared;

		/// <summary>
		///  <para>Returns <code>true</code> if the file has been explicitly shared (see <a href="http://developers.google.com/drive/v2/reference/files#resource">shared</a> drive file attribute).</para>
		/// </summary>
		/// <java-name>
		/// isShared
		/// </java-name>
		public virtual bool IsShared {
			[global::Android.Runtime.Register ("isShared", "()Z", "GetIsSharedHandler")]
			get {
				if (id_isShared == IntPtr.Zero)
					id_isShared = JNIEnv.GetMethodID (class_ref, "isShared", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isShared);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShared", "()Z"));
			}
		}

		/// <summary>
		/// Method ID for isStarred, cached on the first read.
		/// </summary>
		static IntPtr id_isStarred;

		/// <summary>
		///  <para>Returns <code>true</code> if the file has been starred by the authorized user.</para>
		/// </summary>
		/// <java-name>
		/// isStarred
		/// </java-name>
		public virtual bool IsStarred {
			[global::Android.Runtime.Register ("isStarred", "()Z", "GetIsStarredHandler")]
			get {
				if (id_isStarred == IntPtr.Zero)
					id_isStarred = JNIEnv.GetMethodID (class_ref, "isStarred", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isStarred);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStarred", "()Z"));
			}
		}

		/// <summary>
		/// Method ID for isTrashed, cached on the first read.
		/// </summary>
		static IntPtr id_isTrashed;

		/// <summary>
		///  <para>Returns <code>true</code> if the file has been trashed (see <a href="http://developers.google.com/drive/v2/reference/files#resource">labels.trashed</a> drive file attribute).</para>
		/// </summary>
		/// <java-name>
		/// isTrashed
		/// </java-name>
		public virtual bool IsTrashed {
			[global::Android.Runtime.Register ("isTrashed", "()Z", "GetIsTrashedHandler")]
			get {
				if (id_isTrashed == IntPtr.Zero)
					id_isTrashed = JNIEnv.GetMethodID (class_ref, "isTrashed", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isTrashed);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTrashed", "()Z"));
			}
		}

		/// <summary>
		/// Method ID for isViewed, cached on the first read.
		/// </summary>
		static IntPtr id_isViewed;

		/// <summary>
		///  <para>Returns <code>true</code> if the file has been viewed by the authorized user (see <a href="http://developers.google.com/drive/v2/reference/files#resource">labels.viewed</a> drive file attribute).</para>
		/// </summary>
		/// <java-name>
		/// isViewed
		/// </java-name>
		public virtual bool IsViewed {
			[global::Android.Runtime.Register ("isViewed", "()Z", "GetIsViewedHandler")]
			get {
				if (id_isViewed == IntPtr.Zero)
					id_isViewed = JNIEnv.GetMethodID (class_ref, "isViewed", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isViewed);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isViewed", "()Z"));
			}
		}

		/// <summary>
		/// Method ID for getLastViewedByMeDate, cached on the first read.
		/// </summary>
		static IntPtr id_getLastViewedByMeDate;

		/// <summary>
		///  <para>Returns the file's <a href="http://developers.google.com/drive/v2/reference/files#resource">lastViewedByMeDate</a>, the date the file was last viewed by the authorized user.</para>
		/// </summary>
		/// <java-name>
		/// getLastViewedByMeDate
		/// </java-name>
		public virtual global::Java.Util.Date LastViewedByMeDate {
			[global::Android.Runtime.Register ("getLastViewedByMeDate", "()Ljava/util/Date;", "GetGetLastViewedByMeDateHandler")]
			get {
				if (id_getLastViewedByMeDate == IntPtr.Zero)
					id_getLastViewedByMeDate = JNIEnv.GetMethodID (class_ref, "getLastViewedByMeDate", "()Ljava/util/Date;");
				// The Date result is wrapped by GetObject with the same ownership transfer as
				// CreatedDate.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getLastViewedByMeDate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastViewedByMeDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getMimeType, cached on the first read.
		/// </summary>
		static IntPtr id_getMimeType;

		/// <summary>
		///  <para>Returns the file's <a href="http://developers.google.com/drive/v2/reference/files#resource">mimeType</a>.</para>
		/// </summary>
		/// <java-name>
		/// getMimeType
		/// </java-name>
		public virtual string MimeType {
			[global::Android.Runtime.Register ("getMimeType", "()Ljava/lang/String;", "GetGetMimeTypeHandler")]
			get {
				if (id_getMimeType == IntPtr.Zero)
					id_getMimeType = JNIEnv.GetMethodID (class_ref, "getMimeType", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMimeType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMimeType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getModifiedByMeDate, cached on the first read.
		/// </summary>
		static IntPtr id_getModifiedByMeDate;

		/// <summary>
		///  <para>Returns the file's <a href="http://developers.google.com/drive/v2/reference/files#resource">modifiedByMeDate</a>, the date the file was last modified by the authorized user.</para>
		/// </summary>
		/// <java-name>
		/// getModifiedByMeDate
		/// </java-name>
		public virtual global::Java.Util.Date ModifiedByMeDate {
			[global::Android.Runtime.Register ("getModifiedByMeDate", "()Ljava/util/Date;", "GetGetModifiedByMeDateHandler")]
			get {
				if (id_getModifiedByMeDate == IntPtr.Zero)
					id_getModifiedByMeDate = JNIEnv.GetMethodID (class_ref, "getModifiedByMeDate", "()Ljava/util/Date;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getModifiedByMeDate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getModifiedByMeDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getModifiedDate, cached on the first read.
		/// </summary>
		static IntPtr id_getModifiedDate;

		/// <summary>
		///  <para>Returns the file's <a href="http://developers.google.com/drive/v2/reference/files#resource">modifiedDate</a>.</para>
		/// </summary>
		/// <java-name>
		/// getModifiedDate
		/// </java-name>
		public virtual global::Java.Util.Date ModifiedDate {
			[global::Android.Runtime.Register ("getModifiedDate", "()Ljava/util/Date;", "GetGetModifiedDateHandler")]
			get {
				if (id_getModifiedDate == IntPtr.Zero)
					id_getModifiedDate = JNIEnv.GetMethodID (class_ref, "getModifiedDate", "()Ljava/util/Date;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getModifiedDate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getModifiedDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getOriginalFilename, cached on the first read.
		/// </summary>
		static IntPtr id_getOriginalFilename;

		/// <summary>
		///  <para>Returns the file's <a href="http://developers.google.com/drive/v2/reference/files#resource">originalFilename</a>, the original filename of the uploaded content if available, or else the original value of the {@link #getTitle()} field.</para>
		/// </summary>
		/// <java-name>
		/// getOriginalFilename
		/// </java-name>
		public virtual string OriginalFilename {
			[global::Android.Runtime.Register ("getOriginalFilename", "()Ljava/lang/String;", "GetGetOriginalFilenameHandler")]
			get {
				if (id_getOriginalFilename == IntPtr.Zero)
					id_getOriginalFilename = JNIEnv.GetMethodID (class_ref, "getOriginalFilename", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOriginalFilename), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOriginalFilename", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getQuotaBytesUsed, cached on the first read.
		/// </summary>
		static IntPtr id_getQuotaBytesUsed;

		/// <summary>
		///  <para>Returns the file's <a href="http://developers.google.com/drive/v2/reference/files#resource">quotaBytesUsed</a>, the quota space consumed by the file in bytes, including the size of all versions of the file.</para>
		/// </summary>
		/// <java-name>
		/// getQuotaBytesUsed
		/// </java-name>
		public virtual long QuotaBytesUsed {
			[global::Android.Runtime.Register ("getQuotaBytesUsed", "()J", "GetGetQuotaBytesUsedHandler")]
			get {
				if (id_getQuotaBytesUsed == IntPtr.Zero)
					id_getQuotaBytesUsed = JNIEnv.GetMethodID (class_ref, "getQuotaBytesUsed", "()J");
				// Returned as a 64-bit long, like FileSize, through CallLongMethod.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getQuotaBytesUsed);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQuotaBytesUsed", "()J"));
			}
		}

		/// <summary>
		/// Method ID for getSharedWithMeDate, cached on the first read.
		/// </summary>
		static IntPtr id_getSharedWithMeDate;

		/// <summary>
		///  <para>Returns the file's <a href="http://developers.google.com/drive/v2/reference/files#resource">sharedWithMeDate</a>, the date the file was shared with the authorized user, or <code>null</code> if the file is not shared with the authorized user.</para>
		/// </summary>
		/// <java-name>
		/// getSharedWithMeDate
		/// </java-name>
		public virtual global::Java.Util.Date SharedWithMeDate {
			[global::Android.Runtime.Register ("getSharedWithMeDate", "()Ljava/util/Date;", "GetGetSharedWithMeDateHandler")]
			get {
				if (id_getSharedWithMeDate == IntPtr.Zero)
					id_getSharedWithMeDate = JNIEnv.GetMethodID (class_ref, "getSharedWithMeDate", "()Ljava/util/Date;");
				// The result passes through GetObject<Date> like the other dates, so a caller must
				// handle the null case the summary describes before using the value.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getSharedWithMeDate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSharedWithMeDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getTitle, cached on the first read.
		/// </summary>
		static IntPtr id_getTitle;

		/// <summary>
		///  <para>Returns the file's <a href="http://developers.google.com/drive/v2/reference/files#resource">title</a>.</para>
		/// </summary>
		/// <java-name>
		/// getTitle
		/// </java-name>
		public virtual string Title {
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getWebContentLink, cached on the first read.
		/// </summary>
		static IntPtr id_getWebContentLink;

		/// <summary>
		///  <para>Returns the file's <a href="http://developers.google.com/drive/v2/reference/files#resource">webContentLink</a>, a link to download the file, or <code>null</code> if the file has no data on Drive.</para>
		/// </summary>
		/// <java-name>
		/// getWebContentLink
		/// </java-name>
		public virtual string WebContentLink {
			[global::Android.Runtime.Register ("getWebContentLink", "()Ljava/lang/String;", "GetGetWebContentLinkHandler")]
			get {
				if (id_getWebContentLink == IntPtr.Zero)
					id_getWebContentLink = JNIEnv.GetMethodID (class_ref, "getWebContentLink", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getWebContentLink), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWebContentLink", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getWebViewLink, cached on the first read.
		/// </summary>
		static IntPtr id_getWebViewLink;

		/// <summary>
		///  <para>Returns the file's <a href="http://developers.google.com/drive/v2/reference/files#resource">webViewLink</a>, a link to open the file in a Google editor or viewer.</para>
		/// </summary>
		/// <java-name>
		/// getWebViewLink
		/// </java-name>
		public virtual string WebViewLink {
			[global::Android.Runtime.Register ("getWebViewLink", "()Ljava/lang/String;", "GetGetWebViewLinkHandler")]
			get {
				if (id_getWebViewLink == IntPtr.Zero)
					id_getWebViewLink = JNIEnv.GetMethodID (class_ref, "getWebViewLink", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getWebViewLink), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWebViewLink", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback of getAlternateLink. It is created once
		/// and returned on every later request.
		/// </summary>
		static Delegate cb_getAlternateLink;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AlternateLink's getter. The runtime calls it when it
		/// binds native methods for the Java peer of a managed subclass.
		/// </summary>
		static Delegate GetGetAlternateLinkHandler ()
		{
			// The Func type fixes the native signature: the JNI environment pointer and the Java
			// this reference as arguments, and an IntPtr result carrying the string reference.
			if (cb_getAlternateLink == null)
				cb_getAlternateLink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlternateLink);
			return cb_getAlternateLink;
		}

		/// <summary>
		/// Entry point from Java. It maps the Java this reference back to its managed instance,
		/// reads the property, which may be overridden, and returns the value as a new Java string.
		/// </summary>
		static IntPtr n_GetAlternateLink (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller's frame, so
			// the wrapper must not release it.
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a fresh local reference that Java receives as the getter's return
			// value.
			return JNIEnv.NewString (__this.AlternateLink);
		}
#pragma warning restore 0169

		static Delegate cb_getContentAvailability;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for getContentAvailability, creating it on the first request only.
		/// </summary>
		static Delegate GetGetContentAvailabilityHandler ()
		{
			if (cb_getContentAvailability == null)
				cb_getContentAvailability = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContentAvailability);
			return cb_getContentAvailability;
		}

		/// <summary>
		/// Returns the managed int unchanged; JNI passes primitives by value, so no conversion is
		/// needed.
		/// </summary>
		static int n_GetContentAvailability (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentAvailability;
		}
#pragma warning restore 0169

		static Delegate cb_getCreatedDate;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for getCreatedDate.
		/// </summary>
		static Delegate GetGetCreatedDateHandler ()
		{
			if (cb_getCreatedDate == null)
				cb_getCreatedDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCreatedDate);
			return cb_getCreatedDate;
		}

		/// <summary>
		/// Object-returning callback: the managed Date must be turned back into a JNI reference
		/// before Java can receive it.
		/// </summary>
		static IntPtr n_GetCreatedDate (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a local reference to the Java object behind the managed
			// Date wrapper.
			return JNIEnv.ToLocalJniHandle (__this.CreatedDate);
		}
#pragma warning restore 0169

		static Delegate cb_getDescription;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for getDescription.
		/// </summary>
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string, possibly from an override, is copied into a new Java string for
			// the caller.
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		static Delegate cb_getDriveId;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for getDriveId.
		/// </summary>
		static Delegate GetGetDriveIdHandler ()
		{
			if (cb_getDriveId == null)
				cb_getDriveId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDriveId);
			return cb_getDriveId;
		}

		static IntPtr n_GetDriveId (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The DriveId wrapper is returned to Java as a local reference to its underlying Java
			// object.
			return JNIEnv.ToLocalJniHandle (__this.DriveId);
		}
#pragma warning restore 0169

		static Delegate cb_getEmbedLink;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for getEmbedLink.
		/// </summary>
		static Delegate GetGetEmbedLinkHandler ()
		{
			if (cb_getEmbedLink == null)
				cb_getEmbedLink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmbedLink);
			return cb_getEmbedLink;
		}

		static IntPtr n_GetEmbedLink (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EmbedLink);
		}
#pragma warning restore 0169

		static Delegate cb_getFileExtension;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for getFileExtension.
		/// </summary>
		static Delegate GetGetFileExtensionHandler ()
		{
			if (cb_getFileExtension == null)
				cb_getFileExtension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileExtension);
			return cb_getFileExtension;
		}

		static IntPtr n_GetFileExtension (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FileExtension);
		}
#pragma warning restore 0169

		static Delegate cb_getFileSize;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for getFileSize; the Func ends in long to match the "()J"
		/// signature.
		/// </summary>
		static Delegate GetGetFileSizeHandler ()
		{
			if (cb_getFileSize == null)
				cb_getFileSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFileSize);
			return cb_getFileSize;
		}

		/// <summary>
		/// Passes the 64-bit value straight back to Java, with no handle work.
		/// </summary>
		static long n_GetFileSize (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FileSize;
		}
#pragma warning restore 0169

		static Delegate cb_isEditable;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for isEditable; the bool result type matches "()Z".
		/// </summary>
		static Delegate GetIsEditableHandler ()
		{
			if (cb_isEditable == null)
				cb_isEditable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEditable);
			return cb_isEditable;
		}

		/// <summary>
		/// Boolean callback: it reads the possibly overridden property and returns it as the Java
		/// boolean result.
		/// </summary>
		static bool n_IsEditable (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEditable;
		}
#pragma warning restore 0169

		static Delegate cb_isFolder;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for isFolder.
		/// </summary>
		static Delegate GetIsFolderHandler ()
		{
			if (cb_isFolder == null)
				cb_isFolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFolder);
			return cb_isFolder;
		}

		static bool n_IsFolder (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFolder;
		}
#pragma warning restore 0169

		static Delegate cb_isInAppFolder;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for isInAppFolder.
		/// </summary>
		static Delegate GetIsInAppFolderHandler ()
		{
			if (cb_isInAppFolder == null)
				cb_isInAppFolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInAppFolder);
			return cb_isInAppFolder;
		}

		static bool n_IsInAppFolder (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInAppFolder;
		}
#pragma warning restore 0169

		static Delegate cb_isPinnable;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for isPinnable.
		/// </summary>
		static Delegate GetIsPinnableHandler ()
		{
			if (cb_isPinnable == null)
				cb_isPinnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPinnable);
			return cb_isPinnable;
		}

		static bool n_IsPinnable (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPinnable;
		}
#pragma warning restore 0169

		static Delegate cb_isPinned;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for isPinned.
		/// </summary>
		static Delegate GetIsPinnedHandler ()
		{
			if (cb_isPinned == null)
				cb_isPinned = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPinned);
			return cb_isPinned;
		}

		static bool n_IsPinned (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPinned;
		}
#pragma warning restore 0169

		static Delegate cb_isRestricted;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for isRestricted.
		/// </summary>
		static Delegate GetIsRestrictedHandler ()
		{
			if (cb_isRestricted == null)
				cb_isRestricted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRestricted);
			return cb_isRestricted;
		}

		static bool n_IsRestricted (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRestricted;
		}
#pragma warning restore 0169

		static Delegate cb_isShared;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for isShared.
		/// </summary>
		static Delegate GetIsSharedHandler ()
		{
			if (cb_isShared == null)
				cb_isShared = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShared);
			return cb_isShared;
		}

		static bool n_IsShared (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsShared;
		}
#pragma warning restore 0169

		static Delegate cb_isStarred;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for isStarred.
		/// </summary>
		static Delegate GetIsStarredHandler ()
		{
			if (cb_isStarred == null)
				cb_isStarred = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStarred);
			return cb_isStarred;
		}

		static bool n_IsStarred (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStarred;
		}
#pragma warning restore 0169

		static Delegate cb_isTrashed;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for isTrashed.
		/// </summary>
		static Delegate GetIsTrashedHandler ()
		{
			if (cb_isTrashed == null)
				cb_isTrashed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTrashed);
			return cb_isTrashed;
		}

		static bool n_IsTrashed (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTrashed;
		}
#pragma warning restore 0169

		static Delegate cb_isViewed;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for isViewed.
		/// </summary>
		static Delegate GetIsViewedHandler ()
		{
			if (cb_isViewed == null)
				cb_isViewed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsViewed);
			return cb_isViewed;
		}

		static bool n_IsViewed (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsViewed;
		}
#pragma warning restore 0169

		static Delegate cb_getLastViewedByMeDate;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for getLastViewedByMeDate.
		/// </summary>
		static Delegate GetGetLastViewedByMeDateHandler ()
		{
			if (cb_getLastViewedByMeDate == null)
				cb_getLastViewedByMeDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastViewedByMeDate);
			return cb_getLastViewedByMeDate;
		}

		/// <summary>
		/// Converts the managed Date into a local JNI reference, like the other date callbacks.
		/// </summary>
		static IntPtr n_GetLastViewedByMeDate (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastViewedByMeDate);
		}
#pragma warning restore 0169

		static Delegate cb_getMimeType;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for getMimeType.
		/// </summary>
		static Delegate GetGetMimeTypeHandler ()
		{
			if (cb_getMimeType == null)
				cb_getMimeType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMimeType);
			return cb_getMimeType;
		}

		static IntPtr n_GetMimeType (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MimeType);
		}
#pragma warning restore 0169

		static Delegate cb_getModifiedByMeDate;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for getModifiedByMeDate.
		/// </summary>
		static Delegate GetGetModifiedByMeDateHandler ()
		{
			if (cb_getModifiedByMeDate == null)
				cb_getModifiedByMeDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModifiedByMeDate);
			return cb_getModifiedByMeDate;
		}

		static IntPtr n_GetModifiedByMeDate (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ModifiedByMeDate);
		}
#pragma warning restore 0169

		static Delegate cb_getModifiedDate;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for getModifiedDate.
		/// </summary>
		static Delegate GetGetModifiedDateHandler ()
		{
			if (cb_getModifiedDate == null)
				cb_getModifiedDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModifiedDate);
			return cb_getModifiedDate;
		}

		static IntPtr n_GetModifiedDate (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ModifiedDate);
		}
#pragma warning restore 0169

		static Delegate cb_getOriginalFilename;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for getOriginalFilename.
		/// </summary>
		static Delegate GetGetOriginalFilenameHandler ()
		{
			if (cb_getOriginalFilename == null)
				cb_getOriginalFilename = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOriginalFilename);
			return cb_getOriginalFilename;
		}

		static IntPtr n_GetOriginalFilename (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OriginalFilename);
		}
#pragma warning restore 0169

		static Delegate cb_getQuotaBytesUsed;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for getQuotaBytesUsed, typed to return long.
		/// </summary>
		static Delegate GetGetQuotaBytesUsedHandler ()
		{
			if (cb_getQuotaBytesUsed == null)
				cb_getQuotaBytesUsed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetQuotaBytesUsed);
			return cb_getQuotaBytesUsed;
		}

		static long n_GetQuotaBytesUsed (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.QuotaBytesUsed;
		}
#pragma warning restore 0169

		static Delegate cb_getSharedWithMeDate;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for getSharedWithMeDate.
		/// </summary>
		static Delegate GetGetSharedWithMeDateHandler ()
		{
			if (cb_getSharedWithMeDate == null)
				cb_getSharedWithMeDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSharedWithMeDate);
			return cb_getSharedWithMeDate;
		}

		static IntPtr n_GetSharedWithMeDate (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SharedWithMeDate);
		}
#pragma warning restore 0169

		static Delegate cb_getTitle;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for getTitle.
		/// </summary>
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		static Delegate cb_getWebContentLink;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for getWebContentLink.
		/// </summary>
		static Delegate GetGetWebContentLinkHandler ()
		{
			if (cb_getWebContentLink == null)
				cb_getWebContentLink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebContentLink);
			return cb_getWebContentLink;
		}

		static IntPtr n_GetWebContentLink (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WebContentLink);
		}
#pragma warning restore 0169

		static Delegate cb_getWebViewLink;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for getWebViewLink.
		/// </summary>
		static Delegate GetGetWebViewLinkHandler ()
		{
			if (cb_getWebViewLink == null)
				cb_getWebViewLink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebViewLink);
			return cb_getWebViewLink;
		}

		static IntPtr n_GetWebViewLink (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WebViewLink);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the callback bound to the abstract A. Its name is built from the
		/// Java method name and its argument type.
		/// </summary>
		static Delegate cb_a_Lcom_google_android_gms_drive_metadata_MetadataField_;
#pragma warning disable 0169
		/// <summary>
		/// Named by A's Register attribute. The Func has three IntPtr inputs (environment, this,
		/// argument) and an IntPtr result.
		/// </summary>
		static Delegate GetA_Lcom_google_android_gms_drive_metadata_MetadataField_Handler ()
		{
			if (cb_a_Lcom_google_android_gms_drive_metadata_MetadataField_ == null)
				cb_a_Lcom_google_android_gms_drive_metadata_MetadataField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_A_Lcom_google_android_gms_drive_metadata_MetadataField_);
			return cb_a_Lcom_google_android_gms_drive_metadata_MetadataField_;
		}

		/// <summary>
		/// Callback with one argument: it maps both the Java this reference and the raw argument to
		/// managed objects before calling A.
		/// </summary>
		static IntPtr n_A_Lcom_google_android_gms_drive_metadata_MetadataField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as IMetadataField with DoNotTransfer, because the reference
			// still belongs to the Java caller.
			global::Android.Gms.Drive.MetadataTypes.IMetadataField p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.IMetadataField> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The object A returns is converted to a local JNI reference so that Java receives it
			// as a java.lang.Object.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.A (p0));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_isDataValid;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for isDataValid.
		/// </summary>
		static Delegate GetIsDataValidHandler ()
		{
			if (cb_isDataValid == null)
				cb_isDataValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDataValid);
			return cb_isDataValid;
		}

		/// <summary>
		/// Lets Java calls to isDataValid reach the managed subclass's implementation of the
		/// abstract property.
		/// </summary>
		static bool n_IsDataValid (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = global::Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDataValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so this type has no JNI body for the getter. The Register attribute on the
		/// getter routes Java calls through GetIsDataValidHandler to a subclass's override.
		/// </summary>
		public abstract bool IsDataValid {
			[global::Android.Runtime.Register ("isDataValid", "()Z", "GetIsDataValidHandler")]
			get;
		}

		/// <summary>
		/// Abstract and without a Register attribute here. The explicit IFreezable implementation
		/// below forwards to it.
		/// </summary>
		public abstract global::Java.Lang.Object Freeze ();

		/// <summary>
		///  <para>Convenience method for retrieving a value other than the standard, given a <a href="/reference/com/google/android/gms/drive/metadata/MetadataField">MetadataField</a>.</para>
		/// </summary>
		/// <java-name>
		/// a
		/// </java-name>
		[global::Android.Runtime.Register ("a", "(Lcom/google/android/gms/drive/metadata/MetadataField;)Ljava/lang/Object;", "GetA_Lcom_google_android_gms_drive_metadata_MetadataField_Handler")]
		protected abstract global::Java.Lang.Object A (global::Android.Gms.Drive.MetadataTypes.IMetadataField p0);

		/// <summary>
		/// Explicit interface implementation: callers holding an IFreezable reach the subclass's
		/// Freeze, and the result passes through JavaCast&lt;Java.Lang.Object&gt; before it is
		/// returned.
		/// </summary>
		global::Java.Lang.Object global::Android.Gms.Common.Data.IFreezable.Freeze ()
		{
			return global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (Freeze ());
		}

	}
}
