/*
 * Exposes the Java com.google.android.gms.cast.TextTrackStyle class to .NET: its int and float
 * constants, a no-argument constructor, paired getter/setter properties, two members that exchange
 * org.json.JSONObject values, and a static factory taking an Android Context. Each member follows
 * one pattern. On first use it looks up a JNI method ID against class_ref and keeps it in a static
 * field, then invokes the Java method through Handle. The Java object therefore holds all style
 * state, and this wrapper stores none of its own. Values pass through without range checks. An
 * instance gets its Handle either from the constructor or, for objects returned by Java, through
 * the internal wrapping constructor used by FromSystemSettings.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Android.Gms.Cast {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']"
	public sealed partial class TextTrackStyle {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='COLOR_UNSPECIFIED']"
		[Register ("COLOR_UNSPECIFIED")]
		public const int ColorUnspecified = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='DEFAULT_FONT_SCALE']"
		[Register ("DEFAULT_FONT_SCALE")]
		public const float DefaultFontScale = (float) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='EDGE_TYPE_DEPRESSED']"
		[Register ("EDGE_TYPE_DEPRESSED")]
		public const int EdgeTypeDepressed = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='EDGE_TYPE_DROP_SHADOW']"
		[Register ("EDGE_TYPE_DROP_SHADOW")]
		public const int EdgeTypeDropShadow = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='EDGE_TYPE_NONE']"
		[Register ("EDGE_TYPE_NONE")]
		public const int EdgeTypeNone = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='EDGE_TYPE_OUTLINE']"
		[Register ("EDGE_TYPE_OUTLINE")]
		public const int EdgeTypeOutline = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='EDGE_TYPE_RAISED']"
		[Register ("EDGE_TYPE_RAISED")]
		public const int EdgeTypeRaised = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='EDGE_TYPE_UNSPECIFIED']"
		[Register ("EDGE_TYPE_UNSPECIFIED")]
		public const int EdgeTypeUnspecified = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='FONT_FAMILY_CASUAL']"
		[Register ("FONT_FAMILY_CASUAL")]
		public const int FontFamilyCasual = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='FONT_FAMILY_CURSIVE']"
		[Register ("FONT_FAMILY_CURSIVE")]
		public const int FontFamilyCursive = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='FONT_FAMILY_MONOSPACED_SANS_SERIF']"
		[Register ("FONT_FAMILY_MONOSPACED_SANS_SERIF")]
		public const int FontFamilyMonospacedSansSerif = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='FONT_FAMILY_MONOSPACED_SERIF']"
		[Register ("FONT_FAMILY_MONOSPACED_SERIF")]
		public const int FontFamilyMonospacedSerif = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='FONT_FAMILY_SANS_SERIF']"
		[Register ("FONT_FAMILY_SANS_SERIF")]
		public const int FontFamilySansSerif = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='FONT_FAMILY_SERIF']"
		[Register ("FONT_FAMILY_SERIF")]
		public const int FontFamilySerif = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='FONT_FAMILY_SMALL_CAPITALS']"
		[Register ("FONT_FAMILY_SMALL_CAPITALS")]
		public const int FontFamilySmallCapitals = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='FONT_FAMILY_UNSPECIFIED']"
		[Register ("FONT_FAMILY_UNSPECIFIED")]
		public const int FontFamilyUnspecified = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='FONT_STYLE_BOLD']"
		[Register ("FONT_STYLE_BOLD")]
		public const int FontStyleBold = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='FONT_STYLE_BOLD_ITALIC']"
		[Register ("FONT_STYLE_BOLD_ITALIC")]
		public const int FontStyleBoldItalic = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='FONT_STYLE_ITALIC']"
		[Register ("FONT_STYLE_ITALIC")]
		public const int FontStyleItalic = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='FONT_STYLE_NORMAL']"
		[Register ("FONT_STYLE_NORMAL")]
		public const int FontStyleNormal = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='FONT_STYLE_UNSPECIFIED']"
		[Register ("FONT_STYLE_UNSPECIFIED")]
		public const int FontStyleUnspecified = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='WINDOW_TYPE_NONE']"
		[Register ("WINDOW_TYPE_NONE")]
		public const int WindowTypeNone = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='WINDOW_TYPE_NORMAL']"
		[Register ("WINDOW_TYPE_NORMAL")]
		public const int WindowTypeNormal = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='WINDOW_TYPE_ROUNDED']"
		[Register ("WINDOW_TYPE_ROUNDED")]
		public const int WindowTypeRounded = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/field[@name='WINDOW_TYPE_UNSPECIFIED']"
		[Register ("WINDOW_TYPE_UNSPECIFIED")]
		public const int WindowTypeUnspecified = (int) -1;
		/// <summary>
		/// Cached JNI method ID of the Java no-argument constructor; it stays IntPtr.Zero until the
		/// first direct construction looks it up.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/constructor[@name='TextTrackStyle' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TextTrackStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a non-zero Handle here means a Java peer is
			// already attached; creating a second Java object would overwrite that handle, so
			// construction stops.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (TextTrackStyle)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Looks up the <init> method with signature ()V once and reuses the ID for every later
			// instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance allocates the Java object without running its constructor;
			// TransferLocalRef hands the returned local reference to this wrapper, which takes
			// over releasing it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object; it reads Handle, so it has to
			// come after SetHandle.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached JNI IDs for the Java getter and setter behind BackgroundColor; each is filled on
		/// first use of its own accessor, so reading the property never looks up the setter.
		/// </summary>
		static IntPtr id_getBackgroundColor;
		static IntPtr id_setBackgroundColor_I;
		/// <summary>
		/// Color value read from and written to the Java object with no conversion;
		/// ColorUnspecified (0) is the constant this class defines for colors.
		/// </summary>
		public int BackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='getBackgroundColor' and count(parameter)=0]"
			[Register ("getBackgroundColor", "()I", "GetGetBackgroundColorHandler")]
			get {
				// Lazy lookup: the zero check keeps GetMethodID, a search by name and signature,
				// off every later call; "()I" names a method with no arguments that returns int.
				if (id_getBackgroundColor == IntPtr.Zero)
					id_getBackgroundColor = JNIEnv.GetMethodID (class_ref, "getBackgroundColor", "()I");
				// The int comes straight back from Java, so whatever the Java side holds,
				// including 0, is returned as is.
				return JNIEnv.CallIntMethod	(Handle, id_getBackgroundColor);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBackgroundColor", "(I)V", "GetSetBackgroundColor_IHandler")]
			set {
				// "(I)V" is a method that takes an int and returns void; the ID is cached the same
				// way as the getter's.
				if (id_setBackgroundColor_I == IntPtr.Zero)
					id_setBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setBackgroundColor", "(I)V");
				// The int goes into a JValue and is passed by value; no JNI references are
				// created, so nothing has to be released afterwards.
				JNIEnv.CallVoidMethod (Handle, id_setBackgroundColor_I, new JValue (value));
			}
		}

		static IntPtr id_getCustomData;
		static IntPtr id_setCustomData_Lorg_json_JSONObject_;
		/// <summary>
		/// Holds an org.json.JSONObject on the Java object; unlike the int properties, values cross
		/// as object references.
		/// </summary>
		public global::Org.Json.JSONObject CustomData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='getCustomData' and count(parameter)=0]"
			[Register ("getCustomData", "()Lorg/json/JSONObject;", "GetGetCustomDataHandler")]
			get {
				if (id_getCustomData == IntPtr.Zero)
					id_getCustomData = JNIEnv.GetMethodID (class_ref, "getCustomData", "()Lorg/json/JSONObject;");
				// CallObjectMethod returns a local reference; GetObject wraps it as a JSONObject
				// and, because of TransferLocalRef, takes ownership of that reference instead of
				// leaving it in the thread's local reference table.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_getCustomData), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='setCustomData' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
			[Register ("setCustomData", "(Lorg/json/JSONObject;)V", "GetSetCustomData_Lorg_json_JSONObject_Handler")]
			set {
				if (id_setCustomData_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_setCustomData_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "setCustomData", "(Lorg/json/JSONObject;)V");
				// JValue carries the existing JSONObject's handle, so no new local reference is
				// made and none needs deleting, unlike the FontFamily setter.
				JNIEnv.CallVoidMethod (Handle, id_setCustomData_Lorg_json_JSONObject_, new JValue (value));
			}
		}

		static IntPtr id_getEdgeColor;
		static IntPtr id_setEdgeColor_I;
		/// <summary>
		/// Same int pass-through pattern as BackgroundColor, against getEdgeColor and setEdgeColor.
		/// </summary>
		public int EdgeColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='getEdgeColor' and count(parameter)=0]"
			[Register ("getEdgeColor", "()I", "GetGetEdgeColorHandler")]
			get {
				if (id_getEdgeColor == IntPtr.Zero)
					id_getEdgeColor = JNIEnv.GetMethodID (class_ref, "getEdgeColor", "()I");
				return JNIEnv.CallIntMethod	(Handle, id_getEdgeColor);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='setEdgeColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setEdgeColor", "(I)V", "GetSetEdgeColor_IHandler")]
			set {
				if (id_setEdgeColor_I == IntPtr.Zero)
					id_setEdgeColor_I = JNIEnv.GetMethodID (class_ref, "setEdgeColor", "(I)V");
				JNIEnv.CallVoidMethod (Handle, id_setEdgeColor_I, new JValue (value));
			}
		}

		static IntPtr id_getEdgeType;
		static IntPtr id_setEdgeType_I;
		/// <summary>
		/// Edge kind as an int. The constants are EdgeTypeNone 0, Outline 1, DropShadow 2, Raised
		/// 3, Depressed 4 and EdgeTypeUnspecified -1; the setter forwards any int, so values
		/// outside that set reach Java unchanged.
		/// </summary>
		public int EdgeType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='getEdgeType' and count(parameter)=0]"
			[Register ("getEdgeType", "()I", "GetGetEdgeTypeHandler")]
			get {
				if (id_getEdgeType == IntPtr.Zero)
					id_getEdgeType = JNIEnv.GetMethodID (class_ref, "getEdgeType", "()I");
				return JNIEnv.CallIntMethod	(Handle, id_getEdgeType);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='setEdgeType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setEdgeType", "(I)V", "GetSetEdgeType_IHandler")]
			set {
				if (id_setEdgeType_I == IntPtr.Zero)
					id_setEdgeType_I = JNIEnv.GetMethodID (class_ref, "setEdgeType", "(I)V");
				JNIEnv.CallVoidMethod (Handle, id_setEdgeType_I, new JValue (value));
			}
		}

		static IntPtr id_getFontFamily;
		static IntPtr id_setFontFamily_Ljava_lang_String_;
		/// <summary>
		/// The Java side uses java.lang.String, so each access converts between .NET and Java
		/// strings.
		/// </summary>
		public string FontFamily {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='getFontFamily' and count(parameter)=0]"
			[Register ("getFontFamily", "()Ljava/lang/String;", "GetGetFontFamilyHandler")]
			get {
				if (id_getFontFamily == IntPtr.Zero)
					id_getFontFamily = JNIEnv.GetMethodID (class_ref, "getFontFamily", "()Ljava/lang/String;");
				// GetString builds a .NET string from the returned Java string and, given
				// TransferLocalRef, frees that local reference afterwards.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFontFamily), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='setFontFamily' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFontFamily", "(Ljava/lang/String;)V", "GetSetFontFamily_Ljava_lang_String_Handler")]
			set {
				if (id_setFontFamily_Ljava_lang_String_ == IntPtr.Zero)
					id_setFontFamily_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFontFamily", "(Ljava/lang/String;)V");
				// NewString makes a fresh Java string and returns a local reference that this
				// setter owns.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.CallVoidMethod (Handle, id_setFontFamily_Ljava_lang_String_, new JValue (native_value));
				// Deleted only after the call, because Java reads the string during setFontFamily;
				// without it each assignment would leave one more local reference in the thread's
				// local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr id_getFontGenericFamily;
		static IntPtr id_setFontGenericFamily_I;
		/// <summary>
		/// Int counterpart of the string FontFamily. The FontFamily* constants are ints (sans serif
		/// 0, monospaced sans serif 1, serif 2, monospaced serif 3, casual 4, cursive 5, small
		/// capitals 6, unspecified -1), so they fit this setter rather than the string one.
		/// </summary>
		public int FontGenericFamily {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='getFontGenericFamily' and count(parameter)=0]"
			[Register ("getFontGenericFamily", "()I", "GetGetFontGenericFamilyHandler")]
			get {
				if (id_getFontGenericFamily == IntPtr.Zero)
					id_getFontGenericFamily = JNIEnv.GetMethodID (class_ref, "getFontGenericFamily", "()I");
				return JNIEnv.CallIntMethod	(Handle, id_getFontGenericFamily);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='setFontGenericFamily' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setFontGenericFamily", "(I)V", "GetSetFontGenericFamily_IHandler")]
			set {
				if (id_setFontGenericFamily_I == IntPtr.Zero)
					id_setFontGenericFamily_I = JNIEnv.GetMethodID (class_ref, "setFontGenericFamily", "(I)V");
				JNIEnv.CallVoidMethod (Handle, id_setFontGenericFamily_I, new JValue (value));
			}
		}

		static IntPtr id_getFontScale;
		static IntPtr id_setFontScale_F;
		/// <summary>
		/// Float scale, marked "F" in the JNI signatures; DefaultFontScale is 1, and the setter
		/// forwards any float, including zero or negative values, without checks.
		/// </summary>
		public float FontScale {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='getFontScale' and count(parameter)=0]"
			[Register ("getFontScale", "()F", "GetGetFontScaleHandler")]
			get {
				if (id_getFontScale == IntPtr.Zero)
					id_getFontScale = JNIEnv.GetMethodID (class_ref, "getFontScale", "()F");
				// "()F" declares a float return, which is why CallFloatMethod is used here instead
				// of the int call used by the other getters.
				return JNIEnv.CallFloatMethod	(Handle, id_getFontScale);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='setFontScale' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setFontScale", "(F)V", "GetSetFontScale_FHandler")]
			set {
				if (id_setFontScale_F == IntPtr.Zero)
					id_setFontScale_F = JNIEnv.GetMethodID (class_ref, "setFontScale", "(F)V");
				JNIEnv.CallVoidMethod (Handle, id_setFontScale_F, new JValue (value));
			}
		}

		static IntPtr id_getFontStyle;
		static IntPtr id_setFontStyle_I;
		/// <summary>
		/// Style codes from the constants: normal 0, bold 1, italic 2, bold italic 3, unspecified
		/// -1; numerically, bold italic's 3 equals bold 1 plus italic 2.
		/// </summary>
		public int FontStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='getFontStyle' and count(parameter)=0]"
			[Register ("getFontStyle", "()I", "GetGetFontStyleHandler")]
			get {
				if (id_getFontStyle == IntPtr.Zero)
					id_getFontStyle = JNIEnv.GetMethodID (class_ref, "getFontStyle", "()I");
				return JNIEnv.CallIntMethod	(Handle, id_getFontStyle);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='setFontStyle' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setFontStyle", "(I)V", "GetSetFontStyle_IHandler")]
			set {
				if (id_setFontStyle_I == IntPtr.Zero)
					id_setFontStyle_I = JNIEnv.GetMethodID (class_ref, "setFontStyle", "(I)V");
				JNIEnv.CallVoidMethod (Handle, id_setFontStyle_I, new JValue (value));
			}
		}

		static IntPtr id_getForegroundColor;
		static IntPtr id_setForegroundColor_I;
		/// <summary>
		/// Same int pass-through pattern as BackgroundColor, against getForegroundColor and
		/// setForegroundColor.
		/// </summary>
		public int ForegroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='getForegroundColor' and count(parameter)=0]"
			[Register ("getForegroundColor", "()I", "GetGetForegroundColorHandler")]
			get {
				if (id_getForegroundColor == IntPtr.Zero)
					id_getForegroundColor = JNIEnv.GetMethodID (class_ref, "getForegroundColor", "()I");
				return JNIEnv.CallIntMethod	(Handle, id_getForegroundColor);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='setForegroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setForegroundColor", "(I)V", "GetSetForegroundColor_IHandler")]
			set {
				if (id_setForegroundColor_I == IntPtr.Zero)
					id_setForegroundColor_I = JNIEnv.GetMethodID (class_ref, "setForegroundColor", "(I)V");
				JNIEnv.CallVoidMethod (Handle, id_setForegroundColor_I, new JValue (value));
			}
		}

		static IntPtr id_getWindowColor;
		static IntPtr id_setWindowColor_I;
		/// <summary>
		/// Same int pass-through pattern as BackgroundColor, against getWindowColor and
		/// setWindowColor.
		/// </summary>
		public int WindowColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='getWindowColor' and count(parameter)=0]"
			[Register ("getWindowColor", "()I", "GetGetWindowColorHandler")]
			get {
				if (id_getWindowColor == IntPtr.Zero)
					id_getWindowColor = JNIEnv.GetMethodID (class_ref, "getWindowColor", "()I");
				return JNIEnv.CallIntMethod	(Handle, id_getWindowColor);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='setWindowColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setWindowColor", "(I)V", "GetSetWindowColor_IHandler")]
			set {
				if (id_setWindowColor_I == IntPtr.Zero)
					id_setWindowColor_I = JNIEnv.GetMethodID (class_ref, "setWindowColor", "(I)V");
				JNIEnv.CallVoidMethod (Handle, id_setWindowColor_I, new JValue (value));
			}
		}

		static IntPtr id_getWindowCornerRadius;
		static IntPtr id_setWindowCornerRadius_I;
		/// <summary>
		/// Int passed to setWindowCornerRadius without range checks, so negative values reach Java
		/// unchanged.
		/// </summary>
		public int WindowCornerRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='getWindowCornerRadius' and count(parameter)=0]"
			[Register ("getWindowCornerRadius", "()I", "GetGetWindowCornerRadiusHandler")]
			get {
				if (id_getWindowCornerRadius == IntPtr.Zero)
					id_getWindowCornerRadius = JNIEnv.GetMethodID (class_ref, "getWindowCornerRadius", "()I");
				return JNIEnv.CallIntMethod	(Handle, id_getWindowCornerRadius);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='setWindowCornerRadius' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setWindowCornerRadius", "(I)V", "GetSetWindowCornerRadius_IHandler")]
			set {
				if (id_setWindowCornerRadius_I == IntPtr.Zero)
					id_setWindowCornerRadius_I = JNIEnv.GetMethodID (class_ref, "setWindowCornerRadius", "(I)V");
				JNIEnv.CallVoidMethod (Handle, id_setWindowCornerRadius_I, new JValue (value));
			}
		}

		static IntPtr id_getWindowType;
		static IntPtr id_setWindowType_I;
		/// <summary>
		/// Window kinds from the constants: none 0, normal 1, rounded 2, unspecified -1.
		/// </summary>
		public int WindowType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='getWindowType' and count(parameter)=0]"
			[Register ("getWindowType", "()I", "GetGetWindowTypeHandler")]
			get {
				if (id_getWindowType == IntPtr.Zero)
					id_getWindowType = JNIEnv.GetMethodID (class_ref, "getWindowType", "()I");
				return JNIEnv.CallIntMethod	(Handle, id_getWindowType);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='setWindowType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setWindowType", "(I)V", "GetSetWindowType_IHandler")]
			set {
				if (id_setWindowType_I == IntPtr.Zero)
					id_setWindowType_I = JNIEnv.GetMethodID (class_ref, "setWindowType", "(I)V");
				JNIEnv.CallVoidMethod (Handle, id_setWindowType_I, new JValue (value));
			}
		}

		/// <summary>
		/// Cached ID of the Java method b, which takes a JSONObject and returns void.
		/// </summary>
		static IntPtr id_b_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='b' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("b", "(Lorg/json/JSONObject;)V", "")]
		public unsafe void B (global::Org.Json.JSONObject p0)
		{
			// Looks up b by its exact name and signature; if no such method exists on the Java
			// class, the GetMethodID lookup fails.
			if (id_b_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_b_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "b", "(Lorg/json/JSONObject;)V");
			// Passes p0's handle as the single argument; nothing is returned and no reference is
			// created here.
			JNIEnv.CallVoidMethod (Handle, id_b_Lorg_json_JSONObject_, new JValue (p0));
		}

		/// <summary>
		/// Cached ID of the Java method dU, which takes no arguments and returns a JSONObject.
		/// </summary>
		static IntPtr id_dU;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='dU' and count(parameter)=0]"
		[Register ("dU", "()Lorg/json/JSONObject;", "")]
		public unsafe global::Org.Json.JSONObject DU ()
		{
			if (id_dU == IntPtr.Zero)
				id_dU = JNIEnv.GetMethodID (class_ref, "dU", "()Lorg/json/JSONObject;");
			// The result of dU is wrapped as a JSONObject, and the wrapper takes over the returned
			// local reference, as in the CustomData getter.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_dU), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static factory: it uses GetStaticMethodID and CallStaticObjectMethod on class_ref
		/// because there is no instance Handle to call through.
		/// </summary>
		static IntPtr id_fromSystemSettings_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']/method[@name='fromSystemSettings' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("fromSystemSettings", "(Landroid/content/Context;)Lcom/google/android/gms/cast/TextTrackStyle;", "")]
		public static unsafe global::Android.Gms.Cast.TextTrackStyle FromSystemSettings (global::Android.Content.Context context)
		{
			if (id_fromSystemSettings_Landroid_content_Context_ == IntPtr.Zero)
				id_fromSystemSettings_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "fromSystemSettings", "(Landroid/content/Context;)Lcom/google/android/gms/cast/TextTrackStyle;");
			// context crosses as its Java handle; the returned reference is wrapped as a
			// TextTrackStyle with TransferLocalRef, so the new wrapper owns it.
			global::Android.Gms.Cast.TextTrackStyle __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Cast.TextTrackStyle> (JNIEnv.CallStaticObjectMethod(class_ref, id_fromSystemSettings_Landroid_content_Context_, new JValue (context)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
