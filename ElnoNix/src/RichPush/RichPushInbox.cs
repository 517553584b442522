/*
 * Exposes a Java inbox object to C# through JNI. Each property and method looks up its Java method
 * ID once, calls the Java method on the wrapped instance, converts strings, sets and lists across
 * the boundary, and frees the local references it creates. Each member also has a handler and a
 * static n_ callback, so that when a C# subclass overrides the member, calls made from Java are
 * routed back into the override. Nested types let C# call Java listener and fetch-callback
 * objects, let C# code act as a listener through the InboxUpdated event, and wrap a Java
 * comparator of messages.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace ElnoNix.RichPush
{
	[Register ("com/elnonix/richpush/RichPushInbox", DoNotGenerateAcw=true)]
	public partial class RichPushInbox : AirshipComponent
	{
		/// <summary>
		/// Register binds this constant to the Java static field it names. Because it is a C#
		/// const, the string is copied into each caller when that caller is compiled, so callers
		/// built against an older value keep that value.
		/// </summary>
		[Register ("MESSAGE_DATA_SCHEME")]
		public const string MessageDataScheme = "message";

		[Register ("VIEW_INBOX_INTENT_ACTION")]
		public const string ViewInboxIntentAction = "com.elnonix.VIEW_RICH_PUSH_INBOX";

		[Register ("VIEW_MESSAGE_INTENT_ACTION")]
		public const string ViewMessageIntentAction = "com.elnonix.VIEW_RICH_PUSH_MESSAGE";

		/// <summary>
		/// Cached JNI class reference for the Java inbox class; it stays zero until class_ref is
		/// first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on the first read and returns the cached handle after
		/// that, so every member below shares one class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/richpush/RichPushInbox", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType drive the dispatch test in each member. When the
		/// runtime type is exactly RichPushInbox, Java methods are called virtually. For a C#
		/// subclass they are called non-virtually on this class, so a base call from an override
		/// reaches the Java code instead of looping back into the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (RichPushInbox); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java inbox; transfer says whether this wrapper
		/// takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected RichPushInbox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_elnonix_PreferenceDataStore_;

		/// <summary>
		/// Delegate for Java-to-C# calls of getCount, built on first request and cached. The
		/// Register attribute on Count names GetGetCountHandler so the runtime can bind it when a
		/// subclass overrides Count.
		/// </summary>
		static Delegate cb_getCount;
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Entry point when Java calls getCount on an object backed by a C# subclass. DoNotTransfer
		/// leaves the reference owned by Java, and the virtual Count property then dispatches to
		/// the override.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			RichPushInbox __this = Java.Lang.Object.GetObject<RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}

		/// <summary>
		/// JNI method ID for getCount with signature ()I (no arguments, int result).
		/// </summary>
		static IntPtr id_getCount;
		public virtual int Count {
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				// Resolved against class_ref on first use and reused after that; the subclass
				// branch below looks its ID up again on every call instead of caching it.
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCount", "()I"));
			}
		}

		static Delegate cb_getMessageIds;
		static Delegate GetGetMessageIdsHandler ()
		{
			if (cb_getMessageIds == null)
				cb_getMessageIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageIds);
			return cb_getMessageIds;
		}

		/// <summary>
		/// Converts the managed collection returned by the override into a new Java Set local
		/// reference, which Java receives as the method's result.
		/// </summary>
		static IntPtr n_GetMessageIds (IntPtr jnienv, IntPtr native__this)
		{
			RichPushInbox __this = Java.Lang.Object.GetObject<RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.MessageIds);
		}

		static IntPtr id_getMessageIds;
		/// <summary>
		/// Calls getMessageIds, whose signature returns a java.util.Set, and wraps the result as
		/// ICollection&lt;string&gt;. TransferLocalRef makes the wrapper take over the returned
		/// local reference rather than adding another one.
		/// </summary>
		public virtual ICollection<string> MessageIds {
			[Register ("getMessageIds", "()Ljava/util/Set;", "GetGetMessageIdsHandler")]
			get {
				if (id_getMessageIds == IntPtr.Zero)
					id_getMessageIds = JNIEnv.GetMethodID (class_ref, "getMessageIds", "()Ljava/util/Set;");
				if (GetType () == ThresholdType)
					return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMessageIds), JniHandleOwnership.TransferLocalRef);
				else
					return JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessageIds", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMessages;
		static Delegate GetGetMessagesHandler ()
		{
			if (cb_getMessages == null)
				cb_getMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessages);
			return cb_getMessages;
		}

		static IntPtr n_GetMessages (IntPtr jnienv, IntPtr native__this)
		{
			RichPushInbox __this = Java.Lang.Object.GetObject<RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same as the message-ID callback, but builds a java.util.List from the managed list
			// returned by the override.
			return JavaList<RichPushMessage>.ToLocalJniHandle (__this.Messages);
		}

		static IntPtr id_getMessages;
		/// <summary>
		/// Wraps the java.util.List returned by getMessages as IList&lt;RichPushMessage&gt;; each
		/// read of the property makes a new wrapper over whatever list Java returns.
		/// </summary>
		public virtual IList<RichPushMessage> Messages {
			[Register ("getMessages", "()Ljava/util/List;", "GetGetMessagesHandler")]
			get {
				if (id_getMessages == IntPtr.Zero)
					id_getMessages = JNIEnv.GetMethodID (class_ref, "getMessages", "()Ljava/util/List;");
				if (GetType () == ThresholdType)
					return JavaList<RichPushMessage>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMessages), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<RichPushMessage>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessages", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getReadCount;
		static Delegate GetGetReadCountHandler ()
		{
			if (cb_getReadCount == null)
				cb_getReadCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReadCount);
			return cb_getReadCount;
		}

		static int n_GetReadCount (IntPtr jnienv, IntPtr native__this)
		{
			RichPushInbox __this = Java.Lang.Object.GetObject<RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadCount;
		}

		static IntPtr id_getReadCount;
		/// <summary>
		/// ReadCount and UnreadCount follow the Count pattern. Int results come straight back from
		/// CallIntMethod, so there is no reference to free.
		/// </summary>
		public virtual int ReadCount {
			[Register ("getReadCount", "()I", "GetGetReadCountHandler")]
			get {
				if (id_getReadCount == IntPtr.Zero)
					id_getReadCount = JNIEnv.GetMethodID (class_ref, "getReadCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getReadCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReadCount", "()I"));
			}
		}

		static Delegate cb_getReadMessages;
		static Delegate GetGetReadMessagesHandler ()
		{
			if (cb_getReadMessages == null)
				cb_getReadMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReadMessages);
			return cb_getReadMessages;
		}

		static IntPtr n_GetReadMessages (IntPtr jnienv, IntPtr native__this)
		{
			RichPushInbox __this = Java.Lang.Object.GetObject<RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<RichPushMessage>.ToLocalJniHandle (__this.ReadMessages);
		}

		static IntPtr id_getReadMessages;
		/// <summary>
		/// ReadMessages and UnreadMessages follow the Messages pattern, each with its own cached
		/// method ID.
		/// </summary>
		public virtual IList<RichPushMessage> ReadMessages {
			[Register ("getReadMessages", "()Ljava/util/List;", "GetGetReadMessagesHandler")]
			get {
				if (id_getReadMessages == IntPtr.Zero)
					id_getReadMessages = JNIEnv.GetMethodID (class_ref, "getReadMessages", "()Ljava/util/List;");
				if (GetType () == ThresholdType)
					return JavaList<RichPushMessage>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getReadMessages), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<RichPushMessage>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReadMessages", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUnreadCount;
		static Delegate GetGetUnreadCountHandler ()
		{
			if (cb_getUnreadCount == null)
				cb_getUnreadCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUnreadCount);
			return cb_getUnreadCount;
		}

		static int n_GetUnreadCount (IntPtr jnienv, IntPtr native__this)
		{
			RichPushInbox __this = Java.Lang.Object.GetObject<RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UnreadCount;
		}

		static IntPtr id_getUnreadCount;
		public virtual int UnreadCount {
			[Register ("getUnreadCount", "()I", "GetGetUnreadCountHandler")]
			get {
				if (id_getUnreadCount == IntPtr.Zero)
					id_getUnreadCount = JNIEnv.GetMethodID (class_ref, "getUnreadCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getUnreadCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnreadCount", "()I"));
			}
		}

		static Delegate cb_getUnreadMessages;
		static Delegate GetGetUnreadMessagesHandler ()
		{
			if (cb_getUnreadMessages == null)
				cb_getUnreadMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnreadMessages);
			return cb_getUnreadMessages;
		}

		static IntPtr n_GetUnreadMessages (IntPtr jnienv, IntPtr native__this)
		{
			RichPushInbox __this = Java.Lang.Object.GetObject<RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<RichPushMessage>.ToLocalJniHandle (__this.UnreadMessages);
		}

		static IntPtr id_getUnreadMessages;
		/// <summary>
		/// Unread counterpart of ReadMessages; the same ownership rule applies to the returned
		/// list.
		/// </summary>
		public virtual IList<RichPushMessage> UnreadMessages {
			[Register ("getUnreadMessages", "()Ljava/util/List;", "GetGetUnreadMessagesHandler")]
			get {
				if (id_getUnreadMessages == IntPtr.Zero)
					id_getUnreadMessages = JNIEnv.GetMethodID (class_ref, "getUnreadMessages", "()Ljava/util/List;");
				if (GetType () == ThresholdType)
					return JavaList<RichPushMessage>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getUnreadMessages), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<RichPushMessage>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnreadMessages", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUser;
		static Delegate GetGetUserHandler ()
		{
			if (cb_getUser == null)
				cb_getUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUser);
			return cb_getUser;
		}

		static IntPtr n_GetUser (IntPtr jnienv, IntPtr native__this)
		{
			RichPushInbox __this = Java.Lang.Object.GetObject<RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the RichPushUser returned by
			// the override.
			return JNIEnv.ToLocalJniHandle (__this.User);
		}

		static IntPtr id_getUser;
		/// <summary>
		/// Returns the Java user object as a RichPushUser wrapper; GetObject with TransferLocalRef
		/// takes ownership of the local reference returned by getUser.
		/// </summary>
		public virtual RichPushUser User {
			[Register ("getUser", "()Lcom/elnonix/richpush/RichPushUser;", "GetGetUserHandler")]
			get {
				if (id_getUser == IntPtr.Zero)
					id_getUser = JNIEnv.GetMethodID (class_ref, "getUser", "()Lcom/elnonix/richpush/RichPushUser;");
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<RichPushUser> (JNIEnv.CallObjectMethod (Handle, id_getUser), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<RichPushUser> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUser", "()Lcom/elnonix/richpush/RichPushUser;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addListener_Lcom_elnonix_richpush_RichPushInbox_Listener_;
		static Delegate GetAddListener_Lcom_elnonix_richpush_RichPushInbox_Listener_Handler ()
		{
			if (cb_addListener_Lcom_elnonix_richpush_RichPushInbox_Listener_ == null)
				cb_addListener_Lcom_elnonix_richpush_RichPushInbox_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lcom_elnonix_richpush_RichPushInbox_Listener_);
			return cb_addListener_Lcom_elnonix_richpush_RichPushInbox_Listener_;
		}

		/// <summary>
		/// Java-to-C# entry for addListener. The Java listener is wrapped as an IListener, through
		/// IListenerInvoker when it has no C# peer, before the override runs.
		/// </summary>
		static void n_AddListener_Lcom_elnonix_richpush_RichPushInbox_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RichPushInbox __this = Java.Lang.Object.GetObject<RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			RichPushInbox.IListener p0 = Java.Lang.Object.GetObject<RichPushInbox.IListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (p0);
		}

		static IntPtr id_addListener_Lcom_elnonix_richpush_RichPushInbox_Listener_;

		/// <summary>
		/// Passes the listener's Java handle through JValue, so p0 must be a Java-backed object.
		/// For a C# listener, that handle belongs to its Java peer.
		/// </summary>
		[Register ("addListener", "(Lcom/elnonix/richpush/RichPushInbox$Listener;)V", "GetAddListener_Lcom_elnonix_richpush_RichPushInbox_Listener_Handler")]
		public virtual void AddListener (RichPushInbox.IListener p0)
		{
			if (id_addListener_Lcom_elnonix_richpush_RichPushInbox_Listener_ == IntPtr.Zero)
				id_addListener_Lcom_elnonix_richpush_RichPushInbox_Listener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/elnonix/richpush/RichPushInbox$Listener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addListener_Lcom_elnonix_richpush_RichPushInbox_Listener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addListener", "(Lcom/elnonix/richpush/RichPushInbox$Listener;)V"), new JValue (p0));
		}

		static Delegate cb_deleteMessages_Ljava_util_Set_;
		static Delegate GetDeleteMessages_Ljava_util_Set_Handler ()
		{
			if (cb_deleteMessages_Ljava_util_Set_ == null)
				cb_deleteMessages_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteMessages_Ljava_util_Set_);
			return cb_deleteMessages_Ljava_util_Set_;
		}

		/// <summary>
		/// Handles deleteMessages called from Java. The incoming java.util.Set is wrapped without
		/// taking ownership, so the reference stays Java's to release.
		/// </summary>
		static void n_DeleteMessages_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RichPushInbox __this = Java.Lang.Object.GetObject<RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteMessages (p0);
		}

		static IntPtr id_deleteMessages_Ljava_util_Set_;

		[Register ("deleteMessages", "(Ljava/util/Set;)V", "GetDeleteMessages_Ljava_util_Set_Handler")]
		public virtual void DeleteMessages (ICollection<string> p0)
		{
			if (id_deleteMessages_Ljava_util_Set_ == IntPtr.Zero)
				id_deleteMessages_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "deleteMessages", "(Ljava/util/Set;)V");
			IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_deleteMessages_Ljava_util_Set_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteMessages", "(Ljava/util/Set;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_fetchMessages;
		static Delegate GetFetchMessagesHandler ()
		{
			if (cb_fetchMessages == null)
				cb_fetchMessages = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FetchMessages);
			return cb_fetchMessages;
		}

		static void n_FetchMessages (IntPtr jnienv, IntPtr native__this)
		{
			RichPushInbox __this = Java.Lang.Object.GetObject<RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FetchMessages ();
		}

		static IntPtr id_fetchMessages;
		[Register ("fetchMessages", "()V", "GetFetchMessagesHandler")]
		public virtual void FetchMessages ()
		{
			if (id_fetchMessages == IntPtr.Zero)
				id_fetchMessages = JNIEnv.GetMethodID (class_ref, "fetchMessages", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_fetchMessages);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchMessages", "()V"));
		}

		static Delegate cb_fetchMessages_Lcom_elnonix_richpush_RichPushInbox_FetchMessagesCallback_;
		static Delegate GetFetchMessages_Lcom_elnonix_richpush_RichPushInbox_FetchMessagesCallback_Handler ()
		{
			if (cb_fetchMessages_Lcom_elnonix_richpush_RichPushInbox_FetchMessagesCallback_ == null)
				cb_fetchMessages_Lcom_elnonix_richpush_RichPushInbox_FetchMessagesCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchMessages_Lcom_elnonix_richpush_RichPushInbox_FetchMessagesCallback_);
			return cb_fetchMessages_Lcom_elnonix_richpush_RichPushInbox_FetchMessagesCallback_;
		}

		/// <summary>
		/// Java-to-C# entry for fetchMessages(callback). The callback is wrapped without ownership,
		/// and the Cancelable returned by the override goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_FetchMessages_Lcom_elnonix_richpush_RichPushInbox_FetchMessagesCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RichPushInbox __this = Java.Lang.Object.GetObject<RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			RichPushInbox.IFetchMessagesCallback p0 = Java.Lang.Object.GetObject<RichPushInbox.IFetchMessagesCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FetchMessages (p0));
			return __ret;
		}

		static IntPtr id_fetchMessages_Lcom_elnonix_richpush_RichPushInbox_FetchMessagesCallback_;

		[Register ("fetchMessages", "(Lcom/elnonix/richpush/RichPushInbox$FetchMessagesCallback;)Lcom/elnonix/Cancelable;", "GetFetchMessages_Lcom_elnonix_richpush_RichPushInbox_FetchMessagesCallback_Handler")]
		public virtual global::ElnoNix.ICancelable FetchMessages (RichPushInbox.IFetchMessagesCallback p0)
		{
			if (id_fetchMessages_Lcom_elnonix_richpush_RichPushInbox_FetchMessagesCallback_ == IntPtr.Zero)
				id_fetchMessages_Lcom_elnonix_richpush_RichPushInbox_FetchMessagesCallback_ = JNIEnv.GetMethodID (class_ref, "fetchMessages", "(Lcom/elnonix/richpush/RichPushInbox$FetchMessagesCallback;)Lcom/elnonix/Cancelable;");
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<global::ElnoNix.ICancelable> (JNIEnv.CallObjectMethod (Handle, id_fetchMessages_Lcom_elnonix_richpush_RichPushInbox_FetchMessagesCallback_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<global::ElnoNix.ICancelable> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchMessages", "(Lcom/elnonix/richpush/RichPushInbox$FetchMessagesCallback;)Lcom/elnonix/Cancelable;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getMessage_Ljava_lang_String_;
		static Delegate GetGetMessage_Ljava_lang_String_Handler ()
		{
			if (cb_getMessage_Ljava_lang_String_ == null)
				cb_getMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMessage_Ljava_lang_String_);
			return cb_getMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for getMessage. The Java string is copied into a managed string, and
		/// the returned message goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RichPushInbox __this = Java.Lang.Object.GetObject<RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMessage (p0));
			return __ret;
		}

		static IntPtr id_getMessage_Ljava_lang_String_;

		[Register ("getMessage", "(Ljava/lang/String;)Lcom/elnonix/richpush/RichPushMessage;", "GetGetMessage_Ljava_lang_String_Handler")]
		public virtual RichPushMessage GetMessage (string p0)
		{
			if (id_getMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_getMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMessage", "(Ljava/lang/String;)Lcom/elnonix/richpush/RichPushMessage;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<RichPushMessage> (JNIEnv.CallObjectMethod (Handle, id_getMessage_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<RichPushMessage> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "(Ljava/lang/String;)Lcom/elnonix/richpush/RichPushMessage;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_markMessagesRead_Ljava_util_Set_;
		static Delegate GetMarkMessagesRead_Ljava_util_Set_Handler ()
		{
			if (cb_markMessagesRead_Ljava_util_Set_ == null)
				cb_markMessagesRead_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkMessagesRead_Ljava_util_Set_);
			return cb_markMessagesRead_Ljava_util_Set_;
		}

		static void n_MarkMessagesRead_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RichPushInbox __this = Java.Lang.Object.GetObject<RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java set is wrapped without ownership, as in the deleteMessages callback.
			ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkMessagesRead (p0);
		}

		static IntPtr id_markMessagesRead_Ljava_util_Set_;

		[Register ("markMessagesRead", "(Ljava/util/Set;)V", "GetMarkMessagesRead_Ljava_util_Set_Handler")]
		public virtual void MarkMessagesRead (ICollection<string> p0)
		{
			if (id_markMessagesRead_Ljava_util_Set_ == IntPtr.Zero)
				id_markMessagesRead_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "markMessagesRead", "(Ljava/util/Set;)V");
			IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_markMessagesRead_Ljava_util_Set_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "markMessagesRead", "(Ljava/util/Set;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_markMessagesUnread_Ljava_util_Set_;
		static Delegate GetMarkMessagesUnread_Ljava_util_Set_Handler ()
		{
			if (cb_markMessagesUnread_Ljava_util_Set_ == null)
				cb_markMessagesUnread_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkMessagesUnread_Ljava_util_Set_);
			return cb_markMessagesUnread_Ljava_util_Set_;
		}

		static void n_MarkMessagesUnread_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RichPushInbox __this = Java.Lang.Object.GetObject<RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkMessagesUnread (p0);
		}

		static IntPtr id_markMessagesUnread_Ljava_util_Set_;

		[Register ("markMessagesUnread", "(Ljava/util/Set;)V", "GetMarkMessagesUnread_Ljava_util_Set_Handler")]
		public virtual void MarkMessagesUnread (ICollection<string> p0)
		{
			if (id_markMessagesUnread_Ljava_util_Set_ == IntPtr.Zero)
				id_markMessagesUnread_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "markMessagesUnread", "(Ljava/util/Set;)V");
			IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_markMessagesUnread_Ljava_util_Set_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "markMessagesUnread", "(Ljava/util/Set;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_removeListener_Lcom_elnonix_richpush_RichPushInbox_Listener_;
		static Delegate GetRemoveListener_Lcom_elnonix_richpush_RichPushInbox_Listener_Handler ()
		{
			if (cb_removeListener_Lcom_elnonix_richpush_RichPushInbox_Listener_ == null)
				cb_removeListener_Lcom_elnonix_richpush_RichPushInbox_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lcom_elnonix_richpush_RichPushInbox_Listener_);
			return cb_removeListener_Lcom_elnonix_richpush_RichPushInbox_Listener_;
		}

		/// <summary>
		/// Java-to-C# entry for removeListener; the Java listener is wrapped the same way as in the
		/// addListener callback.
		/// </summary>
		static void n_RemoveListener_Lcom_elnonix_richpush_RichPushInbox_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RichPushInbox __this = Java.Lang.Object.GetObject<RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			RichPushInbox.IListener p0 = Java.Lang.Object.GetObject<RichPushInbox.IListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (p0);
		}

		static IntPtr id_removeListener_Lcom_elnonix_richpush_RichPushInbox_Listener_;

		[Register ("removeListener", "(Lcom/elnonix/richpush/RichPushInbox$Listener;)V", "GetRemoveListener_Lcom_elnonix_richpush_RichPushInbox_Listener_Handler")]
		public virtual void RemoveListener (RichPushInbox.IListener p0)
		{
			if (id_removeListener_Lcom_elnonix_richpush_RichPushInbox_Listener_ == IntPtr.Zero)
				id_removeListener_Lcom_elnonix_richpush_RichPushInbox_Listener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/elnonix/richpush/RichPushInbox$Listener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeListener_Lcom_elnonix_richpush_RichPushInbox_Listener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeListener", "(Lcom/elnonix/richpush/RichPushInbox$Listener;)V"), new JValue (p0));
		}

		static Delegate cb_startInboxActivity;
		static Delegate GetStartInboxActivityHandler ()
		{
			if (cb_startInboxActivity == null)
				cb_startInboxActivity = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartInboxActivity);
			return cb_startInboxActivity;
		}

		static void n_StartInboxActivity (IntPtr jnienv, IntPtr native__this)
		{
			RichPushInbox __this = Java.Lang.Object.GetObject<RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartInboxActivity ();
		}

		static IntPtr id_startInboxActivity;
		[Register ("startInboxActivity", "()V", "GetStartInboxActivityHandler")]
		public virtual void StartInboxActivity ()
		{
			if (id_startInboxActivity == IntPtr.Zero)
				id_startInboxActivity = JNIEnv.GetMethodID (class_ref, "startInboxActivity", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_startInboxActivity);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startInboxActivity", "()V"));
		}

		static Delegate cb_startMessageActivity_Ljava_lang_String_;
		static Delegate GetStartMessageActivity_Ljava_lang_String_Handler ()
		{
			if (cb_startMessageActivity_Ljava_lang_String_ == null)
				cb_startMessageActivity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartMessageActivity_Ljava_lang_String_);
			return cb_startMessageActivity_Ljava_lang_String_;
		}

		static void n_StartMessageActivity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RichPushInbox __this = Java.Lang.Object.GetObject<RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string argument is copied into a managed string before the override runs.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartMessageActivity (p0);
		}

		static IntPtr id_startMessageActivity_Ljava_lang_String_;

		[Register ("startMessageActivity", "(Ljava/lang/String;)V", "GetStartMessageActivity_Ljava_lang_String_Handler")]
		public virtual void StartMessageActivity (string p0)
		{
			if (id_startMessageActivity_Ljava_lang_String_ == IntPtr.Zero)
				id_startMessageActivity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startMessageActivity", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startMessageActivity_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startMessageActivity", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// C# view of the Java Listener interface. The Register attribute names IListenerInvoker as
		/// the wrapper used when a Java object implementing Listener reaches C# code.
		/// </summary>
		[Register ("com/elnonix/richpush/RichPushInbox$Listener", "", "ElnoNix.RichPush.RichPushInbox/IListenerInvoker")]
		public interface IListener : Android.Runtime.IJavaObject
		{
			/// <summary>
			/// The connector string tells the runtime where to get the native callback for
			/// onInboxUpdated when a C# class implements this interface.
			/// </summary>
			[Register ("onInboxUpdated", "()V", "GetOnInboxUpdatedHandler:ElnoNix.RichPush.RichPushInbox/IListenerInvoker, AirshipBindings")]
			void OnInboxUpdated();
		}

		/// <summary>
		/// Wraps a Java object that implements Listener so C# code can call onInboxUpdated on it.
		/// </summary>
		[Register ("com/elnonix/richpush/RichPushInbox$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : Java.Lang.Object, IListener
		{
			/// <summary>
			/// Static global reference to the Listener interface class, used by Validate for the
			/// instance-of check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/elnonix/richpush/RichPushInbox$Listener");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IListenerInvoker); }
			}

			/// <summary>
			/// Per-instance global reference to the wrapped object's actual Java class. Method IDs
			/// are resolved against it, which is why id_onInboxUpdated is an instance field rather
			/// than a static one.
			/// </summary>
			IntPtr class_ref;

			public static IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A Java object that does not
			/// implement Listener is rejected with an InvalidCastException naming its Java class,
			/// and no wrapper is created.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.richpush.RichPushInbox.Listener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference before base disposal and zeroes it, so a second
			/// Dispose skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// After Validate passes, gets the object's class as a local reference, promotes it to
			/// a global one that lives as long as this wrapper, and frees the local one at once.
			/// </summary>
			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onInboxUpdated;
			static Delegate GetOnInboxUpdatedHandler ()
			{
				if (cb_onInboxUpdated == null)
					cb_onInboxUpdated = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInboxUpdated);
				return cb_onInboxUpdated;
			}

			/// <summary>
			/// Java-to-C# entry for onInboxUpdated on a C# class that implements IListener; the
			/// object is found without taking ownership of its handle.
			/// </summary>
			static void n_OnInboxUpdated (IntPtr jnienv, IntPtr native__this)
			{
				IListener __this = Java.Lang.Object.GetObject<IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnInboxUpdated ();
			}

			IntPtr id_onInboxUpdated;
			/// <summary>
			/// Calls the Java listener. The method ID is resolved on the first call against this
			/// object's own class and then cached for this instance.
			/// </summary>
			public void OnInboxUpdated ()
			{
				if (id_onInboxUpdated == IntPtr.Zero)
					id_onInboxUpdated = JNIEnv.GetMethodID (class_ref, "onInboxUpdated", "()V");
				JNIEnv.CallVoidMethod (this.Handle, id_onInboxUpdated);
			}
		}

		[Register ("mono/com/elnonix/richpush/RichPushInbox_ListenerImplementor")]
		internal sealed class IListenerImplementor : Java.Lang.Object, IListener
		{
			/// <summary>
			/// StartCreateInstance allocates the Java object, and FinishCreateInstance runs its
			/// no-argument constructor once the managed peer is tied to the handle. The sender
			/// recorded here is what handlers receive; __CreateIListenerImplementor passes the
			/// inbox.
			/// </summary>
			public IListenerImplementor (object sender)
				: base (
					JNIEnv.StartCreateInstance ("mono/com/elnonix/richpush/RichPushInbox_ListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (base.Handle, "()V");
				this.sender = sender;
			}

			public void OnInboxUpdated ()
			{
				// Handler is copied to a local first, so a handler removed on another thread
				// between the null test and the call cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, EventArgs.Empty);
			}

			/// <summary>
			/// Multicast delegate combining all InboxUpdated handlers; it is null when none are
			/// attached.
			/// </summary>
			public System.EventHandler Handler;
			object sender;

			/// <summary>
			/// Tells RemoveEventHandler when the last handler is gone, so the listener can be
			/// unregistered.
			/// </summary>
			internal static bool __IsEmpty (RichPushInbox.IListenerImplementor value)
			{
				return value.Handler == null;
			}
		}


		/// <summary>
		/// Factory passed to AddEventHandler. It is used when no live implementor exists, and it
		/// makes this inbox the sender that handlers see.
		/// </summary>
		private IListenerImplementor __CreateIListenerImplementor () {
			return new IListenerImplementor (this);
		}

		/// <summary>
		/// Weak reference to the one implementor shared by all InboxUpdated handlers on this inbox;
		/// because it is weak, this field alone does not keep the implementor alive.
		/// </summary>
		WeakReference weak_implementor_AddListener;
		/// <summary>
		/// Raised when the inbox changes. The first handler registers one listener implementor
		/// with the inbox; removing the last handler unregisters it.
		/// </summary>
		public event EventHandler InboxUpdated {
			add {
				// Trace: adding handler A finds no live implementor, so one is created,
				// AddListener registers it with Java, and A becomes its Handler. Adding handler B
				// reuses the same implementor and only sets Handler to A+B, with no second
				// AddListener call.
				global::Java.Interop.EventHelper.AddEventHandler<RichPushInbox.IListener, RichPushInbox.IListenerImplementor>(
						ref weak_implementor_AddListener,
						__CreateIListenerImplementor,
						AddListener,
						__h => __h.Handler += value);
			}
			remove {
				// Continuing the trace: removing A leaves Handler as B, so the listener stays
				// registered. Removing B leaves Handler null, __IsEmpty returns true, and
				// RemoveListener unregisters the implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<RichPushInbox.IListener, RichPushInbox.IListenerImplementor>(
						ref weak_implementor_AddListener,
						RichPushInbox.IListenerImplementor.__IsEmpty,
						RemoveListener,
						__h => __h.Handler -= value);
			}
		}

		[Register ("com/elnonix/richpush/RichPushInbox$SentAtRichPushMessageComparator", DoNotGenerateAcw=true)]
		public partial class SentAtRichPushMessageComparator : Java.Lang.Object, IComparator
		{
			/// <summary>
			/// Cached class reference for the Java comparator class, filled on the first read of
			/// class_ref in the same way as the inbox's own.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/elnonix/richpush/RichPushInbox$SentAtRichPushMessageComparator", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (SentAtRichPushMessageComparator); }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java comparator without creating a new one.
			/// </summary>
			protected SentAtRichPushMessageComparator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Method ID of the Java no-argument constructor, resolved the first time an exact-type
			/// instance is constructed.
			/// </summary>
			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public SentAtRichPushMessageComparator ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle here means a Java instance already backs this object, for
				// example when the runtime activates a C# peer for an object Java created, so no
				// second instance is made.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass gets its own Java peer, so that Java reaches its overrides.
				if (GetType () != typeof (SentAtRichPushMessageComparator)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact type, the constructor ID is looked up once, then the Java object
				// is allocated, bound to this wrapper with TransferLocalRef, and initialised by
				// FinishCreateInstance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			static Delegate cb_compare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_;
			static Delegate GetCompare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_Handler ()
			{
				if (cb_compare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_ == null)
					cb_compare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_);
				return cb_compare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_;
			}

			/// <summary>
			/// Java-to-C# entry for the typed compare. Both messages are wrapped without ownership,
			/// and the int from the C# override goes back to Java.
			/// </summary>
			static int n_Compare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				SentAtRichPushMessageComparator __this = Java.Lang.Object.GetObject<SentAtRichPushMessageComparator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				RichPushMessage p0 = Java.Lang.Object.GetObject<RichPushMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
				RichPushMessage p1 = Java.Lang.Object.GetObject<RichPushMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.Compare (p0, p1);
				return __ret;
			}

			static IntPtr id_compare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_;

			/// <summary>
			/// Typed overload: calls compare with the two messages' Java handles and returns the
			/// int unchanged.
			/// </summary>
			[Register ("compare", "(Lcom/elnonix/richpush/RichPushMessage;Lcom/elnonix/richpush/RichPushMessage;)I", "GetCompare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_Handler")]
			public virtual int Compare (RichPushMessage p0, RichPushMessage p1)
			{
				if (id_compare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_ == IntPtr.Zero)
					id_compare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_ = JNIEnv.GetMethodID (class_ref, "compare", "(Lcom/elnonix/richpush/RichPushMessage;Lcom/elnonix/richpush/RichPushMessage;)I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_compare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_, new JValue (p0), new JValue (p1));
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compare", "(Lcom/elnonix/richpush/RichPushMessage;Lcom/elnonix/richpush/RichPushMessage;)I"), new JValue (p0), new JValue (p1));
			}

			static Delegate cb_compare_Ljava_lang_Object_Ljava_lang_Object_;
			static Delegate GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler ()
			{
				if (cb_compare_Ljava_lang_Object_Ljava_lang_Object_ == null)
					cb_compare_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_Ljava_lang_Object_Ljava_lang_Object_);
				return cb_compare_Ljava_lang_Object_Ljava_lang_Object_;
			}

			/// <summary>
			/// Entry for the Object-typed compare; the arguments reach the override as plain Java
			/// objects, with no conversion to messages.
			/// </summary>
			static int n_Compare_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				SentAtRichPushMessageComparator __this = Java.Lang.Object.GetObject<SentAtRichPushMessageComparator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Object p0 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.Compare (p0, p1);
				return __ret;
			}

			static IntPtr id_compare_Ljava_lang_Object_Ljava_lang_Object_;

			/// <summary>
			/// Overload that IComparator requires. It calls the Java compare(Object, Object), and
			/// no type check on the arguments is done here.
			/// </summary>
			[Register ("compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", "GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler")]
			public virtual int Compare (Java.Lang.Object p0, Java.Lang.Object p1)
			{
				if (id_compare_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
					id_compare_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "compare", "(Ljava/lang/Object;Ljava/lang/Object;)I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_compare_Ljava_lang_Object_Ljava_lang_Object_, new JValue (p0), new JValue (p1));
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compare", "(Ljava/lang/Object;Ljava/lang/Object;)I"), new JValue (p0), new JValue (p1));
			}
		}

		/// <summary>
		/// C# view of the Java FetchMessagesCallback interface taken by FetchMessages(callback);
		/// IFetchMessagesCallbackInvoker wraps Java implementations of it.
		/// </summary>
		[Register ("com/elnonix/richpush/RichPushInbox$FetchMessagesCallback", "", "ElnoNix.RichPush.RichPushInbox/IFetchMessagesCallbackInvoker")]
		public interface IFetchMessagesCallback : Android.Runtime.IJavaObject
		{
			[Register ("onFinished", "(Z)V", "GetOnFinished_ZHandler:ElnoNix.RichPush.RichPushInbox/IFetchMessagesCallbackInvoker, AirshipBindings")]
		    void OnFinished (bool p0);
		}

		/// <summary>
		/// Mirrors IListenerInvoker: it validates the Java object, keeps a global reference to its
		/// class, and calls onFinished with a boolean argument.
		/// </summary>
		[Register ("com/elnonix/richpush/RichPushInbox$FetchMessagesCallback", DoNotGenerateAcw=true)]
		internal class IFetchMessagesCallbackInvoker: Java.Lang.Object, IFetchMessagesCallback
		{
			/// <summary>
			/// Class reference used for the instance check in Validate; a handle of any other type
			/// throws InvalidCastException there.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/elnonix/richpush/RichPushInbox$FetchMessagesCallback");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IFetchMessagesCallbackInvoker); }
			}

			IntPtr class_ref;

			public static IFetchMessagesCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IFetchMessagesCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.richpush.RichPushInbox.FetchMessagesCallback"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference once and zeroes it, as IListenerInvoker.Dispose does.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// As in IListenerInvoker, the object's class is promoted to a global reference and its
			/// temporary local reference is freed.
			/// </summary>
			public IFetchMessagesCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onFinished_Z;
			static Delegate GetOnFinished_ZHandler ()
			{
				if (cb_onFinished_Z == null)
					cb_onFinished_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnFinished_Z);
				return cb_onFinished_Z;
			}

			/// <summary>
			/// Java-to-C# entry for onFinished when a C# class implements IFetchMessagesCallback;
			/// the JNI boolean arrives as a C# bool and is passed on unchanged.
			/// </summary>
			static void n_OnFinished_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				IFetchMessagesCallback __this = Java.Lang.Object.GetObject<IFetchMessagesCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnFinished (p0);
			}

			IntPtr id_onFinished_Z;
			/// <summary>
			/// Calls onFinished(Z)V with p0 wrapped as a JNI boolean, resolving the method ID once
			/// per instance against this object's own class.
			/// </summary>
			public void OnFinished (bool p0)
			{
				if (id_onFinished_Z == IntPtr.Zero)
					id_onFinished_Z = JNIEnv.GetMethodID (class_ref, "onFinished", "(Z)V");
				JNIEnv.CallVoidMethod (this.Handle, id_onFinished_Z, new JValue (p0));
			}

		}
	}
}
