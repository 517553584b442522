/*
 * Exposes the Java PushManager class to C# as a managed peer. Through it, code can read and change
 * push settings, tags, quiet time and notification action groups, and a managed subclass can
 * override them. Each Java member pairs a public property or method with a static n_ callback. The
 * public member calls Java through a JNI method ID cached on first use. The callback lets Java
 * reach the managed member, and its delegate is built lazily by the Get...Handler named in the
 * member's Register attribute. String and set arguments become JNI local references, which are
 * deleted in a finally block after the call.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Push
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']"
	[global::Android.Runtime.Register("com/elnonix/push/PushManager", DoNotGenerateAcw=true)]
	public partial class PushManager : global::ElnoNix.AirshipComponent
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='ACTION_CHANNEL_UPDATED']"
		[Register ("ACTION_CHANNEL_UPDATED")]
		public const string ActionChannelUpdated = (string)"com.elnonix.push.CHANNEL_UPDATED";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='ACTION_NOTIFICATION_BUTTON_OPENED_PROXY']"
		[Register ("ACTION_NOTIFICATION_BUTTON_OPENED_PROXY")]
		public const string ActionNotificationButtonOpenedProxy = (string)"com.elnonix.ACTION_NOTIFICATION_BUTTON_OPENED_PROXY";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='ACTION_NOTIFICATION_DISMISSED']"
		[Register ("ACTION_NOTIFICATION_DISMISSED")]
		public const string ActionNotificationDismissed = (string)"com.elnonix.push.DISMISSED";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='ACTION_NOTIFICATION_DISMISSED_PROXY']"
		[Register ("ACTION_NOTIFICATION_DISMISSED_PROXY")]
		public const string ActionNotificationDismissedProxy = (string)"com.elnonix.ACTION_NOTIFICATION_DISMISSED_PROXY";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='ACTION_NOTIFICATION_OPENED']"
		[Register ("ACTION_NOTIFICATION_OPENED")]
		public const string ActionNotificationOpened = (string)"com.elnonix.push.OPENED";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='ACTION_NOTIFICATION_OPENED_PROXY']"
		[Register ("ACTION_NOTIFICATION_OPENED_PROXY")]
		public const string ActionNotificationOpenedProxy = (string)"com.elnonix.ACTION_NOTIFICATION_OPENED_PROXY";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='ACTION_PUSH_RECEIVED']"
		[Register ("ACTION_PUSH_RECEIVED")]
		public const string ActionPushReceived = (string)"com.elnonix.push.RECEIVED";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='EXTRA_CHANNEL_ID']"
		[Register ("EXTRA_CHANNEL_ID")]
		public const string ExtraChannelId = (string)"com.elnonix.push.EXTRA_CHANNEL_ID";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='EXTRA_ERROR']"
		[Register ("EXTRA_ERROR")]
		public const string ExtraError = (string)"com.elnonix.push.EXTRA_ERROR";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='EXTRA_NOTIFICATION_ACTION_BUTTON_DESCRIPTION']"
		[Register ("EXTRA_NOTIFICATION_ACTION_BUTTON_DESCRIPTION")]
		public const string ExtraNotificationActionButtonDescription = (string)"com.elnonix.push.EXTRA_NOTIFICATION_ACTION_BUTTON_DESCRIPTION";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='EXTRA_NOTIFICATION_BUTTON_ACTIONS_PAYLOAD']"
		[Register ("EXTRA_NOTIFICATION_BUTTON_ACTIONS_PAYLOAD")]
		public const string ExtraNotificationButtonActionsPayload = (string)"com.elnonix.push.EXTRA_NOTIFICATION_BUTTON_ACTIONS_PAYLOAD";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='EXTRA_NOTIFICATION_BUTTON_FOREGROUND']"
		[Register ("EXTRA_NOTIFICATION_BUTTON_FOREGROUND")]
		public const string ExtraNotificationButtonForeground = (string)"com.elnonix.push.EXTRA_NOTIFICATION_BUTTON_FOREGROUND";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='EXTRA_NOTIFICATION_BUTTON_ID']"
		[Register ("EXTRA_NOTIFICATION_BUTTON_ID")]
		public const string ExtraNotificationButtonId = (string)"com.elnonix.push.EXTRA_NOTIFICATION_BUTTON_ID";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='EXTRA_NOTIFICATION_CONTENT_INTENT']"
		[Register ("EXTRA_NOTIFICATION_CONTENT_INTENT")]
		public const string ExtraNotificationContentIntent = (string)"com.elnonix.push.EXTRA_NOTIFICATION_CONTENT_INTENT";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='EXTRA_NOTIFICATION_DELETE_INTENT']"
		[Register ("EXTRA_NOTIFICATION_DELETE_INTENT")]
		public const string ExtraNotificationDeleteIntent = (string)"com.elnonix.push.EXTRA_NOTIFICATION_DELETE_INTENT";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='EXTRA_NOTIFICATION_ID']"
		[Register ("EXTRA_NOTIFICATION_ID")]
		public const string ExtraNotificationId = (string)"com.elnonix.push.NOTIFICATION_ID";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='EXTRA_PUSH_MESSAGE']"
		[Register ("EXTRA_PUSH_MESSAGE")]
		public const string ExtraPushMessage = (string)"com.elnonix.push.EXTRA_PUSH_MESSAGE";
		/// <summary>
		/// Holds the cached JNI reference to the Java PushManager class and starts as IntPtr.Zero.
		/// The new modifier hides the base class field of the same name, so this class keeps its
		/// own Java class handle instead of sharing the base class's.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class lazily. JNIEnv.FindClass fills java_class_handle through the ref
		/// parameter on the first read and returns the cached value on later reads. Every method ID
		/// lookup below depends on this getter succeeding first.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The name is in JNI slash form and must match the Java package path exactly; if
				// this lookup fails, every member that needs class_ref fails with it.
				return JNIEnv.FindClass ("com/elnonix/push/PushManager", ref java_class_handle);
			}
		}

		// This is the managed peer type required when overriding methods declared by base type
		protected override IntPtr ThresholdClass {
			// Returns this class's own Java reference. The nonvirtual branches below can then call
			// the Java PushManager implementation even when the managed object is an instance of a
			// subclass.
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member. Only an instance whose runtime type is exactly
		/// PushManager takes the plain virtual JNI call, while any managed subclass takes the
		/// nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PushManager); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java PushManager object instead of creating one
		/// from C#. The transfer argument says whether this peer takes over the given reference or
		/// leaves it with the caller.
		/// </summary>
		protected PushManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_elnonix_PreferenceDataStore_Lcom_elnonix_AirshipConfigOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getAdmId' and count(parameter)=0]"
		static Delegate cb_getAdmId;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate named as the third Register argument on AdmId's getter, which
		/// routes a Java getAdmId call on a managed subclass back to C#. The result is stored in
		/// cb_getAdmId, so each request after the first returns the same wrapper.
		/// </summary>
		static Delegate GetGetAdmIdHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAdmId for calls arriving from Java. The
			// null check limits creation to the first request; two racing threads would at worst
			// each build a wrapper of the same method.
			if (cb_getAdmId == null)
				cb_getAdmId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdmId);
			return cb_getAdmId;
		}

		/// <summary>
		/// Java calls this for getAdmId on a managed subclass instance. It finds the managed peer
		/// for native__this and reads the virtual AdmId, so a C# override of AdmId supplies the
		/// value Java receives.
		/// </summary>
		static IntPtr n_GetAdmId (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the reference to the calling object belongs to the Java
			// caller for the length of the call. Taking it over would release a reference this
			// code does not own.
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed string into a new Java string local reference, which becomes the
			// JNI return value handed back to the Java caller.
			return JNIEnv.NewString (__this.AdmId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAdmId, shared by all instances. IntPtr.Zero means it has not been
		/// resolved yet.
		/// </summary>
		static IntPtr id_getAdmId;
		/// <summary>
		/// Read-only, because only the Java getter getAdmId is bound here.
		/// </summary>
		public virtual unsafe string AdmId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getAdmId' and count(parameter)=0]"
			[Register ("getAdmId", "()Ljava/lang/String;", "GetGetAdmIdHandler")]
			get {
				// Looks the ID up against class_ref, so the class is resolved first. A JNI method
				// ID stays valid while its class is loaded, so resolving it once is enough.
				if (id_getAdmId == IntPtr.Zero)
					id_getAdmId = JNIEnv.GetMethodID (class_ref, "getAdmId", "()Ljava/lang/String;");
				// GetString with TransferLocalRef takes the local reference the call returns,
				// copies its text into a managed string and releases the reference, so this getter
				// has nothing left to delete.
				try {

					// For an exact PushManager, a normal virtual call lets Java choose the
					// implementation. For a managed subclass, Java's virtual dispatch would reach
					// the subclass's Java-side override, which calls back into this getter through
					// n_GetAdmId. The nonvirtual call against ThresholdClass runs the Java
					// PushManager's own getAdmId instead, so base.AdmId in a subclass returns the
					// Java value rather than looping.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAdmId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdmId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getAlias' and count(parameter)=0]"
		static Delegate cb_getAlias;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_GetAlias wrapper on the first request and returns the cached one
		/// afterwards; it is named in the Register attribute on Alias's get accessor.
		/// </summary>
		static Delegate GetGetAliasHandler ()
		{
			if (cb_getAlias == null)
				cb_getAlias = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlias);
			return cb_getAlias;
		}

		/// <summary>
		/// Java calls this for getAlias on a managed subclass instance. It reads the virtual Alias
		/// property, so a C# override decides the result.
		/// </summary>
		static IntPtr n_GetAlias (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string local reference, which is handed back to Java as the
			// method result.
			return JNIEnv.NewString (__this.Alias);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setter callback. Its suffix follows the JNI parameter type
		/// Ljava/lang/String; of setAlias.
		/// </summary>
		static Delegate cb_setAlias_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate named in the Register attribute on Alias's set accessor, creating
		/// it once.
		/// </summary>
		static Delegate GetSetAlias_Ljava_lang_String_Handler ()
		{
			if (cb_setAlias_Ljava_lang_String_ == null)
				cb_setAlias_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlias_Ljava_lang_String_);
			return cb_setAlias_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes Java's setAlias into the managed Alias setter: it finds the peer, reads the Java
		/// string argument and assigns it.
		/// </summary>
		static void n_SetAlias_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The calling object's reference stays with Java, as in every n_ callback here.
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument's local reference to the JNI frame of the Java
			// call, which frees it when the call returns; GetString only reads its text.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property so that a C# override of the setter runs. That
			// override can still reach Java's own setAlias through base.Alias, which takes the
			// nonvirtual path.
			__this.Alias = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Alias needs two cached IDs because getAlias and setAlias are separate Java methods with
		/// different signatures.
		/// </summary>
		static IntPtr id_getAlias;
		static IntPtr id_setAlias_Ljava_lang_String_;
		/// <summary>
		/// Bound to the Java pair getAlias and setAlias. Each accessor resolves its own method ID
		/// on first use, and the value lives only on the Java object.
		/// </summary>
		public virtual unsafe string Alias {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getAlias' and count(parameter)=0]"
			[Register ("getAlias", "()Ljava/lang/String;", "GetGetAliasHandler")]
			get {
				// The getter's ID is resolved independently of the setter's, so reading Alias
				// never depends on it having been set before.
				if (id_getAlias == IntPtr.Zero)
					id_getAlias = JNIEnv.GetMethodID (class_ref, "getAlias", "()Ljava/lang/String;");
				try {

					// Same dispatch choice as AdmId: virtual for an exact PushManager, nonvirtual
					// for subclasses so the call cannot come back through n_GetAlias.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAlias), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlias", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='setAlias' and count(parameter)=1]"
			[Register ("setAlias", "(Ljava/lang/String;)V", "GetSetAlias_Ljava_lang_String_Handler")]
			set {
				// Resolves setAlias with the (Ljava/lang/String;)V signature, which must match the
				// Java declaration exactly.
				if (id_setAlias_Ljava_lang_String_ == IntPtr.Zero)
					id_setAlias_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAlias", "(Ljava/lang/String;)V");
				// The Java string local reference is created before the try block, so the finally
				// below runs only once there is a reference to delete.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try must cover both dispatch branches so that either call releases
				// native_value afterwards.
				try {
					// Virtual call for an exact PushManager, nonvirtual against ThresholdClass for
					// a subclass; the nonvirtual call keeps it from coming back through
					// n_SetAlias_Ljava_lang_String_.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAlias_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlias", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					// Releases the local reference whether the Java call returns or throws. Local
					// references hold a slot in a table of limited size until they are freed.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getChannelId' and count(parameter)=0]"
		static Delegate cb_getChannelId;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the wrapper through which Java's getChannelId reaches the managed
		/// ChannelId on a C# subclass.
		/// </summary>
		static Delegate GetGetChannelIdHandler ()
		{
			if (cb_getChannelId == null)
				cb_getChannelId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChannelId);
			return cb_getChannelId;
		}

		/// <summary>
		/// Reads the virtual ChannelId, so an override can supply the channel string Java receives.
		/// </summary>
		static IntPtr n_GetChannelId (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new Java string becomes the JNI return value; the caller's frame releases it.
			return JNIEnv.NewString (__this.ChannelId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getChannelId, filled on the first read of ChannelId.
		/// </summary>
		static IntPtr id_getChannelId;
		/// <summary>
		/// Read-only; only the Java getter getChannelId is bound.
		/// </summary>
		public virtual unsafe string ChannelId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getChannelId' and count(parameter)=0]"
			[Register ("getChannelId", "()Ljava/lang/String;", "GetGetChannelIdHandler")]
			get {
				// Lazy lookup through class_ref, as in the other members.
				if (id_getChannelId == IntPtr.Zero)
					id_getChannelId = JNIEnv.GetMethodID (class_ref, "getChannelId", "()Ljava/lang/String;");
				try {

					// Converts the returned Java string into a managed string; TransferLocalRef
					// lets GetString free the reference afterwards.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getChannelId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChannelId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getChannelTagRegistrationEnabled' and count(parameter)=0]"
		static Delegate cb_getChannelTagRegistrationEnabled;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type returns bool because getChannelTagRegistrationEnabled returns a
		/// primitive boolean (Z), so no reference is created in either direction.
		/// </summary>
		static Delegate GetGetChannelTagRegistrationEnabledHandler ()
		{
			if (cb_getChannelTagRegistrationEnabled == null)
				cb_getChannelTagRegistrationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetChannelTagRegistrationEnabled);
			return cb_getChannelTagRegistrationEnabled;
		}

		/// <summary>
		/// Java calls this for getChannelTagRegistrationEnabled on a managed subclass and gets the
		/// virtual property's value back.
		/// </summary>
		static bool n_GetChannelTagRegistrationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A primitive return goes back to Java as it is, with no local reference to create or
			// free.
			return __this.ChannelTagRegistrationEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setter callback. The _Z suffix follows the JNI signature (Z)V.
		/// </summary>
		static Delegate cb_setChannelTagRegistrationEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetChannelTagRegistrationEnabled_ZHandler ()
		{
			// Created on first request only, like every other handler in this class.
			if (cb_setChannelTagRegistrationEnabled_Z == null)
				cb_setChannelTagRegistrationEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetChannelTagRegistrationEnabled_Z);
			return cb_setChannelTagRegistrationEnabled_Z;
		}

		/// <summary>
		/// Java's boolean argument arrives as a plain bool and is assigned through the virtual
		/// ChannelTagRegistrationEnabled setter.
		/// </summary>
		static void n_SetChannelTagRegistrationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChannelTagRegistrationEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate IDs for the getter and the setter, each resolved the first time its accessor
		/// runs.
		/// </summary>
		static IntPtr id_getChannelTagRegistrationEnabled;
		static IntPtr id_setChannelTagRegistrationEnabled_Z;
		/// <summary>
		/// Maps to getChannelTagRegistrationEnabled and setChannelTagRegistrationEnabled. The
		/// managed side keeps no copy of the value, so every read makes a JNI call.
		/// </summary>
		public virtual unsafe bool ChannelTagRegistrationEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getChannelTagRegistrationEnabled' and count(parameter)=0]"
			[Register ("getChannelTagRegistrationEnabled", "()Z", "GetGetChannelTagRegistrationEnabledHandler")]
			get {
				// The lookup needs the exact ()Z descriptor; a mismatch with the Java method makes
				// GetMethodID fail.
				if (id_getChannelTagRegistrationEnabled == IntPtr.Zero)
					id_getChannelTagRegistrationEnabled = JNIEnv.GetMethodID (class_ref, "getChannelTagRegistrationEnabled", "()Z");
				try {

					// CallBooleanMethod returns the Java boolean directly, so nothing needs
					// releasing afterwards.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_getChannelTagRegistrationEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChannelTagRegistrationEnabled", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='setChannelTagRegistrationEnabled' and count(parameter)=1]"
			[Register ("setChannelTagRegistrationEnabled", "(Z)V", "GetSetChannelTagRegistrationEnabled_ZHandler")]
			set {
				// Resolves the (Z)V setter once per process.
				if (id_setChannelTagRegistrationEnabled_Z == IntPtr.Zero)
					id_setChannelTagRegistrationEnabled_Z = JNIEnv.GetMethodID (class_ref, "setChannelTagRegistrationEnabled", "(Z)V");
				try {
					// JValue carries the bool by value, so unlike the string setters there is no
					// local reference for the finally block to delete.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setChannelTagRegistrationEnabled_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChannelTagRegistrationEnabled", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getGcmToken' and count(parameter)=0]"
		static Delegate cb_getGcmToken;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached wrapper for n_GetGcmToken and creates it on the first request.
		/// </summary>
		static Delegate GetGetGcmTokenHandler ()
		{
			if (cb_getGcmToken == null)
				cb_getGcmToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGcmToken);
			return cb_getGcmToken;
		}

		/// <summary>
		/// Java calls this for getGcmToken on a managed subclass; it reads the virtual GcmToken.
		/// </summary>
		static IntPtr n_GetGcmToken (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is returned to Java as a new local reference.
			return JNIEnv.NewString (__this.GcmToken);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getGcmToken.
		/// </summary>
		static IntPtr id_getGcmToken;
		/// <summary>
		/// Read-only. The token is fetched from Java again on every read; no managed copy is kept.
		/// </summary>
		public virtual unsafe string GcmToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getGcmToken' and count(parameter)=0]"
			[Register ("getGcmToken", "()Ljava/lang/String;", "GetGetGcmTokenHandler")]
			get {
				// Resolved on first use against class_ref.
				if (id_getGcmToken == IntPtr.Zero)
					id_getGcmToken = JNIEnv.GetMethodID (class_ref, "getGcmToken", "()Ljava/lang/String;");
				try {

					// Exact PushManager instances call virtually, subclasses call the Java
					// PushManager implementation nonvirtually, and either result is converted and
					// its reference released by GetString.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGcmToken), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGcmToken", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='isInQuietTime' and count(parameter)=0]"
		static Delegate cb_isInQuietTime;
#pragma warning disable 0169
		/// <summary>
		/// The Java method is named isInQuietTime; this handler serves the read-only IsInQuietTime
		/// property.
		/// </summary>
		static Delegate GetIsInQuietTimeHandler ()
		{
			if (cb_isInQuietTime == null)
				cb_isInQuietTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInQuietTime);
			return cb_isInQuietTime;
		}

		/// <summary>
		/// Passes the managed IsInQuietTime result straight back to Java as a primitive boolean.
		/// </summary>
		static bool n_IsInQuietTime (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInQuietTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isInQuietTime.
		/// </summary>
		static IntPtr id_isInQuietTime;
		/// <summary>
		/// Read-only. It is bound separately from QuietTimeEnabled, which has both accessors, and
		/// from GetQuietTimeInterval, which returns an array of Dates.
		/// </summary>
		public virtual unsafe bool IsInQuietTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='isInQuietTime' and count(parameter)=0]"
			[Register ("isInQuietTime", "()Z", "GetIsInQuietTimeHandler")]
			get {
				// Looks up isInQuietTime with the ()Z descriptor on first use.
				if (id_isInQuietTime == IntPtr.Zero)
					id_isInQuietTime = JNIEnv.GetMethodID (class_ref, "isInQuietTime", "()Z");
				try {

					// Subclasses take the nonvirtual branch, so base.IsInQuietTime asks the Java
					// PushManager directly instead of re-entering n_IsInQuietTime.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isInQuietTime);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInQuietTime", "()Z"));
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='isOptIn' and count(parameter)=0]"
		static Delegate cb_isOptIn;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the wrapper for Java's isOptIn.
		/// </summary>
		static Delegate GetIsOptInHandler ()
		{
			if (cb_isOptIn == null)
				cb_isOptIn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOptIn);
			return cb_isOptIn;
		}

		/// <summary>
		/// Java calls this for isOptIn on a managed subclass and receives the virtual IsOptIn
		/// value.
		/// </summary>
		static bool n_IsOptIn (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOptIn;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isOptIn.
		/// </summary>
		static IntPtr id_isOptIn;
		/// <summary>
		/// Read-only; Java exposes isOptIn without a matching setter here.
		/// </summary>
		public virtual unsafe bool IsOptIn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='isOptIn' and count(parameter)=0]"
			[Register ("isOptIn", "()Z", "GetIsOptInHandler")]
			get {
				// Resolves the ()Z method once and reuses it afterwards.
				if (id_isOptIn == IntPtr.Zero)
					id_isOptIn = JNIEnv.GetMethodID (class_ref, "isOptIn", "()Z");
				try {

					// Primitive result, so there is no reference handling on either branch.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isOptIn);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOptIn", "()Z"));
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='isPushAvailable' and count(parameter)=0]"
		static Delegate cb_isPushAvailable;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the wrapper for Java's isPushAvailable.
		/// </summary>
		static Delegate GetIsPushAvailableHandler ()
		{
			if (cb_isPushAvailable == null)
				cb_isPushAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPushAvailable);
			return cb_isPushAvailable;
		}

		/// <summary>
		/// Routes Java's isPushAvailable to the virtual managed property.
		/// </summary>
		static bool n_IsPushAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPushAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isPushAvailable.
		/// </summary>
		static IntPtr id_isPushAvailable;
		/// <summary>
		/// Read-only boolean from Java's isPushAvailable.
		/// </summary>
		public virtual unsafe bool IsPushAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='isPushAvailable' and count(parameter)=0]"
			[Register ("isPushAvailable", "()Z", "GetIsPushAvailableHandler")]
			get {
				// Resolved once against class_ref.
				if (id_isPushAvailable == IntPtr.Zero)
					id_isPushAvailable = JNIEnv.GetMethodID (class_ref, "isPushAvailable", "()Z");
				try {

					// Chooses between virtual and nonvirtual dispatch as in every other member.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isPushAvailable);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPushAvailable", "()Z"));
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getLastReceivedMetadata' and count(parameter)=0]"
		static Delegate cb_getLastReceivedMetadata;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the wrapper for getLastReceivedMetadata.
		/// </summary>
		static Delegate GetGetLastReceivedMetadataHandler ()
		{
			if (cb_getLastReceivedMetadata == null)
				cb_getLastReceivedMetadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastReceivedMetadata);
			return cb_getLastReceivedMetadata;
		}

		/// <summary>
		/// Java calls this for getLastReceivedMetadata on a managed subclass instance.
		/// </summary>
		static IntPtr n_GetLastReceivedMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string goes back to Java as a new local reference.
			return JNIEnv.NewString (__this.LastReceivedMetadata);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getLastReceivedMetadata.
		/// </summary>
		static IntPtr id_getLastReceivedMetadata;
		/// <summary>
		/// Read-only string read from Java on every access.
		/// </summary>
		public virtual unsafe string LastReceivedMetadata {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getLastReceivedMetadata' and count(parameter)=0]"
			[Register ("getLastReceivedMetadata", "()Ljava/lang/String;", "GetGetLastReceivedMetadataHandler")]
			get {
				// Resolved against class_ref with the ()Ljava/lang/String; descriptor.
				if (id_getLastReceivedMetadata == IntPtr.Zero)
					id_getLastReceivedMetadata = JNIEnv.GetMethodID (class_ref, "getLastReceivedMetadata", "()Ljava/lang/String;");
				try {

					// GetString copies the returned text and frees the returned local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLastReceivedMetadata), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastReceivedMetadata", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getNamedUser' and count(parameter)=0]"
		static Delegate cb_getNamedUser;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the wrapper for getNamedUser.
		/// </summary>
		static Delegate GetGetNamedUserHandler ()
		{
			if (cb_getNamedUser == null)
				cb_getNamedUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNamedUser);
			return cb_getNamedUser;
		}

		/// <summary>
		/// Java calls this for getNamedUser on a managed subclass; it reads the virtual NamedUser
		/// property.
		/// </summary>
		static IntPtr n_GetNamedUser (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle creates a new local reference to the Java object behind the
			// managed NamedUser, and Java receives it as the return value.
			return JNIEnv.ToLocalJniHandle (__this.NamedUser);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getNamedUser.
		/// </summary>
		static IntPtr id_getNamedUser;
		/// <summary>
		/// The JNI return type string must name com/elnonix/push/NamedUser exactly, or GetMethodID
		/// cannot find the method.
		/// </summary>
		public virtual unsafe global::ElnoNix.Push.NamedUser NamedUser {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getNamedUser' and count(parameter)=0]"
			[Register ("getNamedUser", "()Lcom/elnonix/push/NamedUser;", "GetGetNamedUserHandler")]
			get {
				// The descriptor here repeats the one in the Register attribute above; the two
				// must stay the same text.
				if (id_getNamedUser == IntPtr.Zero)
					id_getNamedUser = JNIEnv.GetMethodID (class_ref, "getNamedUser", "()Lcom/elnonix/push/NamedUser;");
				// No argument references are made, so the finally block is empty.
				try {

					// GetObject with TransferLocalRef wraps the returned Java object in a managed
					// NamedUser peer and takes over the local reference, so this getter frees
					// nothing itself.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.NamedUser> (JNIEnv.CallObjectMethod  (Handle, id_getNamedUser), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.NamedUser> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNamedUser", "()Lcom/elnonix/push/NamedUser;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getNotificationFactory' and count(parameter)=0]"
		static Delegate cb_getNotificationFactory;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the wrapper for getNotificationFactory.
		/// </summary>
		static Delegate GetGetNotificationFactoryHandler ()
		{
			if (cb_getNotificationFactory == null)
				cb_getNotificationFactory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotificationFactory);
			return cb_getNotificationFactory;
		}

		/// <summary>
		/// Java calls this for getNotificationFactory on a managed subclass instance.
		/// </summary>
		static IntPtr n_GetNotificationFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the Java object behind the managed factory.
			return JNIEnv.ToLocalJniHandle (__this.NotificationFactory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setter callback; the suffix spells the JNI parameter type of
		/// setNotificationFactory.
		/// </summary>
		static Delegate cb_setNotificationFactory_Lcom_elnonix_push_notifications_NotificationFactory_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies that wrapper and creates it on the first request.
		/// </summary>
		static Delegate GetSetNotificationFactory_Lcom_elnonix_push_notifications_NotificationFactory_Handler ()
		{
			if (cb_setNotificationFactory_Lcom_elnonix_push_notifications_NotificationFactory_ == null)
				cb_setNotificationFactory_Lcom_elnonix_push_notifications_NotificationFactory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNotificationFactory_Lcom_elnonix_push_notifications_NotificationFactory_);
			return cb_setNotificationFactory_Lcom_elnonix_push_notifications_NotificationFactory_;
		}

		/// <summary>
		/// Lets Java's setNotificationFactory reach a managed override by wrapping the argument and
		/// assigning it through the virtual setter.
		/// </summary>
		static void n_SetNotificationFactory_Lcom_elnonix_push_notifications_NotificationFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as a managed NotificationFactory with DoNotTransfer, because
			// the Java caller still owns that reference.
			global::ElnoNix.Push.Notifications.NotificationFactory p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationFactory> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The virtual setter runs, so a C# override sees the factory Java passed.
			__this.NotificationFactory = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for getNotificationFactory and setNotificationFactory.
		/// </summary>
		static IntPtr id_getNotificationFactory;
		static IntPtr id_setNotificationFactory_Lcom_elnonix_push_notifications_NotificationFactory_;
		/// <summary>
		/// Read-write. The factory is stored on the Java object, and the setter passes the managed
		/// object's own Java handle to Java.
		/// </summary>
		public virtual unsafe global::ElnoNix.Push.Notifications.NotificationFactory NotificationFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getNotificationFactory' and count(parameter)=0]"
			[Register ("getNotificationFactory", "()Lcom/elnonix/push/notifications/NotificationFactory;", "GetGetNotificationFactoryHandler")]
			get {
				// Resolved once with the full NotificationFactory return descriptor.
				if (id_getNotificationFactory == IntPtr.Zero)
					id_getNotificationFactory = JNIEnv.GetMethodID (class_ref, "getNotificationFactory", "()Lcom/elnonix/push/notifications/NotificationFactory;");
				try {

					// The returned Java object is wrapped as a managed NotificationFactory peer,
					// which takes over the local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationFactory> (JNIEnv.CallObjectMethod  (Handle, id_getNotificationFactory), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationFactory> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNotificationFactory", "()Lcom/elnonix/push/notifications/NotificationFactory;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='setNotificationFactory' and count(parameter)=1]"
			[Register ("setNotificationFactory", "(Lcom/elnonix/push/notifications/NotificationFactory;)V", "GetSetNotificationFactory_Lcom_elnonix_push_notifications_NotificationFactory_Handler")]
			set {
				// Resolves the setter with the matching
				// (Lcom/elnonix/push/notifications/NotificationFactory;)V descriptor.
				if (id_setNotificationFactory_Lcom_elnonix_push_notifications_NotificationFactory_ == IntPtr.Zero)
					id_setNotificationFactory_Lcom_elnonix_push_notifications_NotificationFactory_ = JNIEnv.GetMethodID (class_ref, "setNotificationFactory", "(Lcom/elnonix/push/notifications/NotificationFactory;)V");
				try {
					// new JValue(value) uses the managed factory's existing Java handle, so no
					// local reference is created and the finally block has nothing to delete.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setNotificationFactory_Lcom_elnonix_push_notifications_NotificationFactory_, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNotificationFactory", "(Lcom/elnonix/push/notifications/NotificationFactory;)V"), new JValue (value));
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='isPushEnabled' and count(parameter)=0]"
		static Delegate cb_isPushEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Handler for isPushEnabled, the getter half of PushEnabled; the Java getter uses the is
		/// prefix while the setter is setPushEnabled.
		/// </summary>
		static Delegate GetIsPushEnabledHandler ()
		{
			if (cb_isPushEnabled == null)
				cb_isPushEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPushEnabled);
			return cb_isPushEnabled;
		}

		/// <summary>
		/// Java calls this for isPushEnabled on a managed subclass.
		/// </summary>
		static bool n_IsPushEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual PushEnabled property, so an override decides what Java sees.
			return __this.PushEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setPushEnabled callback.
		/// </summary>
		static Delegate cb_setPushEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetPushEnabled_ZHandler ()
		{
			if (cb_setPushEnabled_Z == null)
				cb_setPushEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPushEnabled_Z);
			return cb_setPushEnabled_Z;
		}

		/// <summary>
		/// Assigns Java's boolean argument through the virtual PushEnabled setter.
		/// </summary>
		static void n_SetPushEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PushEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for isPushEnabled and setPushEnabled.
		/// </summary>
		static IntPtr id_isPushEnabled;
		static IntPtr id_setPushEnabled_Z;
		/// <summary>
		/// Maps to isPushEnabled and setPushEnabled on the Java object; nothing is stored on the
		/// managed side.
		/// </summary>
		public virtual unsafe bool PushEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='isPushEnabled' and count(parameter)=0]"
			[Register ("isPushEnabled", "()Z", "GetIsPushEnabledHandler")]
			get {
				// Resolved with the ()Z descriptor the first time PushEnabled is read.
				if (id_isPushEnabled == IntPtr.Zero)
					id_isPushEnabled = JNIEnv.GetMethodID (class_ref, "isPushEnabled", "()Z");
				try {

					// A plain boolean result, returned without any reference handling.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isPushEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPushEnabled", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='setPushEnabled' and count(parameter)=1]"
			[Register ("setPushEnabled", "(Z)V", "GetSetPushEnabled_ZHandler")]
			set {
				// Resolves setPushEnabled with (Z)V on the first write.
				if (id_setPushEnabled_Z == IntPtr.Zero)
					id_setPushEnabled_Z = JNIEnv.GetMethodID (class_ref, "setPushEnabled", "(Z)V");
				try {
					// Subclasses call Java's own setPushEnabled nonvirtually, so a C# override
					// calling base.PushEnabled reaches Java without re-entering
					// n_SetPushEnabled_Z.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPushEnabled_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPushEnabled", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getPushTokenRegistrationEnabled' and count(parameter)=0]"
		static Delegate cb_getPushTokenRegistrationEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the wrapper for getPushTokenRegistrationEnabled.
		/// </summary>
		static Delegate GetGetPushTokenRegistrationEnabledHandler ()
		{
			if (cb_getPushTokenRegistrationEnabled == null)
				cb_getPushTokenRegistrationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPushTokenRegistrationEnabled);
			return cb_getPushTokenRegistrationEnabled;
		}

		/// <summary>
		/// Java calls this for getPushTokenRegistrationEnabled on a managed subclass.
		/// </summary>
		static bool n_GetPushTokenRegistrationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PushTokenRegistrationEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setter callback; _Z marks the boolean parameter.
		/// </summary>
		static Delegate cb_setPushTokenRegistrationEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetPushTokenRegistrationEnabled_ZHandler ()
		{
			if (cb_setPushTokenRegistrationEnabled_Z == null)
				cb_setPushTokenRegistrationEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPushTokenRegistrationEnabled_Z);
			return cb_setPushTokenRegistrationEnabled_Z;
		}

		/// <summary>
		/// Forwards Java's boolean to the virtual setter.
		/// </summary>
		static void n_SetPushTokenRegistrationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PushTokenRegistrationEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs, each resolved on first use.
		/// </summary>
		static IntPtr id_getPushTokenRegistrationEnabled;
		static IntPtr id_setPushTokenRegistrationEnabled_Z;
		/// <summary>
		/// Maps to getPushTokenRegistrationEnabled and setPushTokenRegistrationEnabled on the Java
		/// object.
		/// </summary>
		public virtual unsafe bool PushTokenRegistrationEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getPushTokenRegistrationEnabled' and count(parameter)=0]"
			[Register ("getPushTokenRegistrationEnabled", "()Z", "GetGetPushTokenRegistrationEnabledHandler")]
			get {
				// Uses the ()Z descriptor, matching the Register attribute.
				if (id_getPushTokenRegistrationEnabled == IntPtr.Zero)
					id_getPushTokenRegistrationEnabled = JNIEnv.GetMethodID (class_ref, "getPushTokenRegistrationEnabled", "()Z");
				try {

					// The boolean comes back as a primitive, so the finally block has nothing to
					// release.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_getPushTokenRegistrationEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPushTokenRegistrationEnabled", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='setPushTokenRegistrationEnabled' and count(parameter)=1]"
			[Register ("setPushTokenRegistrationEnabled", "(Z)V", "GetSetPushTokenRegistrationEnabled_ZHandler")]
			set {
				// Resolves the (Z)V setter once.
				if (id_setPushTokenRegistrationEnabled_Z == IntPtr.Zero)
					id_setPushTokenRegistrationEnabled_Z = JNIEnv.GetMethodID (class_ref, "setPushTokenRegistrationEnabled", "(Z)V");
				try {
					// Passes the bool by value through JValue; there is no reference to release
					// afterwards.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPushTokenRegistrationEnabled_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPushTokenRegistrationEnabled", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='isQuietTimeEnabled' and count(parameter)=0]"
		static Delegate cb_isQuietTimeEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the wrapper for isQuietTimeEnabled.
		/// </summary>
		static Delegate GetIsQuietTimeEnabledHandler ()
		{
			if (cb_isQuietTimeEnabled == null)
				cb_isQuietTimeEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsQuietTimeEnabled);
			return cb_isQuietTimeEnabled;
		}

		/// <summary>
		/// Java calls this for isQuietTimeEnabled on a managed subclass.
		/// </summary>
		static bool n_IsQuietTimeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.QuietTimeEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setQuietTimeEnabled callback.
		/// </summary>
		static Delegate cb_setQuietTimeEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetQuietTimeEnabled_ZHandler ()
		{
			if (cb_setQuietTimeEnabled_Z == null)
				cb_setQuietTimeEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetQuietTimeEnabled_Z);
			return cb_setQuietTimeEnabled_Z;
		}

		/// <summary>
		/// Assigns Java's argument through the virtual QuietTimeEnabled setter.
		/// </summary>
		static void n_SetQuietTimeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.QuietTimeEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs for the quiet time flag.
		/// </summary>
		static IntPtr id_isQuietTimeEnabled;
		static IntPtr id_setQuietTimeEnabled_Z;
		/// <summary>
		/// Maps to isQuietTimeEnabled and setQuietTimeEnabled. This is a flag only; the interval
		/// itself goes through GetQuietTimeInterval and SetQuietTimeInterval.
		/// </summary>
		public virtual unsafe bool QuietTimeEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='isQuietTimeEnabled' and count(parameter)=0]"
			[Register ("isQuietTimeEnabled", "()Z", "GetIsQuietTimeEnabledHandler")]
			get {
				// Resolved on first read.
				if (id_isQuietTimeEnabled == IntPtr.Zero)
					id_isQuietTimeEnabled = JNIEnv.GetMethodID (class_ref, "isQuietTimeEnabled", "()Z");
				try {

					// Exact PushManager instances dispatch virtually, and subclasses reach the
					// Java PushManager implementation nonvirtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isQuietTimeEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isQuietTimeEnabled", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='setQuietTimeEnabled' and count(parameter)=1]"
			[Register ("setQuietTimeEnabled", "(Z)V", "GetSetQuietTimeEnabled_ZHandler")]
			set {
				// Resolved on first write.
				if (id_setQuietTimeEnabled_Z == IntPtr.Zero)
					id_setQuietTimeEnabled_Z = JNIEnv.GetMethodID (class_ref, "setQuietTimeEnabled", "(Z)V");
				try {
					// The bool travels by value in JValue.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setQuietTimeEnabled_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setQuietTimeEnabled", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='isSoundEnabled' and count(parameter)=0]"
		static Delegate cb_isSoundEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the wrapper for isSoundEnabled.
		/// </summary>
		static Delegate GetIsSoundEnabledHandler ()
		{
			if (cb_isSoundEnabled == null)
				cb_isSoundEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSoundEnabled);
			return cb_isSoundEnabled;
		}

		/// <summary>
		/// Java calls this for isSoundEnabled on a managed subclass.
		/// </summary>
		static bool n_IsSoundEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SoundEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setSoundEnabled callback.
		/// </summary>
		static Delegate cb_setSoundEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetSoundEnabled_ZHandler ()
		{
			if (cb_setSoundEnabled_Z == null)
				cb_setSoundEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSoundEnabled_Z);
			return cb_setSoundEnabled_Z;
		}

		/// <summary>
		/// Forwards Java's boolean to the virtual SoundEnabled setter.
		/// </summary>
		static void n_SetSoundEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SoundEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs for the sound flag.
		/// </summary>
		static IntPtr id_isSoundEnabled;
		static IntPtr id_setSoundEnabled_Z;
		/// <summary>
		/// Maps to isSoundEnabled and setSoundEnabled on the Java object.
		/// </summary>
		public virtual unsafe bool SoundEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='isSoundEnabled' and count(parameter)=0]"
			[Register ("isSoundEnabled", "()Z", "GetIsSoundEnabledHandler")]
			get {
				// Resolved with ()Z on first read.
				if (id_isSoundEnabled == IntPtr.Zero)
					id_isSoundEnabled = JNIEnv.GetMethodID (class_ref, "isSoundEnabled", "()Z");
				try {

					// A primitive result, so neither branch creates a reference.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isSoundEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSoundEnabled", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='setSoundEnabled' and count(parameter)=1]"
			[Register ("setSoundEnabled", "(Z)V", "GetSetSoundEnabled_ZHandler")]
			set {
				// Resolved with (Z)V on first write.
				if (id_setSoundEnabled_Z == IntPtr.Zero)
					id_setSoundEnabled_Z = JNIEnv.GetMethodID (class_ref, "setSoundEnabled", "(Z)V");
				try {
					// Same dispatch rule as every other setter here.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSoundEnabled_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSoundEnabled", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getTags' and count(parameter)=0]"
		static Delegate cb_getTags;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the wrapper for getTags.
		/// </summary>
		static Delegate GetGetTagsHandler ()
		{
			if (cb_getTags == null)
				cb_getTags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTags);
			return cb_getTags;
		}

		/// <summary>
		/// Java calls this for getTags on a managed subclass; it reads the virtual Tags property.
		/// </summary>
		static IntPtr n_GetTags (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaSet<string>.ToLocalJniHandle turns the managed collection from Tags into a Java
			// Set local reference, which becomes the return value.
			return Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.Tags);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setTags callback; the suffix names the java.util.Set parameter.
		/// </summary>
		static Delegate cb_setTags_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetSetTags_Ljava_util_Set_Handler ()
		{
			if (cb_setTags_Ljava_util_Set_ == null)
				cb_setTags_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTags_Ljava_util_Set_);
			return cb_setTags_Ljava_util_Set_;
		}

		/// <summary>
		/// Lets Java's setTags reach a managed override of the Tags setter.
		/// </summary>
		static void n_SetTags_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer wraps Java's Set argument without owning its
			// reference, and the cast exposes it as the ICollection<string> that the Tags setter
			// takes.
			global::System.Collections.Generic.ICollection<string> p0 = (global::System.Collections.Generic.ICollection<string>) global::Android.Runtime.JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual setter, so an override sees Java's Set as a managed
			// collection.
			__this.Tags = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs for getTags and setTags.
		/// </summary>
		static IntPtr id_getTags;
		static IntPtr id_setTags_Ljava_util_Set_;
		/// <summary>
		/// Exposes Java's tag Set as ICollection&lt;string&gt;. A read converts the Set Java
		/// returns, and a write converts the given collection into a Java Set before calling
		/// setTags.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<string> Tags {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getTags' and count(parameter)=0]"
			[Register ("getTags", "()Ljava/util/Set;", "GetGetTagsHandler")]
			get {
				// Resolved with ()Ljava/util/Set; on first read.
				if (id_getTags == IntPtr.Zero)
					id_getTags = JNIEnv.GetMethodID (class_ref, "getTags", "()Ljava/util/Set;");
				try {

					// TransferLocalRef hands the returned Set reference to FromJniHandle, so this
					// getter does not delete it.
					if (GetType () == ThresholdType)
						return (global::System.Collections.Generic.ICollection<string>) global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTags), JniHandleOwnership.TransferLocalRef);
					else
						return (global::System.Collections.Generic.ICollection<string>) global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTags", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='setTags' and count(parameter)=1]"
			[Register ("setTags", "(Ljava/util/Set;)V", "GetSetTags_Ljava_util_Set_Handler")]
			set {
				// Resolved with (Ljava/util/Set;)V on first write.
				if (id_setTags_Ljava_util_Set_ == IntPtr.Zero)
					id_setTags_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setTags", "(Ljava/util/Set;)V");
				// Converts value into a Java Set local reference before the try block, so the
				// finally block always has a reference to delete.
				IntPtr native_value = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (value);
				try {
					// Both branches pass the same converted Set.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTags_Ljava_util_Set_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTags", "(Ljava/util/Set;)V"), new JValue (native_value));
				} finally {
					// Deletes the Set reference made by ToLocalJniHandle whether setTags succeeds
					// or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getUserNotificationsEnabled' and count(parameter)=0]"
		static Delegate cb_getUserNotificationsEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the wrapper for getUserNotificationsEnabled.
		/// </summary>
		static Delegate GetGetUserNotificationsEnabledHandler ()
		{
			if (cb_getUserNotificationsEnabled == null)
				cb_getUserNotificationsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetUserNotificationsEnabled);
			return cb_getUserNotificationsEnabled;
		}

		/// <summary>
		/// Java calls this for getUserNotificationsEnabled on a managed subclass.
		/// </summary>
		static bool n_GetUserNotificationsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UserNotificationsEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setter callback.
		/// </summary>
		static Delegate cb_setUserNotificationsEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetUserNotificationsEnabled_ZHandler ()
		{
			if (cb_setUserNotificationsEnabled_Z == null)
				cb_setUserNotificationsEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUserNotificationsEnabled_Z);
			return cb_setUserNotificationsEnabled_Z;
		}

		/// <summary>
		/// Forwards Java's boolean to the virtual UserNotificationsEnabled setter.
		/// </summary>
		static void n_SetUserNotificationsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UserNotificationsEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs for this flag.
		/// </summary>
		static IntPtr id_getUserNotificationsEnabled;
		static IntPtr id_setUserNotificationsEnabled_Z;
		/// <summary>
		/// Maps to getUserNotificationsEnabled and setUserNotificationsEnabled on the Java object.
		/// </summary>
		public virtual unsafe bool UserNotificationsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getUserNotificationsEnabled' and count(parameter)=0]"
			[Register ("getUserNotificationsEnabled", "()Z", "GetGetUserNotificationsEnabledHandler")]
			get {
				// Resolved with ()Z on first read.
				if (id_getUserNotificationsEnabled == IntPtr.Zero)
					id_getUserNotificationsEnabled = JNIEnv.GetMethodID (class_ref, "getUserNotificationsEnabled", "()Z");
				try {

					// The primitive result needs no release.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_getUserNotificationsEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserNotificationsEnabled", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='setUserNotificationsEnabled' and count(parameter)=1]"
			[Register ("setUserNotificationsEnabled", "(Z)V", "GetSetUserNotificationsEnabled_ZHandler")]
			set {
				// Resolved with (Z)V on first write.
				if (id_setUserNotificationsEnabled_Z == IntPtr.Zero)
					id_setUserNotificationsEnabled_Z = JNIEnv.GetMethodID (class_ref, "setUserNotificationsEnabled", "(Z)V");
				try {
					// Passes the bool by value, on the virtual or nonvirtual branch.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUserNotificationsEnabled_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserNotificationsEnabled", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='isVibrateEnabled' and count(parameter)=0]"
		static Delegate cb_isVibrateEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the wrapper for isVibrateEnabled.
		/// </summary>
		static Delegate GetIsVibrateEnabledHandler ()
		{
			if (cb_isVibrateEnabled == null)
				cb_isVibrateEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVibrateEnabled);
			return cb_isVibrateEnabled;
		}

		/// <summary>
		/// Java calls this for isVibrateEnabled on a managed subclass.
		/// </summary>
		static bool n_IsVibrateEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VibrateEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setVibrateEnabled callback.
		/// </summary>
		static Delegate cb_setVibrateEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetVibrateEnabled_ZHandler ()
		{
			if (cb_setVibrateEnabled_Z == null)
				cb_setVibrateEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVibrateEnabled_Z);
			return cb_setVibrateEnabled_Z;
		}

		/// <summary>
		/// Forwards Java's boolean to the virtual VibrateEnabled setter.
		/// </summary>
		static void n_SetVibrateEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VibrateEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs for the vibrate flag.
		/// </summary>
		static IntPtr id_isVibrateEnabled;
		static IntPtr id_setVibrateEnabled_Z;
		/// <summary>
		/// Maps to isVibrateEnabled and setVibrateEnabled on the Java object.
		/// </summary>
		public virtual unsafe bool VibrateEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='isVibrateEnabled' and count(parameter)=0]"
			[Register ("isVibrateEnabled", "()Z", "GetIsVibrateEnabledHandler")]
			get {
				// Resolved with ()Z on first read.
				if (id_isVibrateEnabled == IntPtr.Zero)
					id_isVibrateEnabled = JNIEnv.GetMethodID (class_ref, "isVibrateEnabled", "()Z");
				try {

					// No reference handling, because the result is a primitive boolean.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isVibrateEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isVibrateEnabled", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='setVibrateEnabled' and count(parameter)=1]"
			[Register ("setVibrateEnabled", "(Z)V", "GetSetVibrateEnabled_ZHandler")]
			set {
				// Resolved with (Z)V on first write.
				if (id_setVibrateEnabled_Z == IntPtr.Zero)
					id_setVibrateEnabled_Z = JNIEnv.GetMethodID (class_ref, "setVibrateEnabled", "(Z)V");
				try {
					// Same virtual or nonvirtual choice as the other setters.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setVibrateEnabled_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVibrateEnabled", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached wrapper for the two-argument callback; the suffix spells both JNI parameter
		/// types, String and NotificationActionButtonGroup.
		/// </summary>
		static Delegate cb_addNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies that wrapper and creates it on the first request.
		/// </summary>
		static Delegate GetAddNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_Handler ()
		{
			if (cb_addNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_ == null)
				cb_addNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_);
			return cb_addNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_;
		}

		/// <summary>
		/// Java calls this for addNotificationActionButtonGroup on a managed subclass. It reads the
		/// string, wraps the group object and calls the virtual AddNotificationActionButtonGroup.
		/// </summary>
		static void n_AddNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the string argument without taking its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the group argument as a managed peer, leaving its reference with the Java
			// caller.
			global::ElnoNix.Push.Notifications.NotificationActionButtonGroup p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButtonGroup> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a C# override receive both arguments.
			__this.AddNotificationActionButtonGroup (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the editTagGroups callback.
		/// </summary>
		static Delegate cb_editTagGroups;
#pragma warning disable 0169
		static Delegate GetEditTagGroupsHandler ()
		{
			if (cb_editTagGroups == null)
				cb_editTagGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EditTagGroups);
			return cb_editTagGroups;
		}

		/// <summary>
		/// Java calls this for editTagGroups on a managed subclass; it runs the virtual
		/// EditTagGroups.
		/// </summary>
		static IntPtr n_EditTagGroups (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The editor's Java object is returned as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.EditTagGroups ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for addNotificationActionButtonGroup, resolved inside that method.
		/// </summary>
		static IntPtr id_addNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_;
		/// <summary>
		/// Cached ID for editTagGroups.
		/// </summary>
		static IntPtr id_editTagGroups;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='editTagGroups' and count(parameter)=0]"
		[Register ("editTagGroups", "()Lcom/elnonix/push/TagGroupsEditor;", "GetEditTagGroupsHandler")]
		public virtual unsafe global::ElnoNix.Push.TagGroupsEditor EditTagGroups ()
		{
			// Each call invokes Java's editTagGroups again and wraps whatever TagGroupsEditor it
			// returns; this class keeps no editor of its own.
			if (id_editTagGroups == IntPtr.Zero)
				id_editTagGroups = JNIEnv.GetMethodID (class_ref, "editTagGroups", "()Lcom/elnonix/push/TagGroupsEditor;");
			try {
				// GetObject with TransferLocalRef takes over the returned reference while wrapping
				// it as a TagGroupsEditor.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.TagGroupsEditor> (JNIEnv.CallObjectMethod  (Handle, id_editTagGroups), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.TagGroupsEditor> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "editTagGroups", "()Lcom/elnonix/push/TagGroupsEditor;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached wrapper for the enableChannelCreation callback; its Action type takes no argument
		/// and returns nothing.
		/// </summary>
		static Delegate cb_enableChannelCreation;
#pragma warning disable 0169
		/// <summary>
		/// Creates that wrapper on the first request.
		/// </summary>
		static Delegate GetEnableChannelCreationHandler ()
		{
			if (cb_enableChannelCreation == null)
				cb_enableChannelCreation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableChannelCreation);
			return cb_enableChannelCreation;
		}

		/// <summary>
		/// Java calls this for enableChannelCreation on a managed subclass; it runs the virtual
		/// managed method.
		/// </summary>
		static void n_EnableChannelCreation (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableChannelCreation ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for enableChannelCreation.
		/// </summary>
		static IntPtr id_enableChannelCreation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='enableChannelCreation' and count(parameter)=0]"
		[Register ("enableChannelCreation", "()V", "GetEnableChannelCreationHandler")]
		public virtual unsafe void EnableChannelCreation ()
		{
			// Resolved with ()V on first use.
			if (id_enableChannelCreation == IntPtr.Zero)
				id_enableChannelCreation = JNIEnv.GetMethodID (class_ref, "enableChannelCreation", "()V");
			try {
				// A void call with no arguments, so nothing is converted or released on either
				// branch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_enableChannelCreation);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableChannelCreation", "()V"));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getNotificationActionGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static Delegate cb_getNotificationActionGroup_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the wrapper for getNotificationActionGroup, the overload that takes one
		/// String.
		/// </summary>
		static Delegate GetGetNotificationActionGroup_Ljava_lang_String_Handler ()
		{
			if (cb_getNotificationActionGroup_Ljava_lang_String_ == null)
				cb_getNotificationActionGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetNotificationActionGroup_Ljava_lang_String_);
			return cb_getNotificationActionGroup_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this with a string argument; it reads that string and calls the virtual
		/// GetNotificationActionGroup.
		/// </summary>
		static IntPtr n_GetNotificationActionGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The group returned by the managed method becomes a new local reference, which is the
			// JNI return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetNotificationActionGroup (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the getQuietTimeInterval callback.
		/// </summary>
		static Delegate cb_getQuietTimeInterval;
#pragma warning disable 0169
		static Delegate GetGetQuietTimeIntervalHandler ()
		{
			if (cb_getQuietTimeInterval == null)
				cb_getQuietTimeInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQuietTimeInterval);
			return cb_getQuietTimeInterval;
		}

		/// <summary>
		/// Java calls this for getQuietTimeInterval on a managed subclass.
		/// </summary>
		static IntPtr n_GetQuietTimeInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray builds a Java array from the managed Date[] that
			// GetQuietTimeInterval returns, matching the ()[Ljava/util/Date; return type.
			return JNIEnv.NewArray (__this.GetQuietTimeInterval ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getNotificationActionGroup, resolved inside that method.
		/// </summary>
		static IntPtr id_getNotificationActionGroup_Ljava_lang_String_;
		/// <summary>
		/// Cached ID for getQuietTimeInterval.
		/// </summary>
		static IntPtr id_getQuietTimeInterval;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getQuietTimeInterval' and count(parameter)=0]"
		[Register ("getQuietTimeInterval", "()[Ljava/util/Date;", "GetGetQuietTimeIntervalHandler")]
		public virtual unsafe global::Java.Util.Date[] GetQuietTimeInterval ()
		{
			// Resolved with the array return descriptor on first use.
			if (id_getQuietTimeInterval == IntPtr.Zero)
				id_getQuietTimeInterval = JNIEnv.GetMethodID (class_ref, "getQuietTimeInterval", "()[Ljava/util/Date;");
			try {
				// GetArray with typeof(Date) turns the returned Java array into a managed Date[]
				// and takes the array's local reference through TransferLocalRef. The array length
				// is whatever Java returns; this method does not check it.
				if (GetType () == ThresholdType)
					return (global::Java.Util.Date[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getQuietTimeInterval), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Util.Date));
				else
					return (global::Java.Util.Date[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQuietTimeInterval", "()[Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Util.Date));
			} finally {
			}
		}

		/// <summary>
		/// Cached wrapper for the removeNotificationActionButtonGroup callback.
		/// </summary>
		static Delegate cb_removeNotificationActionButtonGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveNotificationActionButtonGroup_Ljava_lang_String_Handler ()
		{
			if (cb_removeNotificationActionButtonGroup_Ljava_lang_String_ == null)
				cb_removeNotificationActionButtonGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveNotificationActionButtonGroup_Ljava_lang_String_);
			return cb_removeNotificationActionButtonGroup_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for removeNotificationActionButtonGroup; it reads the string and calls
		/// the virtual managed method.
		/// </summary>
		static void n_RemoveNotificationActionButtonGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveNotificationActionButtonGroup (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setAliasAndTags callback, which takes a String and a Set.
		/// </summary>
		static Delegate cb_setAliasAndTags_Ljava_lang_String_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetSetAliasAndTags_Ljava_lang_String_Ljava_util_Set_Handler ()
		{
			if (cb_setAliasAndTags_Ljava_lang_String_Ljava_util_Set_ == null)
				cb_setAliasAndTags_Ljava_lang_String_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAliasAndTags_Ljava_lang_String_Ljava_util_Set_);
			return cb_setAliasAndTags_Ljava_lang_String_Ljava_util_Set_;
		}

		/// <summary>
		/// Java calls this for setAliasAndTags on a managed subclass and forwards both arguments to
		/// the virtual SetAliasAndTags.
		/// </summary>
		static void n_SetAliasAndTags_Ljava_lang_String_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps Java's Set as ICollection<string> without taking its reference.
			global::System.Collections.Generic.ICollection<string> p1 = (global::System.Collections.Generic.ICollection<string>) global::Android.Runtime.JavaSet<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetAliasAndTags (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setQuietTimeInterval callback, which takes two Date arguments.
		/// </summary>
		static Delegate cb_setQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_Handler ()
		{
			if (cb_setQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_ == null)
				cb_setQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_);
			return cb_setQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_;
		}

		/// <summary>
		/// Java calls this for setQuietTimeInterval; it wraps both Dates and calls the virtual
		/// managed method.
		/// </summary>
		static void n_SetQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Date is wrapped with DoNotTransfer, because Java still owns the argument
			// references.
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetQuietTimeInterval (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for removeNotificationActionButtonGroup.
		/// </summary>
		static IntPtr id_removeNotificationActionButtonGroup_Ljava_lang_String_;
		/// <summary>
		/// Cached ID for setAliasAndTags.
		/// </summary>
		static IntPtr id_setAliasAndTags_Ljava_lang_String_Ljava_util_Set_;
		/// <summary>
		/// Cached ID for setQuietTimeInterval.
		/// </summary>
		static IntPtr id_setQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='addNotificationActionButtonGroup']"
		[Register ("addNotificationActionButtonGroup", "(Ljava/lang/String;Lcom/elnonix/push/notifications/NotificationActionButtonGroup;)V", "GetAddNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_Handler")]
		public virtual unsafe void AddNotificationActionButtonGroup (string p0, global::ElnoNix.Push.Notifications.NotificationActionButtonGroup p1)
		{
			// Resolves the two-argument descriptor on first use.
			if (id_addNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_ == IntPtr.Zero)
				id_addNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_ = JNIEnv.GetMethodID (class_ref, "addNotificationActionButtonGroup", "(Ljava/lang/String;Lcom/elnonix/push/notifications/NotificationActionButtonGroup;)V");
			// Only the string needs a new local reference; p1 is already a Java peer and goes into
			// JValue by its handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Both branches pass the same two JValue arguments in Java parameter order.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addNotificationActionButtonGroup", "(Ljava/lang/String;Lcom/elnonix/push/notifications/NotificationActionButtonGroup;)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				// Releases the string reference; p1's reference is owned by its managed peer and
				// is left alone.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getNotificationActionGroup']"
		[Register ("getNotificationActionGroup", "(Ljava/lang/String;)Lcom/elnonix/push/notifications/NotificationActionButtonGroup;", "GetGetNotificationActionGroup_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.Push.Notifications.NotificationActionButtonGroup GetNotificationActionGroup (string p0)
		{
			// Resolves the String-taking overload of getNotificationActionGroup on first use.
			if (id_getNotificationActionGroup_Ljava_lang_String_ == IntPtr.Zero)
				id_getNotificationActionGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getNotificationActionGroup", "(Ljava/lang/String;)Lcom/elnonix/push/notifications/NotificationActionButtonGroup;");
			// Creates the string argument's local reference before the try block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The returned group is wrapped as a managed peer, which takes over the returned
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButtonGroup> (JNIEnv.CallObjectMethod  (Handle, id_getNotificationActionGroup_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButtonGroup> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNotificationActionGroup", "(Ljava/lang/String;)Lcom/elnonix/push/notifications/NotificationActionButtonGroup;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the argument reference made above.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='removeNotificationActionButtonGroup']"
		[Register ("removeNotificationActionButtonGroup", "(Ljava/lang/String;)V", "GetRemoveNotificationActionButtonGroup_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveNotificationActionButtonGroup (string p0)
		{
			// Resolves removeNotificationActionButtonGroup on first use.
			if (id_removeNotificationActionButtonGroup_Ljava_lang_String_ == IntPtr.Zero)
				id_removeNotificationActionButtonGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeNotificationActionButtonGroup", "(Ljava/lang/String;)V");
			// Converts the string argument before the try block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeNotificationActionButtonGroup_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeNotificationActionButtonGroup", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				// Frees the string reference after the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='setAliasAndTags']"
		[Register ("setAliasAndTags", "(Ljava/lang/String;Ljava/util/Set;)V", "GetSetAliasAndTags_Ljava_lang_String_Ljava_util_Set_Handler")]
		public virtual unsafe void SetAliasAndTags (string p0, global::System.Collections.Generic.ICollection<string> p1)
		{
			// Resolves setAliasAndTags with its String and Set descriptor.
			if (id_setAliasAndTags_Ljava_lang_String_Ljava_util_Set_ == IntPtr.Zero)
				id_setAliasAndTags_Ljava_lang_String_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setAliasAndTags", "(Ljava/lang/String;Ljava/util/Set;)V");
			// First local reference: the string argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Second local reference: a Java Set built from p1 by
			// JavaSet<string>.ToLocalJniHandle.
			IntPtr native_p1 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p1);
			try {
				// Both converted references are passed in Java parameter order, String then Set.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAliasAndTags_Ljava_lang_String_Ljava_util_Set_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAliasAndTags", "(Ljava/lang/String;Ljava/util/Set;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				// Deletes the string reference.
				JNIEnv.DeleteLocalRef (native_p0);
				// Deletes the Set reference in the same finally block.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='setQuietTimeInterval']"
		[Register ("setQuietTimeInterval", "(Ljava/util/Date;Ljava/util/Date;)V", "GetSetQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_Handler")]
		public virtual unsafe void SetQuietTimeInterval (global::Java.Util.Date p0, global::Java.Util.Date p1)
		{
			// Resolves setQuietTimeInterval on first use.
			if (id_setQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_ == IntPtr.Zero)
				id_setQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setQuietTimeInterval", "(Ljava/util/Date;Ljava/util/Date;)V");
			try {
				// Both Dates are Java peers and go into JValue by their handles, so no local
				// references are made and the finally block stays empty.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setQuietTimeInterval", "(Ljava/util/Date;Ljava/util/Date;)V"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}
		/// <summary>
		/// Cached wrapper for the updateRegistration callback.
		/// </summary>
		static Delegate cb_updateRegistration;
#pragma warning disable 0169
		static Delegate GetUpdateRegistrationHandler ()
		{
			if (cb_updateRegistration == null)
				cb_updateRegistration = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateRegistration);
			return cb_updateRegistration;
		}

		/// <summary>
		/// Java calls this for updateRegistration on a managed subclass; it runs the virtual
		/// managed method.
		/// </summary>
		static void n_UpdateRegistration (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRegistration ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for updateRegistration.
		/// </summary>
		static IntPtr id_updateRegistration;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='updateRegistration' and count(parameter)=0]"
		[Register ("updateRegistration", "()V", "GetUpdateRegistrationHandler")]
		public virtual unsafe void UpdateRegistration ()
		{
			// Resolved with ()V on first use.
			if (id_updateRegistration == IntPtr.Zero)
				id_updateRegistration = JNIEnv.GetMethodID (class_ref, "updateRegistration", "()V");
			try {
				// No arguments and no result; only the dispatch choice differs between the two
				// branches.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateRegistration);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateRegistration", "()V"));
			} finally {
			}
		}

	}
}
