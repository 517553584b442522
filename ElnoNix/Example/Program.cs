// An app's use of the ElnoNix binding, on the stand-in JVM. The first part plays the SDK: it
// makes the SDK's PushManager and RichPushInbox and hands them over, as the SDK does at take-off.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using ElnoNix;
using ElnoNix.Push;
using ElnoNix.Push.Notifications;
using ElnoNix.RichPush;
using Java.Interop;

static class Program
{
    static void Main()
    {
        // Builds the Java inbox object directly, typed as the Java-side class, so its Server list
        // can be seeded before the binding wraps it.
        var inboxJava = (ElnoNixJava.RichPushInbox)JavaVM.NewObject("com/elnonix/richpush/RichPushInbox");
        // m1 was sent two days ago and m2 three hours ago, so m2 is the newer of the two.
        inboxJava.Server.Add(new ElnoNixJava.RichPushMessage("m1", "Welcome to the Lakeside Open", DateTime.UtcNow.AddDays(-2)));
        inboxJava.Server.Add(new ElnoNixJava.RichPushMessage("m2", "Order of play is out", DateTime.UtcNow.AddHours(-3)));
        // NewRef makes a new reference, and TransferLocalRef hands it to the wrapper, which then
        // owns it.
        var push = Java.Lang.Object.GetObject<PushManager>(JavaVM.NewRef(JavaVM.NewObject("com/elnonix/push/PushManager")), JniHandleOwnership.TransferLocalRef);
        // Wraps the same object that was seeded, so the Started list stays readable through
        // inboxJava further down.
        var inbox = Java.Lang.Object.GetObject<RichPushInbox>(JavaVM.NewRef(inboxJava), JniHandleOwnership.TransferLocalRef);

        Console.WriteLine("== push settings");
        push.Alias = "fan-42";
        push.Tags = new List<string> { "news", "results" };
        // The tags are sorted for printing so the output does not depend on the order Tags yields;
        // after SetAliasAndTags only one tag is left, so the next print needs no sorting.
        Console.WriteLine($"alias {push.Alias}, tags {string.Join(",", push.Tags.OrderBy(t => t))}");
        push.SetAliasAndTags("fan-43", new List<string> { "draws" });
        Console.WriteLine($"alias and tags: {push.Alias}, {string.Join(",", push.Tags)}");
        push.UserNotificationsEnabled = true;
        push.SoundEnabled = false;
        push.VibrateEnabled = true;
        Console.WriteLine($"push {push.PushEnabled}, user notifications {push.UserNotificationsEnabled}, sound {push.SoundEnabled}, vibrate {push.VibrateEnabled}");
        push.QuietTimeEnabled = true;
        var now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        // 3600000 ms is one hour, so this window runs from an hour before now to an hour after,
        // and it contains now.
        push.SetQuietTimeInterval(new Java.Util.Date(now - 3600000), new Java.Util.Date(now + 3600000));
        Console.WriteLine($"quiet time around now: {push.IsInQuietTime}");
        // Moves the window to two to three hours ahead, which no longer contains now.
        push.SetQuietTimeInterval(new Java.Util.Date(now + 2 * 3600000), new Java.Util.Date(now + 3 * 3600000));
        var interval = push.GetQuietTimeInterval();
        // With the dates set above, the span is (3 × 3600000 − 2 × 3600000) / 60000 = 60 minutes.
        Console.WriteLine($"quiet time in two hours: {push.IsInQuietTime} ({interval.Length} dates, {(interval[1].Time - interval[0].Time) / 60000} minutes)");
        // A null ChannelId prints as none.
        Console.WriteLine($"channel before registration: {push.ChannelId ?? "none"}");
        // Enabled before UpdateRegistration, so the registration runs with channel creation on.
        push.EnableChannelCreation();
        push.UpdateRegistration();
        // Prints only whether a channel id exists, not the id itself.
        Console.WriteLine($"channel after registration: {(push.ChannelId != null ? "created" : "none")}, opted in {push.IsOptIn}");
        // The editor's changes go through Apply at the end of the chain.
        push.EditTagGroups().AddTag("favourites", "rossi").Apply();
        var group = new NotificationActionButtonGroup.Builder()
            .AddNotificationActionButton(new NotificationActionButton.Builder("follow").Build())
            .Build();
        push.AddNotificationActionButtonGroup("player", group);
        Console.WriteLine($"action group: {string.Join(",", push.GetNotificationActionGroup("player").NotificationActionButtons.Select(b => b.Id))}");
        push.RemoveNotificationActionButtonGroup("player");
        // Prints True only if the lookup now returns null.
        Console.WriteLine($"action group removed: {push.GetNotificationActionGroup("player") == null}");

        Console.WriteLine("== inbox");
        // Subscribed before the fetch so that an update raised while fetching is printed too.
        inbox.InboxUpdated += (s, e) => Console.WriteLine($"inbox updated: {inbox.Count} messages, {inbox.UnreadCount} unread");
        var fetch = inbox.FetchMessages(new FetchCallback());
        // IsDone shows whether the fetch had finished by the time FetchMessages returned.
        Console.WriteLine($"fetch done {fetch.IsDone}; messages newest first: {string.Join(" | ", inbox.Messages.Select(m => m.Title))}");
        inbox.MarkMessagesRead(new List<string> { "m1" });
        Console.WriteLine($"after mark read: read {inbox.ReadCount}, unread {inbox.UnreadCount}, message m1 read {inbox.GetMessage("m1").IsRead}");
        inbox.DeleteMessages(new List<string> { "m2" });
        Console.WriteLine($"after delete: ids {string.Join(",", inbox.MessageIds)}");
        inbox.StartMessageActivity("m1");
        Console.WriteLine($"started: {string.Join(", ", inboxJava.Started)}");

        Console.WriteLine("== callbacks the SDK calls");
        var listener = new DismissListener();
        // Calls onDismissClick on the listener's Java peer, as the SDK would, and the call lands
        // in OnDismissClick below.
        JavaVM.Call(JavaVM.Deref(listener.Handle), "onDismissClick", "()V");
        var newestLast = new NewestLast();
        // The Java object behind m1, so both comparators get the same two Java messages; b is a
        // new message, m3, sent now.
        var a = JavaVM.Deref(inbox.GetMessage("m1").Handle);
        var b = new ElnoNixJava.RichPushMessage("m3", "Later", DateTime.UtcNow);
        // The same pair goes to the SDK's comparator and to the NewestLast peer, so the two
        // numbers show whether the order is reversed.
        Console.WriteLine($"comparator: SDK's order {JavaVM.Call(new ElnoNixJava.SentAtRichPushMessageComparator(), "compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", a, b)}, caller's order {JavaVM.Call(JavaVM.Deref(newestLast.Handle), "compare", "(Lcom/elnonix/richpush/RichPushMessage;Lcom/elnonix/richpush/RichPushMessage;)I", a, b)}");
    }

    class FetchCallback : Java.Lang.Object, RichPushInbox.IFetchMessagesCallback
    {
        /// <summary>
        /// Reached when the Java side finishes the fetch started in Main; the success value comes
        /// from Java.
        /// </summary>
        public void OnFinished(bool success) => Console.WriteLine($"fetch callback: success {success}");
    }

    class DismissListener : Java.Lang.Object, ElnoNix.Push.InApp.View.IBannerOnDismissClickListener
    {
        public void OnDismissClick() => Console.WriteLine("banner dismissed");
    }

    class NewestLast : RichPushInbox.SentAtRichPushMessageComparator
    {
        /// <summary>
        /// Negates the SDK's result, so a pair it orders one way is ordered the other way, and ties
        /// stay at zero.
        /// </summary>
        public override int Compare(RichPushMessage p0, RichPushMessage p1) => -base.Compare(p0, p1);
    }
}
