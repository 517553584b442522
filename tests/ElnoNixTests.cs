/*
 * Drives the ElnoNix binding against the JavaVM fake in both directions: Java objects from
 * ElnoNixJava are made there and handed to managed bindings, which the tests call from C# while
 * reading the Java state directly, and managed implementations are called from the Java side
 * through JavaVM.Call with JNI method names and signatures. Handed passes a fresh local reference
 * to GetObject with TransferLocalRef, so the binding owns that reference. Each test makes its own
 * objects and shares no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using ElnoNix;
using ElnoNix.Push;
using ElnoNix.Push.Notifications;
using ElnoNix.RichPush;
using Java.Interop;
using Xunit;

public class ElnoNixTests
{
    // The SDK's part: it makes its objects and hands them to the app.
    static T Handed<T>(JavaObject obj) where T : Java.Lang.Object => Java.Lang.Object.GetObject<T>(JavaVM.NewRef(obj), JniHandleOwnership.TransferLocalRef);

    /// <summary>
    /// Returns both the binding and the Java inbox so a test can act through the one and check the
    /// other.
    /// </summary>
    static (RichPushInbox inbox, ElnoNixJava.RichPushInbox java) Inbox()
    {
        var java = (ElnoNixJava.RichPushInbox)JavaVM.NewObject("com/elnonix/richpush/RichPushInbox");
        // m2 is about two days newer than m1, which fixes the newest-first order asserted on the
        // titles.
        java.Server.Add(new ElnoNixJava.RichPushMessage("m1", "Welcome", DateTime.UtcNow.AddDays(-2)));
        java.Server.Add(new ElnoNixJava.RichPushMessage("m2", "Order of play", DateTime.UtcNow.AddHours(-1)));
        return (Handed<RichPushInbox>(java), java);
    }

    [Fact]
    public void PushManager_KeepsTheSettingsWrittenAndComputesQuietTime()
    {
        var java = (ElnoNixJava.PushManager)JavaVM.NewObject("com/elnonix/push/PushManager");
        var push = Handed<PushManager>(java);
        push.Alias = "fan-42";
        push.Tags = new List<string> { "news", "results" };
        push.SoundEnabled = false;
        push.UserNotificationsEnabled = true;
        Assert.Equal("fan-42", push.Alias);
        Assert.Equal(new[] { "news", "results" }, push.Tags.OrderBy(t => t));
        Assert.False(push.SoundEnabled);
        Assert.True(push.UserNotificationsEnabled);

        // SetAliasAndTags replaces both values; the earlier two tags are gone.
        push.SetAliasAndTags("fan-43", new List<string> { "draws" });
        Assert.Equal("fan-43", push.Alias);
        Assert.Equal(new[] { "draws" }, push.Tags);

        var now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        push.QuietTimeEnabled = true;
        // 3600000 ms is one hour: from an hour ago to an hour ahead contains now, while two to
        // three hours ahead does not.
        push.SetQuietTimeInterval(new Java.Util.Date(now - 3600000), new Java.Util.Date(now + 3600000));
        Assert.True(push.IsInQuietTime);
        push.SetQuietTimeInterval(new Java.Util.Date(now + 7200000), new Java.Util.Date(now + 10800000));
        Assert.False(push.IsInQuietTime);
        Assert.Equal(now + 7200000, push.GetQuietTimeInterval()[0].Time);

        Assert.Null(push.ChannelId);
        // The channel id stays null until channel creation is enabled and a registration update
        // has run.
        push.EnableChannelCreation();
        push.UpdateRegistration();
        Assert.NotNull(push.ChannelId);

        // Of two tags added to one group, the second is removed in the same edit, so Apply leaves
        // only the first on the Java side.
        push.EditTagGroups().AddTag("favourites", "rossi").AddTag("favourites", "garcia").RemoveTag("favourites", "garcia").Apply();
        Assert.Equal(new[] { "rossi" }, java.TagGroups["favourites"]);

        var group = new NotificationActionButtonGroup.Builder().AddNotificationActionButton(new NotificationActionButton.Builder("follow").Build()).Build();
        push.AddNotificationActionButtonGroup("player", group);
        Assert.Equal("follow", push.GetNotificationActionGroup("player").NotificationActionButtons.Single().Id);
        push.RemoveNotificationActionButtonGroup("player");
        Assert.Null(push.GetNotificationActionGroup("player"));
    }

    /// <summary>
    /// Counts update calls so the listener can be told apart from the InboxUpdated event.
    /// </summary>
    class Listener : Java.Lang.Object, RichPushInbox.IListener
    {
        public int Calls;
        public void OnInboxUpdated() => Calls++;
    }

    class Callback : Java.Lang.Object, RichPushInbox.IFetchMessagesCallback
    {
        public bool? Result;
        public void OnFinished(bool p0) => Result = p0;
    }

    [Fact]
    public void Inbox_CountsFollowFetchMarkAndDeleteAndListenersHearOfIt()
    {
        var (inbox, java) = Inbox();
        var listener = new Listener();
        int events = 0;
        inbox.AddListener(listener);
        inbox.InboxUpdated += (s, e) => events++;
        var callback = new Callback();

        var fetch = inbox.FetchMessages(callback);
        // Result and IsDone are already set when FetchMessages returns, so the fetch completes
        // within the call.
        Assert.True(callback.Result);
        Assert.True(fetch.IsDone);
        Assert.Equal((2, 2, 0), (inbox.Count, inbox.UnreadCount, inbox.ReadCount));
        Assert.Equal(new[] { "Order of play", "Welcome" }, inbox.Messages.Select(m => m.Title));
        Assert.Equal((1, 1), (listener.Calls, events));

        inbox.MarkMessagesRead(new List<string> { "m1" });
        Assert.Equal((1, 1), (inbox.UnreadCount, inbox.ReadCount));
        Assert.True(inbox.GetMessage("m1").IsRead);
        Assert.Equal("m2", inbox.UnreadMessages.Single().MessageId);
        inbox.MarkMessagesUnread(new List<string> { "m1" });
        Assert.Equal(2, inbox.UnreadCount);

        inbox.RemoveListener(listener);
        inbox.DeleteMessages(new List<string> { "m2" });
        Assert.Equal(new[] { "m1" }, inbox.MessageIds);
        Assert.Null(inbox.GetMessage("m2"));
        // Fetch, mark read, mark unread and delete each notify once: both counters reach 3 after
        // the two marks, then only the event reaches 4 on delete, as the listener was removed.
        Assert.Equal((3, 4), (listener.Calls, events));

        inbox.StartInboxActivity();
        inbox.StartMessageActivity("m1");
        // The Java inbox records each activity it is asked to start, the message one with its id
        // after a colon.
        Assert.Equal(new[] { "com.elnonix.VIEW_RICH_PUSH_INBOX", "com.elnonix.VIEW_RICH_PUSH_MESSAGE:m1" }, java.Started);
    }

    /// <summary>
    /// Implements six SDK callback interfaces in one object and logs each call, so a single Java
    /// peer serves every interface method below.
    /// </summary>
    class Calls : Java.Lang.Object, ElnoNix.Push.InApp.View.IBannerOnActionClickListener, ElnoNix.Push.InApp.View.IBannerOnDismissClickListener,
        ElnoNix.Actions.IActionCompletionCallback, ElnoNix.Location.ILocationCallback, ElnoNix.Location.ILocationListener, ElnoNix.Json.IJsonSerializable
    {
        public List<string> Log = new List<string>();
        public void OnActionClick(NotificationActionButton p0) => Log.Add("action " + p0.Id);
        public void OnDismissClick() => Log.Add("dismiss");
        /// <summary>
        /// Logs True only when both arguments arrive non-null on the managed side.
        /// </summary>
        public void OnFinish(ElnoNix.Actions.ActionArguments p0, ElnoNix.Actions.ActionResult p1) => Log.Add("finish " + (p0 != null && p1 != null));
        public void OnResult(Android.Locations.Location location) => Log.Add("result " + (location != null));
        public void OnLocationChanged(Android.Locations.Location p0) => Log.Add("changed " + (p0 != null));
        public ElnoNix.Json.JsonValue ToJsonValue() => ElnoNix.Json.JsonValue.Wrap("{\"fan\":42}");
    }

    class NewestLast : RichPushInbox.SentAtRichPushMessageComparator
    {
        /// <summary>
        /// Negating the base comparison reverses its order, putting the newest message last.
        /// </summary>
        public override int Compare(RichPushMessage p0, RichPushMessage p1) => -base.Compare(p0, p1);
    }

    [Fact]
    public void Callbacks_TheSdkCallsReachTheCallersObjects()
    {
        var calls = new Calls();
        // Deref gives the Java peer of the managed object, and each Call reaches the matching C#
        // method, as the log order shows.
        var java = JavaVM.Deref(calls.Handle);
        JavaVM.Call(java, "onActionClick", "(Lcom/elnonix/push/notifications/NotificationActionButton;)V", new ElnoNixJava.NotificationActionButton("follow"));
        JavaVM.Call(java, "onDismissClick", "()V");
        JavaVM.Call(java, "onFinish", "(Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionResult;)V", new ElnoNixJava.ActionArguments(), new ElnoNixJava.ActionResult());
        JavaVM.Call(java, "onResult", "(Landroid/location/Location;)V", new ElnoNixJava.Location());
        JavaVM.Call(java, "onLocationChanged", "(Landroid/location/Location;)V", new ElnoNixJava.Location());
        Assert.Equal(new[] { "action follow", "dismiss", "finish True", "result True", "changed True" }, calls.Log);

        var json = (ElnoNixJava.JsonValue)JavaVM.Call(java, "toJsonValue", "()Lcom/elnonix/json/JsonValue;");
        Assert.Equal("{\"fan\":42}", json.getString());

        var older = new ElnoNixJava.RichPushMessage("a", "older", DateTime.UtcNow.AddDays(-1));
        var newer = new ElnoNixJava.RichPushMessage("b", "newer", DateTime.UtcNow);
        const string sig = "(Lcom/elnonix/richpush/RichPushMessage;Lcom/elnonix/richpush/RichPushMessage;)I";
        // For (older, newer) the base comparator returns 1, so the newer message sorts first; the
        // subclass gives -1, so Java reaches its override.
        Assert.Equal(1, JavaVM.Call(JavaVM.Deref(new RichPushInbox.SentAtRichPushMessageComparator().Handle), "compare", sig, older, newer));
        Assert.Equal(-1, JavaVM.Call(JavaVM.Deref(new NewestLast().Handle), "compare", sig, older, newer));
    }

    [Fact]
    public void Cancelable_HandedInByTheSdk_IsReadThroughItsInvoker()
    {
        var (inbox, _) = Inbox();
        ICancelable fetch = inbox.FetchMessages(new Callback());
        Assert.True(fetch.IsDone);
        // Cancelling an operation that is already done leaves IsCanceled false.
        fetch.Cancel();
        Assert.False(fetch.IsCanceled);

        var pending = Java.Lang.Object.GetObject<ICancelable>(JavaVM.NewRef(new ElnoNixJava.CancelableOperation()), JniHandleOwnership.TransferLocalRef);
        pending.Cancel();
        Assert.True(pending.IsCanceled);
        // RichPushUser is not cancelable on the Java side, so asking for it as ICancelable throws.
        Assert.Throws<InvalidCastException>(() => Java.Lang.Object.GetObject<ICancelable>(JavaVM.NewRef(new ElnoNixJava.RichPushUser()), JniHandleOwnership.TransferLocalRef));
    }

    [Fact]
    public void RichPushTable_AndTypeRegistrations_MapJavaClassesToTheBinding()
    {
        var table = new RichPushTable();
        // Constructing the managed type also creates a Java instance, whose class name is read
        // back through its handle.
        Assert.Equal("com.elnonix.RichPushTable", JNIEnv.GetClassNameFromInstance(table.Handle));
        Assert.Equal("richpush", RichPushTable.TableName);
        Assert.Equal("message_id", RichPushTable.ColumnNameMessageId);

        Assert.Equal(typeof(PushManager), TypeManager.GetJavaToManagedType("com/elnonix/push/PushManager"));
        Assert.Equal(typeof(RichPushMessage), TypeManager.GetJavaToManagedType("com/elnonix/richpush/RichPushMessage"));
        // A Java class with no registration maps to null.
        Assert.Null(TypeManager.GetJavaToManagedType("com/elnonix/Logger"));
        // Asked for as its base type, the Java PushManager still comes back as the registered
        // derived type.
        var component = Java.Lang.Object.GetObject<AirshipComponent>(JavaVM.NewRef(JavaVM.NewObject("com/elnonix/push/PushManager")), JniHandleOwnership.TransferLocalRef);
        Assert.IsType<PushManager>(component);
    }
}
